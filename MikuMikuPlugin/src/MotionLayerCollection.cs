/*
 * Read-only collection of motion layers that offers a count, an indexer by position and a typed
 * enumerator.
 */
using System.Collections;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
	/// <summary>
	/// モーションのレイヤーのコレクションを表す
	/// </summary>
	public interface MotionLayerCollection : IEnumerable<MotionLayer>
	{
		int Count { get; }

		new IEnumerator<MotionLayer> GetEnumerator();
		MotionLayer this[int index] { get; }
	}
}
