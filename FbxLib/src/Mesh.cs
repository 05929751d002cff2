/*
 * Wraps a native mesh so managed code can build, query and clean up polygons, set up UV and index
 * layers, and generate normals and tangents. It also creates, fetches and removes the mesh's
 * geometry elements. Nearly every method casts the base class's native pointer to the mesh or
 * geometry-base type and forwards to Module1. GetPolygonCount instead reads a field of the native
 * mesh directly. Element methods wrap each returned native pointer in a fresh managed object, and
 * the Remove methods hand that wrapper's stored pointer back to native code.
 */
using System.Runtime.InteropServices;

namespace FbxLib
{
	public class Mesh : NodeAttribute
	{
		/// <summary>
		/// Read through the ControlPoints property. Nothing in this class assigns it, but being
		/// protected it can be set by derived classes.
		/// </summary>
		protected MControlPoints _controlPoints;

		/// <summary>
		/// Creates the native mesh under the container's native object with the given name, then
		/// hands it to the base as a plain native object pointer.
		/// </summary>
		public unsafe Mesh(MFbxObject container, string name)
			: base((fbxsdk_2013_2.FbxObject*)fbxsdk_2013_2.FbxMesh.Create(container._fbxObject, name))
		{
		}
		
		/// <summary>
		/// Each argument reaches native code as given: group is the new polygon's group.
		/// </summary>
		public unsafe void BeginPolygon(int material, int texture, int group, [MarshalAs(UnmanagedType.U1)] bool legacy)
		{
			// In the FBX SDK a polygon is opened here, receives one AddPolygon call per vertex,
			// and is closed with EndPolygon. The legacy flag crosses as a single byte.
			Module1.FbxMesh_BeginPolygon((fbxsdk_2013_2.FbxMesh*)_fbxObject, material, texture, group, legacy);
		}

		public unsafe void AddPolygon(int index, int textureUVIndex)
		{
			// Adds one vertex to the polygon opened by BeginPolygon. Neither index is checked on
			// the managed side.
			Module1.FbxMesh_AddPolygon((fbxsdk_2013_2.FbxMesh*)_fbxObject, index, textureUVIndex);
		}

		public unsafe void EndPolygon()
		{
			// Closes the polygon opened by BeginPolygon once all of its vertices have been added.
			Module1.FbxMesh_EndPolygon((fbxsdk_2013_2.FbxMesh*)_fbxObject);
		}

		public unsafe int GetPolygonCount()
		{
			// Reads the count straight from the native mesh's field instead of calling Module1.
			// This only works if the native struct layout matches the declaration used here.
			return ((fbxsdk_2013_2.FbxMesh*)_fbxObject)->mPolygonCount;
		}

		public unsafe int GetPolygonGroup(int polygonIndex)
		{
			return Module1.FbxMesh_GetPolygonGroup((fbxsdk_2013_2.FbxMesh*)_fbxObject, polygonIndex);
		}

		public unsafe int GetPolygonVertexCount()
		{
			// Takes no polygon index, so the count covers the whole mesh, unlike
			// GetPolygonVertexIndex below, which asks about one polygon.
			return Module1.FbxMesh_GetPolygonVertexCount((fbxsdk_2013_2.FbxMesh*)_fbxObject);
		}

		public unsafe int GetPolygonVertexIndex(int polygonIndex)
		{
			return Module1.FbxMesh_GetPolygonVertexIndex((fbxsdk_2013_2.FbxMesh*)_fbxObject, polygonIndex);
		}

		public unsafe int RemovePolygon(int polygonIndex)
		{
			return Module1.FbxMesh_RemovePolygon((fbxsdk_2013_2.FbxMesh*)_fbxObject, polygonIndex);
		}

		public unsafe void InitTextureUV(int count, LayerElementType etype)
		{
			// The count passes through as given. The enum cast keeps only the numeric value, so
			// LayerElementType, and MappingMode below, must number their members as the native
			// enums do.
			Module1.FbxMesh_InitTextureUV((fbxsdk_2013_2.FbxMesh*)_fbxObject, count, (fbxsdk_2013_2.FbxLayerElement.EType)etype);
		}

		public unsafe int GetTextureUVCount(LayerElementType etype)
		{
			return Module1.FbxMesh_GetTextureUVCount((fbxsdk_2013_2.FbxMesh*)_fbxObject, (fbxsdk_2013_2.FbxLayerElement.EType)etype);
		}

		public unsafe int GetUVLayerCount()
		{
			return Module1.FbxMesh_GetUVLayerCount((fbxsdk_2013_2.FbxMesh*)_fbxObject);
		}

		public unsafe void InitMaterialIndices(MappingMode mapping)
		{
			Module1.FbxMesh_InitMaterialIndices((fbxsdk_2013_2.FbxMesh*)_fbxObject, (fbxsdk_2013_2.FbxLayerElement.EMappingMode)mapping);
		}

		public unsafe void InitTextureIndices(MappingMode mapping, LayerElementType etype)
		{
			Module1.FbxMesh_InitTextureIndices((fbxsdk_2013_2.FbxMesh*)_fbxObject, (fbxsdk_2013_2.FbxLayerElement.EMappingMode)mapping, (fbxsdk_2013_2.FbxLayerElement.EType)etype);
		}

		public unsafe void InitTextureUVIndices(MappingMode mapping, LayerElementType etype)
		{
			Module1.FbxMesh_InitTextureUVIndices((fbxsdk_2013_2.FbxMesh*)_fbxObject, (fbxsdk_2013_2.FbxLayerElement.EMappingMode)mapping, (fbxsdk_2013_2.FbxLayerElement.EType)etype);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool SplitPoints(LayerElementType etype)
		{
			// The return marshalling attribute brings the bool back as a single byte, as it does
			// for every bool-returning method in this class.
			return Module1.FbxMesh_SplitPoints((fbxsdk_2013_2.FbxMesh*)_fbxObject, (fbxsdk_2013_2.FbxLayerElement.EType)etype);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GenerateTangentsData(int UVSetLayerIndex, [MarshalAs(UnmanagedType.U1)] bool overwrite)
		{
			// UVSetLayerIndex selects the single UV set to process, and overwrite crosses as one
			// byte.
			return Module1.FbxMesh_GenerateTangentsData((fbxsdk_2013_2.FbxMesh*)_fbxObject, UVSetLayerIndex, overwrite);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool GenerateTangentsDataForAllUVSets([MarshalAs(UnmanagedType.U1)] bool overwrite)
		{
			return Module1.FbxMesh_GenerateTangentsDataForAllUVSets((fbxsdk_2013_2.FbxMesh*)_fbxObject, overwrite);
		}

		public unsafe void Reset()
		{
			Module1.FbxMesh_Reset((fbxsdk_2013_2.FbxMesh*)_fbxObject);
		}

		public unsafe void ComputeVertexNormals([MarshalAs(UnmanagedType.U1)] bool CW)
		{
			// CW crosses as one byte. Nothing is returned, so the effect can only be seen by
			// reading normals back through the normal element methods.
			Module1.FbxMesh_ComputeVertexNormals((fbxsdk_2013_2.FbxMesh*)_fbxObject, CW);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool CheckIfVertexNormalsCCW()
		{
			return Module1.FbxMesh_CheckIfVertexNormalsCCW((fbxsdk_2013_2.FbxMesh*)_fbxObject);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool CheckSamePointTwice()
		{
			return Module1.FbxMesh_CheckSamePointTwice((fbxsdk_2013_2.FbxMesh*)_fbxObject);
		}

		public unsafe int RemoveBadPolygons()
		{
			return Module1.FbxMesh_RemoveBadPolygons((fbxsdk_2013_2.FbxMesh*)_fbxObject);
		}

		public unsafe GeometryElementNormal CreateElementNormal()
		{
			// Each call builds a new wrapper, so reference equality between two wrappers says
			// nothing about whether they share a native element.
			return new GeometryElementNormal((fbxsdk_2013_2.FbxLayerElementVector4*)Module1.FbxGeometryBase_CreateElementNormal((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject));
		}

		public unsafe GeometryElementNormal GetElementNormal(int index)
		{
			// The index is not checked here, and whatever pointer native code returns is wrapped
			// without a null check. The binormal, tangent, material, vertex color, polygon group
			// and UV getters behave the same way.
			return new GeometryElementNormal((fbxsdk_2013_2.FbxLayerElementVector4*)Module1.FbxGeometryBase_GetElementNormal((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, index));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveElementNormal(GeometryElementNormal geometry)
		{
			// The wrapper's vector4 pointer is cast to the native normal element type before
			// removal. Binormal and tangent removal do the same with their own types.
			return Module1.FbxGeometryBase_RemoveElementNormal((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, (fbxsdk_2013_2.FbxLayerElementNormal*)geometry._fbxGeometry);
		}

		public unsafe int GetElementNormalCount()
		{
			return Module1.FbxGeometryBase_GetElementNormalCount((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject);
		}


		public unsafe GeometryElementBinormal CreateElementBinormal()
		{
			return new GeometryElementBinormal((fbxsdk_2013_2.FbxLayerElementVector4*)Module1.FbxGeometryBase_CreateElementBinormal((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject));
		}

		public unsafe GeometryElementBinormal GetElementBinormal(int index)
		{
			return new GeometryElementBinormal((fbxsdk_2013_2.FbxLayerElementVector4*)Module1.FbxGeometryBase_GetElementBinormal((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, index));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveElementBinormal(GeometryElementBinormal geometry)
		{
			return Module1.FbxGeometryBase_RemoveElementBinormal((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, (fbxsdk_2013_2.FbxLayerElementBinormal*)geometry._fbxGeometry);
		}

		public unsafe int GetElementBinormalCount()
		{
			return Module1.FbxGeometryBase_GetElementBinormalCount((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject);
		}

		public unsafe GeometryElementTangent CreateElementTangent()
		{
			return new GeometryElementTangent((fbxsdk_2013_2.FbxLayerElementVector4*)Module1.FbxGeometryBase_CreateElementTangent((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject));
		}

		public unsafe GeometryElementTangent GetElementTangent(int index)
		{
			return new GeometryElementTangent((fbxsdk_2013_2.FbxLayerElementVector4*)Module1.FbxGeometryBase_GetElementTangent((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, index));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveElementTangent(GeometryElementTangent geometry)
		{
			return Module1.FbxGeometryBase_RemoveElementTangent((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, (fbxsdk_2013_2.FbxLayerElementTangent*)geometry._fbxGeometry);
		}

		public unsafe int GetElementTangentCount()
		{
			return Module1.FbxGeometryBase_GetElementTangentCount((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject);
		}

		public unsafe GeometryElementMaterial CreateElementMaterial()
		{
			// Only the normal, binormal and tangent wrappers take their native pointer cast to a
			// vector4 element; the others take it as it is.
			return new GeometryElementMaterial(Module1.FbxGeometryBase_CreateElementMaterial((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject));
		}

		public unsafe GeometryElementMaterial GetElementMaterial(int index)
		{
			return new GeometryElementMaterial(Module1.FbxGeometryBase_GetElementMaterial((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, index));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveElementMaterial(GeometryElementMaterial geometry)
		{
			// Material wrappers keep their native pointer in _fbxMaterial, while the other element
			// wrappers in this class use _fbxGeometry.
			return Module1.FbxGeometryBase_RemoveElementMaterial((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, geometry._fbxMaterial);
		}

		public unsafe int GetElementMaterialCount()
		{
			return Module1.FbxGeometryBase_GetElementMaterialCount((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject);
		}

		public unsafe GeometryElementVertexColor CreateElementVertexColor()
		{
			return new GeometryElementVertexColor(Module1.FbxGeometryBase_CreateElementVertexColor((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject));
		}

		public unsafe GeometryElementVertexColor GetElementVertexColor(int index)
		{
			return new GeometryElementVertexColor(Module1.FbxGeometryBase_GetElementVertexColor((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, index));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveElementVertexColor(GeometryElementVertexColor geometry)
		{
			// The wrapper's stored pointer goes to native code without a cast, unlike the normal,
			// binormal and tangent removals.
			return Module1.FbxGeometryBase_RemoveElementVertexColor((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, geometry._fbxGeometry);
		}

		public unsafe int GetElementVertexColorCount()
		{
			return Module1.FbxGeometryBase_GetElementVertexColorCount((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject);
		}

		public unsafe GeometryElementPolygonGroup CreateElementPolygonGroup()
		{
			return new GeometryElementPolygonGroup(Module1.FbxGeometryBase_CreateElementPolygonGroup((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject));
		}

		public unsafe GeometryElementPolygonGroup GetElementPolygonGroup(int index)
		{
			return new GeometryElementPolygonGroup(Module1.FbxGeometryBase_GetElementPolygonGroup((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, index));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveElementPolygonGroup(GeometryElementPolygonGroup geometry)
		{
			return Module1.FbxGeometryBase_RemoveElementPolygonGroup((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, geometry._fbxGeometry);
		}

		public unsafe int GetElementPolygonGroupCount()
		{
			return Module1.FbxGeometryBase_GetElementPolygonGroupCount((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject);
		}

		public unsafe GeometryElementUV GetElementUV(int index)
		{
			return new GeometryElementUV(Module1.FbxGeometryBase_GetElementUV((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, index));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveElementUV(GeometryElementUV geometry)
		{
			return Module1.FbxGeometryBase_RemoveElementUV((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject, geometry._fbxGeometry);
		}

		public unsafe int GetElementUVCount()
		{
			return Module1.FbxGeometryBase_GetElementUVCount((fbxsdk_2013_2.FbxGeometryBase*)_fbxObject);
		}

		public MControlPoints ControlPoints
		{
			get
			{
				// Returns the field as it currently stands, which is null unless something has
				// assigned it.
				return _controlPoints;
			}
		}
	}
}
