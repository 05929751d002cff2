/*
 * Holds one light keyframe: position and colour at a frame number, with an A and a B interpolation
 * point for position and for colour. Both constructors give the colour points the same values as
 * the position points. Clone builds through the value constructor and then restores the points and
 * selection that the constructor resets.
 */
namespace MikuMikuPlugin
{
    /// <summary>
    /// ライトフレームデータクラス
    /// </summary>
    public class LightFrameData : FrameData , ILightFrameData
    {
        #region variables
        private DxMath.Vector3 position;
        /// <summary>
        /// Colour is a Vector3 of three float components, and the default frame uses (1, 1, 1).
        /// </summary>
        private DxMath.Vector3 color;
        private InterpolatePoint interpolPosA;
        private InterpolatePoint interpolPosB;
        private InterpolatePoint interpolColorA;
        private InterpolatePoint interpolColorB;
        #endregion

        #region  properties

        /// <summary>
        /// ライトの位置(浮動小数)
        /// </summary>
        public DxMath.Vector3 Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// ライトの色(浮動小数)
        /// </summary>
        public DxMath.Vector3 Color
        {
            get { return color; }
            set { color = value; }
        }

        /// <summary>
        /// 位置移動のあるフレームまで到達する挙動
        /// </summary>
        public InterpolatePoint InterpolPosA
        {
            get { return interpolPosA; }
            set { interpolPosA = value; }
        }

        /// <summary>
        /// 位置移動のあるフレームから出ていく挙動
        /// </summary>
        public InterpolatePoint InterpolPosB
        {
            get { return interpolPosB; }
            set { interpolPosB = value; }
        }

        /// <summary>
        /// 色のあるフレームまで到達する挙動
        /// </summary>
        public InterpolatePoint InterpolColorA
        {
            get { return interpolColorA; }
            set { interpolColorA = value; }
        }

        /// <summary>
        /// 色のあるフレームから出ていく挙動
        /// </summary>
        public InterpolatePoint InterpolColorB
        {
            get { return interpolColorB; }
            set { interpolColorB = value; }
        }

        #endregion

        /// <summary>
        /// コンストラクタ(全て初期値で初期化)
        /// </summary>
        public LightFrameData()
        {
            // A default light sits at frame 0, at the origin, white and unselected.
            FrameNumber = 0L;
            Position = DxMath.Vector3.Zero;
            Color = new DxMath.Vector3(1.0f,1.0f,1.0f);
            Selected = false;
            // Only the position points are built here. The colour points take the same values, A
            // (20, 20) and B (107, 107), which are also the defaults CameraFrameData uses.
            InterpolPosA = new InterpolatePoint(20, 20);
            InterpolPosB = new InterpolatePoint(107, 107);
            InterpolColorA = InterpolPosA;
            InterpolColorB = InterpolPosB;
        }

        /// <summary>
        /// コンストラクタ（フレーム番号と座標を入力（ただしベジェ制御点）
        /// </summary>
        /// <param name="_frameNumber">フレーム番号</param>
        /// <param name="_position">ライト位置</param>
        /// <param name="_color">ライトの色</param>
        public LightFrameData(long _frameNumber, DxMath.Vector3 _position,DxMath.Vector3 _color)
        {
            // Stores the given values without checks and resets selection and interpolation to the
            // defaults.
            FrameNumber = _frameNumber;
            Position = _position;
            Color = _color;
            Selected = false;
            InterpolPosA = new InterpolatePoint(20, 20);
            InterpolPosB = new InterpolatePoint(107, 107);
            InterpolColorA = InterpolPosA;
            InterpolColorB = InterpolPosB;
        }

        /// <summary>
        /// Returns FrameData to match the base signature; cast to LightFrameData to reach the light
        /// fields.
        /// </summary>
        public override FrameData Clone()
        {
            // The constructor resets the points and Selected, so they are copied over afterwards.
            // Reversing that order would lose the source's curves and selection.
            LightFrameData fd = new LightFrameData(FrameNumber,Position,Color);
            fd.InterpolPosA = InterpolPosA;
            fd.InterpolPosB = InterpolPosB;
            fd.InterpolColorA = InterpolColorA;
            fd.InterpolColorB = InterpolColorB;
            fd.Selected = Selected;
            return fd;

        }
    }
}
