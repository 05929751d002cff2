/*
 * Treats a native vector4 layer element as a binormal element, adding no members.
 */
namespace FbxLib
{
	public class GeometryElementBinormal : GeometryElementVector4
	{
		internal unsafe GeometryElementBinormal(fbxsdk_2013_2.FbxLayerElementVector4* fbxGeometry) : base(fbxGeometry)
		{

		}
	}
}
