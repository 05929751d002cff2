using System.Collections.Generic;

namespace MikuMikuPlugin
{
    #region CameraLayer

    /// <summary>
    /// カメラレイヤーのインターフェイス
    /// </summary>
    public interface CameraLayer
    {
        /// <summary>
        /// LayerID is the value that Camera.RemoveLayer(int) takes.
        /// </summary>
        int LayerID { get; }
        string Name { get; set; }
        CameraFrameCollection Frames { get; }
        CameraSelectedFrameCollection SelectedFrames { get; }
        /// <summary>
        /// 一時的に値変更したデータを得る
        /// </summary>
        CameraMotionData CurrentLocalMotion { get; set; }
    }
    #endregion
    #region CameraLayerCollection

    public interface CameraLayerCollection : IEnumerable<CameraLayer>
    {
        int Count { get; }
        new IEnumerator<CameraLayer> GetEnumerator();
        CameraLayer this[int index] { get; }
    }
    #endregion

}
