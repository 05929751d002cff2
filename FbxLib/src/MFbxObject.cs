/*
 * Wraps a pointer to a native FBX SDK object in a disposable managed class; the public
 * constructors leave the pointer null, and disposing destroys the native object and clears the
 * pointer, which IsValid then reports as false.
 */
using System;

namespace FbxLib
{
	public class MFbxObject : IDisposable
	{
		internal unsafe fbxsdk_2013_2.FbxObject* _fbxObject;

		public MFbxObject(MFbxObject fbxobject, string name)
		{
		}

		public MFbxObject(Manager manager, string name)
		{
		}

		internal unsafe MFbxObject(fbxsdk_2013_2.FbxObject* fbxobject)
		{
			this._fbxObject = fbxobject;
		}

		protected MFbxObject() { }

		// Delete the native object when we dispose our managed shell class.
		private unsafe void DestroyNativeObject()
		{
			fbxsdk_2013_2.FbxObject* nativeObject = _fbxObject;
			if (nativeObject != null)
			{
				Module1.FbxObject_Destroy(nativeObject, true);
				// Clearing the pointer makes a repeated Dispose skip the destroy call.
				_fbxObject = null;
			}
		}

		public unsafe bool IsValid
		{
			get
			{
				return this._fbxObject != null;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			// With disposing false, nothing is destroyed.
			if (disposing)
			{
				DestroyNativeObject();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
