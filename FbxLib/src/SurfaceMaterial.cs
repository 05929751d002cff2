/*
 * Wraps an existing native surface material object, adding no members.
 */
namespace FbxLib
{
	public class SurfaceMaterial : MFbxObject
	{
		internal unsafe SurfaceMaterial(fbxsdk_2013_2.FbxObject* fbxobject) : base(fbxobject)
		{

		}
	}
}
