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
	public static void atx(FbxObject* obj, bool recursive)
	{
		State.Destroy(obj, recursive);
	}

	/// <summary>The text of a native string.</summary>
	public static char* atq(FbxString* text)
	{
		return text->Buffer();
	}

	// The arrays of a layer element: GetCount, SetCount, Clear, Resize, AddMultiple.

	public static int atb(FbxLayerElementArray* array)
	{
		return array->mCount;
	}

	public static void atc(FbxLayerElementArray* array, int count)
	{
		array->mCount = Math.Max(0, count);
	}

	public static void atd(FbxLayerElementArray* array)
	{
		array->mCount = 0;
	}

	public static void ate(FbxLayerElementArray* array, int itemCount)
	{
		array->mCount = Math.Max(0, itemCount);
	}

	public static void avp(FbxLayerElementArray* array, int itemCount)
	{
		array->mCount += Math.Max(0, itemCount);
	}

	/// <summary>Destroys a layer element: its mesh no longer has it.</summary>
	public static void avn(FbxLayerElement* element)
	{
		ElementState found = State.Get<ElementState>(element);
		if (found != null)
			found.Mesh.Remove(found);
	}

	// File texture: relative file name, material use, mapping type, texture use, swap UV,
	// translation, rotation and scale.

	public static char* auu(FbxFileTexture* texture)
	{
		return State.Text(Texture(texture).RelativeFileName);
	}

	public static void auv(FbxFileTexture* texture, FbxFileTexture.EMaterialUse materialUse)
	{
		Texture(texture).MaterialUse = (int)materialUse;
	}

	public static FbxFileTexture.EMaterialUse auw(FbxFileTexture* texture)
	{
		return (FbxFileTexture.EMaterialUse)Texture(texture).MaterialUse;
	}

	public static void auz(FbxTexture* texture, FbxTexture.EMappingType mapping)
	{
		Texture(texture).MappingType = (int)mapping;
	}

	public static FbxTexture.EMappingType ava(FbxTexture* texture)
	{
		return (FbxTexture.EMappingType)Texture(texture).MappingType;
	}

	public static void avb(FbxTexture* texture, FbxTexture.ETextureUse textureUse)
	{
		Texture(texture).TextureUse = (int)textureUse;
	}

	public static FbxTexture.ETextureUse avc(FbxTexture* texture)
	{
		return (FbxTexture.ETextureUse)Texture(texture).TextureUse;
	}

	public static void aux(FbxTexture* texture, bool swapUV)
	{
		Texture(texture).SwapUV = swapUV;
	}

	public static bool auy(FbxTexture* texture)
	{
		return Texture(texture).SwapUV;
	}

	public static void avd(FbxTexture* texture, double u, double v)
	{
		Texture(texture).Translation = new[] { u, v };
	}

	public static double ave(FbxTexture* texture)
	{
		return Texture(texture).Translation[0];
	}

	public static double avf(FbxTexture* texture)
	{
		return Texture(texture).Translation[1];
	}

	public static void avg(FbxTexture* texture, double u, double v, double w)
	{
		Texture(texture).Rotation = new[] { u, v, w };
	}

	public static double avh(FbxTexture* texture)
	{
		return Texture(texture).Rotation[0];
	}

	public static double avi(FbxTexture* texture)
	{
		return Texture(texture).Rotation[1];
	}

	public static double avj(FbxTexture* texture)
	{
		return Texture(texture).Rotation[2];
	}

	public static void avk(FbxTexture* texture, double u, double v)
	{
		Texture(texture).Scale = new[] { u, v };
	}

	public static double avl(FbxTexture* texture)
	{
		return Texture(texture).Scale[0];
	}

	public static double avm(FbxTexture* texture)
	{
		return Texture(texture).Scale[1];
	}

	// Global settings: time mode and custom frame rate.

	public static void avv(FbxGlobalSettings* settings, FbxTime.EMode timeMode)
	{
		Settings(settings).TimeMode = (int)timeMode;
	}

	public static FbxTime.EMode avw(FbxGlobalSettings* settings)
	{
		return (FbxTime.EMode)Settings(settings).TimeMode;
	}

	public static void avx(FbxGlobalSettings* settings, double customFrameRate)
	{
		Settings(settings).CustomFrameRate = customFrameRate;
	}

	public static double avy(FbxGlobalSettings* settings)
	{
		return Settings(settings).CustomFrameRate;
	}

	// Mesh polygons.

	/// <summary>
	/// BeginPolygon: a new polygon in group. A material index counts for a material element mapped
	/// by polygon through indices, and in legacy mode a texture index for such a diffuse texture
	/// element.
	/// </summary>
	public static void ayc(FbxMesh* mesh, int material, int texture, int group, bool legacy)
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
	/// AddPolygon: a vertex on control point index for the open polygon. A UV index counts for the
	/// diffuse UV set when it is mapped by polygon vertex through indices.
	/// </summary>
	public static void ayd(FbxMesh* mesh, int index, int textureUVIndex)
	{
		MeshState m = Mesh(mesh);
		if (m.Open == null)
			return;
		m.Open.Vertices.Add(index);
		m.ControlPointCount = Math.Max(m.ControlPointCount, index + 1);
		if (textureUVIndex != -1)
			m.AddIndex(EType.eUV, EType.eTextureDiffuse, EMappingMode.eByPolygonVertex);
	}

	/// <summary>EndPolygon.</summary>
	public static void aye(FbxMesh* mesh)
	{
		Mesh(mesh).Open = null;
	}

	/// <summary>GetPolygonGroup: -1 out of range.</summary>
	public static int ayf(FbxMesh* mesh, int polygonIndex)
	{
		Polygon polygon = State.At(Mesh(mesh).Polygons, polygonIndex);
		return polygon == null ? -1 : polygon.Group;
	}

	/// <summary>GetPolygonVertexCount: the vertices of all polygons.</summary>
	public static int ayg(FbxMesh* mesh)
	{
		return Mesh(mesh).PolygonVertexCount;
	}

	/// <summary>GetPolygonVertexIndex: where the polygon's vertices start, -1 out of range.</summary>
	public static int ayh(FbxMesh* mesh, int polygonIndex)
	{
		MeshState m = Mesh(mesh);
		if (State.At(m.Polygons, polygonIndex) == null)
			return -1;
		int start = 0;
		for (int i = 0; i < polygonIndex; i++)
			start += m.Polygons[i].Vertices.Count;
		return start;
	}

	/// <summary>RemovePolygon: the index removed, -1 out of range.</summary>
	public static int ayi(FbxMesh* mesh, int polygonIndex)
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

	/// <summary>InitTextureUV: count UVs in the channel's first UV set, made when missing.</summary>
	public static void ayj(FbxMesh* mesh, int count, EType etype)
	{
		Mesh(mesh).Find(EType.eUV, etype, true).Element->mDirectArray->mCount = Math.Max(0, count);
	}

	/// <summary>GetTextureUVCount: the UVs of the channel's first UV set.</summary>
	public static int ayk(FbxMesh* mesh, EType etype)
	{
		ElementState uv = Mesh(mesh).Find(EType.eUV, etype, false);
		return uv == null ? 0 : uv.Element->mDirectArray->mCount;
	}

	/// <summary>GetUVLayerCount: the layers that hold a UV set, a channel's n-th set being on layer n.</summary>
	public static int ayl(FbxMesh* mesh)
	{
		MeshState m = Mesh(mesh);
		int layers = 0;
		foreach (ElementState uv in m.Find(EType.eUV))
			layers = Math.Max(layers, m.Elements.FindAll(e => e.Kind == EType.eUV && e.Channel == uv.Channel).Count);
		return layers;
	}

	/// <summary>InitMaterialIndices.</summary>
	public static void aym(FbxMesh* mesh, EMappingMode mapping)
	{
		MeshState m = Mesh(mesh);
		m.IndexBy(m.Find(EType.eMaterial, EType.eMaterial, true), mapping);
	}

	/// <summary>InitTextureIndices.</summary>
	public static void ayn(FbxMesh* mesh, EMappingMode mapping, EType etype)
	{
		MeshState m = Mesh(mesh);
		m.IndexBy(m.Find(etype, etype, true), mapping);
	}

	/// <summary>InitTextureUVIndices.</summary>
	public static void ayo(FbxMesh* mesh, EMappingMode mapping, EType etype)
	{
		MeshState m = Mesh(mesh);
		m.IndexBy(m.Find(EType.eUV, etype, true), mapping);
	}

	/// <summary>Reset: no polygons, control points or layer elements.</summary>
	public static void ayp(FbxMesh* mesh)
	{
		Mesh(mesh).Reset();
	}

	/// <summary>
	/// ComputeVertexNormals: one normal per control point in the first normal element, computed
	/// with the given winding.
	/// </summary>
	public static void ayq(FbxMesh* mesh, bool CW)
	{
		MeshState m = Mesh(mesh);
		ElementState normals = m.Find(EType.eNormal, EType.eNormal, true);
		m.MapDirect(normals, EMappingMode.eByControlPoint);
		normals.Clockwise = CW;
	}

	/// <summary>CheckIfVertexNormalsCCW: true when the normals were computed counter-clockwise.</summary>
	public static bool ayr(FbxMesh* mesh)
	{
		ElementState normals = Mesh(mesh).Find(EType.eNormal, EType.eNormal, false);
		return normals != null && normals.Clockwise == false;
	}

	/// <summary>CheckSamePointTwice: true when a polygon uses a control point twice.</summary>
	public static bool ays(FbxMesh* mesh)
	{
		return Mesh(mesh).Polygons.Exists(p => p.UsesSamePointTwice());
	}

	/// <summary>
	/// RemoveBadPolygons: removes the polygons with fewer than three vertices or a control point
	/// used twice, and returns how many went.
	/// </summary>
	public static int ayt(FbxMesh* mesh)
	{
		MeshState m = Mesh(mesh);
		int removed = m.Polygons.RemoveAll(p => p.Vertices.Count < 3 || p.UsesSamePointTwice());
		m.PolygonsChanged();
		return removed;
	}

	/// <summary>
	/// SplitPoints: gives every polygon vertex a control point of its own, so the channel's UV sets
	/// mapped by polygon vertex become mapped by control point. False for a mesh with no polygons.
	/// </summary>
	public static bool ayu(FbxMesh* mesh, EType etype)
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
	/// GenerateTangentsData: a tangent and a binormal per polygon vertex for the UV set at that
	/// index, kept in the tangent and binormal elements of the same index. False when there is no
	/// such UV set, or when its tangents exist and overwrite is false.
	/// </summary>
	public static bool ayv(FbxMesh* mesh, int UVSetLayerIndex, bool overwrite)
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

	/// <summary>GenerateTangentsDataForAllUVSets: true when every UV set got its tangents.</summary>
	public static bool ayw(FbxMesh* mesh, bool overwrite)
	{
		int sets = Mesh(mesh).Find(EType.eUV).Count;
		bool all = sets > 0;
		for (int i = 0; i < sets; i++)
			all &= ayv(mesh, i, overwrite);
		return all;
	}

	// Layer elements of a mesh, by kind: create, remove, get by index, count.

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

	public static FbxLayerElementNormal* awz(FbxGeometryBase* geometry) { return (FbxLayerElementNormal*)Create(geometry, EType.eNormal); }
	public static bool axa(FbxGeometryBase* geometry, FbxLayerElementNormal* element) { return Remove(geometry, EType.eNormal, element); }
	public static FbxLayerElementNormal* axb(FbxGeometryBase* geometry, int index) { return (FbxLayerElementNormal*)Get(geometry, EType.eNormal, index); }
	public static int axc(FbxGeometryBase* geometry) { return Count(geometry, EType.eNormal); }

	public static FbxLayerElementBinormal* axd(FbxGeometryBase* geometry) { return (FbxLayerElementBinormal*)Create(geometry, EType.eBiNormal); }
	public static bool axe(FbxGeometryBase* geometry, FbxLayerElementBinormal* element) { return Remove(geometry, EType.eBiNormal, element); }
	public static FbxLayerElementBinormal* axf(FbxGeometryBase* geometry, int index) { return (FbxLayerElementBinormal*)Get(geometry, EType.eBiNormal, index); }
	public static int axg(FbxGeometryBase* geometry) { return Count(geometry, EType.eBiNormal); }

	public static FbxLayerElementTangent* axh(FbxGeometryBase* geometry) { return (FbxLayerElementTangent*)Create(geometry, EType.eTangent); }
	public static bool axi(FbxGeometryBase* geometry, FbxLayerElementTangent* element) { return Remove(geometry, EType.eTangent, element); }
	public static FbxLayerElementTangent* axj(FbxGeometryBase* geometry, int index) { return (FbxLayerElementTangent*)Get(geometry, EType.eTangent, index); }
	public static int axk(FbxGeometryBase* geometry) { return Count(geometry, EType.eTangent); }

	public static FbxLayerElementMaterial* axl(FbxGeometryBase* geometry) { return (FbxLayerElementMaterial*)Create(geometry, EType.eMaterial); }
	public static bool axm(FbxGeometryBase* geometry, FbxLayerElementMaterial* element) { return Remove(geometry, EType.eMaterial, element); }
	public static FbxLayerElementMaterial* axn(FbxGeometryBase* geometry, int index) { return (FbxLayerElementMaterial*)Get(geometry, EType.eMaterial, index); }
	public static int axo(FbxGeometryBase* geometry) { return Count(geometry, EType.eMaterial); }

	public static FbxLayerElementPolygonGroup* axp(FbxGeometryBase* geometry) { return (FbxLayerElementPolygonGroup*)Create(geometry, EType.ePolygonGroup); }
	public static bool axq(FbxGeometryBase* geometry, FbxLayerElementPolygonGroup* element) { return Remove(geometry, EType.ePolygonGroup, element); }
	public static FbxLayerElementPolygonGroup* axr(FbxGeometryBase* geometry, int index) { return (FbxLayerElementPolygonGroup*)Get(geometry, EType.ePolygonGroup, index); }
	public static int axs(FbxGeometryBase* geometry) { return Count(geometry, EType.ePolygonGroup); }

	public static FbxLayerElementVertexColor* axt(FbxGeometryBase* geometry) { return (FbxLayerElementVertexColor*)Create(geometry, EType.eVertexColor); }
	public static bool axu(FbxGeometryBase* geometry, FbxLayerElementVertexColor* element) { return Remove(geometry, EType.eVertexColor, element); }
	public static FbxLayerElementVertexColor* axv(FbxGeometryBase* geometry, int index) { return (FbxLayerElementVertexColor*)Get(geometry, EType.eVertexColor, index); }
	public static int axw(FbxGeometryBase* geometry) { return Count(geometry, EType.eVertexColor); }

	/// <summary>UV sets of every channel together: remove, get by index, count.</summary>
	public static bool axy(FbxGeometryBase* geometry, FbxLayerElementUV* element) { return Remove(geometry, EType.eUV, element); }
	public static FbxLayerElementUV* axz(FbxGeometryBase* geometry, int index) { return (FbxLayerElementUV*)Get(geometry, EType.eUV, index); }
	public static int aya(FbxGeometryBase* geometry) { return Count(geometry, EType.eUV); }
}
