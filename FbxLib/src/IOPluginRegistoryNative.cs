namespace FbxLib
{
	public unsafe partial class IOPluginRegistory
	{
		/// <summary>
		/// The native registry belongs to its manager, which destroys it: this wrapper only lets it go.
		/// </summary>
		void Destroy()
		{
			_fbxIOPluginRegistory = null;
		}
	}
}
