using DxMath;

namespace MikuMikuPlugin
{
    /// <summary>
    /// Keyframe of a light: position and color at one frame, with interpolation points per channel.
    /// </summary>
    public interface ILightFrameData
    {
        long FrameNumber { get; set; }

        bool Selected { get; set; }

        Vector3 Position { get; set; }
        /// <summary>
        /// Color is a three-component vector, with no alpha channel.
        /// </summary>
        Vector3 Color { get; set; }

        /// <summary>
        /// Position and color each take an A and B interpolation point.
        /// </summary>
        InterpolatePoint InterpolPosA { get; set; }
        InterpolatePoint InterpolPosB { get; set; }
        InterpolatePoint InterpolColorA { get; set; }
        InterpolatePoint InterpolColorB { get; set; }
    }
}
