/*
 * Declares two enums of action codes: one for controller requests and one for UI requests on a
 * lab. Neither assigns explicit values, so members are numbered from zero in declaration order.
 */
namespace ZenmeMex.Oracle.SQLab
{
    public enum TSQLabControllerAction
    {
        CloseAll_Request,
        OpenNewLab_QAIT,
        OpenNewLab_FromInsp,
        OpenNewLab_FromScan,
        OpenNewLab_FromOptQ,
        OpenLab_Working,
        OpenLab_Complete,
        OpenLab_Failed,
        UpdateILevelInPref,
        CSUpdateSetting,
        CheckSQLabIsModified,
        SQLabIsModified_Return,
        OpenBMF,
        CloseCurrentTab,
    }

    /// <summary>
    /// CSUpdateSetting is 9 in both enums. Inserting a member above it in either enum shifts that
    /// number, so an integer cast between the enums would then map it to a different member.
    /// </summary>
    public enum TSQLabUIAction
    {
        SQLab_Open,
        SQLab_Resize,
        SQLab_Close,
        SQLab_Close_toQueue,
            
        //Connection Profile (Current) has been deleted.
        //One SQLab is opened from Queue.
        //Display "Connection Profile is deleted" message.
        Connection_Profile_Invalid_FromQueue,

        Update_ILevel,
        RestoreLayout,
        CheckIsWorking,
        RefreshPlanInSQLab,

        CSUpdateSetting,
        CheckSQLabModified,
        SaveSession,

        ShowHideBestPractices,
    }
}
