using System;
using System.Collections.Generic;

using System.Collections;

namespace MikuMikuPlugin
{
	/// <summary>
	/// モデルを表す
	/// </summary>
	public interface Model
	{
		/// <summary>ボーンのコレクション</summary>
		BoneCollection Bones { get; }
		/// <summary>表示枠のコレクション</summary>
		DisplayFrameCollection DisplayFrame { get; }
		/// <summary>表示用の名前</summary>
		string DisplayName { get; }
		/// <summary>英語名</summary>
		string EnglishName { get; }
		/// <summary>GUID</summary>
		Guid GUID { get; }
		/// <summary>ID</summary>
		int ID { get; }
		/// <summary>材質のコレクション</summary>
		MaterialCollection Materials { get; }
		/// <summary>モーフのコレクション</summary>
		MorphCollection Morphs { get; }
		/// <summary>名前</summary>
		string Name { get; }

		/// <summary>モデルプロパティのフレームのコレクション</summary>
		ModelPropertyFrameCollection PropertyFrames { get; }
		/// <summary>
		/// Only the model property keyframes currently selected, separate from PropertyFrames.
		/// </summary>
		SelectedModelPropertyFrameCollection SelectedPropertyFrames { get; }
	}
	/// <summary>
	/// モデルのコレクションを表す
	/// </summary>
	public interface ModelCollection : IEnumerable<Model>
	{
		/// <summary>
		/// 要素の数
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Declared with new so foreach yields Model rather than object.
		/// </summary>
		new IEnumerator<Model> GetEnumerator();
		/// <summary>
		/// 要素のインデックスを指定して、そのモデルを返す
		/// </summary>
		/// <param name="index">インデックス</param>
		/// <returns>モデル</returns>
		Model this[int index] { get; }
	}
}
