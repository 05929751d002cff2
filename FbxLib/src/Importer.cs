/*
 * Wraps a native FBX importer pointer so a file can be read into a Scene; Import passes the
 * scene's object pointer as a document pointer, and Dispose releases the native importer once,
 * nulling the field.
 */
using System;
using fbxsdk_2013_2;

namespace FbxLib
{
	public unsafe class Importer
		: IDisposable
	{
		internal FbxImporter* _importer = null;
		internal Importer(FbxImporter* fbxImporter)
		{
			_importer = fbxImporter;
		}

		void Destroy()
		{
			FbxImporter* p = _importer;
			if (p != null)
				// FBXオブジェクトを破棄 ()
				ComImportLib.DestroyObject((FbxObject*)p,false);
			_importer = null;
		}

		public bool Import(Scene scene, bool nonBlocking)
		{
			return ComImportLib.ImportScene(_importer,(FbxDocument*)scene._fbxObject, nonBlocking);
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
