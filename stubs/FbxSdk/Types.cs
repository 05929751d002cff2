// Stand-in for the native FBX SDK 2013.2, which cannot be had here. It is not the SDK: it keeps a
// scene graph in memory (nodes, meshes with their polygons and layer elements, materials, textures,
// global settings and property connections) and reads and writes only its own plain-text scene
// format, no FBX file. Each native type is a struct laid out in unmanaged memory that holds only the
// fields FbxLib reads and writes directly; the rest of an object's state is kept in State.cs.
using System;

namespace fbxsdk_2013_2
{
	public struct FbxManager { }
	public struct FbxIOPluginRegistry { }
	public struct FbxIO { }
	public struct FbxExporter { }
	public struct FbxImporter { }
	public struct FbxObject { }
	public struct FbxDocument { }
	public struct FbxNodeAttribute { }
	public struct FbxGeometryBase { }
	public struct FbxSurfaceMaterial { }
	public struct FbxGlobalSettings { }

	public struct FbxConnection
	{
		public enum EType { eNone = 0 }
	}

	public struct FbxTime
	{
		/// <summary>
		/// Numbered as FbxLib's EMode; the stand-in only stores the value.
		/// </summary>
		public enum EMode { }
	}

	public unsafe struct FbxScene
	{
		public static FbxScene* Create(FbxManager* manager, string name)
		{
			return (FbxScene*)State.CreateScene(State.Get<ManagerState>(manager), name).Pointer;
		}

		public FbxNode* GetRootNode()
		{
			fixed (FbxScene* self = &this)
				return (FbxNode*)State.Get<SceneState>(self).Root.Pointer;
		}

		public FbxGlobalSettings* GetGlobalSettings()
		{
			fixed (FbxScene* self = &this)
				return (FbxGlobalSettings*)State.Get<SceneState>(self).Settings.Pointer;
		}
	}

	/// <summary>
	/// A native string: a null-terminated UTF-16 buffer, empty while none is set.
	/// </summary>
	public unsafe struct FbxString
	{
		internal char* mBuffer;

		public static FbxString* Create()
		{
			return (FbxString*)State.Allocate(null, sizeof(FbxString));
		}

		public char* Buffer()
		{
			return mBuffer != null ? mBuffer : State.Text("");
		}
	}

	/// <summary>
	/// The direct or index array of a layer element. FbxLib sizes it but never reads or writes an
	/// item, so the stand-in keeps its item count only.
	/// </summary>
	public struct FbxLayerElementArray
	{
		internal int mCount;
	}

	public unsafe struct FbxLayerElement
	{
		public EMappingMode mMappingMode;
		public EReferenceMode mReferenceMode;
		public FbxString mDescription;
		public FbxLayerElementArray* mDirectArray;
		public FbxLayerElementArray* mIndexArray;

		/// <summary>
		/// Numbered as FbxLib's LayerElementType; the texture channels run from eTextureDiffuse on.
		/// </summary>
		public enum EType
		{
			eNormal = 1,
			eBiNormal,
			eTangent,
			eMaterial,
			ePolygonGroup,
			eUV,
			eVertexColor,
			eTextureDiffuse = 14
		}

		public enum EMappingMode
		{
			eNone,
			eByControlPoint,
			eByPolygonVertex,
			eByPolygon,
			eByEdge,
			eAllSame
		}

		public enum EReferenceMode
		{
			eDirect,
			eIndex,
			eIndexToDirect
		}
	}

	// Each kind of layer element is a FbxLayerElement in memory, and FbxLib reads it as one.
	public struct FbxLayerElementVector4 { }
	public struct FbxLayerElementNormal { }
	public struct FbxLayerElementBinormal { }
	public struct FbxLayerElementTangent { }
	public struct FbxLayerElementMaterial { }
	public struct FbxLayerElementPolygonGroup { }
	public struct FbxLayerElementUV { }
	public struct FbxLayerElementVertexColor { }

	public struct FbxMesh
	{
		public int mPolygonCount;

		public static unsafe FbxMesh* Create(FbxObject* container, string name)
		{
			return (FbxMesh*)State.Create(new MeshState(), container, name, sizeof(FbxMesh)).Pointer;
		}
	}

	public struct FbxTexture
	{
		/// <summary>
		/// Numbered as FbxLib's MappingType and TextureUse; the stand-in only stores the value.
		/// </summary>
		public enum EMappingType { }
		public enum ETextureUse { }
	}

	public unsafe struct FbxFileTexture
	{
		/// <summary>
		/// Numbered as FbxLib's MaterialUse; the stand-in only stores the value.
		/// </summary>
		public enum EMaterialUse { }

		public static FbxFileTexture* Create(FbxObject* container, string name)
		{
			return (FbxFileTexture*)State.Create(new TextureState(), container, name, sizeof(FbxFileTexture)).Pointer;
		}
	}

	/// <summary>
	/// A property of an object, known by its address.
	/// </summary>
	public unsafe struct FbxProperty
	{
		/// <summary>
		/// Makes source a source property of this one; false when source is not a known property.
		/// </summary>
		public bool ConnectSrcProperty(FbxProperty* source)
		{
			fixed (FbxProperty* self = &this)
				return State.ConnectSrcProperty(self, source);
		}
	}

	// The property types that FbxLib's FbxColor3Property and FbxDoubleProperty hold: a FbxProperty
	// in memory.
	public struct Color3PropertyNative { }
	public struct DoublePropertyNative { }

	public unsafe struct FbxSurfaceLambert
	{
		/// <summary>
		/// A material comes first, so no property shares the material's address.
		/// </summary>
		public FbxSurfaceMaterial Material;
		public FbxProperty Emissive;
		public FbxProperty EmissiveFactor;
		public FbxProperty Ambient;
		public FbxProperty AmbientFactor;
		public FbxProperty Diffuse;
		public FbxProperty DiffuseFactor;
		public FbxProperty NormalMap;
		public FbxProperty Bump;
		public FbxProperty BumpFactor;
		public FbxProperty TransparentColor;
		public FbxProperty TransparencyFactor;
		public FbxProperty VectorDisplacementColor;
		public FbxProperty VectorDisplacementFactor;

		public static FbxSurfaceLambert* Create(FbxObject* container, string name)
		{
			return (FbxSurfaceLambert*)State.CreateMaterial(container, name, typeof(FbxSurfaceLambert), sizeof(FbxSurfaceLambert));
		}
	}

	public unsafe struct FbxSurfacePhong
	{
		/// <summary>
		/// The Lambert properties come first, so a Phong material is also read as a Lambert one.
		/// </summary>
		public FbxSurfaceLambert Lambert;
		public FbxProperty Specular;
		public FbxProperty SpecularFactor;
		public FbxProperty Shininess;
		public FbxProperty Reflection;
		public FbxProperty ReflectionFactor;

		public static FbxSurfacePhong* Create(FbxObject* container, string name)
		{
			return (FbxSurfacePhong*)State.CreateMaterial(container, name, typeof(FbxSurfacePhong), sizeof(FbxSurfacePhong));
		}
	}
}
