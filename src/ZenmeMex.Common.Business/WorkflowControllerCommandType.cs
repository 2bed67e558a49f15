namespace ZenmeMex.Common.Business
{
    /// <summary>
    /// A request from one module's controller to another's (ProcessControllerRequest).
    /// </summary>
    public enum WorkflowControllerCommandType
    {
        // Asked of the tuning lab.
        WFC_CloseAllModule,
        WFC_CheckWorking,
        WFC_CheckSQLabModified,
        WFC_ExecuteInSQLab,
        WFC_AutoStartSQLab_FromInsp,
        WFC_AutoStartSQLab_FromScan,
        WFC_SendToSQLab_FromOptQ,
        WFC_CSUpdateSetting,
        WFC_FireClick,
        WFC_RefreshScanPlans,
        WFC_Report,
        WFC_DrillDown,
        WFC_FileOpen,
        // Asked by the tuning lab of the content module.
        WFC_Q_UpdateButtonState,
        WFC_RefreshOptQueue,
        WFC_Q_UpdateBestOptCriterion,
        WFC_OpenOptimizationQ,
        // Asked by the tuning lab of the engine module.
        WFC_RefreshScanStatus,
        WFC_UpdateActiveTab,
    }
}
