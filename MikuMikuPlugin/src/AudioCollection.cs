/*
 * Indexable, countable sequence of Audio clips, with no members for adding or removing them.
 */
using System;
using System.Collections.Generic;

namespace MikuMikuPlugin {
    public interface AudioCollection : IEnumerable<Audio> {
        Int32 Count {
            get;
        }

        IEnumerator<Audio> GetEnumerator();

        Audio this[Int32 index] {
            get;
        }
    }
}
