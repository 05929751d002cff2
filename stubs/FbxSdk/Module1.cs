// Stand-in for the native FBX SDK 2013.2 (see Types.cs): the native functions that FbxLib's
// wrappers call, each named as FbxLib calls it, and doing what the wrapper method that calls it
// needs.
using System;
using System.Collections.Generic;
using fbxsdk_2013_2;
using EType = fbxsdk_2013_2.FbxLayerElement.EType;
using EMappingMode = fbxsdk_2013_2.FbxLayerElement.EMappingMode;

public static unsafe class Module1
{
	static MeshState Mesh(void* mesh)
	{
		return State.Get<MeshState>(mesh);
	}

	static TextureState Texture(void* texture)
	{
		return State.Get<TextureState>(texture);
	}

	static SettingsState Settings(FbxGlobalSettings* settings)
	{
		return State.Get<SettingsState>(settings);
	}

	// Objects and strings.

	/// <summary>Destroys an object (MFbxObject.Dispose).</summary>
	public static void FbxObject_Destroy(FbxObject* obj, bool recursive)
	{
		State.Destroy(obj, recursive);
	}

	/// <summary>The text of a native string.</summary>
	public static char* FbxString_Buffer(FbxString* text)
	{
		return text->Buffer();
	}

	// The arrays of a layer element.

	public static int FbxLayerElementArray_GetCount(FbxLayerElementArray* array)
	{
		return array->mCount;
	}

	public static void FbxLayerElementArray_SetCount(FbxLayerElementArray* array, int count)
	{
		array->mCount = Math.Max(0, count);
	}

	public static void FbxLayerElementArray_Clear(FbxLayerElementArray* array)
	{
		array->mCount = 0;
	}

	public static void FbxLayerElementArray_Resize(FbxLayerElementArray* array, int itemCount)
	{
		array->mCount = Math.Max(0, itemCount);
	}

	public static void FbxLayerElementArray_AddMultiple(FbxLayerElementArray* array, int itemCount)
	{
		array->mCount += Math.Max(0, itemCount);
	}

	/// <summary>Destroys a layer element: its mesh no longer has it.</summary>
	public static void FbxLayerElement_Destroy(FbxLayerElement* element)
	{
		ElementState found = State.Get<ElementState>(element);
		if (found != null)
			found.Mesh.Remove(found);
	}

	// File texture.

	public static char* FbxFileTexture_GetRelativeFileName(FbxFileTexture* texture)
	{
		return State.Text(Texture(texture).RelativeFileName);
	}

	public static void FbxFileTexture_SetMaterialUse(FbxFileTexture* texture, FbxFileTexture.EMaterialUse materialUse)
	{
		Texture(texture).MaterialUse = (int)materialUse;
	}

	public static FbxFileTexture.EMaterialUse FbxFileTexture_GetMaterialUse(FbxFileTexture* texture)
	{
		return (FbxFileTexture.EMaterialUse)Texture(texture).MaterialUse;
	}

	public static void FbxTexture_SetMappingType(FbxTexture* texture, FbxTexture.EMappingType mapping)
	{
		Texture(texture).MappingType = (int)mapping;
	}

	public static FbxTexture.EMappingType FbxTexture_GetMappingType(FbxTexture* texture)
	{
		return (FbxTexture.EMappingType)Texture(texture).MappingType;
	}

	public static void FbxTexture_SetTextureUse(FbxTexture* texture, FbxTexture.ETextureUse textureUse)
	{
		Texture(texture).TextureUse = (int)textureUse;
	}

	public static FbxTexture.ETextureUse FbxTexture_GetTextureUse(FbxTexture* texture)
	{
		return (FbxTexture.ETextureUse)Texture(texture).TextureUse;
	}

	public static void FbxTexture_SetSwapUV(FbxTexture* texture, bool swapUV)
	{
		Texture(texture).SwapUV = swapUV;
	}

	public static bool FbxTexture_GetSwapUV(FbxTexture* texture)
	{
		return Texture(texture).SwapUV;
	}

	public static void FbxTexture_SetTranslation(FbxTexture* texture, double u, double v)
	{
		Texture(texture).Translation = new[] { u, v };
	}

	public static double FbxTexture_GetTranslationU(FbxTexture* texture)
	{
		return Texture(texture).Translation[0];
	}

	public static double FbxTexture_GetTranslationV(FbxTexture* texture)
	{
		return Texture(texture).Translation[1];
	}

	public static void FbxTexture_SetRotation(FbxTexture* texture, double u, double v, double w)
	{
		Texture(texture).Rotation = new[] { u, v, w };
	}

	public static double FbxTexture_GetRotationU(FbxTexture* texture)
	{
		return Texture(texture).Rotation[0];
	}

	public static double FbxTexture_GetRotationV(FbxTexture* texture)
	{
		return Texture(texture).Rotation[1];
	}

	public static double FbxTexture_GetRotationW(FbxTexture* texture)
	{
		return Texture(texture).Rotation[2];
	}

	public static void FbxTexture_SetScale(FbxTexture* texture, double u, double v)
	{
		Texture(texture).Scale = new[] { u, v };
	}

	public static double FbxTexture_GetScaleU(FbxTexture* texture)
	{
		return Texture(texture).Scale[0];
	}

	public static double FbxTexture_GetScaleV(FbxTexture* texture)
	{
		return Texture(texture).Scale[1];
	}

	// Global settings.

	public static void FbxGlobalSettings_SetTimeMode(FbxGlobalSettings* settings, FbxTime.EMode timeMode)
	{
		Settings(settings).TimeMode = (int)timeMode;
	}

	public static FbxTime.EMode FbxGlobalSettings_GetTimeMode(FbxGlobalSettings* settings)
	{
		return (FbxTime.EMode)Settings(settings).TimeMode;
	}

	public static void FbxGlobalSettings_SetCustomFrameRate(FbxGlobalSettings* settings, double customFrameRate)
	{
		Settings(settings).CustomFrameRate = customFrameRate;
	}

	public static double FbxGlobalSettings_GetCustomFrameRate(FbxGlobalSettings* settings)
	{
		return Settings(settings).CustomFrameRate;
	}

	// Mesh polygons.

	/// <summary>
	/// A new polygon in group. A material index counts for a material element mapped
	/// by polygon through indices, and in legacy mode a texture index for such a diffuse texture
	/// element.
	/// </summary>
	public static void FbxMesh_BeginPolygon(FbxMesh* mesh, int material, int texture, int group, bool legacy)
	{
		MeshState m = Mesh(mesh);
		m.Open = new Polygon { Group = group };
		m.Polygons.Add(m.Open);
		m.PolygonsChanged();
		if (material != -1)
			m.AddIndex(EType.eMaterial, EType.eMaterial, EMappingMode.eByPolygon);
		if (legacy && texture != -1)
			m.AddIndex(EType.eTextureDiffuse, EType.eTextureDiffuse, EMappingMode.eByPolygon);
	}

	/// <summary>
	/// A vertex on control point index for the open polygon. A UV index counts for the
	/// diffuse UV set when it is mapped by polygon vertex through indices.
	/// </summary>
	public static void FbxMesh_AddPolygon(FbxMesh* mesh, int index, int textureUVIndex)
	{
		MeshState m = Mesh(mesh);
		if (m.Open == null)
			return;
		m.Open.Vertices.Add(index);
		m.ControlPointCount = Math.Max(m.ControlPointCount, index + 1);
		if (textureUVIndex != -1)
			m.AddIndex(EType.eUV, EType.eTextureDiffuse, EMappingMode.eByPolygonVertex);
	}

	public static void FbxMesh_EndPolygon(FbxMesh* mesh)
	{
		Mesh(mesh).Open = null;
	}

	/// <summary>The polygon's group, -1 out of range.</summary>
	public static int FbxMesh_GetPolygonGroup(FbxMesh* mesh, int polygonIndex)
	{
		Polygon polygon = State.At(Mesh(mesh).Polygons, polygonIndex);
		return polygon == null ? -1 : polygon.Group;
	}

	/// <summary>The vertices of all polygons.</summary>
	public static int FbxMesh_GetPolygonVertexCount(FbxMesh* mesh)
	{
		return Mesh(mesh).PolygonVertexCount;
	}

	/// <summary>Where the polygon's vertices start, -1 out of range.</summary>
	public static int FbxMesh_GetPolygonVertexIndex(FbxMesh* mesh, int polygonIndex)
	{
		MeshState m = Mesh(mesh);
		if (State.At(m.Polygons, polygonIndex) == null)
			return -1;
		int start = 0;
		for (int i = 0; i < polygonIndex; i++)
			start += m.Polygons[i].Vertices.Count;
		return start;
	}

	/// <summary>The index removed, -1 out of range.</summary>
	public static int FbxMesh_RemovePolygon(FbxMesh* mesh, int polygonIndex)
	{
		MeshState m = Mesh(mesh);
		Polygon polygon = State.At(m.Polygons, polygonIndex);
		if (polygon == null)
			return -1;
		m.Polygons.RemoveAt(polygonIndex);
		if (m.Open == polygon)
			m.Open = null;
		m.PolygonsChanged();
		return polygonIndex;
	}

	/// <summary>Count UVs in the channel's first UV set, made when missing.</summary>
	public static void FbxMesh_InitTextureUV(FbxMesh* mesh, int count, EType etype)
	{
		Mesh(mesh).Find(EType.eUV, etype, true).Element->mDirectArray->mCount = Math.Max(0, count);
	}

	/// <summary>The UVs of the channel's first UV set.</summary>
	public static int FbxMesh_GetTextureUVCount(FbxMesh* mesh, EType etype)
	{
		ElementState uv = Mesh(mesh).Find(EType.eUV, etype, false);
		return uv == null ? 0 : uv.Element->mDirectArray->mCount;
	}

	/// <summary>The layers that hold a UV set, a channel's n-th set being on layer n.</summary>
	public static int FbxMesh_GetUVLayerCount(FbxMesh* mesh)
	{
		MeshState m = Mesh(mesh);
		int layers = 0;
		foreach (ElementState uv in m.Find(EType.eUV))
			layers = Math.Max(layers, m.Elements.FindAll(e => e.Kind == EType.eUV && e.Channel == uv.Channel).Count);
		return layers;
	}

	public static void FbxMesh_InitMaterialIndices(FbxMesh* mesh, EMappingMode mapping)
	{
		MeshState m = Mesh(mesh);
		m.IndexBy(m.Find(EType.eMaterial, EType.eMaterial, true), mapping);
	}

	public static void FbxMesh_InitTextureIndices(FbxMesh* mesh, EMappingMode mapping, EType etype)
	{
		MeshState m = Mesh(mesh);
		m.IndexBy(m.Find(etype, etype, true), mapping);
	}

	public static void FbxMesh_InitTextureUVIndices(FbxMesh* mesh, EMappingMode mapping, EType etype)
	{
		MeshState m = Mesh(mesh);
		m.IndexBy(m.Find(EType.eUV, etype, true), mapping);
	}

	/// <summary>No polygons, control points or layer elements.</summary>
	public static void FbxMesh_Reset(FbxMesh* mesh)
	{
		Mesh(mesh).Reset();
	}

	/// <summary>
	/// One normal per control point in the first normal element, computed
	/// with the given winding.
	/// </summary>
	public static void FbxMesh_ComputeVertexNormals(FbxMesh* mesh, bool CW)
	{
		MeshState m = Mesh(mesh);
		ElementState normals = m.Find(EType.eNormal, EType.eNormal, true);
		m.MapDirect(normals, EMappingMode.eByControlPoint);
		normals.Clockwise = CW;
	}

	/// <summary>True when the normals were computed counter-clockwise.</summary>
	public static bool FbxMesh_CheckIfVertexNormalsCCW(FbxMesh* mesh)
	{
		ElementState normals = Mesh(mesh).Find(EType.eNormal, EType.eNormal, false);
		return normals != null && normals.Clockwise == false;
	}

	/// <summary>True when a polygon uses a control point twice.</summary>
	public static bool FbxMesh_CheckSamePointTwice(FbxMesh* mesh)
	{
		return Mesh(mesh).Polygons.Exists(p => p.UsesSamePointTwice());
	}

	/// <summary>
	/// Removes the polygons with fewer than three vertices or a control point
	/// used twice, and returns how many went.
	/// </summary>
	public static int FbxMesh_RemoveBadPolygons(FbxMesh* mesh)
	{
		MeshState m = Mesh(mesh);
		int removed = m.Polygons.RemoveAll(p => p.Vertices.Count < 3 || p.UsesSamePointTwice());
		m.PolygonsChanged();
		return removed;
	}

	/// <summary>
	/// Gives every polygon vertex a control point of its own, so the channel's UV sets
	/// mapped by polygon vertex become mapped by control point. False for a mesh with no polygons.
	/// </summary>
	public static bool FbxMesh_SplitPoints(FbxMesh* mesh, EType etype)
	{
		MeshState m = Mesh(mesh);
		if (m.Polygons.Count == 0)
			return false;
		int next = 0;
		foreach (Polygon polygon in m.Polygons)
			for (int i = 0; i < polygon.Vertices.Count; i++)
				polygon.Vertices[i] = next++;
		m.ControlPointCount = next;
		foreach (ElementState element in m.Elements)
		{
			if (element.Kind == EType.eUV && element.Channel == etype && element.Element->mMappingMode == EMappingMode.eByPolygonVertex)
				element.Element->mMappingMode = EMappingMode.eByControlPoint;
			if (element.Element->mMappingMode == EMappingMode.eByControlPoint)
				element.PerItem->mCount = next;
		}
		return true;
	}

	/// <summary>
	/// A tangent and a binormal per polygon vertex for the UV set at that
	/// index, kept in the tangent and binormal elements of the same index. False when there is no
	/// such UV set, or when its tangents exist and overwrite is false.
	/// </summary>
	public static bool FbxMesh_GenerateTangentsData(FbxMesh* mesh, int UVSetLayerIndex, bool overwrite)
	{
		MeshState m = Mesh(mesh);
		if (State.At(m.Find(EType.eUV), UVSetLayerIndex) == null)
			return false;
		if (m.Find(EType.eTangent).Count > UVSetLayerIndex && !overwrite)
			return false;
		foreach (EType kind in new[] { EType.eTangent, EType.eBiNormal })
		{
			List<ElementState> elements = m.Find(kind);
			while (elements.Count <= UVSetLayerIndex)
				elements.Add(m.CreateElement(kind, kind));
			m.MapDirect(elements[UVSetLayerIndex], EMappingMode.eByPolygonVertex);
		}
		return true;
	}

	/// <summary>True when every UV set got its tangents.</summary>
	public static bool FbxMesh_GenerateTangentsDataForAllUVSets(FbxMesh* mesh, bool overwrite)
	{
		int sets = Mesh(mesh).Find(EType.eUV).Count;
		bool all = sets > 0;
		for (int i = 0; i < sets; i++)
			all &= FbxMesh_GenerateTangentsData(mesh, i, overwrite);
		return all;
	}

	// Layer elements of a mesh, by kind.

	static FbxLayerElement* Create(FbxGeometryBase* geometry, EType kind)
	{
		return Mesh(geometry).CreateElement(kind, kind).Element;
	}

	static bool Remove(FbxGeometryBase* geometry, EType kind, void* element)
	{
		ElementState found = State.Get<ElementState>(element);
		return found != null && found.Kind == kind && Mesh(geometry).Remove(found);
	}

	static FbxLayerElement* Get(FbxGeometryBase* geometry, EType kind, int index)
	{
		ElementState found = State.At(Mesh(geometry).Find(kind), index);
		return found == null ? null : found.Element;
	}

	static int Count(FbxGeometryBase* geometry, EType kind)
	{
		return Mesh(geometry).Find(kind).Count;
	}

	public static FbxLayerElementNormal* FbxGeometryBase_CreateElementNormal(FbxGeometryBase* geometry) { return (FbxLayerElementNormal*)Create(geometry, EType.eNormal); }
	public static bool FbxGeometryBase_RemoveElementNormal(FbxGeometryBase* geometry, FbxLayerElementNormal* element) { return Remove(geometry, EType.eNormal, element); }
	public static FbxLayerElementNormal* FbxGeometryBase_GetElementNormal(FbxGeometryBase* geometry, int index) { return (FbxLayerElementNormal*)Get(geometry, EType.eNormal, index); }
	public static int FbxGeometryBase_GetElementNormalCount(FbxGeometryBase* geometry) { return Count(geometry, EType.eNormal); }

	public static FbxLayerElementBinormal* FbxGeometryBase_CreateElementBinormal(FbxGeometryBase* geometry) { return (FbxLayerElementBinormal*)Create(geometry, EType.eBiNormal); }
	public static bool FbxGeometryBase_RemoveElementBinormal(FbxGeometryBase* geometry, FbxLayerElementBinormal* element) { return Remove(geometry, EType.eBiNormal, element); }
	public static FbxLayerElementBinormal* FbxGeometryBase_GetElementBinormal(FbxGeometryBase* geometry, int index) { return (FbxLayerElementBinormal*)Get(geometry, EType.eBiNormal, index); }
	public static int FbxGeometryBase_GetElementBinormalCount(FbxGeometryBase* geometry) { return Count(geometry, EType.eBiNormal); }

	public static FbxLayerElementTangent* FbxGeometryBase_CreateElementTangent(FbxGeometryBase* geometry) { return (FbxLayerElementTangent*)Create(geometry, EType.eTangent); }
	public static bool FbxGeometryBase_RemoveElementTangent(FbxGeometryBase* geometry, FbxLayerElementTangent* element) { return Remove(geometry, EType.eTangent, element); }
	public static FbxLayerElementTangent* FbxGeometryBase_GetElementTangent(FbxGeometryBase* geometry, int index) { return (FbxLayerElementTangent*)Get(geometry, EType.eTangent, index); }
	public static int FbxGeometryBase_GetElementTangentCount(FbxGeometryBase* geometry) { return Count(geometry, EType.eTangent); }

	public static FbxLayerElementMaterial* FbxGeometryBase_CreateElementMaterial(FbxGeometryBase* geometry) { return (FbxLayerElementMaterial*)Create(geometry, EType.eMaterial); }
	public static bool FbxGeometryBase_RemoveElementMaterial(FbxGeometryBase* geometry, FbxLayerElementMaterial* element) { return Remove(geometry, EType.eMaterial, element); }
	public static FbxLayerElementMaterial* FbxGeometryBase_GetElementMaterial(FbxGeometryBase* geometry, int index) { return (FbxLayerElementMaterial*)Get(geometry, EType.eMaterial, index); }
	public static int FbxGeometryBase_GetElementMaterialCount(FbxGeometryBase* geometry) { return Count(geometry, EType.eMaterial); }

	public static FbxLayerElementPolygonGroup* FbxGeometryBase_CreateElementPolygonGroup(FbxGeometryBase* geometry) { return (FbxLayerElementPolygonGroup*)Create(geometry, EType.ePolygonGroup); }
	public static bool FbxGeometryBase_RemoveElementPolygonGroup(FbxGeometryBase* geometry, FbxLayerElementPolygonGroup* element) { return Remove(geometry, EType.ePolygonGroup, element); }
	public static FbxLayerElementPolygonGroup* FbxGeometryBase_GetElementPolygonGroup(FbxGeometryBase* geometry, int index) { return (FbxLayerElementPolygonGroup*)Get(geometry, EType.ePolygonGroup, index); }
	public static int FbxGeometryBase_GetElementPolygonGroupCount(FbxGeometryBase* geometry) { return Count(geometry, EType.ePolygonGroup); }

	public static FbxLayerElementVertexColor* FbxGeometryBase_CreateElementVertexColor(FbxGeometryBase* geometry) { return (FbxLayerElementVertexColor*)Create(geometry, EType.eVertexColor); }
	public static bool FbxGeometryBase_RemoveElementVertexColor(FbxGeometryBase* geometry, FbxLayerElementVertexColor* element) { return Remove(geometry, EType.eVertexColor, element); }
	public static FbxLayerElementVertexColor* FbxGeometryBase_GetElementVertexColor(FbxGeometryBase* geometry, int index) { return (FbxLayerElementVertexColor*)Get(geometry, EType.eVertexColor, index); }
	public static int FbxGeometryBase_GetElementVertexColorCount(FbxGeometryBase* geometry) { return Count(geometry, EType.eVertexColor); }

	/// <summary>UV sets of every channel together.</summary>
	public static bool FbxGeometryBase_RemoveElementUV(FbxGeometryBase* geometry, FbxLayerElementUV* element) { return Remove(geometry, EType.eUV, element); }
	public static FbxLayerElementUV* FbxGeometryBase_GetElementUV(FbxGeometryBase* geometry, int index) { return (FbxLayerElementUV*)Get(geometry, EType.eUV, index); }
	public static int FbxGeometryBase_GetElementUVCount(FbxGeometryBase* geometry) { return Count(geometry, EType.eUV); }
}
