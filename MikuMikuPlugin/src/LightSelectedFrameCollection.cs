/*
 * Declares only GetEnumerator, without IEnumerable, so foreach works but LINQ does not.
 */
using System.Collections.Generic;

namespace MikuMikuPlugin
{
    public interface LightSelectedFrameCollection
    {
        IEnumerator<ILightFrameData> GetEnumerator();
    }
}
