/*
 * Holds one light keyframe as a plain value for plugins: a position and a color, both given to the
 * constructor.
 */
using DxMath;

namespace MikuMikuPlugin
{
    /// <summary>
    /// ライトのキーフレーム情報を格納します。これはプラグイン向けです。
    /// </summary>
    public struct LightMotionData
    {
        /// <summary>
        /// ライトの座標を取得および設定します。
        /// </summary>
        public Vector3 Position { get; set; }
        /// <summary>
        /// ライトのカラーを取得または設定します。
        /// </summary>
        public Vector3 Color { get; set; }

        /// <summary>
        /// this() zero-fills the struct so the property setters can run here.
        /// </summary>
        public LightMotionData(Vector3 position, Vector3 color)
            : this()
        {
            Position = position;
            Color = color;
        }
    }
}
