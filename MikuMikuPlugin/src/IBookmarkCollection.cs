/*
 * Bookmarks attach a memo to a frame number. Adding takes the concrete Bookmark type, removal goes
 * by frame number, and reading yields IBookmark.
 */
using System.Collections.Generic;
using System.Collections;

namespace MikuMikuPlugin
{
    public interface BookmarkCollection : IEnumerable<IBookmark>
    {
        void AddBookmark(Bookmark bookmark);
        void RemoveBookmark(long framenumber);
        int Count { get; }
        IBookmark this[int index] { get; }
    }


    public interface IBookmark
    {
        long FrameNumber { get;set;}
        string Memo { get; set; }
    }
}
