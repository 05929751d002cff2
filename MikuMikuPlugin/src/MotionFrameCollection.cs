/*
 * Keyframe store for motion: frames are added singly or as a list, removed by frame number,
 * replaced wholesale, and read back as lists.
 */
using System.Collections;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
	public interface MotionFrameCollection : IEnumerable<IMotionFrameData>
	{
		void AddKeyFrame(MotionFrameData fdata);
		void RemoveKeyFrame(long frameNumber);
		void ReplaceAllKeyFrames(List<MotionFrameData> framelist);

		void AddKeyFrame(List<MotionFrameData> framelist);
		List<MotionFrameData> GetKeyFrames();
		List<MotionFrameData> GetSelectedKeyFrames();

		int Count { get; }

		new IEnumerator<IMotionFrameData> GetEnumerator();
		MotionFrameData GetFrame(long frameNumber);

		/// <summary>
		/// This indexer takes a position in the collection, whereas GetFrame looks up by frame
		/// number.
		/// </summary>
		IMotionFrameData this[int index] { get; }
	}
}
