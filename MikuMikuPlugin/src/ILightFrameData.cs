namespace MikuMikuPlugin
{
    /// <summary>
    /// Keyframe of a light: position and color at one frame, with interpolation points per channel.
    /// LightFrameData implements this interface.
    /// </summary>
    public interface ILightFrameData
    {
        long FrameNumber { get; set; }
        bool Selected { get; set; }
        DxMath.Vector3 Position { get; set; }
        /// <summary>
        /// Color is a three-component vector, with no alpha channel.
        /// </summary>
        DxMath.Vector3 Color { get; set; }
        /// <summary>
        /// Position and color each take an A and B interpolation point.
        /// </summary>
        InterpolatePoint InterpolPosA { get; set; }
        InterpolatePoint InterpolPosB { get; set; }
        InterpolatePoint InterpolColorA { get; set; }
        InterpolatePoint InterpolColorB { get; set; }
    }
}
