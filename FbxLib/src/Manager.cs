/*
 * Creates and holds the native FBX manager pointer that other wrappers, such as the plugin
 * registry, are built from.
 */
using System;
using fbxsdk_2013_2;

namespace FbxLib
{
	public unsafe partial class Manager
		: IDisposable
	{
		internal FbxManager* _fbxManager = null;
		public Manager()
		{
			_fbxManager = ComImportLib.GetFbxManager();
		}

		public bool op_Equality(Manager o)
		{
			return _fbxManager == o._fbxManager;
		}
		public bool op_Inequality(Manager o)
		{
			return _fbxManager != o._fbxManager;
		}

		public string GetVersion(bool isFull)
		{
			return new string(ComImportLib.GetVersion(isFull));
		}
		public IOPluginRegistory GetIOPluginRegistory()
		{
			// Each call returns a new wrapper object; op_Equality tells whether two of them hold
			// the same registry pointer.
			return new IOPluginRegistory(_fbxManager);
		}
		public bool IsActive()
		{
			if(_fbxManager == null)
				return false;
			return true;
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
