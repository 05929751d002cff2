/*
 * Enumeration-only view of the selected motion layers, with no count or indexer.
 */
using System.Collections;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
	public interface SelectedMotionLayerCollection : IEnumerable<MotionLayer>
	{
		new IEnumerator<MotionLayer> GetEnumerator();
	}
}
