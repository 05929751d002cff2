/*
 * Describes one model-property keyframe: its frame number, selection, display, blending, shadow
 * and physics flags, and edge width and color.
 */
using DxMath;

namespace MikuMikuPlugin
{
	public interface IModelPropertyFrameData
	{
		long FrameNumber { get; set; }

		bool Selected { get; set; }

		bool Visible { get; set; }
		bool AddBlending { get; set; }
		bool Shadow { get; set; }
		bool Physics { get; set; }
		bool PhysicsStillMode { get; set; }

		float EdgeWidth { get; set; }
		Vector4 EdgeColor { get; set; }
	}
}
