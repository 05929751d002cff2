// Stand-in for the native FBX SDK 2013.2 (see Types.cs): what each native object holds beside the
// fields of its struct, in tables keyed by its address. The tables are safe to use from several
// threads at once; one object is used by one thread at a time, as with the SDK.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace fbxsdk_2013_2
{
	internal class ManagerState
	{
		internal IntPtr Pointer;
		internal IntPtr Registry;
		/// <summary>
		/// The memory of every object made for this manager, freed when it is destroyed.
		/// </summary>
		internal readonly List<IntPtr> Blocks = new List<IntPtr>();
	}

	internal class ObjectState
	{
		internal IntPtr Pointer;
		internal string Name;
		internal ManagerState Manager;
		internal SceneState Scene;
	}

	internal class SceneState : ObjectState
	{
		internal NodeState Root;
		internal SettingsState Settings;
		/// <summary>
		/// Every live object made in this scene, in the order they were made.
		/// </summary>
		internal readonly List<ObjectState> Objects = new List<ObjectState>();
	}

	internal class SettingsState : ObjectState
	{
		internal int TimeMode;
		internal double CustomFrameRate = -1.0;
	}

	internal class NodeState : ObjectState
	{
		internal NodeState Parent;
		internal readonly List<NodeState> Children = new List<NodeState>();
		internal readonly List<ObjectState> Attributes = new List<ObjectState>();
		internal int DefaultAttribute = -1;
		internal readonly List<MaterialState> Materials = new List<MaterialState>();
		internal NodeState Target;
		internal bool Visible = true;
		internal int Shading;

		/// <summary>
		/// Takes the attribute at index away; the default one stays the same attribute where it can,
		/// and is the first one when it was the one taken.
		/// </summary>
		internal ObjectState RemoveAttribute(int index)
		{
			ObjectState removed = State.At(Attributes, index);
			if (removed == null)
				return null;
			Attributes.RemoveAt(index);
			if (DefaultAttribute > index || DefaultAttribute >= Attributes.Count)
				DefaultAttribute--;
			if (DefaultAttribute < 0 && Attributes.Count > 0)
				DefaultAttribute = 0;
			return removed;
		}
	}

	internal class TextureState : ObjectState
	{
		internal string RelativeFileName = "";
		internal int MaterialUse;
		internal int MappingType = 6;	// eUV
		internal int TextureUse;
		internal bool SwapUV;
		internal double[] Translation = { 0, 0 };
		internal double[] Rotation = { 0, 0, 0 };
		internal double[] Scale = { 1, 1 };
	}

	internal class MaterialState : ObjectState
	{
		internal bool Phong;
		internal readonly List<PropertyState> Properties = new List<PropertyState>();
	}

	internal class PropertyState
	{
		internal IntPtr Pointer;
		internal MaterialState Owner;
		internal string Name;
		internal readonly List<ObjectState> Sources = new List<ObjectState>();
		internal readonly List<ObjectState> Destinations = new List<ObjectState>();
		internal readonly List<PropertyState> SourceProperties = new List<PropertyState>();
	}

	/// <summary>
	/// An exporter or importer: the file it is set up on and the format.
	/// </summary>
	internal class FileState : ObjectState
	{
		internal string FileName;
		internal int Format;
	}

	internal static unsafe class State
	{
		static readonly ConcurrentDictionary<IntPtr, object> Objects = new ConcurrentDictionary<IntPtr, object>();
		static readonly ConcurrentDictionary<string, IntPtr> Texts = new ConcurrentDictionary<string, IntPtr>();

		/// <summary>
		/// Zeroed unmanaged memory, freed with the manager (never, without one).
		/// </summary>
		internal static IntPtr Allocate(ManagerState manager, int size)
		{
			IntPtr block = Marshal.AllocHGlobal(size);
			for (int i = 0; i < size; i++)
				((byte*)block)[i] = 0;
			if (manager != null)
				manager.Blocks.Add(block);
			return block;
		}

		/// <summary>
		/// The object, element or property at this address, when it is of type T.
		/// </summary>
		internal static T Get<T>(void* pointer) where T : class
		{
			object found;
			return Objects.TryGetValue((IntPtr)pointer, out found) ? found as T : null;
		}

		internal static void Register(IntPtr pointer, object state)
		{
			Objects[pointer] = state;
		}

		internal static void Unregister(IntPtr pointer)
		{
			object removed;
			Objects.TryRemove(pointer, out removed);
		}

		/// <summary>
		/// The item at index, or null out of range.
		/// </summary>
		internal static T At<T>(List<T> list, int index) where T : class
		{
			return index >= 0 && index < list.Count ? list[index] : null;
		}

		/// <summary>
		/// A native copy of the text that stays valid for the life of the process.
		/// </summary>
		internal static char* Text(string text)
		{
			return (char*)Texts.GetOrAdd(text, t => Marshal.StringToHGlobalUni(t));
		}

		internal static ManagerState CreateManager()
		{
			ManagerState manager = new ManagerState();
			manager.Pointer = Allocate(manager, sizeof(FbxManager));
			manager.Registry = Allocate(manager, sizeof(FbxIOPluginRegistry));
			Register(manager.Pointer, manager);
			return manager;
		}

		internal static SceneState CreateScene(ManagerState manager, string name)
		{
			SceneState scene = new SceneState();
			Add(scene, manager, scene, name, sizeof(FbxScene));
			scene.Settings = Create(new SettingsState(), (FbxObject*)scene.Pointer, "GlobalSettings", sizeof(FbxGlobalSettings));
			scene.Root = Create(new NodeState(), (FbxObject*)scene.Pointer, "RootNode", sizeof(FbxNode));
			return scene;
		}

		/// <summary>
		/// Makes a new object in the scene of its container (or the container itself, when that is
		/// a scene).
		/// </summary>
		internal static T Create<T>(T created, FbxObject* container, string name, int size) where T : ObjectState
		{
			ObjectState owner = Get<ObjectState>(container);
			SceneState scene = owner as SceneState ?? owner.Scene;
			Add(created, scene.Manager, scene, name, size);
			scene.Objects.Add(created);
			return created;
		}

		static void Add(ObjectState created, ManagerState manager, SceneState scene, string name, int size)
		{
			created.Name = name ?? "";
			created.Manager = manager;
			created.Scene = scene;
			created.Pointer = Allocate(manager, size);
			Register(created.Pointer, created);
		}

		/// <summary>
		/// A Lambert or Phong material, with a property for each FbxProperty field of its struct.
		/// </summary>
		internal static IntPtr CreateMaterial(FbxObject* container, string name, Type type, int size)
		{
			MaterialState material = Create(new MaterialState(), container, name, size);
			material.Phong = type == typeof(FbxSurfacePhong);
			AddProperties(material, type, material.Pointer);
			return material.Pointer;
		}

		static void AddProperties(MaterialState material, Type type, IntPtr at)
		{
			foreach (FieldInfo field in type.GetFields())
			{
				IntPtr pointer = at + (int)Marshal.OffsetOf(type, field.Name);
				if (field.FieldType != typeof(FbxProperty))
				{
					AddProperties(material, field.FieldType, pointer);
					continue;
				}
				PropertyState property = new PropertyState { Pointer = pointer, Owner = material, Name = field.Name };
				material.Properties.Add(property);
				Register(pointer, property);
			}
		}

		internal static PropertyState Property(MaterialState material, string name)
		{
			return material.Properties.Find(p => p.Name == name);
		}

		internal static bool ConnectSrcProperty(FbxProperty* property, FbxProperty* source)
		{
			PropertyState to = Get<PropertyState>(property);
			PropertyState from = Get<PropertyState>(source);
			if (from == null)
				return false;
			if (!to.SourceProperties.Contains(from))
				to.SourceProperties.Add(from);
			return true;
		}

		/// <summary>
		/// Takes the object out of the graph it is in. Recursive also destroys a node's children;
		/// destroying a scene destroys its objects, and destroying a manager all of its scenes and
		/// then frees their memory.
		/// </summary>
		internal static void Destroy(void* pointer, bool recursive)
		{
			object found = Get<object>(pointer);
			ManagerState manager = found as ManagerState;
			if (manager != null)
			{
				// Its scenes, exporters and importers.
				foreach (object state in Objects.Values)
				{
					ObjectState o = state as ObjectState;
					if (o != null && o.Manager == manager && (o.Scene == null || o.Scene == o))
						Destroy((void*)o.Pointer, true);
				}
				Unregister(manager.Pointer);
				foreach (IntPtr block in manager.Blocks)
					Marshal.FreeHGlobal(block);
				return;
			}
			ObjectState destroyed = found as ObjectState;
			if (destroyed == null)
				return;
			Unregister(destroyed.Pointer);
			SceneState owner = destroyed.Scene;
			if (destroyed == owner)
			{
				foreach (ObjectState o in owner.Objects.ToArray())
					Destroy((void*)o.Pointer, false);
				return;
			}
			if (owner == null)
				return;
			owner.Objects.Remove(destroyed);
			NodeState node = destroyed as NodeState;
			if (node != null)
			{
				if (node.Parent != null)
					node.Parent.Children.Remove(node);
				foreach (NodeState child in node.Children.ToArray())
				{
					child.Parent = null;
					if (recursive)
						Destroy((void*)child.Pointer, true);
				}
			}
			MeshState mesh = destroyed as MeshState;
			if (mesh != null)
				mesh.Reset();
			MaterialState material = destroyed as MaterialState;
			if (material != null)
				foreach (PropertyState property in material.Properties)
					Unregister(property.Pointer);
			foreach (object state in Objects.Values)
			{
				NodeState other = state as NodeState;
				if (other != null && other.Scene == owner)
				{
					other.RemoveAttribute(other.Attributes.IndexOf(destroyed));
					other.Materials.Remove(material);
					if (other.Target == destroyed)
						other.Target = null;
				}
				PropertyState property = state as PropertyState;
				if (property != null && property.Owner.Scene == owner)
				{
					property.Sources.Remove(destroyed);
					property.Destinations.Remove(destroyed);
					if (material != null)
						property.SourceProperties.RemoveAll(p => p.Owner == material);
				}
			}
		}
	}
}
