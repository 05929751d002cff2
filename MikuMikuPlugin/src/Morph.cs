using System.Collections.Generic;

namespace MikuMikuPlugin
{
    /// <summary>
    /// 種類を表す
    /// </summary>
    public enum MorphType
    {
        /// <summary>
        /// グループ
        /// </summary>
        Group = 0x01,
        /// <summary>
        /// 頂点
        /// </summary>
        Vertex = 0x02,
        /// <summary>
        /// ボーン
        /// </summary>
        Bone = 0x04,
        /// <summary>
        /// テクスチャUV
        /// </summary>
        UV = 0x08,

        /// <summary>
        /// Each UV channel has its own bit, so these values can be tested as flags.
        /// </summary>
        UV1 = 0x10,
        UV2 = 0x20,
        UV3 = 0x40,
        UV4 = 0x80,

        /// <summary>材質</summary>
        Material = 0x100,
    }

    /// <summary>
    /// Panel a morph is shown on; values are distinct bits.
    /// </summary>
    public enum PanelType
    {
        /// <summary>
        /// None is zero, so it never matches a bit test.
        /// </summary>
        None = 0x00,
        Base = 0x01,
        Brow = 0x02,
        Eyes = 0x04,
        Mouth = 0x08,
        Etc = 0x10,
        Bone = 0x20,
    }

    /// <summary>
    /// モーフを表す
    /// </summary>
    public interface Morph
    {
        /// <summary>
        /// 第1操作部に表示する名前
        /// </summary>
        string DisplayName { get; }
        /// <summary>
        /// 英語名
        /// </summary>
        string EnglishName { get; }
        /// <summary>
        /// Weight keyframes of this morph.
        /// </summary>
        MorphFrameCollection Frames { get; }
        /// <summary>
        /// モーフが参照するデータのID
        /// </summary>
        int MorphID { get; }


        /// <summary>
        /// モーフの種類
        /// </summary>
        MorphType MorphType { get; }
        /// <summary>
        /// モーフの名前
        /// </summary>
        string Name { get; }
        
        /// <summary>
        /// モーフが属するパネルの種類
        /// </summary>
        PanelType PanelType { get; }


        /// <summary>
        /// 現在のフレームに対応するモーフウェート
        /// </summary>
        float CurrentWeight { get; set; }
        /// <summary>
        /// フレーム選択時に選択されたか
        /// </summary>
        bool Selected { get; set; }

        /// <summary>
        /// Only this morph's selected keyframes, separate from Frames.
        /// </summary>
        SelectedMorphFrameCollection SelectedFrames { get; }
    }
    /// <summary>
    /// モーフのコレクション
    /// </summary>
    public interface MorphCollection : IEnumerable<Morph>
    {
        /// <summary>
        /// コレクションの要素数
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Declared with new so foreach yields Morph rather than object.
        /// </summary>
        new IEnumerator<Morph> GetEnumerator();
        /// <summary>
        /// 要素の番号を指定してモーフを返す
        /// </summary>
        /// <param name="index">要素の番号</param>
        /// <returns>モーフ</returns>
        Morph this[int index] { get; }
        /// <summary>
        /// 表示用の名前を指定してモーフを返す
        /// </summary>
        /// <param name="name">表示用の名前</param>
        /// <returns>モーフ</returns>
        Morph this[string name] { get; }
    }
}
