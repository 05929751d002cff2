/*
 * Scene is the plugin's view of the editing scene: keyframe rate, language, marker position and
 * screen size, and the active model, accessory and effect, each of which can be read or switched.
 * It also reports the current state and edit mode. It holds the collections of accessories,
 * cameras, captions, effects, lights, models, scene-property frames, bookmarks and screen objects.
 * SceneState names the activities with explicit values 0 to 4.
 */
using System.Drawing;

namespace MikuMikuPlugin
{
	/// <summary>
	/// 状態を表す
	/// </summary>
	public enum SceneState
	{
		/// <summary>編集中</summary>
		Editing = 0,
		/// <summary>再生中</summary>
		Playing = 1,
		/// <summary>Kinect捕獲中</summary>
		KinectCapturing = 2,
		PhysicsBaking = 3,
		/// <summary>動画作成中</summary>
		AVI_Rendering = 4,
	}


	/// <summary>
	/// シーンを表す
	/// </summary>
	public interface Scene
	{
		string ApplicationVersion { get; }
		/// <summary>1秒あたりのキーフレーム数</summary>
		float KeyFramePerSec { get; }
		/// <summary>使用言語</summary>
		string Language { get; }
		/// <summary>マーカー位置</summary>
		long MarkerPosition { get; set; }
		/// <summary>スクリーン用のオブジェクト</summary>
		ScreenObjectCollection ScreenObjects { get; }

		// 普段使いそうなやつ
		/// <summary>選択中のモデル</summary>
		Model ActiveModel { get; set; }
		/// <summary>選択中のアクセサリ</summary>
		Accessory ActiveAccessory { get; set; }
		/// <summary>選択中のエフェクト</summary>
		Effect ActiveEffect { get; set; }
		/// <summary>状態</summary>
		SceneState State { get; }
		/// <summary>
		/// Mode is an EditMode value kept apart from the SceneState that State returns.
		/// </summary>
		EditMode Mode { get; }

		// コレクション
		/// <summary>アクセサリのコレクション</summary>
		AccessoryCollection Accessories { get; }
		/// <summary>カメラのコレクション。基本1つ。</summary>
		CameraCollection Cameras { get; }
		/// <summary>字幕のコレクション</summary>
		CaptionCollection Captions { get; }
		/// <summary>(放送室)エフェクトのコレクション</summary>
		EffectCollection Effects { get; }
		/// <summary>ライトのコレクション。基本1つ。</summary>
		LightCollection Lights { get; }
		/// <summary>モデルのコレクション</summary>
		ModelCollection Models { get; }
		/// <summary>シーンプロパティのフレーム</summary>
		SceneFrameCollection PropertyFrames { get; }
		/// <summary>
		/// The selected captions and the selected property frames come as enumeration-only views,
		/// with no count or indexer.
		/// </summary>
		SelectedCaptionCollection SelectedCaptions { get; }
        SelectedSceneFrameCollection SelectedPropertyFrames { get; }

		BookmarkCollection Bookmarks { get; }
		/// <summary>スクリーンのサイズ</summary>
		Size ScreenSize { get; }
	}
}
