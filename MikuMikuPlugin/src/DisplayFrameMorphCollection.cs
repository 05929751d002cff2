/*
 * An enumeration-only view of the morphs listed in one display frame.
 */
using System.Collections.Generic;

namespace MikuMikuPlugin
{
    public interface DisplayFrameMorphCollection : IEnumerable<Morph>
    {
        new IEnumerator<Morph> GetEnumerator();
    }

}
