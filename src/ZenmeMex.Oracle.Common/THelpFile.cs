using System.Windows.Forms;

namespace ZenmeMex.Oracle.Common
{
    /// <summary>
    /// Help topics of the preference pages, one a page.
    /// </summary>
    public enum HelpTopics
    {
        Options_Level_Main,
        SQLab_Index_Gen_Int,
        IdxOption,
        SQLabPrefIdexTyp,
        SQLORAPrefHint,
        Preferences_Optimization_OptApp,
        Options_Jon,
        Optimization_Intelligence_Optimization,
        Preferences_Optimization_Intelligence_QueryTransformationHints,
        ucPrefOptzPll,
        SQLabOptimizerPreference_QueryTransformationHints,
        ucPrefPracIdx,
        Oracle_SQLab_Preferences_BestIndex,
        OptionsOraclePractice,
        OptionsStatistics,
        Pf_SQLAnalyst,
        PrefSQLabLight_TestRunValues,
    }

    public static class THelpFile
    {
        /// <summary>
        /// Makes F1 on the control open its topic in the help file that the provider names.
        /// </summary>
        public static void AssignHelpTopic(HelpProvider aProvider, Control aControl, HelpTopics aTopic)
        {
            aProvider.SetHelpKeyword(aControl, aTopic + ".htm");
            aProvider.SetHelpNavigator(aControl, HelpNavigator.Topic);
            aProvider.SetShowHelp(aControl, true);
        }
    }
}
