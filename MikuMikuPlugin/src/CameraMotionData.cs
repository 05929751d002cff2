/*
 * Holds one camera keyframe as a plain value for plugins: a position, an angle, the distance to
 * the focus point and a field of view, all set together by the constructor.
 */
using DxMath;

namespace MikuMikuPlugin
{
    /// <summary>
    /// カメラのキーフレーム情報を格納します。これはプラグイン向けです。
    /// </summary>
    public struct CameraMotionData
    {
        /// <summary>
        /// カメラの座標を取得および設定します。
        /// </summary>
        public Vector3 Position { get; set; }
        /// <summary>
        /// カメラの角度を取得または設定します。
        /// </summary>
        public Vector3 Angle { get; set; }
        /// <summary>
        /// カメラとフォーカス点の距離を取得または設定します。
        /// </summary>
        public float Radius { get; set; }
        /// <summary>
        /// カメラの視野角を取得または設定します。
        /// </summary>
        public float Fov { get; set; }

        /// <summary>
        /// Chaining to this() zero-fills the struct first, so the auto-property setters may be
        /// called inside the constructor.
        /// </summary>
        public CameraMotionData(Vector3 position, Vector3 angle, float radius, float fov)
            : this()
        {
            Position = position;
            Angle = angle;
            Radius = radius;
            Fov = fov;
        }
    }
}
