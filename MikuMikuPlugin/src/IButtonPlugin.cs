using System;
using System.Drawing;

namespace MikuMikuPlugin
{
	/// <summary>
	/// ベースプラグインのボタン部分
	/// </summary>
	public interface IButtonPlugin : IDisposable
	{
		/// <summary>
		/// ボタンに表示する文字列
		/// </summary>
		string Text { get;} 

		/// <summary>
		/// ボタンの英語文字列
		/// </summary>
		string EnglishText { get;} 

		/// <summary>
		/// 画像
		/// </summary>
		Image Image { get;}

		/// <summary>
		/// 小さなアイコン
		/// </summary>
		Image SmallImage { get;}
	}
}
