using System;
using System.Windows.Forms;

namespace MikuMikuPlugin
{



	/// <summary>
	/// プラグインの基底クラス
	/// </summary>
	public interface IBasePlugin : IDisposable
	{
		/// <summary>
		/// プラグインを識別するGUID
		/// </summary>
		Guid GUID{get;}

		/// <summary>
		/// タイトルなど
		/// </summary>
		string Description{get;}

		/// <summary>
		/// This is the host window, which a plugin can use as the owner of its dialogs.
		/// </summary>
		IWin32Window ApplicationForm
		{
			get; set;
		}
	}
}
