/*
 * Stores one morph keyframe on a timeline: a weight plus two interpolation control points, on top
 * of the frame number and selection flag from FrameData. Both constructors give the control points
 * the same defaults, and Clone builds a detached copy.
 */
using DxMath;

namespace MikuMikuPlugin
{
    /// <summary>
    /// モーフタイムラインの情報を格納するクラスです。
    /// </summary>
    public class MorphFrameData : FrameData, IMorphFrameData
    {
        /// <summary>
        /// モーフのウェイトを取得または設定します。
        /// </summary>
        public float Weight { get; set; }

        /// <summary>
        /// キーフレーム補完量を取得または設定します。
        /// </summary>
        public InterpolatePoint InterpolA { get; set; }

        /// <summary>
        /// キーフレーム補完量を取得または設定します。
        /// </summary>
        public InterpolatePoint InterpolB { get; set; }

        /// <summary>
        /// MorphFrameDataクラスの新しいインスタンスを作成します。
        /// </summary>
        public MorphFrameData()
        {
            FrameNumber = 0;
            Weight = 0f;
            // The default control points are (20,20) and (107,107); the other constructor and
            // every new copy start from these same values.
            InterpolA = new InterpolatePoint(20, 20);
            InterpolB = new InterpolatePoint(107, 107);
        }

        /// <summary>
        /// MorphFrameDataクラスの新しいインスタンスを作成します。
        /// </summary>
        /// <param name="_frameNumber">フレーム番号</param>
        /// <param name="_weight">モーフのウェイト</param>
        public MorphFrameData(long _frameNumber, float _weight)
        {
            FrameNumber = _frameNumber;
            Weight = _weight;
            InterpolA = new InterpolatePoint(20, 20);
            InterpolB = new InterpolatePoint(107, 107);
        }

        /// <summary>
        /// フレームデータの複製をします。
        /// </summary>
        public override FrameData Clone()
        {
            // The constructor resets the control points to their defaults, so the current ones and
            // Selected are copied afterwards; InterpolatePoint is a struct, so the copy shares no
            // state with this instance.
            MorphFrameData newFrameData = new MorphFrameData(FrameNumber, Weight);

            newFrameData.InterpolA = InterpolA;
            newFrameData.InterpolB = InterpolB;
            newFrameData.Selected = Selected;

            return newFrameData;
        }
    }
}
