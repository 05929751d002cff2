/*
 * Enumerates a set of Morph objects and exposes no count or indexer.
 */
using System.Collections;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
    /// <summary>
    /// Morphのコレクションを表す
    /// </summary>
    public interface ISelectedMorphCollection : IEnumerable<Morph>
	{
		new IEnumerator<Morph> GetEnumerator();
	}
}
