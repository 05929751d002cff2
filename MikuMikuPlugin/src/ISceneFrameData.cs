namespace MikuMikuPlugin
{
    /// <summary>
    /// Keyframe of scene-wide properties: self shadow and gravity.
    /// A scene frame has no interpolation curves.
    /// </summary>
    public interface ISceneFrameData
    {
        long FrameNumber { get; set; }
        bool Selected { get; set; }
        float SelfShadowDistance { get; set; }
        float SelfShadowDeep { get; set; }
        /// <summary>
        /// Gravity is split into a direction vector and a separate magnitude.
        /// </summary>
        DxMath.Vector3 GravityDirection { get; set; }
        float Gravity { get; set; }
    }
}
