/*
 * Shows a standard Windows Forms message box, with the program's name as the caption when none is
 * given.
 */
using System.Windows.Forms;
using ZenmeMex.Common.Linguistic;

namespace ZenmeMex.Common.MessageBox
{
    /// <summary>
    /// Shows the program's message dialogs (see ZenmeMex.MessageBox.ShowMessage).
    /// </summary>
    public static class TMessageDialog
    {
        public static DialogResult Show(string aText, string aCaption, MessageBoxButtons aButtons, MessageBoxIcon aIcon)
        {
            // Only a null caption falls back; an empty string is kept.
            return System.Windows.Forms.MessageBox.Show(aText, aCaption ?? TLinguistic.ApplicationTitle, aButtons, aIcon);
        }
    }
}
