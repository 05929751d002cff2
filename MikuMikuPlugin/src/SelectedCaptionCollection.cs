/*
 * Enumeration-only view of selected captions as ICaption items, with no count or indexer.
 */
using System.Collections;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
	/// <summary>
	/// 字幕のコレクションを表す
	/// </summary>
	public interface SelectedCaptionCollection : IEnumerable<ICaption>
	{
		new IEnumerator<ICaption> GetEnumerator();
	}
}
