/*
 * A light, with its current motion data, all its keyframes and the selected subset.
 */
namespace MikuMikuPlugin
{
	/// <summary>
	/// ライトを表す
	/// </summary>
	public interface Light
	{
		LightMotionData CurrentMotion { get; set; }
		LightFrameCollection Frames { get;}
		SelectedLightFrameCollection SelectedFrames { get; }
	}
}
