using System;
using fbxsdk_2013_2;

namespace FbxLib
{
	public unsafe partial class IOPluginRegistory
		: IDisposable
	{
		internal FbxIOPluginRegistry* _fbxIOPluginRegistory = null;
		/// <summary>
		/// The registry pointer is taken from the given manager, so this wrapper is only usable
		/// while that manager is alive.
		/// </summary>
		internal IOPluginRegistory(FbxManager* _fbxManager)
		{
			_fbxIOPluginRegistory = ComImportLib.GetIOPluginRegistry(_fbxManager);
		}

		/// <summary>
		/// Compares native pointers, so two wrappers obtained separately from one manager are
		/// equal; a null o throws.
		/// </summary>
		public bool op_Equality(IOPluginRegistory o)
		{
			return _fbxIOPluginRegistory == o._fbxIOPluginRegistory;
		}
		public bool op_Inequality(IOPluginRegistory o)
		{
			return _fbxIOPluginRegistory != o._fbxIOPluginRegistory;
		}

		public bool ReaderIsFBX(int o)
		{
			return ComImportLib.ReaderIsFBX(_fbxIOPluginRegistory, o);
		}
		public bool WriterIsFBX(int o)
		{
			return ComImportLib.WriterIsFBX(_fbxIOPluginRegistory, o);
		}
		public int GetReaderFormatCount()
		{
			return ComImportLib.GetReaderFormatCount(_fbxIOPluginRegistory);
		}
		public int GetWriterFormatCount()
		{
			return ComImportLib.GetWriterFormatCount(_fbxIOPluginRegistory);
		}

		public int GetNativeReaderFormat()
		{
			return ComImportLib.GetNativeReaderFormat(_fbxIOPluginRegistory);
		}
		public int GetNativeWriterFormat()
		{
			return ComImportLib.GetNativeWriterFormat(_fbxIOPluginRegistory);
		}

		/// <summary>
		/// Index o goes to the native call unchecked; the native text is returned as a new managed
		/// string.
		/// </summary>
		public string GetReaderFormatDescription(int o)
		{
			return new string(ComImportLib.GetReaderFormatDescription(_fbxIOPluginRegistory, o));
		}
		public string GetWriterFormatDescription(int o)
		{
			return new string(ComImportLib.GetWriterFormatDescription(_fbxIOPluginRegistory, o));
		}

		public string GetReaderFormatExtension(int o)
		{
			return new string(ComImportLib.GetReaderFormatExtension(_fbxIOPluginRegistory, o));
		}
		public string GetWriterFormatExtension(int o)
		{
			return new string(ComImportLib.GetWriterFormatExtension(_fbxIOPluginRegistory, o));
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
