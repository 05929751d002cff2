/*
 * Declares an effect with an ID, a GUID and keyframes, plus a collection of effects addressed by
 * index. Unlike an accessory, an effect has no layers: its frames and selected frames hang
 * directly off it.
 */
using System;
using System.Collections.Generic;

namespace MikuMikuPlugin
{
    public interface EffectCollection : IEnumerable<Effect>
    {
        int Count { get; }
        new IEnumerator<Effect> GetEnumerator();
        Effect this[int index] { get; }
    }


    public interface Effect
    {
        int ID { get; }
        Guid GUID { get; }
        MotionFrameCollection Frames { get; }
        SelectedMotionFrameCollection SelectedFrames { get; }
        /// <summary>
        /// 一時的に値変更したデータを得る
        /// </summary>
        MotionData CurrentLocalMotion { get; set; }
    }
}
