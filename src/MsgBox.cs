using System.Windows.Forms;

namespace GprViewer
{
    /// <summary>
    /// The program's message box: every error and notice of the readers, writers and dialogs
    /// goes through here.
    /// </summary>
    public static class MsgBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
