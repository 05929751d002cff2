/*
 * Holds one keyframe of scene-wide settings: self-shadow distance and depth, gravity direction and
 * gravity strength. It has no interpolation points. The parameterless constructor supplies
 * defaults, the value constructor stores what it is given, and Clone rebuilds through the value
 * constructor and then copies the selection it resets.
 */
namespace MikuMikuPlugin
{
    /// <summary>
    /// シーンフレームデータクラス
    /// </summary>
    public class SceneFrameData : FrameData , ISceneFrameData
    {
        #region variables
        private float selfShadowDistance;
        private float selfShadowDeep;
        private DxMath.Vector3 gravityDirection;
        private float gravity;
        #endregion

        #region  properties

        /// <summary>
        /// セルフ影の距離
        /// </summary>
        public float SelfShadowDistance
        {
            get { return selfShadowDistance; }
            set { selfShadowDistance = value; }
        }

        /// <summary>
        /// セルフ影の濃さ
        /// </summary>
        public float SelfShadowDeep
        {
            get { return selfShadowDeep; }
            set { selfShadowDeep = value; }
        }

        /// <summary>
        /// 重力方向
        /// </summary>
        public DxMath.Vector3 GravityDirection
        {
            get { return gravityDirection; }
            set { gravityDirection = value; }
        }

        /// <summary>
        /// 重力加速度
        /// </summary>
        public float Gravity
        {
            get { return gravity; }
            set { gravity = value; }
        }
        #endregion

        /// <summary>
        /// コンストラクタ(全て初期値で初期化)
        /// </summary>
        public SceneFrameData()
        {
            // The base FrameData members are set as well, so the default frame is at frame 0 and
            // unselected.
            FrameNumber = 0L;
            Selected = false;
            // By default shadow distance and depth are both 1, gravity points along negative Y,
            // that is (0, -1, 0), and its strength is 9.8.
            SelfShadowDistance = 1f;
            SelfShadowDeep = 1f;
            GravityDirection = - DxMath.Vector3.UnitY;
            Gravity = 9.8f;
        }

        /// <summary>
        /// コンストラクタ（フレーム番号と各値を入力）
        /// </summary>
        /// <param name="_frameNumber">フレーム番号</param>
        /// <param name="_selfShadowDistance">セルフ影距離</param>
        /// <param name="_selfShadowDeep">セルフ影の濃さ</param>
        /// <param name="_gravityDirection">重力方向</param>
        /// <param name="_gravity">重力加速度</param>
        public SceneFrameData(long _frameNumber, 
            float _selfShadowDistance , 
            float _selfShadowDeep , 
            DxMath.Vector3 _gravityDirection , 
            float _gravity)
        {
            // Values are stored unchecked, so a zero or unnormalised direction is kept as given.
            FrameNumber = _frameNumber;
            Selected = false;
            SelfShadowDistance = _selfShadowDistance;
            SelfShadowDeep = _selfShadowDeep;
            GravityDirection = _gravityDirection;
            Gravity = _gravity;
        }
        /// <summary>
        /// Returns FrameData to match the base signature; cast to SceneFrameData to reach the scene
        /// fields.
        /// </summary>
        public override FrameData Clone()
        {
            // All four values pass through the constructor in its parameter order. Selected is not
            // a constructor argument, so it is set afterwards.
            SceneFrameData fd = new SceneFrameData(FrameNumber, 
                SelfShadowDistance, 
                SelfShadowDeep, 
                GravityDirection, 
                Gravity);
            fd.Selected = Selected;
            return fd;

        }
    }
}
