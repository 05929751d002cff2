/*
 * Declares a display frame, which groups bones and morphs under a name, and a collection of frames
 * addressed by index. Each frame carries three names: Name, DisplayName and EnglishName.
 */
using System.Collections.Generic;
using System.Collections;

namespace MikuMikuPlugin
{
    /// <summary>
    /// ボーン枠
    /// </summary>
    public interface DisplayFrame
    {
        string DisplayName
        {
            get;
        }
        string EnglishName
        {
            get;
        }
        string Name {
            get; }
        DisplayFrameBoneCollection Bones
        {
            get;
        }
        DisplayFrameMorphCollection Morphs
        {
            get;
        }
    }

    public interface DisplayFrameCollection : IEnumerable<DisplayFrame>
    {
        int Count { get; }
        new IEnumerator<DisplayFrame> GetEnumerator();
        DisplayFrame this[int index] { get; }
    }
}
