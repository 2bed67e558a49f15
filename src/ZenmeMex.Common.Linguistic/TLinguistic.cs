using System.Windows.Forms;

namespace ZenmeMex.Common.Linguistic
{
    /// <summary>
    /// Texts the program shows around its own messages.
    /// </summary>
    public static class TLinguistic
    {
        /// <summary>
        /// The program's name, the caption of its dialogs.
        /// </summary>
        public static string ApplicationTitle
        {
            get { return Application.ProductName; }
        }
    }
}
