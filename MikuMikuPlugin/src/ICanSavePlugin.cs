/*
 * Lets a plugin write its own data into a project and read it back later as a stream.
 */
using System;
using System.IO;

namespace MikuMikuPlugin
{
    public interface ICanSavePlugin : IBasePlugin , IDisposable
    {
        Stream OnSaveProject();
        void OnLoadProject(Stream stream);
    }
}
