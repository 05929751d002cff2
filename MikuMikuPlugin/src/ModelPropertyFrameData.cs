/*
 * Holds one keyframe of model-wide switches and edge settings: visibility, additive blending,
 * shadow, physics and its still mode, edge width and edge colour. It has no interpolation points
 * and no parameterless constructor, so every value must be given when a frame is made. Clone
 * passes them all back into the constructor and then copies the selection.
 */
namespace MikuMikuPlugin
{
    /// <summary>
    /// モデルプロパティフレームデータクラス
    /// </summary>
    public class ModelPropertyFrameData : FrameData , IModelPropertyFrameData
    {
        #region variables
        private bool visible;
        private bool addBlending;
        private bool shadow;
        private bool physics;
        private bool physicsStillMode;
        /// <summary>
        /// Edge width and colour are the only values that are not booleans, and EdgeColor is a
        /// four-component vector.
        /// </summary>
        private float edgeWidth;
        private DxMath.Vector4 edgeColor;
        #endregion

        #region  properties

        /// <summary>
        /// 表示非表示の値
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>
        /// 加算合成の値
        /// </summary>
        public bool AddBlending
        {
            get { return addBlending; }
            set { addBlending = value; }
        }

        /// <summary>
        /// 影の値
        /// </summary>
        public bool Shadow
        {
            get { return shadow; }
            set { shadow = value; }
        }

        /// <summary>
        /// 物理演算の値
        /// </summary>
        public bool Physics
        {
            get { return physics; }
            set { physics = value; }
        }

        /// <summary>
        /// 物理演算静止モードの値
        /// </summary>
        public bool PhysicsStillMode
        {
            get { return physicsStillMode; }
            set { physicsStillMode = value; }
        }

        /// <summary>
        /// エッジ幅
        /// </summary>
        public float EdgeWidth
        {
            get { return edgeWidth; }
            set { edgeWidth = value; }
        }

        /// <summary>
        /// エッジ色
        /// </summary>
        public DxMath.Vector4 EdgeColor
        {
            get { return edgeColor; }
            set { edgeColor = value; }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ModelPropertyFrameData(long _frameNumber, 
            bool _visible,
            bool _addBlending,
            bool _shadow,
            bool _physics,
            bool _physicsStillMode,
            float edgeWidth,
            DxMath.Vector4 _edgecolor)
        {
            // Selected starts false here, and Clone copies it back afterwards.
            FrameNumber = _frameNumber;
            Selected = false;
            Visible = _visible;
            AddBlending = _addBlending;
            Shadow = _shadow;
            Physics = _physics;
            PhysicsStillMode = _physicsStillMode;
            // The parameter edgeWidth has the same name as the field, so inside this constructor
            // the bare name means the parameter. The field is therefore written through the
            // property.
            EdgeWidth = edgeWidth;
            EdgeColor = _edgecolor;
        }
        public override FrameData Clone()
        {
            // The arguments follow the constructor's parameter order. Swapping two of the booleans
            // here would still compile but would exchange their values in the copy.
            ModelPropertyFrameData fd = new ModelPropertyFrameData(FrameNumber, Visible, AddBlending,
                Shadow, Physics, PhysicsStillMode,EdgeWidth,EdgeColor);
            fd.Selected = Selected;
            return fd;

        }
    }
}
