/*
 * Read-only collection of lights that offers a count, an indexer by position and a typed
 * enumerator.
 */
using System.Collections;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
	/// <summary>
	/// ライトのコレクションを表す
	/// </summary>
	public interface LightCollection : IEnumerable<Light>
	{
		int Count { get; }

		new IEnumerator<Light> GetEnumerator();
		Light this[int index] { get; }
	}
}
