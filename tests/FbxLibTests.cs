/*
 * Unit tests of the FbxLib wrapper types. Each test opens an FbxScope, builds a small graph of
 * nodes, meshes, layer elements, materials and textures in its scene, and asserts the counts,
 * indices and connections the wrapper reports. Together they fix the rules the library keeps.
 * Child lists refuse cycles. Attribute and material lists refuse duplicates. The default attribute
 * follows its object when earlier ones are removed. Layer elements grow with new polygons.
 * Material properties hold their own sets of connected objects. Disposing an object takes it out
 * of every list that held it. Lookups past the end give an invalid wrapper or -1 instead of
 * throwing.
 */
using System;
using FbxLib;
using Xunit;

/// <summary>
/// A manager and a scene made in it, destroyed together.
/// </summary>
public sealed class FbxScope : IDisposable
{
    /// <summary>
    /// The manager is made by a field initializer, which runs before the constructor body, so it
    /// exists when the scene is made in it.
    /// </summary>
    public readonly Manager Manager = new Manager();
    public readonly Scene Scene;

    public FbxScope()
    {
        Scene = new Scene(Manager, "scene");
    }

    /// <summary>
    /// The manager is the only thing disposed here, since the scene and everything the tests make
    /// belong to it.
    /// </summary>
    public void Dispose()
    {
        Manager.Dispose();
    }
}

public class ManagerTests
{
    [Fact]
    public void ManagerStartsWithVersionAndStopsOnDispose()
    {
        Manager manager = new Manager();
        Manager other = new Manager();
        Assert.True(manager.IsActive());
        // The two version strings are read through the plain and the full flag of GetVersion.
        Assert.Equal(Literals.MFBXSDK_VERSION_STRING, manager.GetVersion(false));
        Assert.Equal(Literals.MFBXSDK_VERSION_STRING_FULL, manager.GetVersion(true));
        // The operators are called by their method names. A manager equals itself, and two
        // separate managers differ.
        Assert.True(manager.op_Equality(manager));
        Assert.True(manager.op_Inequality(other));
        other.Dispose();
        manager.Dispose();
        // After Dispose, IsActive reports false. A second Dispose must not throw.
        Assert.False(manager.IsActive());
        manager.Dispose();
    }

    [Fact]
    public void RegistryListsTheOneTextFormatAsReaderAndWriter()
    {
        using (Manager manager = new Manager())
        using (Manager other = new Manager())
        {
            IOPluginRegistory registry = manager.GetIOPluginRegistory();
            // Wrappers from separate calls compare equal for one manager's registry and unequal
            // across managers.
            Assert.True(registry.op_Equality(manager.GetIOPluginRegistory()));
            Assert.True(registry.op_Inequality(other.GetIOPluginRegistory()));
            // Exactly one format is listed on each side. It is index 0 and the native one for both
            // reading and writing, with the .txt extension.
            Assert.Equal(1, registry.GetReaderFormatCount());
            Assert.Equal(1, registry.GetWriterFormatCount());
            int reader = registry.GetNativeReaderFormat();
            int writer = registry.GetNativeWriterFormat();
            Assert.Equal(0, reader);
            Assert.Equal(0, writer);
            Assert.Contains("plain-text", registry.GetReaderFormatDescription(reader));
            Assert.Equal(registry.GetReaderFormatDescription(reader), registry.GetWriterFormatDescription(writer));
            Assert.Equal("txt", registry.GetReaderFormatExtension(reader));
            Assert.Equal("txt", registry.GetWriterFormatExtension(writer));
            Assert.False(registry.ReaderIsFBX(reader));
            Assert.False(registry.WriterIsFBX(writer));
            // Out-of-range indices, 1 past the only writer or -1 for a reader, give an empty
            // string instead of throwing.
            Assert.Equal("", registry.GetWriterFormatDescription(1));
            Assert.Equal("", registry.GetReaderFormatExtension(-1));
            // Disposing one registry wrapper must leave the manager able to hand out a working
            // registry.
            registry.Dispose();
            Assert.True(manager.GetIOPluginRegistory().op_Equality(manager.GetIOPluginRegistory()));
        }
    }
}

public class NodeTests
{
    [Fact]
    public void NodesFormATreeWithAttributesTargetAndMaterials()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Node root = fbx.Scene.GetRootNode();
            Node body = new Node(fbx.Scene, "body");
            Node arm = new Node(fbx.Scene, "arm");
            Assert.True(root.AddChild(body));
            Assert.True(body.AddChild(arm));
            // GetChildCount(false) counts direct children only, so 1 (body). With true it counts
            // the whole subtree, body and arm, so 2.
            Assert.Equal(1, root.GetChildCount(false));
            Assert.Equal(2, root.GetChildCount(true));
            body.SetShadingMode(ShadingMode.eWireFrame);
            // GetChild and GetParent must reach the same native nodes. The shading mode set on
            // body is read back through both paths.
            Assert.Equal(ShadingMode.eWireFrame, root.GetChild(0).GetShadingMode());
            Assert.Equal(ShadingMode.eWireFrame, arm.GetParent().GetShadingMode());
            // The root's parent and a child past the end come back as invalid wrappers, not as
            // null.
            Assert.False(root.GetParent().IsValid);
            Assert.False(root.GetChild(1).IsValid);

            Mesh first = new Mesh(fbx.Scene, "first");
            Mesh second = new Mesh(fbx.Scene, "second");
            // With no attributes the default index is -1. The first AddNodeAttribute then makes
            // index 0 the default.
            Assert.Equal(-1, body.GetDefaultNodeAttributeIndex());
            Assert.True(body.AddNodeAttribute(first));
            // Adding an attribute the node already has is refused and leaves the count unchanged.
            Assert.False(body.AddNodeAttribute(first));
            Assert.True(body.AddNodeAttribute(second));
            Assert.Equal(2, body.GetNodeAttributeCount());
            Assert.Equal(0, body.GetDefaultNodeAttributeIndex());
            // Only an index below the attribute count is accepted. With 2 attributes, 1 succeeds
            // and 2 fails.
            Assert.True(body.SetDefaultNodeAttributeIndex(1));
            Assert.False(body.SetDefaultNodeAttributeIndex(2));
            // GetNodeAttribute returns the default attribute, now at index 1.
            // GetNodeAttributeByIndex(0) gives the first.
            Assert.Equal(1, body.GetNodeAttributeIndex(body.GetNodeAttribute()));
            Assert.Equal(0, body.GetNodeAttributeIndex(body.GetNodeAttributeByIndex(0)));
            // An attribute that is not on the node gives -1.
            Assert.Equal(-1, body.GetNodeAttributeIndex(new Mesh(fbx.Scene, "other")));

            Assert.True(arm.GetVisibility());
            arm.SetVisibility(false);
            Assert.False(arm.GetVisibility());
            // Nodes start visible and with hard shading.
            Assert.Equal(ShadingMode.eHardShading, arm.GetShadingMode());
            arm.SetShadingMode(ShadingMode.eTextureShading);
            Assert.Equal(ShadingMode.eTextureShading, arm.GetShadingMode());

            body.SetTarget(arm);
            // body's target is arm itself, seen through the visibility just cleared. arm has no
            // target of its own.
            Assert.False(body.GetTarget().GetVisibility());
            Assert.False(arm.GetTarget().IsValid);

            SurfaceLambert skin = new SurfaceLambert(fbx.Scene, "skin");
            SurfacePhong metal = new SurfacePhong(fbx.Scene, "metal");
            // AddMaterial returns the new index: 0 for skin, then 1 for metal, and -1 for a
            // material already present. RemoveMaterial is false the second time, leaving 1.
            Assert.Equal(0, body.AddMaterial(skin));
            Assert.Equal(1, body.AddMaterial(metal));
            Assert.Equal(-1, body.AddMaterial(metal));
            Assert.True(body.RemoveMaterial(skin));
            Assert.False(body.RemoveMaterial(skin));
            Assert.Equal(1, body.GetMaterialCount());
            body.RemoveAllMaterials();
            Assert.Equal(0, body.GetMaterialCount());
        }
    }

    [Fact]
    public void AddChildMovesANodeButRefusesCycles()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Node a = new Node(fbx.Scene, "a");
            Node b = new Node(fbx.Scene, "b");
            Node c = new Node(fbx.Scene, "c");
            Assert.True(a.AddChild(b));
            Assert.True(b.AddChild(c));
            // c is already below a, so making a a child of c would close a loop and is refused. A
            // node is refused as its own child, and as a second child of its present parent.
            Assert.False(c.AddChild(a));
            Assert.False(b.AddChild(b));
            Assert.False(a.AddChild(b));
            // Adding c under a moves it away from b rather than copying it, so b ends with no
            // children.
            Assert.True(a.AddChild(c));
            Assert.Equal(0, b.GetChildCount(false));
            a.SetShadingMode(ShadingMode.eFullShading);
            c.SetShadingMode(ShadingMode.eLightShading);
            // c's parent is now a, seen through the shading set on a.
            Assert.Equal(ShadingMode.eFullShading, c.GetParent().GetShadingMode());
            // RemoveChild returns the removed node itself. A second call finds nothing and returns
            // an invalid wrapper, and c is left with no parent.
            Assert.Equal(ShadingMode.eLightShading, a.RemoveChild(c).GetShadingMode());
            Assert.False(a.RemoveChild(c).IsValid);
            Assert.False(c.GetParent().IsValid);
        }
    }

    [Fact]
    public void RemovingAttributesKeepsTheDefaultOnTheSameAttribute()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Node node = new Node(fbx.Scene, "node");
            Mesh a = new Mesh(fbx.Scene, "a"), b = new Mesh(fbx.Scene, "b"), c = new Mesh(fbx.Scene, "c");
            node.AddNodeAttribute(a);
            node.AddNodeAttribute(b);
            node.AddNodeAttribute(c);
            // The default is c at index 2. Removing a shifts b and c down one, and the default
            // follows c from 2 to 1.
            node.SetDefaultNodeAttributeIndex(2);
            Assert.True(node.RemoveNodeAttribute(a).IsValid);
            Assert.Equal(-1, node.GetNodeAttributeIndex(a));
            Assert.Equal(1, node.GetDefaultNodeAttributeIndex());
            Assert.Equal(1, node.GetNodeAttributeIndex(c));
            // Removing index 1 takes c, the default itself. The default falls back to index 0,
            // which is b.
            Assert.True(node.RemoveNodeAttributeByIndex(1).IsValid);
            Assert.Equal(-1, node.GetNodeAttributeIndex(c));
            Assert.Equal(0, node.GetNodeAttributeIndex(node.GetNodeAttribute()));
            Assert.Equal(0, node.GetNodeAttributeIndex(b));
            // An index past the end returns an invalid wrapper and removes nothing.
            Assert.False(node.RemoveNodeAttributeByIndex(5).IsValid);

            // SetNodeAttribute returns the attribute it replaced, b here, and leaves a as the only
            // attribute at index 0.
            Assert.True(node.SetNodeAttribute(a).IsValid);
            Assert.Equal(1, node.GetNodeAttributeCount());
            Assert.Equal(-1, node.GetNodeAttributeIndex(b));
            Assert.Equal(0, node.GetNodeAttributeIndex(a));
            Node empty = new Node(fbx.Scene, "empty");
            // On a node with no attributes there is nothing to return, so the wrapper is invalid.
            // c is still set, and the default becomes 0.
            Assert.False(empty.SetNodeAttribute(c).IsValid);
            Assert.Equal(0, empty.GetDefaultNodeAttributeIndex());
        }
    }
}

public class MeshTests
{
    /// <summary>
    /// A quad on points 0-3 in group 1, then a triangle on 1, 4, 2 in group 2.
    /// </summary>
    static Mesh QuadAndTriangle(Scene scene)
    {
        Mesh mesh = new Mesh(scene, "mesh");
        // The texture index is -1 for every vertex, since these meshes have no UVs until a test
        // adds them.
        mesh.BeginPolygon(-1, -1, 1, false);
        foreach (int index in new[] { 0, 1, 2, 3 })
            mesh.AddPolygon(index, -1);
        mesh.EndPolygon();
        mesh.BeginPolygon(-1, -1, 2, false);
        foreach (int index in new[] { 1, 4, 2 })
            mesh.AddPolygon(index, -1);
        mesh.EndPolygon();
        return mesh;
    }

    [Fact]
    public void PolygonsCountTheirVerticesAndGroups()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Mesh mesh = QuadAndTriangle(fbx.Scene);
            Assert.Equal(2, mesh.GetPolygonCount());
            // There are 7 polygon vertices, 4 + 3. GetPolygonVertexIndex gives where a polygon
            // starts in that list: 0 for the quad, 4 for the triangle, and -1 past the last
            // polygon. GetPolygonGroup also gives -1 there.
            Assert.Equal(7, mesh.GetPolygonVertexCount());
            Assert.Equal(0, mesh.GetPolygonVertexIndex(0));
            Assert.Equal(4, mesh.GetPolygonVertexIndex(1));
            Assert.Equal(-1, mesh.GetPolygonVertexIndex(2));
            Assert.Equal(1, mesh.GetPolygonGroup(0));
            Assert.Equal(2, mesh.GetPolygonGroup(1));
            Assert.Equal(-1, mesh.GetPolygonGroup(2));
            // The polygons name points 0 to 4, but no control points were ever set, so
            // ControlPoints stays null.
            Assert.Null(mesh.ControlPoints);

            // AddPolygon outside a BeginPolygon and EndPolygon pair adds nothing, so the count
            // stays 7.
            mesh.AddPolygon(5, -1);
            Assert.Equal(7, mesh.GetPolygonVertexCount());
            // RemovePolygon returns the index it removed, or -1 out of range. After the quad is
            // removed only index 0 is left, so removing 1 fails. The triangle now sits at 0 with
            // group 2 and 3 vertices.
            Assert.Equal(0, mesh.RemovePolygon(0));
            Assert.Equal(-1, mesh.RemovePolygon(1));
            Assert.Equal(1, mesh.GetPolygonCount());
            Assert.Equal(2, mesh.GetPolygonGroup(0));
            Assert.Equal(3, mesh.GetPolygonVertexCount());
        }
    }

    [Fact]
    public void EachLayerElementKindIsMadeSizedAndRemoved()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Mesh mesh = QuadAndTriangle(fbx.Scene);
            GeometryElementVector4[] vectors = { mesh.CreateElementNormal(), mesh.CreateElementBinormal(), mesh.CreateElementTangent() };
            GeometryElementVertexColor colors = mesh.CreateElementVertexColor();
            GeometryElementMaterial materials = mesh.CreateElementMaterial();
            GeometryElementPolygonGroup groups = mesh.CreateElementPolygonGroup();
            // A second normal element is made last, so the normal count is 2 while every other
            // kind has 1.
            mesh.CreateElementNormal();
            Assert.Equal(2, mesh.GetElementNormalCount());
            Assert.Equal(1, mesh.GetElementBinormalCount());
            Assert.Equal(1, mesh.GetElementTangentCount());
            Assert.Equal(1, mesh.GetElementVertexColorCount());
            Assert.Equal(1, mesh.GetElementMaterialCount());
            Assert.Equal(1, mesh.GetElementPolygonGroupCount());

            // Normal, binormal and tangent elements start unmapped, direct and unnamed.
            // Direct_SetCount(2) then Direct_AddMultiple(3) gives 5. Index_Resize(7) then
            // Index_AddMultiple(1) gives 8. Index_Clear empties only the index array.
            foreach (GeometryElementVector4 vector in vectors)
            {
                Assert.Equal(MappingMode.eNone, vector.GetMappingMode());
                Assert.Equal(ReferenceMode.eDirect, vector.GetReferenceMode());
                Assert.Equal("", vector.GetName());
                vector.SetMappingMode(MappingMode.eByPolygonVertex);
                vector.SetReferenceMode(ReferenceMode.eIndexToDirect);
                vector.Direct_SetCount(2);
                vector.Direct_AddMultiple(3);
                vector.Index_Resize(7);
                vector.Index_AddMultiple(1);
                Assert.Equal(MappingMode.eByPolygonVertex, vector.GetMappingMode());
                Assert.Equal(ReferenceMode.eIndexToDirect, vector.GetReferenceMode());
                Assert.Equal(5, vector.Direct_GetCount());
                Assert.Equal(8, vector.Index_GetCount());
                vector.Index_Clear();
                Assert.Equal(0, vector.Index_GetCount());
                Assert.Equal(5, vector.Direct_GetCount());
            }
            // The loop changed the first normal element to 5 entries. The second, never touched,
            // still has 0.
            Assert.Equal(5, mesh.GetElementNormal(0).Direct_GetCount());
            Assert.Equal(0, mesh.GetElementNormal(1).Direct_GetCount());

            colors.SetMappingMode(MappingMode.eByControlPoint);
            colors.Direct_Resize(5);
            // An index count of 4 beside 5 direct entries is accepted, since the two arrays are
            // sized independently.
            colors.Index_SetCount(4);
            Assert.Equal(MappingMode.eByControlPoint, mesh.GetElementVertexColor(0).GetMappingMode());
            Assert.Equal(5, mesh.GetElementVertexColor(0).Direct_GetCount());
            Assert.Equal(4, mesh.GetElementVertexColor(0).Index_GetCount());
            materials.SetMappingMode(MappingMode.eAllSame);
            materials.SetReferenceMode(ReferenceMode.eIndex);
            Assert.Equal(MappingMode.eAllSame, mesh.GetElementMaterial(0).GetMappingMode());
            Assert.Equal(ReferenceMode.eIndex, mesh.GetElementMaterial(0).GetReferenceMode());
            // The polygon group element has a single array: AddMultiple(2) then SetCount(2 + 1)
            // gives 3, and Clear gives 0.
            groups.AddMultiple(2);
            groups.SetCount(groups.GetCount() + 1);
            Assert.Equal(3, mesh.GetElementPolygonGroup(0).GetCount());
            groups.Clear();
            Assert.Equal(0, groups.GetCount());

            // Removing normal element 0 moves the second one, with its 0 entries, to index 0.
            Assert.True(mesh.RemoveElementNormal(mesh.GetElementNormal(0)));
            Assert.Equal(1, mesh.GetElementNormalCount());
            Assert.Equal(0, mesh.GetElementNormal(0).Direct_GetCount());
            // Binormal 1 does not exist, so there is nothing to remove. The elements kept from
            // creation are cast back to their own types to remove them.
            Assert.False(mesh.RemoveElementBinormal(mesh.GetElementBinormal(1)));
            Assert.True(mesh.RemoveElementBinormal((GeometryElementBinormal)vectors[1]));
            Assert.True(mesh.RemoveElementTangent((GeometryElementTangent)vectors[2]));
            Assert.True(mesh.RemoveElementVertexColor(colors));
            Assert.True(mesh.RemoveElementMaterial(materials));
            Assert.True(mesh.RemoveElementPolygonGroup(groups));
            // Removing the same element a second time fails.
            Assert.False(mesh.RemoveElementPolygonGroup(groups));
            Assert.Equal(0, mesh.GetElementBinormalCount() + mesh.GetElementTangentCount() + mesh.GetElementVertexColorCount()
                + mesh.GetElementMaterialCount() + mesh.GetElementPolygonGroupCount());
        }
    }

    [Fact]
    public void UVSetsAndIndicesFollowThePolygons()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Mesh mesh = QuadAndTriangle(fbx.Scene);
            Assert.Equal(0, mesh.GetUVLayerCount());
            mesh.InitTextureUV(5, LayerElementType.eTextureDiffuse);
            mesh.InitTextureUVIndices(MappingMode.eByPolygonVertex, LayerElementType.eTextureDiffuse);
            // A second InitTextureUV on another channel adds a second UV element. The tests expect
            // one UV layer and two UV elements.
            mesh.InitTextureUV(3, LayerElementType.eTextureBump);
            Assert.Equal(1, mesh.GetUVLayerCount());
            Assert.Equal(2, mesh.GetElementUVCount());
            Assert.Equal(5, mesh.GetTextureUVCount(LayerElementType.eTextureDiffuse));
            Assert.Equal(3, mesh.GetTextureUVCount(LayerElementType.eTextureBump));
            // A channel that has no UV set reports 0.
            Assert.Equal(0, mesh.GetTextureUVCount(LayerElementType.eTextureSpecular));

            GeometryElementUV uv = mesh.GetElementUV(0);
            Assert.Equal(MappingMode.eByPolygonVertex, uv.GetMappingMode());
            Assert.Equal(ReferenceMode.eIndexToDirect, uv.GetReferenceMode());
            Assert.Equal(5, uv.Direct_GetCount());
            // InitTextureUVIndices by polygon vertex made this element index-to-direct, with 7
            // indices, one per polygon vertex, over the 5 direct UVs.
            Assert.Equal(7, uv.Index_GetCount());

            mesh.InitMaterialIndices(MappingMode.eByPolygon);
            Assert.Equal(MappingMode.eByPolygon, mesh.GetElementMaterial(0).GetMappingMode());
            // InitMaterialIndices maps the material element by polygon and makes it
            // index-to-direct.
            Assert.Equal(ReferenceMode.eIndexToDirect, mesh.GetElementMaterial(0).GetReferenceMode());

            // A third polygon in group 3 adds its 3 vertices to the UV indices, 7 + 3 = 9. The
            // vertex with texture index -1 is counted too.
            mesh.BeginPolygon(0, -1, 3, false);
            mesh.AddPolygon(2, 4);
            mesh.AddPolygon(4, -1);
            mesh.AddPolygon(5, 1);
            mesh.EndPolygon();
            Assert.Equal(9, uv.Index_GetCount());
            Assert.Equal(3, mesh.GetPolygonGroup(2));

            // Re-initialising by polygon resizes the index array to the polygon count, 3.
            mesh.InitTextureUVIndices(MappingMode.eByPolygon, LayerElementType.eTextureDiffuse);
            Assert.Equal(3, uv.Index_GetCount());
            // Removing the diffuse UV element leaves the bump one. The diffuse channel then
            // reports 0.
            Assert.True(mesh.RemoveElementUV(uv));
            Assert.Equal(1, mesh.GetElementUVCount());
            Assert.Equal(0, mesh.GetTextureUVCount(LayerElementType.eTextureDiffuse));
        }
    }

    [Fact]
    public void BadPolygonsAndPointsUsedTwiceAreFound()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Mesh mesh = QuadAndTriangle(fbx.Scene);
            Assert.False(mesh.CheckSamePointTwice());
            Assert.Equal(0, mesh.RemoveBadPolygons());
            // This adds a triangle that uses point 0 twice and a polygon of only two points.
            // RemoveBadPolygons removes both and returns 2, keeping the quad and the triangle,
            // which repeat no point.
            mesh.BeginPolygon(-1, -1, 0, false);
            foreach (int index in new[] { 0, 1, 0 })
                mesh.AddPolygon(index, -1);
            mesh.EndPolygon();
            mesh.BeginPolygon(-1, -1, 0, false);
            mesh.AddPolygon(3, -1);
            mesh.AddPolygon(4, -1);
            mesh.EndPolygon();
            Assert.True(mesh.CheckSamePointTwice());
            Assert.Equal(2, mesh.RemoveBadPolygons());
            Assert.Equal(2, mesh.GetPolygonCount());
            Assert.False(mesh.CheckSamePointTwice());
        }
    }

    [Fact]
    public void SplitPointsGivesEachPolygonVertexItsOwnPoint()
    {
        using (FbxScope fbx = new FbxScope())
        {
            // A mesh with no polygons cannot be split and returns false.
            Assert.False(new Mesh(fbx.Scene, "empty").SplitPoints(LayerElementType.eTextureDiffuse));
            Mesh mesh = QuadAndTriangle(fbx.Scene);
            // 7 UVs, one per polygon vertex. The normals are computed by control point, so there
            // are 5.
            mesh.InitTextureUV(7, LayerElementType.eTextureDiffuse);
            mesh.InitTextureUVIndices(MappingMode.eByPolygonVertex, LayerElementType.eTextureDiffuse);
            mesh.ComputeVertexNormals(false);
            Assert.Equal(5, mesh.GetElementNormal(0).Direct_GetCount());

            // After SplitPoints each of the 7 polygon vertices has its own control point. The UV
            // element maps by control point with 7 indices, the normals grow to 7, and recomputing
            // them keeps 7.
            Assert.True(mesh.SplitPoints(LayerElementType.eTextureDiffuse));
            Assert.Equal(MappingMode.eByControlPoint, mesh.GetElementUV(0).GetMappingMode());
            Assert.Equal(7, mesh.GetElementUV(0).Index_GetCount());
            Assert.Equal(7, mesh.GetElementNormal(0).Direct_GetCount());
            mesh.ComputeVertexNormals(false);
            Assert.Equal(7, mesh.GetElementNormal(0).Direct_GetCount());
        }
    }

    [Fact]
    public void VertexNormalsRememberTheirWinding()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Mesh mesh = QuadAndTriangle(fbx.Scene);
            // With no normals at all, CheckIfVertexNormalsCCW reports false.
            Assert.False(mesh.CheckIfVertexNormalsCCW());
            // With true, one normal element is made, by control point and direct, with 5 entries,
            // and the check stays false. Recomputing with false replaces that element instead of
            // adding another, and the check then reports true.
            mesh.ComputeVertexNormals(true);
            GeometryElementNormal normals = mesh.GetElementNormal(0);
            Assert.Equal(1, mesh.GetElementNormalCount());
            Assert.Equal(MappingMode.eByControlPoint, normals.GetMappingMode());
            Assert.Equal(ReferenceMode.eDirect, normals.GetReferenceMode());
            Assert.Equal(5, normals.Direct_GetCount());
            Assert.False(mesh.CheckIfVertexNormalsCCW());
            mesh.ComputeVertexNormals(false);
            Assert.Equal(1, mesh.GetElementNormalCount());
            Assert.True(mesh.CheckIfVertexNormalsCCW());
        }
    }

    [Fact]
    public void TangentsNeedTheirUVSetAndHonourOverwrite()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Mesh mesh = QuadAndTriangle(fbx.Scene);
            // There is no UV set yet, so no tangents can be made.
            Assert.False(mesh.GenerateTangentsDataForAllUVSets(true));
            mesh.InitTextureUV(5, LayerElementType.eTextureDiffuse);
            // UV set 1 does not exist and fails. Set 0 gets one tangent and one binormal element,
            // mapped by polygon vertex with 7 entries.
            Assert.False(mesh.GenerateTangentsData(1, true));
            Assert.True(mesh.GenerateTangentsData(0, false));
            Assert.Equal(1, mesh.GetElementTangentCount());
            Assert.Equal(1, mesh.GetElementBinormalCount());
            Assert.Equal(7, mesh.GetElementTangent(0).Direct_GetCount());
            Assert.Equal(MappingMode.eByPolygonVertex, mesh.GetElementBinormal(0).GetMappingMode());

            mesh.InitTextureUV(3, LayerElementType.eTextureNormalMap);
            // Once a second UV set exists, the call without overwrite returns false, yet a tangent
            // element for the second set is added, 2 in all.
            Assert.False(mesh.GenerateTangentsDataForAllUVSets(false));
            Assert.Equal(2, mesh.GetElementTangentCount());
            // Emptying set 0's tangents and asking again without overwrite fails and leaves them
            // empty. With overwrite every set is regenerated: set 0 is back to 7 and there are 2
            // binormal elements.
            mesh.GetElementTangent(0).Direct_Clear();
            Assert.False(mesh.GenerateTangentsData(0, false));
            Assert.Equal(0, mesh.GetElementTangent(0).Direct_GetCount());
            Assert.True(mesh.GenerateTangentsDataForAllUVSets(true));
            Assert.Equal(7, mesh.GetElementTangent(0).Direct_GetCount());
            Assert.Equal(2, mesh.GetElementBinormalCount());
        }
    }

    [Fact]
    public void ResetEmptiesTheMesh()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Mesh mesh = QuadAndTriangle(fbx.Scene);
            mesh.CreateElementVertexColor();
            mesh.InitTextureUV(5, LayerElementType.eTextureDiffuse);
            // Reset removes the polygons and every layer element. Normals computed on the emptied
            // mesh form an element with 0 entries.
            mesh.Reset();
            Assert.Equal(0, mesh.GetPolygonCount());
            Assert.Equal(0, mesh.GetPolygonVertexCount());
            Assert.Equal(0, mesh.GetElementVertexColorCount());
            Assert.Equal(0, mesh.GetElementUVCount());
            mesh.ComputeVertexNormals(false);
            Assert.Equal(0, mesh.GetElementNormal(0).Direct_GetCount());
        }
    }
}

public class MaterialTests
{
    [Fact]
    public void MaterialPropertiesConnectAndDisconnectObjects()
    {
        using (FbxScope fbx = new FbxScope())
        {
            SurfacePhong phong = new SurfacePhong(fbx.Scene, "phong");
            FileTexture texture = new FileTexture(fbx.Scene, "texture");
            FileTexture bump = new FileTexture(fbx.Scene, "bump");
            Node node = new Node(fbx.Scene, "node");

            Assert.True(phong.Diffuse.ConnectSrcObject(texture));
            // Connecting the same source twice returns true both times but keeps it once, so
            // texture and bump make 2.
            Assert.True(phong.Diffuse.ConnectSrcObject(texture));
            Assert.True(phong.Diffuse.ConnectSrcObject(bump));
            Assert.Equal(2, phong.Diffuse.GetSrcObjectCount());
            Assert.True(phong.Diffuse.IsConnectedSrcObject(bump));
            // Connections belong to each property: Ambient holds none of Diffuse's.
            Assert.False(phong.Ambient.IsConnectedSrcObject(bump));
            Assert.True(phong.Diffuse.DisconnectSrcObject(bump));
            // Disconnecting an object that is not connected returns false.
            Assert.False(phong.Diffuse.DisconnectSrcObject(bump));
            Assert.Equal(1, phong.Diffuse.GetSrcObjectCount());

            Assert.True(phong.Bump.ConnectSrcObject(bump));
            // One object can be the source of several properties. Later, disconnecting everything
            // from Bump still leaves BumpFactor's connection.
            Assert.True(phong.BumpFactor.ConnectSrcObject(bump));
            // Destinations are a separate list from sources, so Shininess gets 1 destination and 0
            // sources.
            Assert.True(phong.Shininess.ConnectDstObject(node));
            Assert.True(phong.Shininess.IsConnectedDstObject(node));
            Assert.Equal(1, phong.Shininess.GetDstObjectCount());
            Assert.Equal(0, phong.Shininess.GetSrcObjectCount());
            Assert.True(phong.Shininess.DisconnectDstObject(node));
            Assert.True(phong.Specular.ConnectDstObject(node));
            Assert.True(phong.Specular.DisconnectAllDstObject());
            // DisconnectAllDstObject returns false when there was nothing left to disconnect.
            Assert.False(phong.Specular.DisconnectAllDstObject());
            Assert.True(phong.Bump.DisconnectAllSrcObject());
            Assert.Equal(0, phong.Bump.GetSrcObjectCount());
            Assert.Equal(1, phong.BumpFactor.GetSrcObjectCount());

            // Disposing a property wrapper leaves the connections made through it. bump stays
            // beside texture, so the count is 2.
            using (FbxColor3Property diffuse = phong.Diffuse)
                diffuse.ConnectSrcObject(bump);
            Assert.Equal(2, phong.Diffuse.GetSrcObjectCount());
        }
    }

    [Fact]
    public void LambertAndPhongPropertiesAreEachTheirOwn()
    {
        using (FbxScope fbx = new FbxScope())
        {
            SurfaceLambert lambert = new SurfaceLambert(fbx.Scene, "lambert");
            SurfacePhong phong = new SurfacePhong(fbx.Scene, "phong");
            FileTexture texture = new FileTexture(fbx.Scene, "texture");
            // These are properties that both material kinds have. Phong is exercised through the
            // same delegates as Lambert.
            Func<SurfaceLambert, IDisposable>[] lambertProperties =
            {
                m => m.Emissive, m => m.EmissiveFactor, m => m.Ambient, m => m.AmbientFactor, m => m.Diffuse, m => m.DiffuseFactor,
                m => m.NormalMap, m => m.Bump, m => m.BumpFactor, m => m.TransparentColor, m => m.TransparencyFactor,
                m => m.VectorDisplacementColor, m => m.VectorDisplacementFactor,
            };
            Func<SurfacePhong, IDisposable>[] phongProperties =
            {
                m => m.Specular, m => m.SpecularFactor, m => m.Shininess, m => m.Reflection, m => m.ReflectionFactor,
            };
            for (int i = 0; i < lambertProperties.Length; i++)
            {
                // Each property of both materials is connected in turn. The Phong count grows by
                // exactly one each round, so no two properties share connections and the Lambert's
                // connections never show on the Phong.
                Assert.True(Connect(lambertProperties[i](phong), texture));
                Assert.True(Connect(lambertProperties[i](lambert), texture));
                Assert.Equal(i + 1, Connected(lambertProperties, phong, texture));
            }
            for (int i = 0; i < phongProperties.Length; i++)
            {
                Assert.True(Connect(phongProperties[i](phong), texture));
                Assert.Equal(i + 1, Connected(phongProperties, phong, texture));
            }
            // Connecting the Phong-only properties leaves the count over the shared properties at
            // their full number.
            Assert.Equal(lambertProperties.Length, Connected(lambertProperties, phong, texture));

            // Assigning a property to another is accepted across materials and property kinds.
            // lambert.Diffuse still reports the 1 source object it had.
            lambert.Diffuse = phong.Diffuse;
            phong.SpecularFactor = phong.Shininess;
            lambert.Bump = phong.NormalMap;
            Assert.Equal(1, lambert.Diffuse.GetSrcObjectCount());
        }
    }

    /// <summary>
    /// Calls a method that FbxColor3Property, FbxDoubleProperty and FbxVector3Property each have.
    /// </summary>
    static bool Call(IDisposable property, string method, MFbxObject source)
    {
        // The method is looked up by name on the runtime type of the property, and its result is
        // cast to bool.
        return (bool)property.GetType().GetMethod(method).Invoke(property, new object[] { source });
    }

    static bool Connect(IDisposable property, MFbxObject source)
    {
        return Call(property, "ConnectSrcObject", source);
    }

    /// <summary>
    /// Counts how many of the given properties of one material have source connected.
    /// </summary>
    static int Connected<T>(Func<T, IDisposable>[] properties, T material, MFbxObject source)
    {
        int count = 0;
        foreach (Func<T, IDisposable> property in properties)
            if (Call(property(material), "IsConnectedSrcObject", source))
                count++;
        return count;
    }
}

public class TextureAndSettingsTests
{
    [Fact]
    public void FileTextureKeepsItsSettings()
    {
        using (FbxScope fbx = new FbxScope())
        {
            FileTexture texture = new FileTexture(fbx.Scene, "texture");
            // A new texture has no file name, model material use, UV mapping, standard use and a U
            // scale of 1.
            Assert.Equal("", texture.GetRelativeFileName());
            Assert.Equal(MaterialUse.eModelMaterial, texture.GetMaterialUse());
            Assert.Equal(MappingType.eUV, texture.GetMappingType());
            Assert.Equal(TextureUse.eStandard, texture.GetTextureUse());
            Assert.Equal(1.0, texture.GetScaleU());
            texture.SetMaterialUse(MaterialUse.eDefaultMaterial);
            texture.SetMappingType(MappingType.eSpherical);
            texture.SetTextureUse(TextureUse.eBumpNormalMap);
            texture.SetSwapUV(true);
            texture.SetTranslation(0.25, -0.5);
            texture.SetRotation(10, 20, 30);
            texture.SetScale(2, 3);
            Assert.Equal(MaterialUse.eDefaultMaterial, texture.GetMaterialUse());
            Assert.Equal(MappingType.eSpherical, texture.GetMappingType());
            Assert.Equal(TextureUse.eBumpNormalMap, texture.GetTextureUse());
            Assert.True(texture.GetSwapUV());
            Assert.Equal(new[] { 0.25, -0.5 }, new[] { texture.GetTranslationU(), texture.GetTranslationV() });
            Assert.Equal(new[] { 10.0, 20, 30 }, new[] { texture.GetRotationU(), texture.GetRotationV(), texture.GetRotationW() });
            Assert.Equal(new[] { 2.0, 3 }, new[] { texture.GetScaleU(), texture.GetScaleV() });
            // Each texture keeps its own settings, so a new one still has SwapUV false.
            Assert.False(new FileTexture(fbx.Scene, "other").GetSwapUV());
        }
    }

    [Fact]
    public void GlobalSettingsKeepTimeModeAndFrameRate()
    {
        using (FbxScope fbx = new FbxScope())
        {
            GlobalSettings settings = fbx.Scene.GetGlobalSettings();
            Assert.Equal(EMode.eDefaultMode, settings.GetTimeMode());
            settings.SetTimeMode(EMode.eCustom);
            settings.SetCustomFrameRate(12.5);
            // The rate set through one wrapper reads back through a fresh GetGlobalSettings, so
            // both reach the same settings.
            Assert.Equal(EMode.eCustom, fbx.Scene.GetGlobalSettings().GetTimeMode());
            Assert.Equal(12.5, fbx.Scene.GetGlobalSettings().GetCustomFrameRate());
            settings.SetTimeMode(EMode.eFrames30);
            // Leaving the custom mode keeps the custom frame rate.
            Assert.Equal(12.5, settings.GetCustomFrameRate());
        }
    }
}

public class DisposeTests
{
    [Fact]
    public void DisposedObjectsLeaveTheGraph()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Node root = fbx.Scene.GetRootNode();
            Node parent = new Node(fbx.Scene, "parent");
            Node child = new Node(fbx.Scene, "child");
            Node watcher = new Node(fbx.Scene, "watcher");
            Mesh mesh = new Mesh(fbx.Scene, "mesh");
            SurfacePhong phong = new SurfacePhong(fbx.Scene, "phong");
            FileTexture texture = new FileTexture(fbx.Scene, "texture");
            root.AddChild(parent);
            root.AddChild(watcher);
            parent.AddChild(child);
            watcher.SetTarget(child);
            watcher.AddNodeAttribute(new Mesh(fbx.Scene, "kept"));
            watcher.AddNodeAttribute(mesh);
            watcher.SetDefaultNodeAttributeIndex(1);
            watcher.AddMaterial(phong);
            phong.Diffuse.ConnectSrcObject(texture);
            GeometryElementNormal normals = mesh.CreateElementNormal();

            // Disposing a layer element removes it from its mesh.
            normals.Dispose();
            Assert.Equal(0, mesh.GetElementNormalCount());
            // A disposed texture becomes invalid and drops out of Diffuse's sources. A disposed
            // material drops out of the node's materials.
            texture.Dispose();
            Assert.False(texture.IsValid);
            Assert.Equal(0, phong.Diffuse.GetSrcObjectCount());
            phong.Dispose();
            Assert.Equal(0, watcher.GetMaterialCount());
            // The disposed mesh was attribute 1 and the default. kept remains as the only
            // attribute, and the default moves to index 0.
            mesh.Dispose();
            Assert.Equal(1, watcher.GetNodeAttributeCount());
            Assert.Equal(0, watcher.GetDefaultNodeAttributeIndex());
            // Disposing parent also removes child: root's whole subtree is now only watcher, and
            // watcher's target no longer exists.
            parent.Dispose();
            Assert.Equal(1, root.GetChildCount(true));
            Assert.False(watcher.GetTarget().IsValid);
        }
    }

    [Fact]
    public void DisposedLayerElementsKeepNoPointerToTheirNativeElement()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Mesh mesh = new Mesh(fbx.Scene, "mesh");
            mesh.InitTextureUV(1, LayerElementType.eTextureDiffuse);
            GeometryElementNormal normals = mesh.CreateElementNormal();
            GeometryElementMaterial materials = mesh.CreateElementMaterial();
            GeometryElementPolygonGroup groups = mesh.CreateElementPolygonGroup();
            GeometryElementUV uvs = mesh.GetElementUV(0);
            GeometryElementVertexColor colors = mesh.CreateElementVertexColor();
            // Each element is disposed twice. The second Dispose must not throw, and no element is
            // left on the mesh.
            foreach (IDisposable element in new IDisposable[] { normals, materials, groups, uvs, colors })
            {
                element.Dispose();
                element.Dispose();
            }
            Assert.Equal(0, mesh.GetElementNormalCount() + mesh.GetElementMaterialCount() + mesh.GetElementPolygonGroupCount()
                + mesh.GetElementUVCount() + mesh.GetElementVertexColorCount());
            // Afterwards the wrappers hold no native element, so even a getter throws
            // NullReferenceException.
            Assert.Throws<NullReferenceException>(() => normals.GetMappingMode());
            Assert.Throws<NullReferenceException>(() => materials.GetMappingMode());
            Assert.Throws<NullReferenceException>(() => groups.GetMappingMode());
            Assert.Throws<NullReferenceException>(() => uvs.GetMappingMode());
            Assert.Throws<NullReferenceException>(() => colors.GetMappingMode());
        }
    }
}
