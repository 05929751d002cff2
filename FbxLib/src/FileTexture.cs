/*
 * Gives managed code access to a native file texture's properties. Every method casts the native
 * pointer held by the base class to the native file-texture or texture type and forwards to a
 * matching Module1 function. The class keeps no fields of its own. Managed enum arguments and
 * results cross by plain numeric casts. A wrapper comes from one of two constructors: one wraps an
 * existing native pointer, the other first creates a new native texture.
 */
using System;
using System.Runtime.InteropServices;

namespace FbxLib
{
	public class FileTexture : MFbxObject
	{
		/// <summary>
		/// Wraps a native object that already exists, without creating anything.
		/// </summary>
		internal unsafe FileTexture(fbxsdk_2013_2.FbxObject* fbxobject) : base(fbxobject)
		{

		}

		/// <summary>
		/// Creates the native texture under the container's native object with the given name, then
		/// passes the new pointer to the wrapping constructor.
		/// </summary>
		public unsafe FileTexture(MFbxObject container, string name)
			: this((fbxsdk_2013_2.FbxObject*)fbxsdk_2013_2.FbxFileTexture.Create(container._fbxObject, name))
		{
		}

		public unsafe string GetRelativeFileName()
		{
			// The String constructor copies the native characters into a new managed string.
			return new String(Module1.FbxFileTexture_GetRelativeFileName((fbxsdk_2013_2.FbxFileTexture*)_fbxObject));
		}

		public unsafe void SetMaterialUse(MaterialUse materialUse)
		{
			// The cast keeps only the numeric value, so each MaterialUse member must carry the
			// same number as its native counterpart. The same holds for MappingType and TextureUse
			// below.
			Module1.FbxFileTexture_SetMaterialUse((fbxsdk_2013_2.FbxFileTexture*)_fbxObject, (fbxsdk_2013_2.FbxFileTexture.EMaterialUse)materialUse);
		}

		public unsafe MaterialUse GetMaterialUse()
		{
			return (MaterialUse)Module1.FbxFileTexture_GetMaterialUse((fbxsdk_2013_2.FbxFileTexture*)_fbxObject);
		}

		public unsafe void SetMappingType(MappingType mapping)
		{
			Module1.FbxTexture_SetMappingType((fbxsdk_2013_2.FbxTexture*)_fbxObject, (fbxsdk_2013_2.FbxTexture.EMappingType)mapping);
		}

		public unsafe MappingType GetMappingType()
		{
			return (MappingType)Module1.FbxTexture_GetMappingType((fbxsdk_2013_2.FbxTexture*)_fbxObject);
		}

		public unsafe void SetTextureUse(TextureUse textuse)
		{
			Module1.FbxTexture_SetTextureUse((fbxsdk_2013_2.FbxTexture*)_fbxObject, (fbxsdk_2013_2.FbxTexture.ETextureUse)textuse);
		}

		public unsafe TextureUse GetTextureUse()
		{
			return (TextureUse)Module1.FbxTexture_GetTextureUse((fbxsdk_2013_2.FbxTexture*)_fbxObject);
		}

		public unsafe void SetSwapUV([MarshalAs(UnmanagedType.U1)] bool swapUV)
		{
			// The marshalling attribute makes the flag cross to native code as a single byte.
			Module1.FbxTexture_SetSwapUV((fbxsdk_2013_2.FbxTexture*)_fbxObject, swapUV);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GetSwapUV()
		{
			return Module1.FbxTexture_GetSwapUV((fbxsdk_2013_2.FbxTexture*)_fbxObject);
		}

		public unsafe void SetTranslation(double U, double V)
		{
			Module1.FbxTexture_SetTranslation((fbxsdk_2013_2.FbxTexture*)_fbxObject, U, V);
		}

		public unsafe double GetTranslationU()
		{
			return Module1.FbxTexture_GetTranslationU((fbxsdk_2013_2.FbxTexture*)_fbxObject);
		}

		public unsafe double GetTranslationV()
		{
			return Module1.FbxTexture_GetTranslationV((fbxsdk_2013_2.FbxTexture*)_fbxObject);
		}

		public unsafe void SetRotation(double U, double V, double W)
		{
			// All three angles are set in one call, while each is read back through its own
			// getter.
			Module1.FbxTexture_SetRotation((fbxsdk_2013_2.FbxTexture*)_fbxObject, U, V, W);
		}

		public unsafe double GetRotationU()
		{
			return Module1.FbxTexture_GetRotationU((fbxsdk_2013_2.FbxTexture*)_fbxObject);
		}

		public unsafe double GetRotationV()
		{
			return Module1.FbxTexture_GetRotationV((fbxsdk_2013_2.FbxTexture*)_fbxObject);
		}

		public unsafe double GetRotationW()
		{
			return Module1.FbxTexture_GetRotationW((fbxsdk_2013_2.FbxTexture*)_fbxObject);
		}

		public unsafe void SetScale(double U, double V)
		{
			Module1.FbxTexture_SetScale((fbxsdk_2013_2.FbxTexture*)_fbxObject, U, V);
		}

		public unsafe double GetScaleU()
		{
			return Module1.FbxTexture_GetScaleU((fbxsdk_2013_2.FbxTexture*)_fbxObject);
		}

		public unsafe double GetScaleV()
		{
			return Module1.FbxTexture_GetScaleV((fbxsdk_2013_2.FbxTexture*)_fbxObject);
		}
	}
}
