/*
 * Indexable, countable set of audio tracks; AddTrack returns the new track, while RemoveTrack
 * takes no argument naming which track to remove.
 */
using System;
using System.Collections.Generic;

namespace MikuMikuPlugin {
    public interface AudioTrackCollection : IEnumerable<AudioTrack> {
        AudioTrack AddTrack();

        void RemoveTrack();

        Int32 Count {
            get;
        }

        IEnumerator<AudioTrack> GetEnumerator();

        AudioTrack this[Int32 index] {
            get;
        }
    }
}
