/// <summary>
/// Names request actions and baseline hint versions as enums numbered from zero, so
/// default(TSQLabRequestAction) is ReturnSQL, not Unknown.
/// </summary>
public enum TSQLabRequestAction
{
    ReturnSQL,
    ExeSQLScalability,
    UpdateOptimizationQueue,
    UpdateOptQBestOptCriterion,
    UpdateILevelInPref,
    RefreshPlanInSQLab,
    SQLabIsModified,
    OpenOptimizationQueue,
    Unknown
}

public enum TBaselineHintsVersion
{
    DefaultBaselineHintsForQSOO800
}
