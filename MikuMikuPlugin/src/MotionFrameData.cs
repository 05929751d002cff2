/*
 * Stores one bone keyframe on a motion timeline: a position, a rotation quaternion, and a pair of
 * interpolation control points for each of the X, Y and Z axes and for rotation. Both constructors
 * give all four pairs the same defaults and clear the selection flag. Clone builds a fresh
 * instance from the frame number, position and rotation, then copies the eight control points and
 * the selection flag, so edits to the copy never reach the original.
 */
using DxMath;

namespace MikuMikuPlugin
{
    /// <summary>
    /// モーションタイムラインの情報を格納するクラスです。
    /// </summary>
    public class MotionFrameData : FrameData, IMotionFrameData
    {
        /// <summary>
        /// ボーン位置を取得または設定します。
        /// </summary>
        public Vector3 Position { get; set; }

        /// <summary>
        /// ボーンの角度を取得または設定します。
        /// </summary>
        public Quaternion Quaternion { get; set; }

        /// <summary>
        /// X軸のキーフレーム補完量1を取得または設定します。
        /// </summary>
        public InterpolatePoint InterpolXA { get; set; }

        /// <summary>
        /// X軸のキーフレーム補完量2を取得または設定します。
        /// </summary>
        public InterpolatePoint InterpolXB { get; set; }

        /// <summary>
        /// Y軸のキーフレーム補完量1を取得または設定します。
        /// </summary>
        public InterpolatePoint InterpolYA { get; set; }

        /// <summary>
        /// Y軸のキーフレーム補完量2を取得または設定します。
        /// </summary>
        public InterpolatePoint InterpolYB { get; set; }

        /// <summary>
        /// Z軸のキーフレーム補完量1を取得または設定します。
        /// </summary>
        public InterpolatePoint InterpolZA { get; set; }

        /// <summary>
        /// Z軸のキーフレーム補完量2を取得または設定します。
        /// </summary>
        public InterpolatePoint InterpolZB { get; set; }

        /// <summary>
        /// 回転のキーフレーム補完量1を取得または設定します。
        /// </summary>
        public InterpolatePoint InterpolRA { get; set; }

        /// <summary>
        /// 回転のキーフレーム補完量2を取得または設定します。
        /// </summary>
        public InterpolatePoint InterpolRB { get; set; }

        /// <summary>
        /// MotionFrameDataクラスの新しいインスタンスを初期化します。
        /// </summary>
        public MotionFrameData()
        {
            // With no arguments the key sits at frame 0 with zero movement and the identity
            // quaternion, meaning no rotation.
            FrameNumber = 0;
            Selected = false;
            Position = Vector3.Zero;
            Quaternion = Quaternion.Identity;
            InterpolXA = new InterpolatePoint(20, 20);
            InterpolXB = new InterpolatePoint(107, 107);
            // Y, Z and rotation start with the same pair as X, so every axis gets (20,20) and
            // (107,107). Because InterpolatePoint is a struct, each property holds its own copy,
            // and later edits to one axis leave the others unchanged.
            InterpolYA = InterpolXA;
            InterpolYB = InterpolXB;
            InterpolZA = InterpolXA;
            InterpolZB = InterpolXB;
            InterpolRA = InterpolXA;
            InterpolRB = InterpolXB;
        }

        /// <summary>
        /// MotionFrameDataクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="_frameNumber">フレーム番号</param>
        /// <param name="_position">ボーンの位置</param>
        /// <param name="_quaternion">ボーンの角度</param>
        public MotionFrameData(long _frameNumber, Vector3 _position, Quaternion _quaternion)
        {
            // Selected is cleared explicitly here; Clone relies on that and restores the source's
            // flag afterwards.
            FrameNumber = _frameNumber;
            Selected = false;
            Position = _position;
            Quaternion = _quaternion;
            InterpolXA = new InterpolatePoint(20, 20);
            InterpolXB = new InterpolatePoint(107, 107);
            InterpolYA = InterpolXA;
            InterpolYB = InterpolXB;
            InterpolZA = InterpolXA;
            InterpolZB = InterpolXB;
            InterpolRA = InterpolXA;
            InterpolRB = InterpolXB;
        }

        /// <summary>
        /// フレームデータの複製をします。
        /// </summary>
        public override FrameData Clone()
        {
            // The constructor fills every control point with defaults, so all eight are
            // overwritten below with this instance's values; skipping any of them would reset that
            // axis in the copy.
            MotionFrameData newFrameData = new MotionFrameData(FrameNumber, Position, Quaternion);

            newFrameData.InterpolXA = InterpolXA;
            newFrameData.InterpolXB = InterpolXB;
            newFrameData.InterpolYA = InterpolYA;
            newFrameData.InterpolYB = InterpolYB;
            newFrameData.InterpolZA = InterpolZA;
            newFrameData.InterpolZB = InterpolZB;
            newFrameData.InterpolRA = InterpolRA;
            newFrameData.InterpolRB = InterpolRB;
            newFrameData.Selected = Selected;

            return newFrameData;
        }
    }
}
