/*
 * Combines the button, scene and base plugin contracts; the plugin's work goes in Run.
 */
using System;


namespace MikuMikuPlugin
{

	/// <summary>
	/// コマンドプラグイン
	/// </summary>
	public interface ICommandPlugin : IDisposable , IButtonPlugin , IHaveScenePlugin , IBasePlugin
	{
		void Run(CommandArgs e);
	}
}
