/*
 * Reads and writes the time mode and custom frame rate of a native global settings object. Each
 * call goes through Module1 with the pointer cast to the global settings type. EMode values cross
 * by numeric cast, so they must be numbered exactly like the native time mode enum.
 */
namespace FbxLib
{
	public class GlobalSettings : MFbxObject
	{
		internal unsafe GlobalSettings(fbxsdk_2013_2.FbxObject* fbxobject) : base(fbxobject)
		{
		}

		public unsafe void SetTimeMode(EMode timeMode)
		{
			Module1.FbxGlobalSettings_SetTimeMode((fbxsdk_2013_2.FbxGlobalSettings*)_fbxObject, (fbxsdk_2013_2.FbxTime.EMode)timeMode);
		}

		public unsafe EMode GetTimeMode()
		{
			return (EMode)Module1.FbxGlobalSettings_GetTimeMode((fbxsdk_2013_2.FbxGlobalSettings*)_fbxObject);
		}

		public unsafe void SetCustomFrameRate(double customFrameRate)
		{
			Module1.FbxGlobalSettings_SetCustomFrameRate((fbxsdk_2013_2.FbxGlobalSettings*)_fbxObject, customFrameRate);
		}

		public unsafe double GetCustomFrameRate()
		{
			return Module1.FbxGlobalSettings_GetCustomFrameRate((fbxsdk_2013_2.FbxGlobalSettings*)_fbxObject);
		}
	}
}
