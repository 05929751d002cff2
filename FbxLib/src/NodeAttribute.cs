namespace FbxLib
{
	/// <summary>
	/// What a node holds, such as a mesh. Node hands its attributes out wrapped in this class.
	/// </summary>
	public class NodeAttribute : MFbxObject
	{
		internal unsafe NodeAttribute(fbxsdk_2013_2.FbxObject* fbxobject) : base(fbxobject)
		{
		}
	}
}
