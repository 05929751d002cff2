/*
 * Holds one bone keyframe value for plugins: a movement vector and a rotation quaternion, both set
 * by the constructor, with this() zero-filling the struct first.
 */
using DxMath;

namespace MikuMikuPlugin
{
    /// <summary>
    /// モーションのキーフレーム情報を格納します。これはプラグイン向けです。
    /// </summary>
    public struct MotionData
    {
        /// <summary>
        /// 移動量を取得または設定します。
        /// </summary>
        public Vector3 Move { get; set; }
        /// <summary>
        /// 回転量を取得または設定します。
        /// </summary>
        public Quaternion Rotation { get; set; }

        public MotionData(Vector3 move, Quaternion rotation)
            : this()
        {
            Move = move;
            Rotation = rotation;
        }
    }
}
