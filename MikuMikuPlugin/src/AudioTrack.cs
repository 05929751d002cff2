/*
 * A track of Audio clips, added from a file name at a start frame and removed by object or by ID.
 */
namespace MikuMikuPlugin {
    public interface AudioTrack {
        int TrackID {
            get;
        }

        bool AddAudio(string filename, double startFrame);

        void RemoveAudio(Audio audio);

        void RemoveAudio(int audioID);

        AudioCollection Audios {
            get;
        }
    }
}
