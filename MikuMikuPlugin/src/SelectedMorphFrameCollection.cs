/*
 * Enumeration-only view of the selected morph keyframes, as IMorphFrameData.
 */
using System.Collections.Generic;

using System.Collections;

namespace MikuMikuPlugin
{
	public interface SelectedMorphFrameCollection : IEnumerable<IMorphFrameData>
	{
		new IEnumerator<IMorphFrameData> GetEnumerator();
	}
}
