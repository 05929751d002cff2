/*
 * Declares how a plugin reaches one accessory: its ID and GUID, and its motion layers, which are
 * added by name and removed by object or ID. It also exposes the selected layers and the current
 * local motion.
 */
using System;

namespace MikuMikuPlugin 
{
    /// <summary>
    /// アクセサリ
    /// </summary>
    public interface Accessory
    {
        MotionLayerCollection Layers { get; }
        void RemoveLayer(MotionLayer layer);
        void RemoveLayer(int layerID);
        int ID { get; }
        Guid GUID { get; }

        MotionLayer AddLayer(string name);

        /// <summary>
        /// 選択中のモーションフレームレイヤーを完全に走査できるコレクションの取得
        /// </summary>
        SelectedMotionLayerCollection SelectedLayers { get; }

        /// <summary>
        /// 現在のモーションデータをローカルで一時的にレイヤーの初期化をしたアクセスをする
        /// </summary>
        MotionData CurrentLocalMotion { get; set; }

    }
}
