using System.Collections.Generic;
using System.Collections;

namespace MikuMikuPlugin
{
    /// <summary>
    /// A bone can be looked up by name or by index.
    /// </summary>
    public interface BoneCollection:IEnumerable<Bone> 
    {
        /// <summary>
        /// ルートボーンを取得する
        /// </summary>
        Bone RootBone
        {
            get;
        }
        /// <summary>
        /// 名前でアクセスする
        /// </summary>
        Bone this[string name] { get; }
        /// <summary>
        /// IDでアクセスする
        /// </summary>
        Bone this[int index] { get; }
        /// <summary>
        /// コレクションの数を取得する
        /// </summary>
        int Count { get; }
        /// <summary>
        /// This hides the non-generic enumerator so that foreach yields Bone.
        /// </summary>
        new IEnumerator<Bone> GetEnumerator();
    }

    /// <summary>
    /// ボーンを扱う
    /// </summary>
    public interface Bone
    {
        /// <summary>
        /// 名前
        /// </summary>
        string Name
        {
            get;
        }
        /// <summary>
        /// 英語名
        /// </summary>
        string EnglishName
        {
            get;
        }
        /// <summary>
        /// 初期位置
        /// </summary>
        DxMath.Vector3 InitialPosition
        {
            get;
        }

        /// <summary>
        /// 挙動
        /// </summary>
        BoneType BoneFlags
        {
            get;
        }


        /// <summary>
        /// 回転付与率
        /// </summary>
        float InheraRate
        {
            get;
        }

        /// <summary>
        /// 付与軸
        /// </summary>
        DxMath.Vector3 Axis
        {
            get;
        }

        /// <summary>
        /// 親ボーンの番号
        /// </summary>
        int ParentBoneID
        {
            get;
        }
        /// <summary>
        /// 回転付与親ボーンの番号
        /// </summary>
        int InhereBoneID
        {
            get;
        }
        /// <summary>
        /// 関連付けされているボーンID
        /// </summary>
        int LinkBoneID
        {
            get;
        }
        /// <summary>
        /// 表示枠名
        /// </summary>
        string DisplayName
        {
            get;
        }
        /// <summary>
        /// External parent key of the bone.
        /// </summary>
        int ExternalParentKey
        {
            get;
        }
        /// <summary>
        /// 動作レイヤーの走査
        /// </summary>
        MotionLayerCollection Layers { get; }
        /// <summary>
        /// レイヤーを削除する
        /// </summary>
        void RemoveLayer(MotionLayer layer);
        /// <summary>
        /// IDによってレイヤーを削除する
        /// </summary>
        void RemoveLayer(int layerID);
        /// <summary>
        /// ボーン番号
        /// </summary>
        int BoneID { get; }
        /// <summary>
        /// モーションレイヤーを追加する
        /// </summary>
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
