/*
 * An enumeration-only view of the bones listed in one display frame.
 */
using System.Collections.Generic;

namespace MikuMikuPlugin
{
    public interface DisplayFrameBoneCollection : IEnumerable<Bone>
    {
        new IEnumerator<Bone> GetEnumerator();
    }

}
