// Stand-in for the native FBX SDK 2013.2 (see Types.cs): its own plain-text scene format, which is
// not FBX. After a header line, each line is a record of tab-separated fields. The objects of the
// scene come first, in the order they were made, each with an id, then what joins them:
//   settings  ID TIMEMODE CUSTOMFRAMERATE
//   root|node ID VISIBLE SHADING NAME
//   mesh      ID CONTROLPOINTS NAME
//   polygon   MESH GROUP INDEX...
//   element   MESH KIND CHANNEL MAPPING REFERENCE DIRECTCOUNT INDEXCOUNT WINDING(-|cw|ccw) NAME
//   material  ID lambert|phong NAME
//   texture   ID MATERIALUSE MAPPINGTYPE TEXTUREUSE SWAPUV TU TV RU RV RW SU SV NAME RELATIVEFILENAME
//   child NODE CHILD; attribute NODE ATTRIBUTE; default NODE ATTRIBUTE; material-of NODE MATERIAL;
//   target NODE TARGET; source|destination MATERIAL PROPERTY OBJECT;
//   link MATERIAL PROPERTY SOURCEMATERIAL SOURCEPROPERTY
// Names are escaped (\\, \t, \n, \r) so that each stays within its field.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using EType = fbxsdk_2013_2.FbxLayerElement.EType;
using EMappingMode = fbxsdk_2013_2.FbxLayerElement.EMappingMode;
using EReferenceMode = fbxsdk_2013_2.FbxLayerElement.EReferenceMode;

namespace fbxsdk_2013_2
{
	internal static unsafe class SceneText
	{
		const string Header = "FBX SDK 2013.2 stand-in plain-text scene 1";

		static string Line(params object[] fields)
		{
			string[] texts = Array.ConvertAll(fields, f => Convert.ToString(f, CultureInfo.InvariantCulture));
			return string.Join("\t", texts);
		}

		static string Escape(string text)
		{
			return text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		static string Unescape(string text)
		{
			StringBuilder plain = new StringBuilder();
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (c == '\\')
				{
					c = text[++i];
					c = c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c;
				}
				plain.Append(c);
			}
			return plain.ToString();
		}

		internal static bool Write(SceneState scene, string fileName)
		{
			Dictionary<ObjectState, int> ids = new Dictionary<ObjectState, int>();
			foreach (ObjectState o in scene.Objects)
				ids[o] = ids.Count;
			List<string> lines = new List<string> { Header };
			List<string> joins = new List<string>();
			foreach (ObjectState o in scene.Objects)
			{
				int id = ids[o];
				SettingsState settings = o as SettingsState;
				NodeState node = o as NodeState;
				MeshState mesh = o as MeshState;
				MaterialState material = o as MaterialState;
				TextureState texture = o as TextureState;
				if (settings != null)
					lines.Add(Line("settings", id, settings.TimeMode, Number(settings.CustomFrameRate)));
				if (node != null)
				{
					lines.Add(Line(node == scene.Root ? "root" : "node", id, node.Visible ? 1 : 0, node.Shading, Escape(node.Name)));
					foreach (NodeState child in node.Children)
						if (ids.ContainsKey(child))
							joins.Add(Line("child", id, ids[child]));
					foreach (ObjectState attribute in node.Attributes)
						if (ids.ContainsKey(attribute))
							joins.Add(Line("attribute", id, ids[attribute]));
					if (node.DefaultAttribute >= 0 && ids.ContainsKey(node.Attributes[node.DefaultAttribute]))
						joins.Add(Line("default", id, ids[node.Attributes[node.DefaultAttribute]]));
					foreach (MaterialState used in node.Materials)
						if (ids.ContainsKey(used))
							joins.Add(Line("material-of", id, ids[used]));
					if (node.Target != null && ids.ContainsKey(node.Target))
						joins.Add(Line("target", id, ids[node.Target]));
				}
				if (mesh != null)
				{
					lines.Add(Line("mesh", id, mesh.ControlPointCount, Escape(mesh.Name)));
					foreach (Polygon polygon in mesh.Polygons)
					{
						List<object> fields = new List<object> { "polygon", id, polygon.Group };
						fields.AddRange(polygon.Vertices.ConvertAll(v => (object)v));
						lines.Add(Line(fields.ToArray()));
					}
					foreach (ElementState element in mesh.Elements)
					{
						FbxLayerElement* e = element.Element;
						string winding = element.Clockwise == null ? "-" : element.Clockwise.Value ? "cw" : "ccw";
						lines.Add(Line("element", id, (int)element.Kind, (int)element.Channel, (int)e->mMappingMode, (int)e->mReferenceMode,
							e->mDirectArray->mCount, e->mIndexArray->mCount, winding, Escape(new string(e->mDescription.Buffer()))));
					}
				}
				if (material != null)
				{
					lines.Add(Line("material", id, material.Phong ? "phong" : "lambert", Escape(material.Name)));
					foreach (PropertyState property in material.Properties)
					{
						foreach (ObjectState source in property.Sources)
							if (ids.ContainsKey(source))
								joins.Add(Line("source", id, property.Name, ids[source]));
						foreach (ObjectState destination in property.Destinations)
							if (ids.ContainsKey(destination))
								joins.Add(Line("destination", id, property.Name, ids[destination]));
						foreach (PropertyState source in property.SourceProperties)
							if (ids.ContainsKey(source.Owner))
								joins.Add(Line("link", id, property.Name, ids[source.Owner], source.Name));
					}
				}
				if (texture != null)
					lines.Add(Line("texture", id, texture.MaterialUse, texture.MappingType, texture.TextureUse, texture.SwapUV ? 1 : 0,
						Number(texture.Translation[0]), Number(texture.Translation[1]),
						Number(texture.Rotation[0]), Number(texture.Rotation[1]), Number(texture.Rotation[2]),
						Number(texture.Scale[0]), Number(texture.Scale[1]),
						Escape(texture.Name), Escape(texture.RelativeFileName)));
			}
			lines.AddRange(joins);
			try
			{
				File.WriteAllLines(fileName, lines);
				return true;
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
		}

		static string Number(double value)
		{
			return value.ToString("R", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Reads the file into the scene. The records are first built into a scene of their own, which
		/// is then thrown away, so that a file with any fault in it leaves the scene as it was.
		/// </summary>
		internal static bool Read(string fileName, SceneState scene)
		{
			List<string[]> records = new List<string[]>();
			try
			{
				string[] lines = File.ReadAllLines(fileName);
				// Any file that does not begin with this header is refused, including a real FBX
				// file, binary or ASCII. The FBX SDK importer reads such files.
				if (lines.Length == 0 || lines[0] != Header)
					return false;
				for (int i = 1; i < lines.Length; i++)
					records.Add(lines[i].Split('\t'));
			}
			catch (IOException)
			{
				return false;
			}
			catch (UnauthorizedAccessException)
			{
				return false;
			}
			SceneState trial = State.CreateScene(scene.Manager, "");
			try
			{
				Build(records, trial);
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				State.Destroy((void*)trial.Pointer, true);
			}
			Build(records, scene);
			return true;
		}

		static int Int(string text)
		{
			return int.Parse(text, CultureInfo.InvariantCulture);
		}

		static double Double(string text)
		{
			return double.Parse(text, CultureInfo.InvariantCulture);
		}

		static MaterialState Material(Dictionary<string, ObjectState> ids, string id)
		{
			return (MaterialState)ids[id];
		}

		/// <summary>
		/// Makes the objects and joins the records describe; throws on a record it cannot read.
		/// </summary>
		static void Build(List<string[]> records, SceneState scene)
		{
			Dictionary<string, ObjectState> ids = new Dictionary<string, ObjectState>();
			FbxObject* container = (FbxObject*)scene.Pointer;
			foreach (string[] f in records)
			{
				FbxNode* node = f.Length > 1 && ids.ContainsKey(f[1]) ? (FbxNode*)ids[f[1]].Pointer : null;
				switch (f[0])
				{
					case "settings":
						scene.Settings.TimeMode = Int(f[2]);
						scene.Settings.CustomFrameRate = Double(f[3]);
						ids[f[1]] = scene.Settings;
						break;
					case "root":
					case "node":
						NodeState n = f[0] == "root" ? scene.Root : State.Create(new NodeState(), container, Unescape(f[4]), sizeof(FbxNode));
						n.Visible = Int(f[2]) != 0;
						n.Shading = Int(f[3]);
						ids[f[1]] = n;
						break;
					case "mesh":
						MeshState mesh = State.Create(new MeshState(), container, Unescape(f[3]), sizeof(FbxMesh));
						mesh.ControlPointCount = Int(f[2]);
						ids[f[1]] = mesh;
						break;
					case "polygon":
						mesh = (MeshState)ids[f[1]];
						Polygon polygon = new Polygon { Group = Int(f[2]) };
						for (int i = 3; i < f.Length; i++)
							polygon.Vertices.Add(Int(f[i]));
						mesh.Polygons.Add(polygon);
						mesh.PolygonsChanged();
						break;
					case "element":
						ElementState element = ((MeshState)ids[f[1]]).CreateElement((EType)Int(f[2]), (EType)Int(f[3]));
						element.Element->mMappingMode = (EMappingMode)Int(f[4]);
						element.Element->mReferenceMode = (EReferenceMode)Int(f[5]);
						element.Element->mDirectArray->mCount = Int(f[6]);
						element.Element->mIndexArray->mCount = Int(f[7]);
						element.Clockwise = f[8] == "-" ? (bool?)null : f[8] == "cw";
						if (f[9].Length > 0)
							element.Element->mDescription.mBuffer = State.Text(Unescape(f[9]));
						break;
					case "material":
						if (f[2] != "lambert" && f[2] != "phong")
							throw new FormatException(f[2]);
						string name = Unescape(f[3]);
						ids[f[1]] = State.Get<MaterialState>(f[2] == "phong" ? (void*)FbxSurfacePhong.Create(container, name) : FbxSurfaceLambert.Create(container, name));
						break;
					case "texture":
						TextureState texture = State.Create(new TextureState(), container, Unescape(f[13]), sizeof(FbxFileTexture));
						texture.MaterialUse = Int(f[2]);
						texture.MappingType = Int(f[3]);
						texture.TextureUse = Int(f[4]);
						texture.SwapUV = Int(f[5]) != 0;
						texture.Translation = new[] { Double(f[6]), Double(f[7]) };
						texture.Rotation = new[] { Double(f[8]), Double(f[9]), Double(f[10]) };
						texture.Scale = new[] { Double(f[11]), Double(f[12]) };
						texture.RelativeFileName = Unescape(f[14]);
						ids[f[1]] = texture;
						break;
					case "child":
						node->AddChild((FbxNode*)((NodeState)ids[f[2]]).Pointer);
						break;
					case "attribute":
						node->AddNodeAttribute((FbxNodeAttribute*)ids[f[2]].Pointer);
						break;
					case "default":
						node->SetDefaultNodeAttributeIndex(node->GetNodeAttributeIndex((FbxNodeAttribute*)ids[f[2]].Pointer));
						break;
					case "material-of":
						node->AddMaterial((FbxSurfaceMaterial*)Material(ids, f[2]).Pointer);
						break;
					case "target":
						node->SetTarget((FbxNode*)((NodeState)ids[f[2]]).Pointer);
						break;
					case "source":
						State.Property(Material(ids, f[1]), f[2]).Sources.Add(ids[f[3]]);
						break;
					case "destination":
						State.Property(Material(ids, f[1]), f[2]).Destinations.Add(ids[f[3]]);
						break;
					case "link":
						State.Property(Material(ids, f[1]), f[2]).SourceProperties.Add(State.Property(Material(ids, f[3]), f[4]));
						break;
					default:
						throw new FormatException(f[0]);
				}
			}
		}
	}
}
