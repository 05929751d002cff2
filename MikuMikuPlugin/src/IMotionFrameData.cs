/*
 * One motion keyframe, holding a position vector and a rotation quaternion at a frame number, plus
 * a selection flag. Each of the X, Y, Z and R channels has its own A/B pair of interpolation
 * points, eight in all.
 */
using DxMath;

namespace MikuMikuPlugin
{
    public interface IMotionFrameData
    {
        long FrameNumber { get; set; }

        bool Selected { get; set; }

        Vector3 Position { get; set; }
        Quaternion Quaternion { get; set; }

        InterpolatePoint InterpolXA { get; set; }
        InterpolatePoint InterpolXB { get; set; }
        InterpolatePoint InterpolYA { get; set; }
        InterpolatePoint InterpolYB { get; set; }
        InterpolatePoint InterpolZA { get; set; }
        InterpolatePoint InterpolZB { get; set; }
        InterpolatePoint InterpolRA { get; set; }
        InterpolatePoint InterpolRB { get; set; }
    }
}
