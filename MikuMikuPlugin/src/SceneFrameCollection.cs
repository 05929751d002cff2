/*
 * Keyframe store for scene-property frames: frames are added singly or as a list, removed by frame
 * number, replaced wholesale, and read back as lists.
 */
using System.Collections.Generic;

using System.Collections;

namespace MikuMikuPlugin
{
	public interface SceneFrameCollection : IEnumerable<ISceneFrameData>
	{
		void AddKeyFrame(SceneFrameData framedata);
		void RemoveKeyFrame(long frameNumber);
		void ReplaceAllKeyFrames(List<SceneFrameData> framelist);

		void AddKeyFrame(List<SceneFrameData> framelist);
		List<SceneFrameData> GetKeyFrames();
		List<SceneFrameData> GetSelectedKeyFrames();

		int Count { get; }

		new IEnumerator<ISceneFrameData> GetEnumerator();
		SceneFrameData GetFrame(long frameNumber);

		/// <summary>
		/// This indexer takes a position in the collection, whereas GetFrame looks up by frame
		/// number.
		/// </summary>
		ISceneFrameData this[int index] { get; }
	}
}
