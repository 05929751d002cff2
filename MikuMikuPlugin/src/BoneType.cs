namespace MikuMikuPlugin
{
    /// <summary>
    /// ボーンの挙動
    /// </summary>
    public enum BoneType
    {
        /// <summary>
        /// These values are bit flags that can be combined, for example Rotate | XYZ = 0x6.
        /// </summary>
        LinkTargetByBoneIndex = 0x1,
        /// <summary>
        /// 回転できる
        /// </summary>
        Rotate = 0x2,
        /// <summary>
        /// XYZ成分で移動できる
        /// </summary>
        XYZ = 0x4,
        /// <summary>
        /// 表示可能である
        /// </summary>
        Draw = 0x8,
        /// <summary>
        /// 操作可能である
        /// </summary>
        Operatable = 0x10,
        /// <summary>
        /// IK状態
        /// </summary>
        IK = 0x20,
        /// <summary>
        /// 回転付与状態
        /// </summary>
        InhereRotate = 0x100,
        /// <summary>
        /// 移動付与状態
        /// </summary>
        InhereXYZ = 0x200,
        /// <summary>
        /// 軸固定状態
        /// </summary>
        FixAxis = 0x400,
        /// <summary>
        /// ローカル軸状態
        /// </summary>
        LocalAxis = 0x800,
        /// <summary>
        /// 物理の後に変形
        /// </summary>
        TransformAfterPhysics = 0x1000,
        /// <summary>
        /// 親の変形
        /// </summary>
        ParentTransform = 0x2000,
    }
}
