/*
 * Queries the reader and writer formats known to an FBX manager's plugin registry, by format
 * index. The constructor fetches the registry pointer from a manager pointer once; every query
 * then forwards that pointer and the caller's format index to ComImportLib and returns the result,
 * with string results copied into new managed strings.
 */
using System;
using fbxsdk_2013_2;

namespace FbxLib
{
	public unsafe partial class IOPluginRegistory
		: IDisposable
	{
		internal FbxIOPluginRegistry* _fbxIOPluginRegistory = null;
		internal IOPluginRegistory(FbxManager* _fbxManager)
		{
			_fbxIOPluginRegistory = ComImportLib.GetIOPluginRegistry(_fbxManager);
		}

		/// <summary>
		/// Equal when both wrappers hold the same native registry pointer; as an ordinary instance
		/// method it is not used by the == operator, and a null argument throws
		/// NullReferenceException.
		/// </summary>
		public bool op_Equality(IOPluginRegistory o)
		{
			return _fbxIOPluginRegistory == o._fbxIOPluginRegistory;
		}
		public bool op_Inequality(IOPluginRegistory o)
		{
			return _fbxIOPluginRegistory != o._fbxIOPluginRegistory;
		}

		public bool ReaderIsFBX(int format)
		{
			return ComImportLib.ReaderIsFBX(_fbxIOPluginRegistory, format);
		}
		public bool WriterIsFBX(int format)
		{
			return ComImportLib.WriterIsFBX(_fbxIOPluginRegistory, format);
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
		/// The format index goes to the native call unchecked; the native text is returned as a new
		/// managed string.
		/// </summary>
		public string GetReaderFormatDescription(int format)
		{
			return new string(ComImportLib.GetReaderFormatDescription(_fbxIOPluginRegistory, format));
		}
		public string GetWriterFormatDescription(int format)
		{
			return new string(ComImportLib.GetWriterFormatDescription(_fbxIOPluginRegistory, format));
		}

		/// <summary>
		/// Extensions come back the same way as descriptions: the native text is copied into a new
		/// managed string.
		/// </summary>
		public string GetReaderFormatExtension(int format)
		{
			return new string(ComImportLib.GetReaderFormatExtension(_fbxIOPluginRegistory, format));
		}
		public string GetWriterFormatExtension(int format)
		{
			return new string(ComImportLib.GetWriterFormatExtension(_fbxIOPluginRegistory, format));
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
