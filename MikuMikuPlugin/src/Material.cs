using System.Collections;
using System.Collections.Generic;

using DxMath;

namespace MikuMikuPlugin
{
	/// <summary>
	/// 材質を表す
	/// </summary>
	public interface Material
	{
		/// <summary>
		/// 名前
		/// </summary>
		string Name { get; }
		/// <summary>
		/// Name, EnglishName and DisplayName are separate, read-only strings.
		/// </summary>
		string EnglishName { get; }
		string DisplayName { get; }
		/// <summary>
		/// 拡散光
		/// </summary>
		Vector4 Diffuse { get; set; }
		/// <summary>
		/// 鏡面光
		/// </summary>
		Vector3 Specular { get; set; }
		/// <summary>
		/// 鏡面強度
		/// </summary>
		float SpecularPower { get; set; }
		/// <summary>
		/// 環境光
		/// </summary>
		Vector3 Ambient { get; set; }
		/// <summary>
		/// 発光
		/// </summary>
		Vector3 Emissive { get; set; }
		/// <summary>
		/// 両面描画
		/// </summary>
		bool DrawBothFace { get; set; }
		/// <summary>
		/// 地面影
		/// </summary>
		bool DrawGroundShadow { get; set; }
		/// <summary>
		/// セルフシャドウマップ
		/// </summary>
		bool DrawSelfShadowMap { get; set; }
		/// <summary>
		/// セルフシャドウ
		/// </summary>
		bool DrawSelfShadow { get; set; }
		/// <summary>
		/// エッジ
		/// </summary>
		bool DrawEdge { get; set; }
		/// <summary>
		/// 効果スクリーン
		/// </summary>
		bool IsScreen { get; set; }
		/// <summary>
		/// エッジ色
		/// </summary>
		Vector4 EdgeColor { get; set; }
		/// <summary>
		/// エッジの大きさ
		/// </summary>
		float EdgeSize { get; set; }
		/// <summary>
		/// 材質の説明(製作者が記入した)
		/// </summary>
		string Memo { get; set; }
		/// <summary>
		/// 読み込み時の値
		/// </summary>
		OriginalMaterial Original { get; }
	}
	/// <summary>
	/// 材質のコレクションを表す
	/// </summary>
	public interface MaterialCollection : IEnumerable<Material>
	{
		/// <summary>
		/// 材質の数
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Declared with new so foreach yields Material rather than object.
		/// </summary>
		new IEnumerator<Material> GetEnumerator();
		/// <summary>
		/// 材質IDから材質を返す
		/// </summary>
		/// <param name="index">材質ID</param>
		/// <returns>材質</returns>
		Material this[int index] { get; }
	}
}
