using fbxsdk_2013_2;

namespace FbxLib
{
	/// <summary>
	/// A scene: the root of a node tree and the owner of every object made in it.
	/// </summary>
	public unsafe class Scene : MFbxObject
	{
		public Scene(Manager manager, string name)
			: base((FbxObject*)FbxScene.Create(manager._fbxManager, name))
		{
		}

		/// <summary>
		/// Every call wraps the same native root node in a new Node.
		/// </summary>
		public Node GetRootNode()
		{
			return new Node((FbxObject*)((FbxScene*)this._fbxObject)->GetRootNode());
		}

		public GlobalSettings GetGlobalSettings()
		{
			return new GlobalSettings((FbxObject*)((FbxScene*)this._fbxObject)->GetGlobalSettings());
		}
	}
}
