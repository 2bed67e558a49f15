using System;
using System.IO;
using System.Windows.Forms;

namespace ZenmeMex.Oracle.Common
{
    public static class TOracleCommon
    {
        /// <summary>
        /// The help file, in the program's folder. None ships with this module; the help viewer is
        /// the host's.
        /// </summary>
        public static string GetOracleHelpFile()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OracleHelp.chm");
        }

        public static void ShowOracleHelpTopic(Control aParent, int aTopicId)
        {
            Help.ShowHelp(aParent, GetOracleHelpFile(), HelpNavigator.TopicId, aTopicId.ToString());
        }
    }
}
