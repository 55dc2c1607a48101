using System;
using System.Windows.Forms;

namespace Zentedor.Implantacao.Forms
{
    /// <summary>
    /// Folder picker over FolderBrowserDialog.
    /// </summary>
    public class OpenFolderDialog : IDisposable
    {
        private readonly FolderBrowserDialog _dialog = new FolderBrowserDialog();

        /// <summary>
        /// The chosen folder; empty until the user confirms one.
        /// </summary>
        public string Folder
        {
            get { return _dialog.SelectedPath; }
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return _dialog.ShowDialog(owner);
        }

        public void Dispose()
        {
            _dialog.Dispose();
        }
    }
}
