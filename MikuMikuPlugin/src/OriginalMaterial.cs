using DxMath;

namespace MikuMikuPlugin
{
	/// <summary>
	/// 元々の材質データを表す
	/// </summary>
	public interface OriginalMaterial
	{
		/// <summary>
		/// 環境光
		/// </summary>
		Vector3 Ambient { get; }
		/// <summary>
		/// 拡散光
		/// </summary>
		Vector4 Diffuse { get; }
		/// <summary>
		/// 両面描画
		/// </summary>
		bool DrawBothFace { get; }
		/// <summary>
		/// エッジ
		/// </summary>
		bool DrawEdge { get; }
		/// <summary>
		/// 地面影
		/// </summary>
		bool DrawGroundShadow { get; }
		/// <summary>
		/// セルフシャドウ
		/// </summary>
		bool DrawSelfShadow { get; }
		/// <summary>
		/// セルフシャドウマップ
		/// </summary>
		bool DrawSelfShadowMap { get; }
		/// <summary>
		/// エッジの変更色
		/// </summary>
		Vector4 EdgeColor { get; }
		/// <summary>
		/// エッジの大きさ
		/// </summary>
		float EdgeSize { get; }
		/// <summary>
		/// 発光
		/// </summary>
		Vector3 Emissive { get; }
		/// <summary>
		/// 効果スクリーン
		/// </summary>
		bool IsScreen { get; }
		/// <summary>
		/// 材質の説明(製作者が記入した)
		/// </summary>
		string Memo { get; }
		/// <summary>
		/// 鏡面光
		/// </summary>
		Vector3 Specular { get; }
		/// <summary>
		/// 鏡面強度
		/// </summary>
		float SpecularPower { get; }
	}
}
