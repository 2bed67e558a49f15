using System;
using System.Drawing;
using System.IO;
using Microsoft.Win32;

namespace ZenmeMex.Common
{
    public static class TCommon
    {
        /// <summary>
        /// The font of texts that the program places at run time.
        /// </summary>
        public static Font DefaultFont
        {
            get { return SystemFonts.DefaultFont; }
        }

        /// <summary>
        /// The program's folder as its installation recorded it in the registry (with a trailing
        /// separator), or "" when none is recorded.
        /// </summary>
        public static string GetApplicationPathFromRegedit()
        {
            using (RegistryKey lKey = Registry.CurrentUser.OpenSubKey(@"Software\ZenmeMex"))
            {
                string lPath = lKey?.GetValue("ApplicationPath") as string;
                return string.IsNullOrEmpty(lPath) ? "" : AddSeparator(lPath);
            }
        }

        /// <summary>
        /// The program's folder under the user's application data (created if absent), with a
        /// trailing separator.
        /// </summary>
        public static string GetApplicationData()
        {
            string lPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZenmeMex");
            Directory.CreateDirectory(lPath);
            return AddSeparator(lPath);
        }

        /// <summary>
        /// Lays the panel out again at once, with its children, so that wrapped texts are sized
        /// before the panel is first shown.
        /// </summary>
        public static void ForcePerformLayout(BaseTableLayoutPanel aPanel)
        {
            aPanel.SuspendLayout();
            foreach (System.Windows.Forms.Control lControl in aPanel.Controls)
                lControl.PerformLayout();
            aPanel.ResumeLayout(true);
        }

        private static string AddSeparator(string aPath)
        {
            return aPath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? aPath : aPath + Path.DirectorySeparatorChar;
        }
    }
}
