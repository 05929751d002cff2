/*
 * Holds the keyframes of one camera layer. Enumeration and the int indexer yield ICameraFrameData
 * by index. GetFrame instead looks a frame up by frame number, and adding, listing and replacing
 * all work with the concrete CameraFrameData.
 */
using System.Collections.Generic;
using System.Collections;

namespace MikuMikuPlugin
{
    public interface CameraFrameCollection : IEnumerable<ICameraFrameData>
    {
        int Count { get; }
        new IEnumerator<ICameraFrameData> GetEnumerator();
        CameraFrameData GetFrame(long frameNumber);
        void AddKeyFrame(CameraFrameData fdata);
        void AddKeyFrame(List<CameraFrameData> framelist);
        void RemoveKeyFrame(long frameNumber);
        List<CameraFrameData> GetKeyFrames();
        ICameraFrameData this[int index] { get; }
        List<CameraFrameData> GetSelectedKeyFrames();
        /// <summary>
        /// すべてのFrameDataを置き換える
        /// </summary>
        void ReplaceAllKeyFrames(List<CameraFrameData> framelist);

    }
}
