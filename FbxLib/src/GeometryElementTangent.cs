/*
 * Treats a native vector4 layer element as a tangent element, adding no members.
 */
namespace FbxLib
{
	public class GeometryElementTangent : GeometryElementVector4
	{
		internal unsafe GeometryElementTangent(fbxsdk_2013_2.FbxLayerElementVector4* fbxGeometry) : base(fbxGeometry)
		{

		}
	}
}
