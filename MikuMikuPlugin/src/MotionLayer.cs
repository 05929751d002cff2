/*
 * A motion layer, with its ID, editable name, selection flag, current local motion, and its full
 * and selected keyframes.
 */
namespace MikuMikuPlugin
{
	/// <summary>
	/// モーションのレイヤーを表す
	/// </summary>
	public interface MotionLayer
	{
		MotionData CurrentLocalMotion { get; set; }
		MotionFrameCollection Frames { get; }

		int LayerID { get; }
		string Name { get; set; }

		bool Selected { get; set; }

		SelectedMotionFrameCollection SelectedFrames { get; }
	}
}
