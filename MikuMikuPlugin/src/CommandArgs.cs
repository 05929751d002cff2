/*
 * Carries a single cancel flag between a command and its plugin handler; a new instance starts
 * uncancelled, and a handler sets Cancel to true to stop processing.
 */
namespace MikuMikuPlugin
{
    /// <summary>
    /// プラグインでのコマンド実行時に引数として渡されます。
    /// </summary>
    public class CommandArgs
    {
        private bool cancel;
        /// <summary>
        /// プラグインで処理をキャンセルするかを取得または設定します。
        /// trueとすれば、MMMでの処理がキャンセルされます。
        /// </summary>
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        public CommandArgs()
        {
            Cancel = false;
        }
    }
}
