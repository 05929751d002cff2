using System;
using System.Windows.Forms;

namespace MikuMikuPlugin
{
	/// <summary>
	/// Resident plugin is started with the editor and updated every frame; it also disposes of
	/// itself.
	/// </summary>
	public interface IResidentPlugin : IBasePlugin, IButtonPlugin, IHaveScenePlugin, IDisposable
	{
		/// <summary>
		/// 初期化
		/// </summary>
		void Initialize();
		/// <summary>
		/// 起動時に有効化
		/// </summary>
		void Enabled();
		/// <summary>
		/// シャットダウン直前に無効化
		/// </summary>
		void Disabled();
		/// <summary>
		/// Called every frame with the current frame and the elapsed time.
		/// </summary>
		void Update(float Frame, float ElapsedTime);
	}
}
