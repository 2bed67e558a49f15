/*
 * Names the categories a log entry can carry; members take implicit values in declaration order,
 * Appl being 0 and User 17.
 */
namespace ZenmeMex.Common.Business.DebugLog
{
    /// <summary>
    /// Category of a log entry (see TLogMessage).
    /// </summary>
    public enum LogCategory
    {
        Appl,
        ClientPreferences,
        ConfigurationSetting,
        Debug,
        eComponent,
        LC_CloseAppRequest,
        Opz,
        OtherInfo,
        /// <summary>
        /// Preference, PREFERENCE and Preferences are three distinct members, because C# names are
        /// case-sensitive.
        /// </summary>
        Preference,
        PREFERENCE,
        Preferences,
        PreparingJob,
        Setting,
        SQLab,
        SQLTuning,
        Trace,
        UiRelated,
        User,
    }
}
