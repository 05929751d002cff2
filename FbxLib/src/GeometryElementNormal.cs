/*
 * Treats a native vector4 layer element as a normal element, adding no members.
 */
namespace FbxLib
{
	public class GeometryElementNormal : GeometryElementVector4
	{
		internal unsafe GeometryElementNormal(fbxsdk_2013_2.FbxLayerElementVector4* fbxGeometry) : base(fbxGeometry)
		{

		}
	}
}
