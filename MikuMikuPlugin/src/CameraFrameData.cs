/*
 * Holds one camera keyframe: position, angle, radius and field of view at a frame number. Each of
 * move, rotation, distance and field of view has an A and a B interpolation point. Both
 * constructors give all eight points the same default A and B values. Clone rebuilds a frame
 * through the value constructor and then restores the interpolation points and selection that the
 * constructor resets. FrameNumber and Selected come from the FrameData base.
 */
namespace MikuMikuPlugin
{
    /// <summary>
    /// カメラフレームデータクラス
    /// </summary>
    public class CameraFrameData : FrameData , ICameraFrameData
    {
        #region variables
        /// <summary>
        /// Every field here sits behind a plain pass-through property, so any value is accepted
        /// unchecked.
        /// </summary>
        private DxMath.Vector3 position;
        private DxMath.Vector3 angle;
        /// <summary>
        /// The parameterless constructor never assigns radius or fov, so there they keep the float
        /// default of 0.
        /// </summary>
        private float radius;
        private float fov;
        /// <summary>
        /// There are two points per channel, for move, rotation, distance and field of view, and
        /// the setters accept any value.
        /// </summary>
        private InterpolatePoint interpolMoveA;
        private InterpolatePoint interpolMoveB;
        private InterpolatePoint interpolRoteA;
        private InterpolatePoint interpolRoteB;
        private InterpolatePoint interpolDistA;
        private InterpolatePoint interpolDistB;
        private InterpolatePoint interpolFovA;
        private InterpolatePoint interpolFovB;
        #endregion

        #region  properties

        /// <summary>
        /// カメラの位置(浮動小数)
        /// </summary>
        public DxMath.Vector3 Position
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// カメラのアングル(浮動小数)
        /// </summary>
        public DxMath.Vector3 Angle
        {
            get { return angle; }
            set { angle = value; }
        }

        /// <summary>
        /// カメラの回転半径
        /// </summary>
        public float Radius
        {
            get { return radius; }
            set { radius = value; }
        }

        /// <summary>
        /// カメラの視野角
        /// </summary>
        public float Fov
        {
            get { return fov; }
            set { fov = value; }
        }

        /// <summary>
        /// 座標移動のあるフレームまで到達する挙動
        /// </summary>
        public InterpolatePoint InterpolMoveA
        {
            get { return interpolMoveA; }
            set { interpolMoveA = value; }
        }

        /// <summary>
        /// 座標移動のあるフレームから出ていく挙動
        /// </summary>
        public InterpolatePoint InterpolMoveB
        {
            get { return interpolMoveB; }
            set { interpolMoveB = value; }
        }

        /// <summary>
        /// カメラ回転角度のあるフレームまで到達する挙動
        /// </summary>
        public InterpolatePoint InterpolRoteA
        {
            get { return interpolRoteA; }
            set { interpolRoteA = value; }
        }

        /// <summary>
        /// カメラ回転角度のあるフレームから出ていく挙動
        /// </summary>
        public InterpolatePoint InterpolRoteB
        {
            get { return interpolRoteB; }
            set { interpolRoteB = value; }
        }

        /// <summary>
        /// カメラ距離移動のあるフレームまで到達する挙動
        /// </summary>
        public InterpolatePoint InterpolDistA
        {
            get { return interpolDistA; }
            set { interpolDistA = value; }
        }

        /// <summary>
        /// カメラ距離移動のあるフレームから出ていく挙動
        /// </summary>
        public InterpolatePoint InterpolDistB
        {
            get { return interpolDistB; }
            set { interpolDistB = value; }
        }

        /// <summary>
        /// カメラの視野角移動のあるフレームまで到達する挙動
        /// </summary>
        public InterpolatePoint InterpolFovA
        {
            get { return interpolFovA; }
            set { interpolFovA = value; }
        }

        /// <summary>
        /// カメラの視野角移動のあるフレームから出ていく挙動
        /// </summary>
        public InterpolatePoint InterpolFovB
        {
            get { return interpolFovB; }
            set { interpolFovB = value; }
        }

        #endregion

        /// <summary>
        /// コンストラクタ(全て初期値で初期化)
        /// </summary>
        public CameraFrameData()
        {
            // The base FrameData members are set here too, so a default frame sits at frame 0 and
            // is unselected.
            FrameNumber = 0L;
            Position = DxMath.Vector3.Zero;
            Angle = DxMath.Vector3.Zero;
            Selected = false;
            // Only the move points are built here. Rotation, distance and fov then take the same
            // values, so all four channels start with A (20, 20) and B (107, 107).
            InterpolMoveA = new InterpolatePoint(20, 20);
            InterpolMoveB = new InterpolatePoint(107, 107);
            InterpolRoteA = InterpolMoveA;
            InterpolRoteB = InterpolMoveB;
            InterpolDistA = InterpolMoveA;
            InterpolDistB = InterpolMoveB;
            InterpolFovA = InterpolMoveA;
            InterpolFovB = InterpolMoveB;
        }

        /// <summary>
        /// コンストラクタ（フレーム番号と座標を入力（ただしベジェ制御点）
        /// </summary>
        /// <param name="_frameNumber">フレーム番号</param>
        /// <param name="_position">カメラ位置</param>
        /// <param name="_angle">カメラ角度</param>
        /// <param name="_distance">カメラ距離</param>
        /// <param name="_fov">カメラ視野角</param>
        public CameraFrameData(long _frameNumber, DxMath.Vector3 _position,
            DxMath.Vector3 _angle, float _distance , float _fov)
        {
            // Values are stored exactly as given, with no range check; _distance becomes Radius.
            FrameNumber = _frameNumber;
            Angle = _angle;
            Position = _position;
            Radius = _distance;
            Fov = _fov;
            // This constructor always resets selection and interpolation, which is why Clone has
            // to copy them after calling it.
            Selected = false;
            InterpolMoveA = new InterpolatePoint(20, 20);
            InterpolMoveB = new InterpolatePoint(107, 107);
            InterpolRoteA = InterpolMoveA;
            InterpolRoteB = InterpolMoveB;
            InterpolDistA = InterpolMoveA;
            InterpolDistB = InterpolMoveB;
            InterpolFovA = InterpolMoveA;
            InterpolFovB = InterpolMoveB;
        }

        /// <summary>
        /// Returns FrameData to match the base signature; callers cast back to CameraFrameData to
        /// reach the camera fields.
        /// </summary>
        public override FrameData Clone()
        {
            // The value constructor copies frame number, position, angle, radius and fov but
            // resets the points and selection to defaults. The assignments below must therefore
            // run after it, or the copy would differ from the source.
            CameraFrameData fd = new CameraFrameData(FrameNumber, Position, Angle, Radius, Fov);
            fd.InterpolMoveA = InterpolMoveA;
            fd.InterpolMoveB = InterpolMoveB;
            fd.InterpolRoteA = InterpolRoteA;
            fd.InterpolRoteB = InterpolRoteB;
            fd.InterpolDistA = InterpolDistA;
            fd.InterpolDistB = InterpolDistB;
            fd.InterpolFovA = InterpolFovA;
            fd.InterpolFovB = InterpolFovB;
            // Selection is carried over too, so a clone of a selected frame is also selected.
            fd.Selected = Selected;
            return fd;
        }
    }
}
