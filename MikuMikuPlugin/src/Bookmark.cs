namespace MikuMikuPlugin
{
    /// <summary>
    /// ブックマークを表現するための構造体です。
    /// </summary>
    public struct Bookmark
    {
        /// <summary>
        /// ブックマークを含むフレームを取得または設定します。
        /// </summary>
        public long FrameNumber;

        /// <summary>
        /// ブックマークのメモを取得または設定します。
        /// </summary>
        public string Memo;

        /// <summary>
        /// ブックマークの初期化を表します。
        /// </summary>
        public Bookmark(long framenumber, string memo)
        {
            // Bookmark is a struct, so edits to a copy never change the stored one. A default
            // Bookmark has a null Memo.
            FrameNumber = framenumber;
            Memo = memo;
        }
    }
}
