/*
 * Wraps a native color property pointer and exposes the FBX connection calls for it: each method
 * casts the pointer to the generic property type and forwards it to the matching ComImportLib
 * function, returning that result unchanged. Source and destination connections are handled by
 * separate, parallel method sets. Dispose destroys the native property and nulls the field, so a
 * second Dispose does nothing; no finalizer is declared, so only an explicit Dispose releases the
 * native property.
 */
using System;
using fbxsdk_2013_2;

namespace FbxLib
{
	public unsafe class FbxColor3Property
		: IDisposable
	{
		
		internal Color3PropertyNative* _fbxProperty = null;
		internal FbxColor3Property(Color3PropertyNative* fbxProperty)
		{
			_fbxProperty = fbxProperty;
		}
		void Destroy()
		{
			Color3PropertyNative* p = _fbxProperty;
			if (p != null)
				ComImportLib.FbxProperty_Destroy((FbxProperty*)p);
			_fbxProperty = null;
		}

		public bool ConnectSrcObject(MFbxObject obj)
		{
			// New source connections are always made with connection type eNone.
			return ComImportLib.FbxProperty_ConnectSrcObject((FbxProperty*)_fbxProperty, obj._fbxObject, FbxConnection.EType.eNone);
		}
		public bool IsConnectedSrcObject(MFbxObject obj)
		{
			return ComImportLib.FbxProperty_IsConnectedSrcObject((FbxProperty*)_fbxProperty, obj._fbxObject);
		}
		public bool DisconnectSrcObject(MFbxObject obj)
		{
			return ComImportLib.FbxProperty_DisconnectSrcObject((FbxProperty*)_fbxProperty, obj._fbxObject);
		}
		public bool DisconnectAllSrcObject()
		{
			return ComImportLib.FbxProperty_DisconnectAllSrcObject((FbxProperty*)_fbxProperty);
		}
		public int GetSrcObjectCount()
		{
			return ComImportLib.FbxProperty_GetSrcObjectCount((FbxProperty*)_fbxProperty);
		}
		
		public bool ConnectDstObject(MFbxObject obj)
		{
			return ComImportLib.FbxProperty_ConnectDstObject((FbxProperty*)_fbxProperty, obj._fbxObject, FbxConnection.EType.eNone);
		}
		public bool IsConnectedDstObject(MFbxObject obj)
		{
			return ComImportLib.FbxProperty_IsConnectedDstObject((FbxProperty*)_fbxProperty, obj._fbxObject);
		}
		public bool DisconnectDstObject(MFbxObject obj)
		{
			return ComImportLib.FbxProperty_DisconnectDstObject((FbxProperty*)_fbxProperty, obj._fbxObject);
		}
		public bool DisconnectAllDstObject()
		{
			return ComImportLib.FbxProperty_DisconnectAllDstObject((FbxProperty*)_fbxProperty);
		}
		public int GetDstObjectCount()
		{
			return ComImportLib.FbxProperty_GetDstObjectCount((FbxProperty*)_fbxProperty);
		}

		/// <summary>
		/// Destroy runs only on the disposing path; the false path does nothing.
		/// </summary>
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
