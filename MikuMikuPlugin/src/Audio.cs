/*
 * Exposes one placed audio clip: its ID, file name, raw buffer, wave format values and timeline
 * position and length in frames, where StartFrame is the only property that can be set directly.
 */
using System;

namespace MikuMikuPlugin {
    public interface Audio {
        int AudioID {
            get;
        }

        short cbSize {
            get;
        }

        double DurationFrame {
            get;
        }

        string FileName {
            get;
        }

        Byte[] GetAudioBuffer();

        int nAvgBytesPerSec {
            get;
        }

        int nBlockAlign {
            get;
        }

        short nChannels {
            get;
        }

        int nSamplesPerSec {
            get;
        }

        double StartFrame {
            get;
            set;
        }

        int wBitsPerSample {
            get;
        }

        /// <summary>
        /// The format properties share the names and integer widths of the Windows WAVEFORMATEX
        /// fields.
        /// </summary>
        short wFormatTag {
            get;
        }

        /// <summary>
        /// The Move overloads differ only in how the destination track is given (omitted, as an
        /// AudioTrack, or by track ID), and each reports its result as a bool.
        /// </summary>
        bool Move(double destFrame);

        bool Move(AudioTrack destTrack, double destFrame);

        bool Move(int destTrackID, double destFrame);
    }
}
