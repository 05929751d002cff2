namespace MikuMikuPlugin
{
    /// <summary>
    /// モーションデータ編集モード
    /// </summary>
    public enum EditMode
    {
        /// <summary>
        /// 何も操作していない
        /// </summary>
        None,
        /// <summary>
        /// モデル操作
        /// </summary>
        ModelMode,
        /// <summary>
        /// アクセサリ操作
        /// </summary>
        AccessoryMode,
        /// <summary>
        /// カメラ操作
        /// </summary>
        CameraMode,
        /// <summary>
        /// エフェクト操作
        /// </summary>
        EffectMode,
        /// <summary>
        /// キャプション操作
        /// </summary>
        CaptionMode
    }
    
}
