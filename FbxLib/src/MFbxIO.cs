/*
 * Holds a native IO pointer given at construction and does nothing else.
 */
namespace FbxLib
{
	public class MFbxIO
	{
		internal unsafe fbxsdk_2013_2.FbxIO* _fbxIO;

		internal unsafe MFbxIO(fbxsdk_2013_2.FbxIO* fbxIO)
		{
			_fbxIO = fbxIO;
		}
	}
}
