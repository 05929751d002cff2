/*
 * One morph keyframe, with its frame number, selection flag, weight and an A/B pair of
 * interpolation points.
 */
using DxMath;

namespace MikuMikuPlugin
{
	public interface IMorphFrameData
	{
		long FrameNumber {get;set;}

		bool Selected {get;set;}

		float Weight {get;set;}

		InterpolatePoint InterpolA { get; set; }
		InterpolatePoint InterpolB { get; set; }
	}
}
