/*
 * Round-trip tests for export and import through the native writer. Build fills a scene with
 * nodes, a mesh, layer elements, a material, a texture, settings and the joins between them.
 * Export writes the scene to a temporary file with -1 as the format. One test then reads the
 * records of that file directly. Another compares Walk printouts of the original and the
 * reimported scene, and exports again to compare the text. The last checks that missing, damaged
 * and foreign files, and unlisted formats, fail without changing the scene. Each test uses its own
 * FbxScope and deletes the files it made.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using FbxLib;
using Xunit;

public class ExportImportTests
{
    /// <summary>
    /// A node holding a mesh of a quad and a triangle, with normals and a UV set, and a Phong
    /// material whose diffuse colour is a texture; a hidden wireframe child that targets it.
    /// </summary>
    static void Build(Scene scene)
    {
        // The tab in the name has to survive escaping. The export test expects it written as a
        // backslash followed by t, in the same field.
        Node model = new Node(scene, "model\twith a tab");
        Node helper = new Node(scene, "helper");
        scene.GetRootNode().AddChild(model);
        model.AddChild(helper);
        helper.SetVisibility(false);
        helper.SetShadingMode(ShadingMode.eWireFrame);
        // helper targets its own parent, so the file carries a target join between two nodes.
        helper.SetTarget(model);

        Mesh mesh = new Mesh(scene, "mesh");
        mesh.InitTextureUV(5, LayerElementType.eTextureDiffuse);
        mesh.InitTextureUVIndices(MappingMode.eByPolygonVertex, LayerElementType.eTextureDiffuse);
        // The quad is put in group 1 and the triangle in group 2. The export test reads these
        // groups back from the polygon records.
        mesh.BeginPolygon(-1, -1, 1, false);
        foreach (int index in new[] { 0, 1, 2, 3 })
            mesh.AddPolygon(index, index);
        mesh.EndPolygon();
        mesh.BeginPolygon(-1, -1, 2, false);
        foreach (int index in new[] { 1, 4, 2 })
            mesh.AddPolygon(index, index);
        mesh.EndPolygon();
        // ComputeVertexNormals(false) adds a normal element after the UV element. The export test
        // expects the normals to be written with ccw winding.
        mesh.ComputeVertexNormals(false);
        // The unused mesh is added first, so mesh lands at attribute index 1 and the default index
        // 1 points at it. The default record must name the mesh's id, not the index.
        model.AddNodeAttribute(new Mesh(scene, "unused"));
        model.AddNodeAttribute(mesh);
        model.SetDefaultNodeAttributeIndex(1);

        SurfacePhong phong = new SurfacePhong(scene, "phong");
        FileTexture texture = new FileTexture(scene, "texture");
        texture.SetScale(2, 4);
        texture.SetSwapUV(true);
        phong.Diffuse.ConnectSrcObject(texture);
        // Assigning one property to another is written as a link record from Specular to the
        // Diffuse of the same material.
        phong.Specular = phong.Diffuse;
        model.AddMaterial(phong);

        scene.GetGlobalSettings().SetTimeMode(EMode.eFrames30);
        // The custom rate is set while the mode is not custom. It is still written, and read back
        // as 29.97.
        scene.GetGlobalSettings().SetCustomFrameRate(29.97);
    }

    /// <summary>
    /// What FbxLib can tell of a scene: its settings, and each node under the root in turn.
    /// </summary>
    static string Walk(Scene scene)
    {
        StringBuilder text = new StringBuilder();
        GlobalSettings settings = scene.GetGlobalSettings();
        text.AppendLine(settings.GetTimeMode() + " " + settings.GetCustomFrameRate());
        Walk(scene.GetRootNode(), "", text);
        return text.ToString();
    }

    /// <summary>
    /// Prints each node's fields, then its children in order, two more spaces deeper. The target is
    /// printed only as IsValid, so the same printout can come from different object graphs.
    /// </summary>
    static void Walk(Node node, string indent, StringBuilder text)
    {
        text.AppendFormat("{0}visible {1} shading {2} attributes {3} default {4} materials {5} target {6}\n", indent,
            node.GetVisibility(), node.GetShadingMode(), node.GetNodeAttributeCount(), node.GetDefaultNodeAttributeIndex(),
            node.GetMaterialCount(), node.GetTarget().IsValid);
        for (int i = 0; i < node.GetChildCount(false); i++)
            Walk(node.GetChild(i), indent + "  ", text);
    }

    static string Export(Manager manager, Scene scene)
    {
        // GetTempFileName has already made an empty file, so export overwrites an existing file.
        // The format is asserted to be the native one even though -1 was passed and the extension
        // is .tmp.
        string file = Path.GetTempFileName();
        using (Exporter exporter = manager.CreateExporter(file, -1))
        {
            Assert.Equal(manager.GetIOPluginRegistory().GetNativeWriterFormat(), exporter.GetFileFormat());
            Assert.False(exporter.IsFBX());
            Assert.True(exporter.Export(scene, false));
        }
        return file;
    }

    [Fact]
    public void ExportWritesTheWholeSceneAsText()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Build(fbx.Scene);
            string file = Export(fbx.Manager, fbx.Scene);
            // Skip(1) drops the header line. Each record is then split back into the tab-separated
            // fields it was written with.
            string[][] records = File.ReadAllLines(file).Skip(1).Select(l => l.Split('\t')).ToArray();
            File.Delete(file);
            // all gives every record with a given tag, in file order.
            Func<string, string[][]> all = tag => records.Where(r => r[0] == tag).ToArray();

            // Skip(2) drops the tag and the id, leaving the time mode and the custom frame rate.
            Assert.Equal(new[] { "6", "29.97" }, all("settings").Single().Skip(2));
            // The root record comes first, then model and helper in the order Build made them. The
            // model's tab appears escaped.
            Assert.Equal(new[] { "RootNode", "model\\twith a tab", "helper" }, all("root").Concat(all("node")).Select(r => r[4]));
            // These are helper's VISIBLE and SHADING fields: 0 for hidden, then the wireframe mode
            // as a number.
            Assert.Equal(new[] { "0", "1" }, all("node").Single(r => r[4] == "helper").Skip(2).Take(2));
            string mesh = all("mesh").Single(r => r[3] == "mesh")[1];
            // After the tag and mesh id, each polygon record holds its group and then its control
            // points: group 1 with 0 1 2 3, then group 2 with 1 4 2.
            Assert.Equal(new[] { "1\t0\t1\t2\t3", "2\t1\t4\t2" }, all("polygon").Where(r => r[1] == mesh).Select(r => string.Join("\t", r.Skip(2))));
            // The seven fields after the mesh id are kind, channel, mapping, reference, direct
            // count, index count and winding. The UV element was made first: 5 UVs indexed 7
            // times, one per polygon vertex, with no winding. The normals have 5 direct entries,
            // no index and ccw.
            Assert.Equal(new[] { "6\t14\t2\t2\t5\t7\t-", "1\t1\t1\t0\t5\t0\tccw" },
                all("element").Where(r => r[1] == mesh).Select(r => string.Join("\t", r.Skip(2).Take(7))));
            string phong = all("material").Single(r => r[2] == "phong" && r[3] == "phong")[1];
            string texture = all("texture").Single(r => r[13] == "texture")[1];
            // Skip(5) starts at SWAPUV: swap 1, translation 0 0, rotation 0 0 0, and scale 2 4 as
            // Build set them.
            Assert.Equal(new[] { "1", "0", "0", "0", "0", "0", "2", "4" }, all("texture").Single().Skip(5).Take(8));
            Assert.Contains(records, r => r[0] == "source" && r[1] == phong && r[2] == "Diffuse" && r[3] == texture);
            Assert.Contains(records, r => r[0] == "link" && r[1] == phong && r[2] == "Specular" && r[3] == phong && r[4] == "Diffuse");
            // There is one attribute join for each mesh on model, the unused one included.
            Assert.Equal(2, all("attribute").Length);
            Assert.Equal(mesh, all("default").Single()[2]);
            Assert.Equal(phong, all("material-of").Single()[2]);
            Assert.Single(all("target"));
        }
    }

    [Fact]
    public void ImportRebuildsWhatFbxLibSees()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Build(fbx.Scene);
            string file = Export(fbx.Manager, fbx.Scene);
            Scene imported = new Scene(fbx.Manager, "imported");
            using (Importer importer = fbx.Manager.CreateImporter(file, -1))
                Assert.True(importer.Import(imported, false));
            // Walk sees only what FbxLib exposes, so this proves that every node reads back the
            // same, not that the native objects are identical.
            Assert.Equal(Walk(fbx.Scene), Walk(imported));

            string again = Export(fbx.Manager, imported);
            // A second export of the imported scene must match the first text exactly, so ids,
            // record order and number formatting all survive a read.
            Assert.Equal(File.ReadAllText(file), File.ReadAllText(again));
            File.Delete(file);
            File.Delete(again);
        }
    }

    [Fact]
    public void ImportOfAMissingOrForeignFileLeavesTheSceneAsItWas()
    {
        using (FbxScope fbx = new FbxScope())
        {
            Build(fbx.Scene);
            string before = Walk(fbx.Scene);
            // A fresh GUID in the temp folder names a file that does not exist. Later it is also
            // used as a folder that does not exist.
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".fbx");
            using (Importer importer = fbx.Manager.CreateImporter(missing, -1))
                Assert.False(importer.Import(fbx.Scene, false));

            string file = Export(fbx.Manager, fbx.Scene);
            // The appended join names child id 99, which no record defines. The trial build
            // throws, so Read returns false before the real scene is touched.
            File.AppendAllText(file, "child\t1\t99\n");
            using (Importer importer = fbx.Manager.CreateImporter(file, -1))
                Assert.False(importer.Import(fbx.Scene, false));
            // A file that begins with a binary FBX marker lacks the header line and is refused.
            File.WriteAllText(file, "Kaydara FBX Binary\n");
            using (Importer importer = fbx.Manager.CreateImporter(file, -1))
                Assert.False(importer.Import(fbx.Scene, false));
            // An importer asked for format 3, which the registry does not list, fails as well.
            using (Importer importer = fbx.Manager.CreateImporter(file, 3))
                Assert.False(importer.Import(fbx.Scene, false));
            File.Delete(file);
            // After four failed imports, the scene must print exactly as it did before.
            Assert.Equal(before, Walk(fbx.Scene));

            // The target lies inside a folder that does not exist, so the write fails and Export
            // returns false instead of throwing.
            using (Exporter exporter = fbx.Manager.CreateExporter(Path.Combine(missing, "scene.fbx"), -1))
                Assert.False(exporter.Export(fbx.Scene, false));
            // The exporter keeps format 3 as asked, but Export still fails and leaves no file at
            // the path.
            using (Exporter exporter = fbx.Manager.CreateExporter(missing, 3))
            {
                Assert.Equal(3, exporter.GetFileFormat());
                Assert.False(exporter.Export(fbx.Scene, false));
            }
            Assert.False(File.Exists(missing));
        }
    }
}
