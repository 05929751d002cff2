/*
 * Keyframe store for a light: frames are added singly or as a list, removed by frame number,
 * replaced wholesale, and read back as lists.
 */
using System.Collections;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
	public interface LightFrameCollection : IEnumerable<ILightFrameData>
	{
		void AddKeyFrame(LightFrameData fdata);
		void RemoveKeyFrame(long frameNumber);
		void ReplaceAllKeyFrames(List<LightFrameData> framelist);

		void AddKeyFrame(List<LightFrameData> framelist);
		List<LightFrameData> GetKeyFrames();
		List<LightFrameData> GetSelectedKeyFrames();

		int Count { get; }

		new IEnumerator<ILightFrameData> GetEnumerator();
		LightFrameData GetFrame(long frameNumber);

		/// <summary>
		/// This indexer takes a position in the collection, whereas GetFrame looks up by frame
		/// number.
		/// </summary>
		ILightFrameData this[int index] { get; }
	}
}
