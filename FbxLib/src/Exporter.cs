/*
 * Wraps a native FBX exporter pointer so a Scene can be written through it and the native object
 * released by Dispose; Destroy clears the pointer, so later Dispose calls skip the native release.
 */
using System;
using fbxsdk_2013_2;

namespace FbxLib
{
	public unsafe class Exporter
		: IDisposable
	{
		internal FbxExporter* _exporter = null;
		internal Exporter(FbxExporter* exporter)
		{
			_exporter = exporter;
		}

		void Destroy()
		{
			FbxExporter* p = _exporter;
			if (p != null)
				// FBXオブジェクトを破棄 ()
				ComImportLib.DestroyObject((FbxObject*)p,false);
			_exporter = null;
		}

		public bool Export(Scene scene,	bool nonBlocking)
		{
			// The scene's object pointer is passed as a document pointer.
			return ComImportLib.ExportScene(_exporter, (FbxDocument*)scene._fbxObject, nonBlocking);
		}

		public int GetFileFormat()
		{
			return ComImportLib.GetFileFormatEx(_exporter);
		}
		public bool IsFBX()
		{
			return ComImportLib.IsExporterFBX(_exporter);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				Destroy();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
