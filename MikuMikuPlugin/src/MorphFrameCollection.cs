/*
 * Keyframe store for a morph: frames are added singly or as a list, removed by frame number,
 * replaced wholesale, and read back as lists.
 */
using System.Collections.Generic;

using System.Collections;

namespace MikuMikuPlugin
{
	public interface MorphFrameCollection : IEnumerable<IMorphFrameData>
	{
		void AddKeyFrame(MorphFrameData fdata);
		void RemoveKeyFrame(long frameNumber);
		void ReplaceAllKeyFrames(List<MorphFrameData> framelist);

		void AddKeyFrame(List<MorphFrameData> framelist);
		List<MorphFrameData> GetKeyFrames();
		List<MorphFrameData> GetSelectedKeyFrames();

		int Count { get; }

		new IEnumerator<IMorphFrameData> GetEnumerator();
		MorphFrameData GetFrame(long frameNumber);

		/// <summary>
		/// This indexer takes a position in the collection, whereas GetFrame looks up by frame
		/// number.
		/// </summary>
		IMorphFrameData this[int index] { get; }
	}
}
