/*
 * Gives a plugin a settable Scene property through which it reaches the scene.
 */
using System;

namespace MikuMikuPlugin
{
    /// <summary>
    /// Scene型のインターフェースを持つ
    /// </summary>
    public interface IHaveScenePlugin : IDisposable
	{
		Scene Scene { get; set;}
	}
}
