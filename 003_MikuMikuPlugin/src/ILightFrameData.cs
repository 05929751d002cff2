namespace MikuMikuPlugin
{
    /// <summary>
    /// LightFrameData implements this interface.
    /// </summary>
    public interface ILightFrameData
    {
        long FrameNumber { get; set; }
        bool Selected { get; set; }
        DxMath.Vector3 Position { get; set; }
        DxMath.Vector3 Color { get; set; }
        InterpolatePoint InterpolPosA { get; set; }
        InterpolatePoint InterpolPosB { get; set; }
        InterpolatePoint InterpolColorA { get; set; }
        InterpolatePoint InterpolColorB { get; set; }
    }
}
