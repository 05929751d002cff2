/*
 * Keyframe store for a model's property frames. Frames are added singly or as a list, removed by
 * frame number, or all replaced at once, and listed in full or as the selected subset.
 */
using System.Collections;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
	public interface ModelPropertyFrameCollection : IEnumerable<IModelPropertyFrameData>
	{
		void AddKeyFrame(ModelPropertyFrameData fdata);
		void RemoveKeyFrame(long frameNumber);
		void ReplaceAllKeyFrames(List<ModelPropertyFrameData> framelist);

		void AddKeyFrame(List<ModelPropertyFrameData> framelist);
		List<ModelPropertyFrameData> GetKeyFrames();
		List<ModelPropertyFrameData> GetSelectedKeyFrames();

		int Count { get; }

		new IEnumerator<IModelPropertyFrameData> GetEnumerator();
		ModelPropertyFrameData GetFrame(long frameNumber);

		/// <summary>
		/// The int here is a position in the collection, not a frame number; GetFrame does the
		/// frame-number lookup.
		/// </summary>
		IModelPropertyFrameData this[int index] { get; }
	}
}
