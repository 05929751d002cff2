/*
 * Builds a scene in one Manager, exports it, reads the file back into a second scene of the same
 * manager and prints what came back. The scene is one node under the root, holding a mesh made of
 * a quad and a triangle with diffuse UVs and per-point normals, and a Phong material whose Diffuse
 * property takes a file texture as its source. The writer formats are listed first, and the
 * exporter and importer are then made with -1. The tests expect -1 to choose the native format.
 */
using System;
using FbxLib;

// Usage: FbxLibExample OUT.fbx
// Builds a scene, exports it to OUT.fbx, imports that into a new scene and prints what it finds.
class Program
{
	static int Main(string[] args)
	{
		if (args.Length != 1)
		{
			Console.Error.WriteLine("usage: FbxLibExample OUT.fbx");
			// Exit code 2 means a wrong argument count. Otherwise 0 is returned whatever Export
			// and Import report, because their results are only printed.
			return 2;
		}
		using (Manager manager = new Manager())
		{
			Console.WriteLine("FBX SDK {0}", manager.GetVersion(true));
			IOPluginRegistory registry = manager.GetIOPluginRegistory();
			// The native writer index is flagged because the tests expect an exporter made with -1
			// to report exactly this format.
			for (int format = 0; format < registry.GetWriterFormatCount(); format++)
				Console.WriteLine("writer {0}: {1} (.{2}){3}", format, registry.GetWriterFormatDescription(format),
					registry.GetWriterFormatExtension(format), format == registry.GetNativeWriterFormat() ? ", native" : "");

			Scene scene = new Scene(manager, "example");
			Node node = new Node(scene, "quad and triangle");
			scene.GetRootNode().AddChild(node);
			Mesh mesh = new Mesh(scene, "mesh");
			// SetNodeAttribute replaces any attributes the node has, so the mesh becomes its only
			// one.
			node.SetNodeAttribute(mesh);
			// Five control points; each polygon vertex takes the UV of the same index.
			mesh.InitTextureUV(5, LayerElementType.eTextureDiffuse);
			mesh.InitTextureUVIndices(MappingMode.eByPolygonVertex, LayerElementType.eTextureDiffuse);
			foreach (int[] polygon in new[] { new[] { 0, 1, 2, 3 }, new[] { 1, 4, 2 } })
			{
				// The third argument is the polygon group, which the tests read back with
				// GetPolygonGroup. Here it is -1 for both polygons.
				mesh.BeginPolygon(-1, -1, -1, false);
				foreach (int index in polygon)
					mesh.AddPolygon(index, index);
				mesh.EndPolygon();
			}
			GeometryElementNormal normals = mesh.CreateElementNormal();
			normals.SetMappingMode(MappingMode.eByControlPoint);
			normals.Direct_SetCount(5);
			// This is expected to print 2 polygons and 7 polygon vertices (4 + 3). It also shows 5
			// normals and 5 UVs, whose index array grew to 7, one entry per polygon vertex added
			// after InitTextureUVIndices.
			Console.WriteLine("mesh: {0} polygons, {1} polygon vertices, {2} normals, {3} UVs indexed {4} times",
				mesh.GetPolygonCount(), mesh.GetPolygonVertexCount(), normals.Direct_GetCount(),
				mesh.GetTextureUVCount(LayerElementType.eTextureDiffuse), mesh.GetElementUV(0).Index_GetCount());

			SurfacePhong phong = new SurfacePhong(scene, "phong");
			FileTexture texture = new FileTexture(scene, "texture");
			// The texture becomes a source object of Diffuse. Export writes this as a source join
			// between the material and the texture.
			phong.Diffuse.ConnectSrcObject(texture);
			node.AddMaterial(phong);
			scene.GetGlobalSettings().SetTimeMode(EMode.eFrames30);

			using (Exporter exporter = manager.CreateExporter(args[0], -1))
				Console.WriteLine("export to {0}: {1}", args[0], exporter.Export(scene, false));

			// A separate scene receives the import, so the exported scene stays as it was in the
			// same manager.
			Scene imported = new Scene(manager, "imported");
			using (Importer importer = manager.CreateImporter(args[0], -1))
				Console.WriteLine("import from {0}: {1}", args[0], importer.Import(imported, false));
			Console.WriteLine("imported time mode: {0}", imported.GetGlobalSettings().GetTimeMode());
			Print(imported.GetRootNode(), "root");
		}
		return 0;
	}

	/// <summary>
	/// Walks the tree depth first and names each node by its chain of child indices, such as
	/// root/0/1 for the second child of the root's first child.
	/// </summary>
	static void Print(Node node, string path)
	{
		Console.WriteLine("{0}: {1} children, {2} attributes, {3} materials, {4}, {5}", path, node.GetChildCount(false),
			node.GetNodeAttributeCount(), node.GetMaterialCount(), node.GetVisibility() ? "visible" : "hidden", node.GetShadingMode());
		for (int i = 0; i < node.GetChildCount(false); i++)
			Print(node.GetChild(i), path + "/" + i);
	}
}
