/*
 * Wraps native FBX layer elements, one class per element kind, each holding a raw pointer to a
 * native object that it takes ownership of. Every accessor casts that pointer to the shared
 * FbxLayerElement type and reads or writes its fields directly, or passes its direct or index
 * array to a Module1 helper. Mapping and reference modes cross between managed and native enums by
 * number. Dispose destroys the native element through Module1.FbxLayerElement_Destroy and nulls
 * the pointer, so the other methods are only meaningful between construction and Dispose.
 */
using System;

namespace FbxLib
{
	/// <summary>
	/// Wraps a native layer element of four-component vectors, exposing its mapping and reference
	/// modes, its description and both its direct value array and its index array.
	/// </summary>
	public class GeometryElementVector4 : System.IDisposable
	{
		/// <summary>
		/// The wrapped native element, null once disposed; methods reach the shared layer fields by
		/// casting it to FbxLayerElement*.
		/// </summary>
		internal unsafe fbxsdk_2013_2.FbxLayerElementVector4* _fbxGeometry;
		/// <summary>
		/// The wrapper takes ownership: Dispose later destroys this pointer, so the same native
		/// element must not be destroyed elsewhere or handed to a second wrapper, or it would be
		/// destroyed twice.
		/// </summary>
		internal unsafe GeometryElementVector4(fbxsdk_2013_2.FbxLayerElementVector4* fbxGeometry)
		{
			this._fbxGeometry = fbxGeometry;
		}

		/// <summary>
		/// The null check plus clearing the field after the destroy call means the native element
		/// is destroyed at most once, however many times Dispose runs.
		/// </summary>
		unsafe private void ReleaseNative()
		{
			fbxsdk_2013_2.FbxLayerElementVector4* ptr = this._fbxGeometry;
			if (ptr != null)
			{
				Module1.FbxLayerElement_Destroy((fbxsdk_2013_2.FbxLayerElement*)ptr);
				this._fbxGeometry = null;
			}
		}

		public unsafe void SetMappingMode(MappingMode mapping)
		{
			// The enum is cast by its number to the native field's type, so MappingMode's numbering
			// must match the native mapping mode values one for one.
			((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mMappingMode = (fbxsdk_2013_2.FbxLayerElement.EMappingMode)mapping;
		}

		public unsafe void SetReferenceMode(ReferenceMode referenceMode)
		{
			// The enum is cast by its number to the native field's type, so ReferenceMode's
			// numbering must match the native reference mode values one for one.
			((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mReferenceMode = (fbxsdk_2013_2.FbxLayerElement.EReferenceMode)referenceMode;
		}

		public unsafe MappingMode GetMappingMode()
		{
			// Inverse of the setter's cast; a native value with no matching MappingMode member
			// comes back as an unnamed enum number rather than throwing.
			return (MappingMode)(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mMappingMode);
		}

		public unsafe ReferenceMode GetReferenceMode()
		{
			// Same number-for-number cast as GetMappingMode, in the other direction from
			// SetReferenceMode.
			return (ReferenceMode)(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mReferenceMode);
		}

		public unsafe string GetName()
		{
			// Reads the element's description; new string copies the characters up to the
			// terminating null, so the returned string stays usable after the native element is
			// destroyed.
			return new string(Module1.FbxString_Buffer(&((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDescription));
		}

		/// <summary>
		/// Item count of the direct array, the array holding the element's actual values.
		/// </summary>
		public unsafe int Direct_GetCount()
		{
			return Module1.FbxLayerElementArray_GetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray);
		}

		/// <summary>
		/// The count is passed unchanged to the native array helper.
		/// </summary>
		public unsafe void Direct_SetCount(int count)
		{
			Module1.FbxLayerElementArray_SetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, count);
		}

		public unsafe void Direct_Clear()
		{
			Module1.FbxLayerElementArray_Clear(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray);
		}

		public unsafe void Direct_Resize(int itemCount)
		{
			Module1.FbxLayerElementArray_Resize(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, itemCount);
		}

		public unsafe void Direct_AddMultiple(int itemCount)
		{
			Module1.FbxLayerElementArray_AddMultiple(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, itemCount);
		}

		/// <summary>
		/// Index array counterpart of Direct_GetCount; when the reference mode uses indices, its
		/// entries point into the direct array, so the two counts usually differ, for example one
		/// index per polygon corner but only a few distinct values.
		/// </summary>
		public unsafe int Index_GetCount()
		{
			return Module1.FbxLayerElementArray_GetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray);
		}

		public unsafe void Index_SetCount(int count)
		{
			Module1.FbxLayerElementArray_SetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray, count);
		}

		public unsafe void Index_Clear()
		{
			Module1.FbxLayerElementArray_Clear(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray);
		}

		public unsafe void Index_Resize(int itemCount)
		{
			Module1.FbxLayerElementArray_Resize(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray, itemCount);
		}

		public unsafe void Index_AddMultiple(int itemCount)
		{
			Module1.FbxLayerElementArray_AddMultiple(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray, itemCount);
		}

		/// <summary>
		/// Only a call with true releases the native element; a call with false does nothing, so
		/// the native memory is freed only through an explicit Dispose.
		/// </summary>
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseNative();
			}
		}

		/// <summary>
		/// Public entry point of the dispose pattern; SuppressFinalize tells the runtime this
		/// object needs no finalizer run afterwards.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	} //end of class GeometryElementVector4

	/// <summary>
	/// Wraps a native material layer element; unlike the other wrappers here it exposes only the
	/// mapping and reference modes, with no name and no arrays.
	/// </summary>
	public class GeometryElementMaterial : System.IDisposable
	{
		internal unsafe fbxsdk_2013_2.FbxLayerElementMaterial* _fbxMaterial;
		/// <summary>
		/// Takes ownership of the pointer in the same way as the other wrappers, so Dispose
		/// destroys this native element.
		/// </summary>
		internal unsafe GeometryElementMaterial(fbxsdk_2013_2.FbxLayerElementMaterial* fbxMaterial)
		{
			this._fbxMaterial = fbxMaterial;
		}

		unsafe private void ReleaseNative()
		{
			fbxsdk_2013_2.FbxLayerElementMaterial* ptr = this._fbxMaterial;
			if (ptr != null)
			{
				Module1.FbxLayerElement_Destroy((fbxsdk_2013_2.FbxLayerElement*)ptr);
				this._fbxMaterial = null;
			}
		}

		/// <summary>
		/// Same number-for-number enum cast as in GeometryElementVector4, so MappingMode must keep
		/// the native numbering.
		/// </summary>
		public unsafe void SetMappingMode(MappingMode mapping)
		{
			((fbxsdk_2013_2.FbxLayerElement*)_fbxMaterial)->mMappingMode = (fbxsdk_2013_2.FbxLayerElement.EMappingMode)mapping;
		}

		public unsafe void SetReferenceMode(ReferenceMode referenceMode)
		{
			((fbxsdk_2013_2.FbxLayerElement*)_fbxMaterial)->mReferenceMode = (fbxsdk_2013_2.FbxLayerElement.EReferenceMode)referenceMode;
		}

		public unsafe MappingMode GetMappingMode()
		{
			return (MappingMode)(((fbxsdk_2013_2.FbxLayerElement*)_fbxMaterial)->mMappingMode);
		}

		public unsafe ReferenceMode GetReferenceMode()
		{
			return (ReferenceMode)(((fbxsdk_2013_2.FbxLayerElement*)_fbxMaterial)->mReferenceMode);
		}

		/// <summary>
		/// Does the same null check, destroy and field clearing as ReleaseNative, so a second
		/// Dispose skips the destroy call.
		/// </summary>
		protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				fbxsdk_2013_2.FbxLayerElementMaterial* ptr = this._fbxMaterial;
				if (ptr != null)
				{
					Module1.FbxLayerElement_Destroy((fbxsdk_2013_2.FbxLayerElement*)ptr);
					this._fbxMaterial = null;
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	} //end of class GeometryElementMaterial

	// GeometryElementPolygonGroup
	public class GeometryElementPolygonGroup : System.IDisposable
	{
		/// <summary>
		/// The wrapped native polygon group element; this class works only on its direct array,
		/// through unprefixed count and size methods, and never touches the index array.
		/// </summary>
		internal unsafe fbxsdk_2013_2.FbxLayerElementPolygonGroup* _fbxGeometry;
		/// <summary>
		/// Takes ownership of the pointer; Dispose destroys it through the shared FbxLayerElement
		/// destroy helper.
		/// </summary>
		internal unsafe GeometryElementPolygonGroup(fbxsdk_2013_2.FbxLayerElementPolygonGroup* fbxGeometry)
		{
			this._fbxGeometry = fbxGeometry;
		}

		unsafe private void ReleaseNative()
		{
			fbxsdk_2013_2.FbxLayerElementPolygonGroup* ptr = this._fbxGeometry;
			if (ptr != null)
			{
				Module1.FbxLayerElement_Destroy((fbxsdk_2013_2.FbxLayerElement*)ptr);
				this._fbxGeometry = null;
			}
		}

		public unsafe void SetMappingMode(MappingMode mapping)
		{
			((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mMappingMode = (fbxsdk_2013_2.FbxLayerElement.EMappingMode)mapping;
		}

		public unsafe void SetReferenceMode(ReferenceMode referenceMode)
		{
			((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mReferenceMode = (fbxsdk_2013_2.FbxLayerElement.EReferenceMode)referenceMode;
		}

		public unsafe MappingMode GetMappingMode()
		{
			return (MappingMode)(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mMappingMode);
		}

		public unsafe ReferenceMode GetReferenceMode()
		{
			return (ReferenceMode)(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mReferenceMode);
		}

		/// <summary>
		/// Copies the native description into a managed string, so the result does not depend on
		/// the element's lifetime.
		/// </summary>
		public unsafe string GetName()
		{
			return new string(Module1.FbxString_Buffer(&((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDescription));
		}

		/// <summary>
		/// Counts the direct array, the only array this wrapper exposes.
		/// </summary>
		public unsafe int GetCount()
		{
			return Module1.FbxLayerElementArray_GetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray);
		}

		public unsafe void SetCount(int count)
		{
			Module1.FbxLayerElementArray_SetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, count);
		}

		/// <summary>
		/// Clears the direct array through the native helper; the mapping and reference modes stay
		/// as they were.
		/// </summary>
		public unsafe void Clear()
		{
			Module1.FbxLayerElementArray_Clear(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray);
		}

		public unsafe void Resize(int itemCount)
		{
			Module1.FbxLayerElementArray_Resize(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, itemCount);
		}

		public unsafe void AddMultiple(int itemCount)
		{
			Module1.FbxLayerElementArray_AddMultiple(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, itemCount);
		}

		/// <summary>
		/// Destroys the native element only when disposing is true, then nulls the pointer so a
		/// repeated call does nothing.
		/// </summary>
		protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				fbxsdk_2013_2.FbxLayerElementPolygonGroup* ptr = this._fbxGeometry;
				if (ptr != null)
				{
					Module1.FbxLayerElement_Destroy((fbxsdk_2013_2.FbxLayerElement*)ptr);
					this._fbxGeometry = null;
				}
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	} //end of class GeometryElementPolygonGroup

	/// <summary>
	/// Wraps a native UV layer element with the same members as GeometryElementVector4: modes,
	/// description, and both the direct and index arrays.
	/// </summary>
	public class GeometryElementUV : System.IDisposable
	{
		/// <summary>
		/// The wrapped native UV element, cast to FbxLayerElement* for every field access and set
		/// to null by Dispose.
		/// </summary>
		internal unsafe fbxsdk_2013_2.FbxLayerElementUV* _fbxGeometry;
		/// <summary>
		/// Ownership passes to this wrapper; the native element is destroyed by Dispose.
		/// </summary>
		internal unsafe GeometryElementUV(fbxsdk_2013_2.FbxLayerElementUV* fbxUV)
		{
			this._fbxGeometry = fbxUV;
		}

		unsafe private void ReleaseNative()
		{
			fbxsdk_2013_2.FbxLayerElementUV* ptr = this._fbxGeometry;
			if (ptr != null)
			{
				Module1.FbxLayerElement_Destroy((fbxsdk_2013_2.FbxLayerElement*)ptr);
				this._fbxGeometry = null;
			}
		}

		/// <summary>
		/// The managed enum number is stored directly in the native field, so MappingMode must keep
		/// the native numbering.
		/// </summary>
		public unsafe void SetMappingMode(MappingMode mapping)
		{
			((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mMappingMode = (fbxsdk_2013_2.FbxLayerElement.EMappingMode)mapping;
		}

		public unsafe void SetReferenceMode(ReferenceMode referenceMode)
		{
			((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mReferenceMode = (fbxsdk_2013_2.FbxLayerElement.EReferenceMode)referenceMode;
		}

		public unsafe MappingMode GetMappingMode()
		{
			return (MappingMode)(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mMappingMode);
		}

		public unsafe ReferenceMode GetReferenceMode()
		{
			return (ReferenceMode)(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mReferenceMode);
		}

		public unsafe string GetName()
		{
			return new string(Module1.FbxString_Buffer(&((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDescription));
		}

		/// <summary>
		/// Size of the direct array of UV values, read through the shared array helper.
		/// </summary>
		public unsafe int Direct_GetCount()
		{
			return Module1.FbxLayerElementArray_GetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray);
		}

		public unsafe void Direct_SetCount(int count)
		{
			Module1.FbxLayerElementArray_SetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, count);
		}

		public unsafe void Direct_Clear()
		{
			Module1.FbxLayerElementArray_Clear(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray);
		}

		public unsafe void Direct_Resize(int itemCount)
		{
			Module1.FbxLayerElementArray_Resize(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, itemCount);
		}

		public unsafe void Direct_AddMultiple(int itemCount)
		{
			Module1.FbxLayerElementArray_AddMultiple(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, itemCount);
		}

		/// <summary>
		/// Size of the index array, which stays separate from the direct array and has its own
		/// count.
		/// </summary>
		public unsafe int Index_GetCount()
		{
			return Module1.FbxLayerElementArray_GetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray);
		}

		public unsafe void Index_SetCount(int count)
		{
			Module1.FbxLayerElementArray_SetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray, count);
		}

		public unsafe void Index_Clear()
		{
			Module1.FbxLayerElementArray_Clear(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray);
		}

		public unsafe void Index_Resize(int itemCount)
		{
			Module1.FbxLayerElementArray_Resize(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray, itemCount);
		}

		public unsafe void Index_AddMultiple(int itemCount)
		{
			Module1.FbxLayerElementArray_AddMultiple(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray, itemCount);
		}
		
		/// <summary>
		/// Same release logic as the other wrappers: destroy once, clear the field, ignore later
		/// calls.
		/// </summary>
		protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				fbxsdk_2013_2.FbxLayerElementUV* ptr = this._fbxGeometry;
				if (ptr != null)
				{
					Module1.FbxLayerElement_Destroy((fbxsdk_2013_2.FbxLayerElement*)ptr);
					this._fbxGeometry = null;
				}
			}
		}

		/// <summary>
		/// Runs the release path with disposing set to true and tells the runtime no finalizer run
		/// is needed.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Wraps a native vertex color layer element with the same modes, description and paired direct
	/// and index arrays as the UV wrapper.
	/// </summary>
	public class GeometryElementVertexColor : System.IDisposable
	{
		internal unsafe fbxsdk_2013_2.FbxLayerElementVertexColor* _fbxGeometry;
		/// <summary>
		/// The wrapper takes ownership of the native element and destroys it in Dispose.
		/// </summary>
		internal unsafe GeometryElementVertexColor(fbxsdk_2013_2.FbxLayerElementVertexColor* fbxGeometry)
		{
			this._fbxGeometry = fbxGeometry;
		}

		unsafe private void ReleaseNative()
		{
			fbxsdk_2013_2.FbxLayerElementVertexColor* ptr = this._fbxGeometry;
			if (ptr != null)
			{
				Module1.FbxLayerElement_Destroy((fbxsdk_2013_2.FbxLayerElement*)ptr);
				this._fbxGeometry = null;
			}
		}

		/// <summary>
		/// Stores the enum's number unchanged in the native mapping mode field.
		/// </summary>
		public unsafe void SetMappingMode(MappingMode mapping)
		{
			((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mMappingMode = (fbxsdk_2013_2.FbxLayerElement.EMappingMode)mapping;
		}

		public unsafe void SetReferenceMode(ReferenceMode referenceMode)
		{
			((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mReferenceMode = (fbxsdk_2013_2.FbxLayerElement.EReferenceMode)referenceMode;
		}

		public unsafe MappingMode GetMappingMode()
		{
			return (MappingMode)(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mMappingMode);
		}

		public unsafe ReferenceMode GetReferenceMode()
		{
			return (ReferenceMode)(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mReferenceMode);
		}
		
		public unsafe string GetName()
		{
			return new string(Module1.FbxString_Buffer(&((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDescription));
		}
		
		/// <summary>
		/// Direct array count, holding the color values themselves.
		/// </summary>
		public unsafe int Direct_GetCount()
		{
			return Module1.FbxLayerElementArray_GetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray);
		}

		public unsafe void Direct_SetCount(int count)
		{
			Module1.FbxLayerElementArray_SetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, count);
		}

		public unsafe void Direct_Clear()
		{
			Module1.FbxLayerElementArray_Clear(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray);
		}

		public unsafe void Direct_Resize(int itemCount)
		{
			Module1.FbxLayerElementArray_Resize(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, itemCount);
		}

		public unsafe void Direct_AddMultiple(int itemCount)
		{
			Module1.FbxLayerElementArray_AddMultiple(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mDirectArray, itemCount);
		}

		/// <summary>
		/// Index array count; with index-based reference modes these entries select values from the
		/// direct array.
		/// </summary>
		public unsafe int Index_GetCount()
		{
			return Module1.FbxLayerElementArray_GetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray);
		}

		public unsafe void Index_SetCount(int count)
		{
			Module1.FbxLayerElementArray_SetCount(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray, count);
		}

		public unsafe void Index_Clear()
		{
			Module1.FbxLayerElementArray_Clear(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray);
		}

		public unsafe void Index_Resize(int itemCount)
		{
			Module1.FbxLayerElementArray_Resize(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray, itemCount);
		}

		public unsafe void Index_AddMultiple(int itemCount)
		{
			Module1.FbxLayerElementArray_AddMultiple(((fbxsdk_2013_2.FbxLayerElement*)_fbxGeometry)->mIndexArray, itemCount);
		}

		/// <summary>
		/// Destroys the native vertex color element once and clears the pointer; calling with false
		/// leaves it untouched.
		/// </summary>
		protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				fbxsdk_2013_2.FbxLayerElementVertexColor* ptr = this._fbxGeometry;
				if (ptr != null)
				{
					Module1.FbxLayerElement_Destroy((fbxsdk_2013_2.FbxLayerElement*)ptr);
					this._fbxGeometry = null;
				}
			}
		}
		
		/// <summary>
		/// Calls the release path with disposing set to true, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	} //end of class GeometryElementVertexColor
	
}
