// Stand-in for the native FBX SDK 2013.2 (see Types.cs): the manager, its IO plugin registry,
// exporters and importers, and the connections of object properties.
using System.Collections.Generic;

namespace fbxsdk_2013_2
{
	public static unsafe class ComImportLib
	{
		/// <summary>
		/// The only file format there is, as reader and as writer: the stand-in's own plain-text scene.
		/// </summary>
		static readonly string[] FormatDescriptions = { "FBX SDK stand-in plain-text scene, not FBX (*.txt)" };
		static readonly string[] FormatExtensions = { "txt" };
		static readonly bool[] FormatIsFBX = { false };
		const int NativeFormat = 0;

		static bool IsFormat(int format)
		{
			return format >= 0 && format < FormatDescriptions.Length;
		}

		public static FbxManager* GetFbxManager()
		{
			return (FbxManager*)State.CreateManager().Pointer;
		}

		public static char* GetVersion(bool isFull)
		{
			return State.Text(isFull ? "2013.2 Release (0)" : "2013.2");
		}

		/// <summary>
		/// Destroys an object, exporter, importer or manager.
		/// </summary>
		public static void DestroyObject(FbxObject* obj, bool recursive)
		{
			State.Destroy(obj, recursive);
		}

		// The IO plugin registry: the same formats are read and written.

		public static FbxIOPluginRegistry* GetIOPluginRegistry(FbxManager* manager)
		{
			return (FbxIOPluginRegistry*)State.Get<ManagerState>(manager).Registry;
		}

		public static bool ReaderIsFBX(FbxIOPluginRegistry* registry, int format)
		{
			return IsFormat(format) && FormatIsFBX[format];
		}

		public static bool WriterIsFBX(FbxIOPluginRegistry* registry, int format)
		{
			return ReaderIsFBX(registry, format);
		}

		public static int GetReaderFormatCount(FbxIOPluginRegistry* registry)
		{
			return FormatDescriptions.Length;
		}

		public static int GetWriterFormatCount(FbxIOPluginRegistry* registry)
		{
			return FormatDescriptions.Length;
		}

		public static int GetNativeReaderFormat(FbxIOPluginRegistry* registry)
		{
			return NativeFormat;
		}

		public static int GetNativeWriterFormat(FbxIOPluginRegistry* registry)
		{
			return NativeFormat;
		}

		/// <summary>
		/// Null for a format that is not there.
		/// </summary>
		public static char* GetReaderFormatDescription(FbxIOPluginRegistry* registry, int format)
		{
			return IsFormat(format) ? State.Text(FormatDescriptions[format]) : null;
		}

		public static char* GetWriterFormatDescription(FbxIOPluginRegistry* registry, int format)
		{
			return GetReaderFormatDescription(registry, format);
		}

		public static char* GetReaderFormatExtension(FbxIOPluginRegistry* registry, int format)
		{
			return IsFormat(format) ? State.Text(FormatExtensions[format]) : null;
		}

		public static char* GetWriterFormatExtension(FbxIOPluginRegistry* registry, int format)
		{
			return GetReaderFormatExtension(registry, format);
		}

		// Exporters and importers, set up on a file and a format (-1: the native one).

		static FileState CreateFileState(FbxManager* manager, string fileName, int fileFormat)
		{
			FileState file = new FileState { Manager = State.Get<ManagerState>(manager), FileName = fileName };
			file.Format = fileFormat == -1 ? NativeFormat : fileFormat;
			file.Pointer = State.Allocate(file.Manager, sizeof(FbxIO));
			State.Register(file.Pointer, file);
			return file;
		}

		public static FbxExporter* CreateExporter(FbxManager* manager, string fileName, int fileFormat)
		{
			return (FbxExporter*)CreateFileState(manager, fileName, fileFormat).Pointer;
		}

		public static FbxImporter* CreateImporter(FbxManager* manager, string fileName, int fileFormat)
		{
			return (FbxImporter*)CreateFileState(manager, fileName, fileFormat).Pointer;
		}

		public static int GetFileFormatEx(FbxExporter* exporter)
		{
			return State.Get<FileState>(exporter).Format;
		}

		public static bool IsExporterFBX(FbxExporter* exporter)
		{
			return WriterIsFBX(null, GetFileFormatEx(exporter));
		}

		/// <summary>
		/// Writes the scene to the exporter's file; false when the format is not one there is or the
		/// file cannot be written. The export is done before this returns, nonBlocking or not.
		/// </summary>
		public static bool ExportScene(FbxExporter* exporter, FbxDocument* document, bool nonBlocking)
		{
			FileState file = State.Get<FileState>(exporter);
			SceneState scene = State.Get<SceneState>(document);
			return IsFormat(file.Format) && scene != null && SceneText.Write(scene, file.FileName);
		}

		/// <summary>
		/// Reads the importer's file into the scene; false, with the scene left as it was, when the
		/// format is not one there is or the file is missing or not in that format.
		/// </summary>
		public static bool ImportScene(FbxImporter* importer, FbxDocument* document, bool nonBlocking)
		{
			FileState file = State.Get<FileState>(importer);
			SceneState scene = State.Get<SceneState>(document);
			return IsFormat(file.Format) && scene != null && SceneText.Read(file.FileName, scene);
		}

		// Connections between a property and objects.

		static PropertyState Property(FbxProperty* property)
		{
			return State.Get<PropertyState>(property);
		}

		/// <summary>
		/// The properties FbxLib reaches are those of a material, which live as long as it does: there
		/// is nothing to free.
		/// </summary>
		public static void FbxProperty_Destroy(FbxProperty* property)
		{
		}

		static bool Connect(List<ObjectState> connected, FbxObject* obj)
		{
			ObjectState added = State.Get<ObjectState>(obj);
			if (added == null)
				return false;
			if (!connected.Contains(added))
				connected.Add(added);
			return true;
		}

		static bool DisconnectAll(List<ObjectState> connected)
		{
			bool any = connected.Count > 0;
			connected.Clear();
			return any;
		}

		public static bool FbxProperty_ConnectSrcObject(FbxProperty* property, FbxObject* obj, FbxConnection.EType type)
		{
			return Connect(Property(property).Sources, obj);
		}

		public static bool FbxProperty_IsConnectedSrcObject(FbxProperty* property, FbxObject* obj)
		{
			return Property(property).Sources.Contains(State.Get<ObjectState>(obj));
		}

		public static bool FbxProperty_DisconnectSrcObject(FbxProperty* property, FbxObject* obj)
		{
			return Property(property).Sources.Remove(State.Get<ObjectState>(obj));
		}

		public static bool FbxProperty_DisconnectAllSrcObject(FbxProperty* property)
		{
			return DisconnectAll(Property(property).Sources);
		}

		public static int FbxProperty_GetSrcObjectCount(FbxProperty* property)
		{
			return Property(property).Sources.Count;
		}

		public static bool FbxProperty_ConnectDstObject(FbxProperty* property, FbxObject* obj, FbxConnection.EType type)
		{
			return Connect(Property(property).Destinations, obj);
		}

		public static bool FbxProperty_IsConnectedDstObject(FbxProperty* property, FbxObject* obj)
		{
			return Property(property).Destinations.Contains(State.Get<ObjectState>(obj));
		}

		public static bool FbxProperty_DisconnectDstObject(FbxProperty* property, FbxObject* obj)
		{
			return Property(property).Destinations.Remove(State.Get<ObjectState>(obj));
		}

		public static bool FbxProperty_DisconnectAllDstObject(FbxProperty* property)
		{
			return DisconnectAll(Property(property).Destinations);
		}

		public static int FbxProperty_GetDstObjectCount(FbxProperty* property)
		{
			return Property(property).Destinations.Count;
		}
	}
}
