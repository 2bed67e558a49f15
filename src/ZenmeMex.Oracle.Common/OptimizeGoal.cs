namespace ZenmeMex.Oracle.Common
{
    /// <summary>
    /// What a tuning run optimizes for.
    /// </summary>
    public enum OptimizeGoal
    {
        Total,
        LogicalReads,
        FirstRow,
        PhysicalReads,
        LastRow,
        CPU,
    }
}
