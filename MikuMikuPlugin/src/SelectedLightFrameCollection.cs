/*
 * Enumeration-only view of the selected light keyframes, as ILightFrameData.
 */
using System.Collections;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
	public interface SelectedLightFrameCollection : IEnumerable<ILightFrameData>
	{
		new IEnumerator<ILightFrameData> GetEnumerator();
	}
}
