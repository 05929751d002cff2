namespace MikuMikuPlugin
{
    /// <summary>
    /// キーフレーム間の補完を行うための制御点を表現するための構造体です。
    /// </summary>
    public struct InterpolatePoint
    {
        /// <summary>
        /// X座標
        /// </summary>
        public int X;

        /// <summary>
        /// Y座標
        /// </summary>
        public int Y;

        /// <summary>
        /// 補完の初期化を行います。
        /// </summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        public InterpolatePoint(int x, int y)
        {
            // X and Y are a plain pair with no range check. The frame data classes use (20, 20)
            // and (107, 107) as defaults.
            X = x;
            Y = y;
        }
    }
}
