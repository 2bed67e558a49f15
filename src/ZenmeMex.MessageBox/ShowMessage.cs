/*
 * Passes each box to TMessageDialog with a fixed icon, and returns the button the user pressed.
 */
using System.Windows.Forms;
using ZenmeMex.Common.MessageBox;

namespace ZenmeMex.MessageBox
{
    /// <summary>
    /// The program's message boxes; the caption is the program's name unless one is given.
    /// </summary>
    public static class ShowMessage
    {
        /// <summary>
        /// The null caption makes the dialog show the program's name.
        /// </summary>
        public static DialogResult Question(string aText, MessageBoxButtons aButtons)
        {
            return TMessageDialog.Show(aText, null, aButtons, MessageBoxIcon.Question);
        }

        public static DialogResult Error(string aText, MessageBoxButtons aButtons)
        {
            // Forwards to the overload below with a null caption.
            return Error(aText, null, aButtons);
        }

        /// <summary>
        /// A null aCaption also falls back to the program's name; only an explicit one replaces it.
        /// </summary>
        public static DialogResult Error(string aText, string aCaption, MessageBoxButtons aButtons)
        {
            return TMessageDialog.Show(aText, aCaption, aButtons, MessageBoxIcon.Error);
        }

        public static DialogResult Warning(string aText, MessageBoxButtons aButtons)
        {
            return TMessageDialog.Show(aText, null, aButtons, MessageBoxIcon.Warning);
        }
    }
}
