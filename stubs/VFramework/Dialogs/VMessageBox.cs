// Stand-in for the maker's VFramework library, which cannot be had: the message box.
using System.Windows.Forms;

namespace VFramework.Dialogs
{
    public static class VMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
