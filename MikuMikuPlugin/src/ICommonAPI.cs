/*
 * Exposes read-only host values and one settable marker position.
 */
namespace MikuMikuPlugin
{
    public interface ICommonAPI
    {
        float KeyFramePerSec { get; }
        string ApplicationVersion { get; }
        string Language { get; }
        long MarkerPosition { get; set; }
    }
}
