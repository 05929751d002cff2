using DxMath;

namespace MikuMikuPlugin
{
    /// <summary>
    /// モーションタイムラインの情報を格納するクラスです。
    /// </summary>
    public abstract class FrameData
    {
        /// <summary>
        /// フレーム番号を取得または設定します。
        /// </summary>
        public long FrameNumber { get; set; }

        /// <summary>
        /// 選択中かを取得または設定します。
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// フレームデータの複製をします。
        /// </summary>
        public abstract FrameData Clone();
    }
}
