/*
 * A read-only view over accessories, with a count, enumeration and access by index; this interface
 * offers no way to add or remove one.
 */
using System.Collections.Generic;
using System.Collections;

namespace MikuMikuPlugin
{
    /// <summary>
    /// アクセサリのコレクション
    /// </summary>
    public interface AccessoryCollection : IEnumerable<Accessory>
    {
        int Count { get; }
        new IEnumerator<Accessory> GetEnumerator();
        Accessory this[int index] { get; }
    }
}
