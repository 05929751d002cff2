/*
 * Enumeration-only view of the selected motion keyframes, as IMotionFrameData.
 */
using System.Collections;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
	public interface SelectedMotionFrameCollection : IEnumerable<IMotionFrameData>
	{
		new IEnumerator<IMotionFrameData> GetEnumerator();
	}
}
