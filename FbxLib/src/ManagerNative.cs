using fbxsdk_2013_2;

namespace FbxLib
{
	public unsafe partial class Manager
	{
		/// <summary>
		/// An exporter that writes to fileName in fileFormat (-1 for the native writer format).
		/// </summary>
		public Exporter CreateExporter(string fileName, int fileFormat)
		{
			return new Exporter(ComImportLib.CreateExporter(_fbxManager, fileName, fileFormat));
		}

		/// <summary>
		/// An importer that reads fileName in fileFormat (-1 for the native reader format).
		/// </summary>
		public Importer CreateImporter(string fileName, int fileFormat)
		{
			return new Importer(ComImportLib.CreateImporter(_fbxManager, fileName, fileFormat));
		}

		/// <summary>
		/// Destroys the native manager, and with it every object made for it; IsActive is false
		/// afterwards.
		/// </summary>
		void Destroy()
		{
			FbxManager* p = _fbxManager;
			if (p != null)
				ComImportLib.DestroyObject((FbxObject*)p, true);
			_fbxManager = null;
		}
	}
}
