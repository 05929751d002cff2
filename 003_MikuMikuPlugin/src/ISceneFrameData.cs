namespace MikuMikuPlugin
{
    /// <summary>
    /// A scene frame has no interpolation curves.
    /// </summary>
    public interface ISceneFrameData
    {
        long FrameNumber { get; set; }
        bool Selected { get; set; }
        float SelfShadowDistance { get; set; }
        float SelfShadowDeep { get; set; }
        DxMath.Vector3 GravityDirection { get; set; }
        float Gravity { get; set; }
    }
}
