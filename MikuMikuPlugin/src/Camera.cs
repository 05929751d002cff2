/*
 * Declares a camera's view and projection matrices and its motion layers, plus a read-only
 * collection of cameras addressed by index. Unlike Accessory and Bone, the camera uses CameraLayer
 * and CameraMotionData rather than MotionLayer and MotionData, and it names its working motion
 * CurrentMotion.
 */
using System.Collections.Generic;
using DxMath;

namespace MikuMikuPlugin
{
    public interface Camera
    {
        /// <summary>
        /// ビュー行列
        /// </summary>
        Matrix ViewMatrix { get; }
        /// <summary>
        /// 射影行列
        /// </summary>
        Matrix ProjectionMatrix { get; }

        /// <summary>
        /// 動作データ
        /// </summary>
        CameraLayerCollection Layers { get; }
        /// <summary>
        /// レイヤーを追加する
        /// </summary>
        CameraLayer AddLayer(string name);
        /// <summary>
        /// ローカルの一時的に変更されたデータを得る
        /// </summary>
        CameraMotionData CurrentMotion { get; set; }
        void RemoveLayer(CameraLayer layer);
        void RemoveLayer(int layerID);
    }


    public interface CameraCollection : IEnumerable<Camera>
    {
        int Count { get; }
        new IEnumerator<Camera> GetEnumerator();
        Camera this[int index] { get; }
    }
}
