/*
 * An enumeration-only view of the selected camera keyframes, with no count or indexer.
 */
using System.Collections.Generic;
using System.Collections;

namespace MikuMikuPlugin
{
    public interface CameraSelectedFrameCollection : IEnumerable<ICameraFrameData>
    {
        new IEnumerator<ICameraFrameData> GetEnumerator();
    }

}
