/*
 * Editable collection of screen objects: add, remove by object or by position, count, indexer by
 * position and enumeration.
 */
using System.Collections;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
    public interface ScreenObjectCollection : IEnumerable<ScreenObject>
    {
        void Add(ScreenObject screenobj);
        int Count { get; }
        new IEnumerator<ScreenObject> GetEnumerator();
        void Remove(ScreenObject screenobj);
        void RemoveAt(int index);
        ScreenObject this[int index] { get; }
    }
}
