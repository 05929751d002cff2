/*
 * Enumeration-only view of the selected model-property keyframes, typed as
 * IModelPropertyFrameData.
 */
using System.Collections.Generic;

using System.Collections;

namespace MikuMikuPlugin
{
	public interface SelectedModelPropertyFrameCollection : IEnumerable<IModelPropertyFrameData>
	{
		new IEnumerator<IModelPropertyFrameData> GetEnumerator();
	}
}
