/*
 * An interface over a camera keyframe as implemented by CameraFrameData. It covers frame number,
 * selection, position, angle, radius and field of view, plus an A and a B interpolation point for
 * each of move, rotation, distance and field of view.
 */
namespace MikuMikuPlugin
{
    public interface ICameraFrameData
    {
        long FrameNumber { get; set; }
        bool Selected { get; set; }
        DxMath.Vector3 Position { get; set; }
        DxMath.Vector3 Angle { get; set; }
        float Radius { get; set; }
        float Fov { get; set; }
        InterpolatePoint InterpolMoveA { get; set; }
        InterpolatePoint InterpolMoveB { get; set; }
        InterpolatePoint InterpolRoteA { get; set; }
        InterpolatePoint InterpolRoteB { get; set; }
        InterpolatePoint InterpolDistA { get; set; }
        InterpolatePoint InterpolDistB { get; set; }
        InterpolatePoint InterpolFovA { get; set; }
        InterpolatePoint InterpolFovB { get; set; }
    }
}
