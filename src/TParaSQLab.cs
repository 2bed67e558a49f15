/*
 * Holds the SQLab execution and optimization settings as one shared instance, reading most of them
 * from the connection manager's parameter store on every property read. Radio-style getters test
 * several parameter keys in a fixed order and take the first whose stored text equals the expected
 * option name, falling back to a default. Check and spin getters wrap a stored bool or int in a
 * newly built property object. Setters only assign backing fields, and SaveTestRunSettingsValues
 * writes the TestRun fields back to the store. The XML methods read the TParaOptz and TParaComm
 * singletons and build an OptimizationOptions element, which SaveOptimizationOptionsToXMLNode
 * returns as text.
 */
namespace ZenmeMex.Oracle.SQLab
{
  using System.Xml;
  using System.ComponentModel;
  using ZenmeMex.Preferences;
  using ZenmeMex.Common.Foundation;
  using ZenmeMex.Oracle.Common;
  using ZenmeMex.Oracle.ConnectionPoolWrapper;

  public sealed partial class TParaSQLab
  {
    #region "SingleTone"
    /// <summary>
    /// Parameters for SQLab
    /// </summary>
    public static readonly TParaSQLab Instance = new TParaSQLab();

    #endregion

    #region Constants
    /// <summary>
    /// Name of the subkey the constructor opens or creates under TParaBase.regHKCUParameter.
    /// </summary>
    private const string COMMON = "Common";
    /// <summary>
    /// Assigned only by the constructor, and only outside design mode; when a designer creates the
    /// instance it stays null.
    /// </summary>
    private Microsoft.Win32.RegistryKey regHKCUCommon;

    /// <summary>
    /// The c-prefixed constants are the display names passed to the RadProp, ChkProp and SpeProp
    /// objects the getters build; which parameter key is read is chosen separately, through
    /// TParaBase.ParameterKey.
    /// </summary>
    private const string cOptimizationGoal = "Optimization Goal";

    private const string cScenarioExecution = "Scenario Execution";
    private const string cExeTwiceTime = "Execute twice if original SQL greater than";
    private const string cRowRetrieval = "Row Retrieval";
    private const string cLimitRowsRetrieved = "Limit rows retrieved";
    private const string cLimitRowsRetrievedValue = "Limit rows retrieved to:";
    private const string cNumberOfRowsReturned = "Number of rows returned in a single network transfer";
    private const string cCompletionExecution = "Complete Execution";
    private const string cCancelWhenExceed = "Cancel scenarios";
    private const string cCancelWhenExceedValue = "Cancel scenarios that exceed:";
    private const string cCancelWhenExceedTime = "Cancel scenarios that exceed User Defined Time";
    private const string cExecutionExceedSecondValue = "Do not cancel unless exceed (Seconds)";
    private const string cShowCanceledScenarios = "show canceled scenarios";
    private const string cRetrieveStats = "Retrieve stats for canceled scenarios";
    private const string cShowDifferentResultSet = "Show scenarios that return a different result set";
    private const string cExecuteTimes = "Number of times to execute for each scenario";
    private const string cIncludeTrace = "Include Trace statistics";
    private const string cExecutionOrder = "Execution Order";
    private const string cBatchRunSettings = "Batch Run Settings";
    #endregion

    #region Variables
    /// <summary>
    /// Execution options
    /// </summary>
    private TParaBase.RadProp FScenarioExectuion;
    /// <summary>
    /// Execute twice if original SQL greated than...
    /// </summary>
    private string FExeTwiceTime;
    /// <summary>
    /// Limit rows retrieved
    /// </summary>
    private TParaBase.ChkProp FLimitRowsRetrieved;
    /// <summary>
    /// Limit rows retrieved to user-defined value
    /// </summary>
    private TParaBase.SpeProp FLimitRowsValue;
    /// <summary>
    /// Number of rows returned in a single network transfer
    /// </summary>
    private TParaBase.SpeProp FNumberOfRowsReturned;
    /// <summary>
    /// Complete Execution options
    /// </summary>
    private TParaBase.RadProp FCompleteExecution;
    /// <summary>
    /// Cancel scenarios that exceed user-defined value
    /// </summary>
    private TParaBase.SpeProp FCancelWhenExceedValue;
    /// <summary>
    /// Cancel scenarios that exceed user-defined time
    /// </summary>
    private string FCancelWhenExceedTime;

    /// <summary>
    /// Backs ExecutionExceedSecondValue; its getter replaces it with a new SpeProp built from the
    /// SQLabExecutionExceedSecondValue parameter on every read.
    /// </summary>
    private TParaBase.SpeProp FExecutionExceedSecondValue;
    /// <summary>
    /// Shall we show canceled scenarios
    /// </summary>
    private TParaBase.ChkProp FShowCanceled;
    /// <summary>
    /// Shall we retrieve statistics for canceled scenarios
    /// </summary>
    private TParaBase.ChkProp FRetrieveStats;
    /// <summary>
    /// Shall we show different result sets
    /// </summary>
    private TParaBase.ChkProp FShowDifferentResultSet;
    /// <summary>
    /// Number of times for executing for each SQL
    /// </summary>
    private TParaBase.SpeProp FExecuteNumberOfTimesValue;
    /// <summary>
    /// Include trace statistics
    /// </summary>
    private TParaBase.ChkProp FIncludeTraceStats;
    /// <summary>
    /// Backs ExecutionOrder; every read of that property overwrites it, so it only ever holds
    /// "IntelligenceOrder" or "ByPlanCost" right after a get.
    /// </summary>
    private TParaBase.RadProp FExecutionOrder;

    /// <summary>
    /// Backs BatchRunSettings; like the other RadProp fields here, it is rebuilt from the store on
    /// each get.
    /// </summary>
    private TParaBase.RadProp FBatchRunSettings;

    /// <summary>
    /// The FTestRun_ fields only hold what the TestRun_ setters assign. The matching getters never
    /// read them and go to the parameter store instead, and SaveTestRunSettingsValues is the step
    /// that copies these fields into the store.
    /// </summary>
    private int FTestRun_NumberOfRowsRetrieve;

    private int FTestRun_ThresholdToRunSQLForSecondTime;

    private int FTestRun_ThresholdToRunSQLForMultiTime;

    private int FTestRun_RunSQLForMultiTime;

    /// <summary>
    /// Persisted as the letters "T" or "F" by SaveTestRunSettingsValues, not through ToString like
    /// the integer TestRun fields.
    /// </summary>
    private bool FTestRun_IgnoreRowCountMismatched;

    /// <summary>
    /// Saved under the SQLabTestRun_TermianteSQLWhenLongerThanPercentageOfOriginalSQL key, spelled
    /// as ParameterKey spells it.
    /// </summary>
    private int FTestRun_TerminateSQLWhenLongerThanPercentageOriSQL;
    #endregion

    /// <summary>
    /// Unlike the other RadProp fields, created once on the first read of OptimizationGoal and then
    /// kept; later reads change only its Value.
    /// </summary>
    private TParaBase.RadProp FOptimizationGoal;

    /// <summary>
    /// Private, so the static readonly Instance field is the only way to reach the settings; it is
    /// built once, when the type is first used.
    /// </summary>
    private TParaSQLab()
    {
      // LicenseManager reports Designtime while a visual designer hosts the component; returning
      // here keeps the designer from touching the registry.
      if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
        return;
      // CreateSubKey opens the Common subkey if it exists and creates it otherwise, returning a
      // writable key.
      regHKCUCommon = TParaBase.regHKCUParameter.CreateSubKey(COMMON);
    }

    #region Properties
    /// <summary>
    /// Scenario execution option
    /// </summary>
    public TParaBase.RadProp ScnearioExecution
    {
      // Evaluated on every read, so the result always reflects the parameter store at that moment.
      // Each branch reads a different key and matches the stored text against an enum name
      // produced by ToString, such as "AllSQLTwice". The first match wins: if
      // SQLabTwiceWithUserTime holds "TwiceWithUDTime", TwiceWithUDTime is chosen whatever the
      // later keys hold. If no key matches, TwiceWithUDTime is also the result.
      get
      {
        // The comparison is ordinal and case-sensitive, so a stored "twicewithudtime" does not
        // match and falls through to the next key.
        if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabTwiceWithUserTime) == TParaSQLab.ExecuteRuntimeOptions.TwiceWithUDTime.ToString())
          FScenarioExectuion = new TParaBase.RadProp(cScenarioExecution, TParaSQLab.ExecuteRuntimeOptions.TwiceWithUDTime.ToString());

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabAllSQLTwice) == TParaSQLab.ExecuteRuntimeOptions.AllSQLTwice.ToString())
          FScenarioExectuion = new TParaBase.RadProp(cScenarioExecution, TParaSQLab.ExecuteRuntimeOptions.AllSQLTwice.ToString());

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabRunOnlyThe) == TParaSQLab.ExecuteRuntimeOptions.Original.ToString())
          FScenarioExectuion = new TParaBase.RadProp(cScenarioExecution, TParaSQLab.ExecuteRuntimeOptions.Original.ToString());

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabAllSQLOnce) == TParaSQLab.ExecuteRuntimeOptions.AllSQLOnce.ToString())
          FScenarioExectuion = new TParaBase.RadProp(cScenarioExecution, TParaSQLab.ExecuteRuntimeOptions.AllSQLOnce.ToString());

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabFlushBuffer) == TParaSQLab.ExecuteRuntimeOptions.FlushBuffer.ToString())
          FScenarioExectuion = new TParaBase.RadProp(cScenarioExecution, TParaSQLab.ExecuteRuntimeOptions.FlushBuffer.ToString());

        else
          FScenarioExectuion = new TParaBase.RadProp(cScenarioExecution, TParaSQLab.ExecuteRuntimeOptions.TwiceWithUDTime.ToString());
        // A fresh RadProp is built on every get, so a value assigned through the setter is
        // replaced by the stored choice on the next read.
        return FScenarioExectuion;
      }
      set
      {
        // The static object.Equals treats two nulls as equal and otherwise calls the instance
        // Equals of the current field.
        if (! Equals(FScenarioExectuion, value))
          FScenarioExectuion = value;
      }
    }

    public string ExeTwiceTime
    {
      get
      {
        // Returned exactly as stored, with no parsing into a number; callers must convert the text
        // themselves and handle an empty or non-numeric value.
        FExeTwiceTime = TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabExeTwiceTime);
        return FExeTwiceTime;
      }
      set
      {
        // The assigned value survives only until the next get, which reloads the field from
        // SQLabExeTwiceTime.
        if (FExeTwiceTime != value)
          FExeTwiceTime = value;
      }
    }

    #region Three Options for Execution Order

    public TParaBase.RadProp ExecutionOrder
    {
      // The keys are checked in order: a stored "IntelligenceOrder" under SQLabExecutionOrder wins
      // before SQLabExecutionByPlanCost is read. If neither key holds its expected text,
      // IntelligenceOrder is the result.
      get
      {
        // Intelligence Order is the Default
        if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabExecutionOrder) == "IntelligenceOrder")
          FExecutionOrder = new TParaBase.RadProp(cExecutionOrder, "IntelligenceOrder");

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabExecutionByPlanCost) == "ByPlanCost")
          FExecutionOrder = new TParaBase.RadProp(cExecutionOrder, "ByPlanCost");

        else
          FExecutionOrder = new TParaBase.RadProp(cExecutionOrder, "IntelligenceOrder");
        // Returns the new RadProp built above; the field is only a place to hold it between reads.
        return FExecutionOrder;
      }
      set
      {
        if (!Equals(FExecutionOrder, value))
          FExecutionOrder = value;
      }
    }

    #endregion

    #region Batch Run Settings
    public TParaBase.RadProp BatchRunSettings
    {
      get
      {
        // Both branches read the same SQLabBatchSettings key. Only the exact text "Predefined" or
        // "Custom" is recognised, and any other value, including an empty one, gives "Predefined".
        if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabBatchSettings) == "Predefined")
          FBatchRunSettings = new TParaBase.RadProp(cBatchRunSettings, "Predefined");

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabBatchSettings) == "Custom")
          FBatchRunSettings = new TParaBase.RadProp(cBatchRunSettings, "Custom");

        else
          FBatchRunSettings = new TParaBase.RadProp(cBatchRunSettings, "Predefined");
        return FBatchRunSettings;
      }
      set
      {
        if (!Equals(FBatchRunSettings, value))
          FBatchRunSettings = value;
      }
    }
    #endregion

    public TParaBase.ChkProp LimitRowsRetrieved
    {
      get
      {
        // A new ChkProp is built from the stored boolean on every read; how GetBolParameterValue
        // turns the stored text into a bool is decided inside TConnectionManager.
        FLimitRowsRetrieved = new TParaBase.ChkProp(cLimitRowsRetrieved, TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.SQLabLimitRowsRetrieved));
        return FLimitRowsRetrieved;
      }
      set
      {
        if (FLimitRowsRetrieved != value)
          FLimitRowsRetrieved = value;
      }
    }

    public TParaBase.SpeProp LimitRowsValue
    {
      get
      {
        // The stored integer is wrapped together with three fixed numbers that are passed to
        // SpeProp unchanged; the getter does no range checking of its own.
        FLimitRowsValue = new TParaBase.SpeProp(cLimitRowsRetrievedValue, TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.SQLabLimitRowsRetrievedValue), 100, 32767, 100);
        return FLimitRowsValue;
      }
      set
      {
        if (FLimitRowsValue != value)
          FLimitRowsValue = value;
      }
    }

    public TParaBase.SpeProp NumberOfRowsReturned
    {
      get
      {
        // Built the same way as LimitRowsValue, but from the SQLabNumberOfRowsReturned key and
        // with its own fixed arguments.
        FNumberOfRowsReturned = new TParaBase.SpeProp(cNumberOfRowsReturned, TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.SQLabNumberOfRowsReturned), 25, 32767, 25);
       return FNumberOfRowsReturned;
      }
      set
      {
        if (FNumberOfRowsReturned != value)
          FNumberOfRowsReturned = value;
      }
    }

    public TParaBase.RadProp CompleteExecution
    {
      get
      {
        // Four keys are tested in order, each against its own option name. For example, if
        // SQLabCompleteExecution holds anything other than "CancelBytheFast" and SQLabCompleteAll
        // holds "CompleteAll", the result is CompleteAll even when SQLabCancelWhenExceed also
        // matches. With no match the result is CancelBytheFast.
        if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabCompleteExecution) == "CancelBytheFast")
          FCompleteExecution = new TParaBase.RadProp(cCompletionExecution, "CancelBytheFast");

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabCompleteAll) == "CompleteAll")
          FCompleteExecution = new TParaBase.RadProp(cCompletionExecution, "CompleteAll");

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabCancelWhenExceed) == "CancelWhenExceed")
          FCompleteExecution = new TParaBase.RadProp(cCompletionExecution, "CancelWhenExceed");

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabCancelByUserDefinedTime) == "CancelByUserDefinedTime")
          FCompleteExecution = new TParaBase.RadProp(cCompletionExecution, "CancelByUserDefinedTime");

        else
          FCompleteExecution = new TParaBase.RadProp(cCompletionExecution, "CancelBytheFast");
        // Rebuilt on every get, like the other RadProp properties, so the setter's value does not
        // outlive the next read.
        return FCompleteExecution;
      }
      set
      {
        if (FCompleteExecution != value)
          FCompleteExecution= value;
      }
    }

    public string CancelWhenExceedTime
    {
      get
      {
        // Raw text from SQLabCancelWhenExceedTime, returned without conversion.
        FCancelWhenExceedTime = TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabCancelWhenExceedTime);
        return FCancelWhenExceedTime;
      }
      set
      {
        if (FCancelWhenExceedTime != value)
          FCancelWhenExceedTime = value;
      }
    }

    public TParaBase.SpeProp CancelWhenExceedValue
    {
      get
      {
        // Reads the SQLabCancelWhenExceedTimeValue key, not the SQLabCancelWhenExceedTime key used
        // by CancelWhenExceedTime.
        FCancelWhenExceedValue = new TParaBase.SpeProp(cCancelWhenExceedValue, TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.SQLabCancelWhenExceedTimeValue), 1, 9999, 1);
        return FCancelWhenExceedValue;
      }
      set
      {
        if (FCancelWhenExceedValue != value)
          FCancelWhenExceedValue = value;
      }
    }

    public TParaBase.SpeProp ExecutionExceedSecondValue
    {
      get
      {
        // The stored integer comes from SQLabExecutionExceedSecondValue; the other three arguments
        // are fixed numbers passed straight to SpeProp.
        FExecutionExceedSecondValue = new TParaBase.SpeProp(cExecutionExceedSecondValue, TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.SQLabExecutionExceedSecondValue), 1, 999, 1);
        return FExecutionExceedSecondValue;
      }
      set
      {
        if (FExecutionExceedSecondValue != value)
          FExecutionExceedSecondValue = value;
      }
    }

    public TParaBase.ChkProp ShowCanceled
    {
      get
      {
        // As with the other ChkProp getters, the checkbox state comes from the store on each read
        // and the field is overwritten.
        FShowCanceled = new TParaBase.ChkProp(cShowCanceledScenarios, TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.SQLabShowCanceled));
        return FShowCanceled;
      }
      set
      {
        if (FShowCanceled != value)
          FShowCanceled = value;
      }
    }

    public TParaBase.ChkProp RetrieveStats
    {
      get
      {
        // Reads SQLabRetrieveStats and wraps it with the cRetrieveStats display name.
        FRetrieveStats = new TParaBase.ChkProp(cRetrieveStats, TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.SQLabRetrieveStats));
        return FRetrieveStats;
      }
      set
      {
        if (FRetrieveStats != value)
          FRetrieveStats = value;
      }
    }

    public TParaBase.ChkProp ShowDifferentResultSet
    {
      get
      {
        // Reads SQLabShowDifferentResultSet into a new ChkProp on each get.
        FShowDifferentResultSet = new TParaBase.ChkProp(cShowDifferentResultSet, TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.SQLabShowDifferentResultSet));
        return FShowDifferentResultSet;
      }
      set
      {
        if (FShowDifferentResultSet != value)
          FShowDifferentResultSet = value;
      }
    }

    public TParaBase.SpeProp ExecuteNumberOfTimesValue
    {
      get
      {
        // Returns the field as it stands, with no read from the parameter store, so the result is
        // null until the setter has assigned a value.
        return FExecuteNumberOfTimesValue;
      }
      set
      {
        if (FExecuteNumberOfTimesValue != value)
          FExecuteNumberOfTimesValue = value;
      }
    }

    public TParaBase.ChkProp IncludeTraceStats
    {
      get
      {
        // Same as ExecuteNumberOfTimesValue: the field is returned directly and is null until
        // something assigns it.
        return FIncludeTraceStats;
      }
      set
      {
        if (FIncludeTraceStats != value)
          FIncludeTraceStats = value;
      }
    }

    public int TestRun_NumberOfRowsRetrieve
    {
      get
      {
        // Like the other TestRun values, this is read from the parameter store on each get.
        // SaveTestRunSettingsValues writes back the field, which holds the last value set.
        return TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.SQLabTestRun_NumberOfRowsRetrieve);
      }
      set
      {
        // The field changes only here; the getter above does not see the new value until
        // SaveTestRunSettingsValues has written it to the store.
        if (FTestRun_NumberOfRowsRetrieve != value)
          FTestRun_NumberOfRowsRetrieve = value;
      }
    }

    public int TestRun_ThresholdToRunSQLForSecondTime
    {
      get
      {
        // Read straight from the store; a value set since the last save is not visible here.
        return TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.SQLabTestRun_ThresholdToRunSQLForSecondTime);
      }
      set
      {
        if (FTestRun_ThresholdToRunSQLForSecondTime != value)
          FTestRun_ThresholdToRunSQLForSecondTime = value;
      }
    }

    public int TestRun_ThresholdToRunSQLForMultiTime
    {
      get
      {
        // Same pattern: the store is the source for reads, and the field waits for
        // SaveTestRunSettingsValues.
        return TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.SQLabTestRun_ThresholdToRunSQLForMultiTime);
      }
      set
      {
        if (FTestRun_ThresholdToRunSQLForMultiTime != value)
          FTestRun_ThresholdToRunSQLForMultiTime = value;
      }
    }

    public int TestRun_RunSQLForMultiTime
    {
      get
      {
        // Read from SQLabTestRun_RunSQLForMultiTime on every get.
        return TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.SQLabTestRun_RunSQLForMultiTime);
      }
      set
      {
        if (FTestRun_RunSQLForMultiTime != value)
          FTestRun_RunSQLForMultiTime = value;
      }
    }

    public bool TestRun_IgnoreRowCountMismatched
    {
      get
      {
        // The key name differs from the property name, and SaveTestRunSettingsValues writes "T" or
        // "F" under that same key.
        return TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.SQLabTestRun_IgnoreRowCountMismatchedBecauseOfDifferentPlans);
      }
      set
      {
        if (FTestRun_IgnoreRowCountMismatched != value)
          FTestRun_IgnoreRowCountMismatched = value;
      }
    }

    public int TestRun_TerminateSQLWhenLongerThanPercentageOriSQL
    {
      get
      {
        // Reads the SQLabTestRun_TermianteSQLWhenLongerThanPercentageOfOriginalSQL key, spelled as
        // ParameterKey spells it.
        return TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.SQLabTestRun_TermianteSQLWhenLongerThanPercentageOfOriginalSQL);
      }
      set
      {
        if (FTestRun_TerminateSQLWhenLongerThanPercentageOriSQL != value)
          FTestRun_TerminateSQLWhenLongerThanPercentageOriSQL = value;
      }
    }
    #endregion

    public TParaBase.RadProp OptimizationGoal
    {
      get
      {
        // Creates the RadProp only on the first read, or after the setter has stored null. After
        // that the same object is reused and only its Value changes below, so a caller still
        // holding it sees the value from the most recent get.
        FOptimizationGoal = FOptimizationGoal ?? new TParaBase.RadProp(cOptimizationGoal, OptimizeGoal.Total.ToString());

        // Six keys are checked in order, each against one OptimizeGoal name. For example, if
        // SQLabOptimizeForTotalExecution does not hold "Total" and SQLabOptimizeForLogicalReads
        // holds "LogicalReads", Value becomes "LogicalReads". The LastRow goal is read from the
        // SQLabOptimizeForResponseTime key, and the CPU goal from ParameterKey.CPU. With no match,
        // Value falls back to Total.
        if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabOptimizeForTotalExecution) == OptimizeGoal.Total.ToString())
          FOptimizationGoal.Value = OptimizeGoal.Total.ToString();

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabOptimizeForLogicalReads) == OptimizeGoal.LogicalReads.ToString())
          FOptimizationGoal.Value = OptimizeGoal.LogicalReads.ToString();

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabOptimizeForFirstRows) == OptimizeGoal.FirstRow.ToString())
          FOptimizationGoal.Value = OptimizeGoal.FirstRow.ToString();

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabOptimizeForPhysicalReads) == OptimizeGoal.PhysicalReads.ToString())
          FOptimizationGoal.Value = OptimizeGoal.PhysicalReads.ToString();

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.SQLabOptimizeForResponseTime) == OptimizeGoal.LastRow.ToString())
          FOptimizationGoal.Value = OptimizeGoal.LastRow.ToString();

        else if (TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.CPU) == OptimizeGoal.CPU.ToString())
          FOptimizationGoal.Value = OptimizeGoal.CPU.ToString();

        else
          FOptimizationGoal.Value = OptimizeGoal.Total.ToString();

        // Returns the shared object whose Value was just updated, not a new instance.
        return FOptimizationGoal;
      }
      set
      {
        // An assigned RadProp becomes the object that later gets mutate; its Name is kept, but the
        // next read overwrites its Value.
        if (!Equals(FOptimizationGoal, value))
          FOptimizationGoal = value;
      }
    }

    #region Method
    /// <summary>
    /// Save Test Run Settings Values to Parameter DB
    /// </summary>
    public void SaveTestRunSettingsValues()
    {
      // The values are written from the backing fields, not from the properties. Reading a
      // property here would give the stored value, not a value set since.
      TConnectionManager.SetParameterValue(TParaBase.ParameterKey.SQLabTestRun_NumberOfRowsRetrieve, FTestRun_NumberOfRowsRetrieve.ToString());
      // Each integer is stored as its decimal text, for example 25 becomes "25".
      TConnectionManager.SetParameterValue(TParaBase.ParameterKey.SQLabTestRun_ThresholdToRunSQLForSecondTime, FTestRun_ThresholdToRunSQLForSecondTime.ToString());
      TConnectionManager.SetParameterValue(TParaBase.ParameterKey.SQLabTestRun_ThresholdToRunSQLForMultiTime, FTestRun_ThresholdToRunSQLForMultiTime.ToString());
      TConnectionManager.SetParameterValue(TParaBase.ParameterKey.SQLabTestRun_RunSQLForMultiTime, FTestRun_RunSQLForMultiTime.ToString());
      TConnectionManager.SetParameterValue(TParaBase.ParameterKey.SQLabTestRun_TermianteSQLWhenLongerThanPercentageOfOriginalSQL, FTestRun_TerminateSQLWhenLongerThanPercentageOriSQL.ToString());

      // The boolean is stored as "T" or "F", the same letters the XML builders below use for hint
      // flags.
      if (FTestRun_IgnoreRowCountMismatched)
        TConnectionManager.SetParameterValue(TParaBase.ParameterKey.SQLabTestRun_IgnoreRowCountMismatchedBecauseOfDifferentPlans, "T");
      else 
        TConnectionManager.SetParameterValue(TParaBase.ParameterKey.SQLabTestRun_IgnoreRowCountMismatchedBecauseOfDifferentPlans, "F");
    }
    #region TransToXML

    /// <summary>
    /// Appends one element of the form &lt;Options Name="strName" Value="strValue"/&gt; to
    /// ParentNode. For example, ("Set Full on", "T") gives &lt;Options Name="Set Full on"
    /// Value="T"/&gt;. The node belongs to document, so ParentNode must come from that same
    /// document, and XmlDocument escapes the attribute text when it is written out.
    /// </summary>
    private void CreateAttrNode(XmlDocument document, XmlNode ParentNode, string strName, string strValue)
    {
      // Every setting uses the same element name "Options" with no namespace; the Name attribute
      // alone tells the settings apart, so its text must stay exactly as written here.
      XmlNode node = document.CreateNode(XmlNodeType.Element, "Options", "");
      XmlAttribute attr = null;
      attr = document.CreateAttribute("Name");
      attr.Value = strName;
      node.Attributes.Append(attr);
      attr = document.CreateAttribute("Value");
      attr.Value = strValue;
      node.Attributes.Append(attr);

      // The child is added after both attributes are set, so it always carries both Name and
      // Value.
      ParentNode.AppendChild(node);
    }

    /// <summary>
    /// Optimization Tab
    /// </summary>
    /// <param name="document"></param>
    /// <param name="ParentNode"></param>
    /// <param name="OptionNode"></param>
    private void CreateOptimiztionNode(XmlDocument document, XmlNode ParentNode, XmlNode OptionNode)
    {
      // OptionNode is reassigned straight away, so the argument's value is never used. Because the
      // parameter is passed by value, the caller's variable is not changed either; the new element
      // reaches the tree only through the AppendChild at the end.
      OptionNode = document.CreateNode(XmlNodeType.Element, "Optimization", "");

      // Each boolean option becomes one Options child with Value "T" when set and "F" otherwise,
      // so every flag is written whatever its state.
      if (TParaOptz.Instance.OptTransformView.Value)
        CreateAttrNode(document, OptionNode, "Set Transform View to Inline View on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Transform View to Inline View on", "F");

      // The transformation level is written with ToString, not mapped to "T" or "F".
      CreateAttrNode(document, OptionNode, "Transformation Level", TParaOptz.Instance.OptTransformLevel.Value.ToString());

      if (TParaOptz.Instance.OptIgnoreSysViews.Value)
        CreateAttrNode(document, OptionNode, "Set Ignore System Views on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Ignore System Views on", "F");

      if (TParaOptz.Instance.OptMerge.Value)
        CreateAttrNode(document, OptionNode, "Set Inline View Optimization MERGE on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Inline View Optimization MERGE on", "F");

      if (TParaOptz.Instance.OptNoMerge.Value)
        CreateAttrNode(document, OptionNode, "Set Inline View Optimization NO_MERGE on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Inline View Optimization NO_MERGE on", "F");

      if (TParaOptz.Instance.OptTransformQuery.Value)
        CreateAttrNode(document, OptionNode, "Set Transform Query to Inline View on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Transform Query to Inline View on", "F");

      // OptTableJoin.Value is passed through as text, unchanged. This element ends up with seven
      // Options children.
      CreateAttrNode(document, OptionNode, "Generate SQL with Table Join", TParaOptz.Instance.OptTableJoin.Value);

      // Appended last, so the Optimization element joins ParentNode with all its children in
      // place.
      ParentNode.AppendChild(OptionNode);
    }

    /// <summary>
    /// Optimization Approach
    /// </summary>
    /// <param name="document"></param>
    /// <param name="ParentNode"></param>
    /// <param name="OptionNode"></param>
    private void CreateApproachNode(XmlDocument document, XmlNode ParentNode, XmlNode OptionNode)
    {
      // Produces an ApproachHints element with six Options children, one for each approach flag in
      // TParaOptz.
      OptionNode = document.CreateNode(XmlNodeType.Element, "ApproachHints", "");

      if (TParaOptz.Instance.HintAllRows.Value)
        CreateAttrNode(document, OptionNode, "Set All Rows on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set All Rows on", "F");

      if (TParaOptz.Instance.HintFirstRows.Value)
        CreateAttrNode(document, OptionNode, "Set First Rows on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set First Rows on", "F");

      if (TParaOptz.Instance.HintFirstRowsN.Value)
        CreateAttrNode(document, OptionNode, "Set First Rows(N) on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set First Rows(N) on", "F");

      if (TParaOptz.Instance.HintCPUCosting.Value)
        CreateAttrNode(document, OptionNode, "Set CPU Costing on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set CPU Costing on", "F");

      if (TParaOptz.Instance.HintNoCPUCosting.Value)
        CreateAttrNode(document, OptionNode, "Set No CPU Costing", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No CPU Costing", "F");

      if (TParaOptz.Instance.HintRule.Value)
        CreateAttrNode(document, OptionNode, "Set Rule on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Rule on", "F");
      // Added after all six flags are written.
      ParentNode.AppendChild(OptionNode);
    }

    /// <summary>
    /// Optimization Access Paths
    /// </summary>
    /// <param name="document"></param>
    /// <param name="ParentNode"></param>
    /// <param name="OptionNode"></param>
    private void CreateAccessPathNode(XmlDocument document, XmlNode ParentNode, XmlNode OptionNode)
    {
      // Produces an AccessPath element with fifteen Options children, always written in this
      // order.
      OptionNode = document.CreateNode(XmlNodeType.Element, "AccessPath", "");

      if (TParaOptz.Instance.HintFull.Value)
        CreateAttrNode(document, OptionNode, "Set Full on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Full on", "F");

      if (TParaOptz.Instance.HintCluster.Value)
        CreateAttrNode(document, OptionNode, "Set Cluster on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Cluster on", "F");

      if (TParaOptz.Instance.HintHash.Value)
        CreateAttrNode(document, OptionNode, "Set Hash on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Hash on", "F");

      if (TParaOptz.Instance.HintIndex.Value)
        CreateAttrNode(document, OptionNode, "Set Index on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Index on", "F");

      if (TParaOptz.Instance.HintNoIndex.Value)
        CreateAttrNode(document, OptionNode, "Set No Index on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Index on", "F");

      if (TParaOptz.Instance.HintIndexAsc.Value)
        CreateAttrNode(document, OptionNode, "Set Index Ascending on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Index Ascending on", "F");

      if (TParaOptz.Instance.HintIndexDesc.Value)
        CreateAttrNode(document, OptionNode, "Set Index Descending on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Index Descending on", "F");

      if (TParaOptz.Instance.HintIndexCombine.Value)
        CreateAttrNode(document, OptionNode, "Set Index Combine on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Index Combine on", "F");

      if (TParaOptz.Instance.HintIndexJoin.Value)
        CreateAttrNode(document, OptionNode, "Set Index Join on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Index Join on", "F");

      if (TParaOptz.Instance.HintIndexFSS.Value)
        CreateAttrNode(document, OptionNode, "Set Index FFS on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Index FFS on", "F");

      if (TParaOptz.Instance.HintNoIndexFSS.Value)
        CreateAttrNode(document, OptionNode, "Set No IndexFFS", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No IndexFFS", "F");

      if (TParaOptz.Instance.HintIndexSS.Value)
        CreateAttrNode(document, OptionNode, "Set IndexSS on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set IndexSS on", "F");

      if (TParaOptz.Instance.HintNoIndexSS.Value)
        CreateAttrNode(document, OptionNode, "Set No IndexSS", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No IndexSS", "F");

      if (TParaOptz.Instance.HintIndexSSAsc.Value)
        CreateAttrNode(document, OptionNode, "Set IndexSS Asc on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set IndexSS Asc on", "F");

      if (TParaOptz.Instance.HintIndexSSDesc.Value)
        CreateAttrNode(document, OptionNode, "Set IndexSS Desc on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set IndexSS Desc on", "F");

      // The AccessPath element is complete when it is attached.
      ParentNode.AppendChild(OptionNode);
    }

    /// <summary>
    /// Optimization Query Transformations
    /// </summary>
    /// <param name="document"></param>
    /// <param name="ParentNode"></param>
    /// <param name="OptionNode"></param>
    private void CreateQueryTransformationNode(XmlDocument document, XmlNode ParentNode, XmlNode OptionNode)
    {
      // Produces a QueryTransformation element with thirteen Options children; each hint and its
      // negated form get separate entries, so both can read "T" at once if both flags are set.
      OptionNode = document.CreateNode(XmlNodeType.Element, "QueryTransformation", "");

      if (TParaOptz.Instance.HintNoQueryTrans.Value)
        CreateAttrNode(document, OptionNode, "Set No Query Transformation", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Query Transformation", "F");

      if (TParaOptz.Instance.HintUseConcat.Value)
        CreateAttrNode(document, OptionNode, "Set Use Concat on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Use Concat on", "F");

      if (TParaOptz.Instance.HintNoExpand.Value)
        CreateAttrNode(document, OptionNode, "Set No Expand on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Expand on", "F");

      if (TParaOptz.Instance.HintRewrite.Value)
        CreateAttrNode(document, OptionNode, "Set Rewrite on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Rewrite on", "F");

      if (TParaOptz.Instance.HintNoRewrite.Value)
        CreateAttrNode(document, OptionNode, "Set No Rewrite on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Rewrite on", "F");

      if (TParaOptz.Instance.HintMerge.Value)
        CreateAttrNode(document, OptionNode, "Set Merge on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Merge on", "F");

      if (TParaOptz.Instance.HintNoMerge.Value)
        CreateAttrNode(document, OptionNode, "Set No Merge on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Merge on", "F");

      if (TParaOptz.Instance.HintStarTrans.Value)
        CreateAttrNode(document, OptionNode, "Set Star Transformation on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Star Transformation on", "F");

      if (TParaOptz.Instance.HintNoStarTrans.Value)
        CreateAttrNode(document, OptionNode, "Set No Start Transformation", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Start Transformation", "F");

      if (TParaOptz.Instance.HintFact.Value)
        CreateAttrNode(document, OptionNode, "Set Fact on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Fact on", "F");

      if (TParaOptz.Instance.HintNoFact.Value)
        CreateAttrNode(document, OptionNode, "Set No Fact on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Fact on", "F");

      if (TParaOptz.Instance.HintUnnest.Value)
        CreateAttrNode(document, OptionNode, "Set Unnest on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Unnest on", "F");

      if (TParaOptz.Instance.HintNoUnnest.Value)
        CreateAttrNode(document, OptionNode, "Set No Unnest on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Unnest on", "F");

      ParentNode.AppendChild(OptionNode);
    }

    /// <summary>
    /// Optimization Join Orders
    /// </summary>
    /// <param name="document"></param>
    /// <param name="ParentNode"></param>
    /// <param name="OptionNode"></param>
    private void CreateJoinOrderNode(XmlDocument document, XmlNode ParentNode, XmlNode OptionNode)
    {
      // Produces a JoinOrder element with sixteen Options children, one per TParaOptz join flag.
      OptionNode = document.CreateNode(XmlNodeType.Element, "JoinOrder", "");
      if (TParaOptz.Instance.HintLeading.Value)
        CreateAttrNode(document, OptionNode, "Set Leading on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Leading on", "F");

      if (TParaOptz.Instance.HintOrdered.Value)
        CreateAttrNode(document, OptionNode, "Set Ordered on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Ordered on", "F");

      if (TParaOptz.Instance.HintUseHash.Value)
        CreateAttrNode(document, OptionNode, "Set Use Hash on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Use Hash on", "F");

      if (TParaOptz.Instance.HintNoUseHash.Value)
        CreateAttrNode(document, OptionNode, "Set No Use Hash", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Use Hash", "F");

      if (TParaOptz.Instance.HintUseMerge.Value)
        CreateAttrNode(document, OptionNode, "Set Use Merge on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Use Merge on", "F");

      if (TParaOptz.Instance.HintNoUseMerge.Value)
        CreateAttrNode(document, OptionNode, "Set No Use Merge", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Use Merge", "F");

      if (TParaOptz.Instance.HintUseNL.Value)
        CreateAttrNode(document, OptionNode, "Set Use NL on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Use NL on", "F");

      if (TParaOptz.Instance.HintNoUseNL.Value)
        CreateAttrNode(document, OptionNode, "Set No Use Nl", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Use Nl", "F");

      if (TParaOptz.Instance.HintUseNLWithIndex.Value)
        CreateAttrNode(document, OptionNode, "Set Use Nl With Index on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Use Nl With Index on", "F");

      if (TParaOptz.Instance.HintHashSJ.Value)
        CreateAttrNode(document, OptionNode, "Set Hash Semi-Join on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Hash Semi-Join on", "F");

      if (TParaOptz.Instance.HintHashAJ.Value)
        CreateAttrNode(document, OptionNode, "Set Hash Anti-Join on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Hash Anti-Join on", "F");

      if (TParaOptz.Instance.HintMergeSJ.Value)
        CreateAttrNode(document, OptionNode, "Set Merge Semi-Join on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Merge Semi-Join on", "F");

      if (TParaOptz.Instance.HintMergeAJ.Value)
        CreateAttrNode(document, OptionNode, "Set Merge Anti-Join on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Merge Anti-Join on", "F");

      if (TParaOptz.Instance.HintNLSJ.Value)
        CreateAttrNode(document, OptionNode, "Set NL Semi-Join on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set NL Semi-Join on", "F");

      if (TParaOptz.Instance.HintNLAJ.Value)
        CreateAttrNode(document, OptionNode, "Set NL Anti-Join on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set NL Anti-Join on", "F");

      if (TParaOptz.Instance.HintStar.Value)
        CreateAttrNode(document, OptionNode, "Set Star on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Star on", "F");

      ParentNode.AppendChild(OptionNode);
    }

    /// <summary>
    /// Optimization Parallel Execution
    /// </summary>
    /// <param name="document"></param>
    /// <param name="ParentNode"></param>
    /// <param name="OptionNode"></param>
    private void CreateParallelExecutionNode(XmlDocument document, XmlNode ParentNode, XmlNode OptionNode)
    {
      // Produces a ParallelExecution element with four Options children.
      OptionNode = document.CreateNode(XmlNodeType.Element, "ParallelExecution", "");

      if (TParaOptz.Instance.HintParallel.Value)
        CreateAttrNode(document, OptionNode, "Set Parallel Query Optimization on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Parallel Query Optimization on", "F");

      if (TParaOptz.Instance.HintNoParallel.Value)
        CreateAttrNode(document, OptionNode, "Set No Parallel Query Optimization on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Parallel Query Optimization on", "F");

      if (TParaOptz.Instance.HintParallelIndex.Value)
        CreateAttrNode(document, OptionNode, "Set Parallel Index on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Parallel Index on", "F");

      if (TParaOptz.Instance.HintNoParallelIndex.Value)
        CreateAttrNode(document, OptionNode, "Set No Parallel Index on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Parallel Index on", "F");

      ParentNode.AppendChild(OptionNode);
    }

    /// <summary>
    /// Optimization Other Hints
    /// </summary>
    /// <param name="document"></param>
    /// <param name="ParentNode"></param>
    /// <param name="OptionNode"></param>
    private void CreateOthersNode(XmlDocument document, XmlNode ParentNode, XmlNode OptionNode)
    {
      // Produces an Others element with eight boolean entries and one directory entry.
      OptionNode = document.CreateNode(XmlNodeType.Element, "Others", "");

      if (TParaOptz.Instance.HintPushPred.Value)
        CreateAttrNode(document, OptionNode, "Set Push Pred on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Push Pred on", "F");

      if (TParaOptz.Instance.HintNoPushPred.Value)
        CreateAttrNode(document, OptionNode, "Set No Push Pred on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Push Pred on", "F");

      if (TParaOptz.Instance.HintPushSubq.Value)
        CreateAttrNode(document, OptionNode, "Set Push Subq on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Push Subq on", "F");

      if (TParaOptz.Instance.HintNoPushSubq.Value)
        CreateAttrNode(document, OptionNode, "Set No Push Subq on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set No Push Subq on", "F");

      if (TParaOptz.Instance.HintDriveSite.Value)
        CreateAttrNode(document, OptionNode, "Set Driving Site on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Driving Site on", "F");

      if (TParaOptz.Instance.HintDynamicSampling.Value)
        CreateAttrNode(document, OptionNode, "Set Dynamic Sampling on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Dynamic Sampling on", "F");

      if (TParaOptz.Instance.HintSpreadMinAnalysis.Value)
        CreateAttrNode(document, OptionNode, "Set Spread Min Analysis on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Spread Min Analysis on", "F");

      if (TParaOptz.Instance.HintOrderedPredicates.Value)
        CreateAttrNode(document, OptionNode, "Set Ordered Predicates on", "T");
      else
        CreateAttrNode(document, OptionNode, "Set Ordered Predicates on", "F");

      // The directory comes from TParaComm rather than TParaOptz and is written as stored, with no
      // "T" or "F" mapping.
      CreateAttrNode(document, OptionNode, "Batch Optimizer data directory", TParaComm.Instance.QueueDataDirectory);

      ParentNode.AppendChild(OptionNode);
    }

    /// <summary>
    /// Quota
    /// </summary>
    /// <param name="document"></param>
    /// <param name="ParentNode"></param>
    /// <param name="OptionNode"></param>
    private void CreateQuotaNode(XmlDocument document, XmlNode ParentNode, XmlNode OptionNode)
    {
      // Produces a Quota element with four Options children: three numeric quotas written with
      // ToString, and the HintsSelected text.
      OptionNode = document.CreateNode(XmlNodeType.Element, "Quota", "");

      CreateAttrNode(document, OptionNode, "Syntax Transformation Quota", TParaOptz.Instance.SyntaxTransQuota.Value.ToString());
      CreateAttrNode(document, OptionNode, "Hints Quota", TParaOptz.Instance.HintsQuota.Value.ToString());
      CreateAttrNode(document, OptionNode, "Table Join Permutation Quota", TParaOptz.Instance.TableJoinPermQuota.Value.ToString());
      // HintsSelected is written verbatim as the Value attribute.
      CreateAttrNode(document, OptionNode, "Hints Selected", TParaOptz.Instance.HintsSelected);

      ParentNode.AppendChild(OptionNode);
    }

    /// <summary>
    /// Save Settings to XMLNode, used when custom optimization settings are selected.
    /// </summary>
    /// <returns></returns>
    public XmlNode SaveOptimizeOptionsValuesToXMLNode()
    {
      // elemOption is only passed along as a placeholder; each builder creates its own element, so
      // it stays null throughout.
      XmlNode xmlRoot = null;
      XmlNode xmlCustom = null;
      XmlNode elemOption = null;

      // The document is passed where an XmlDocument is expected, and it owns every node created
      // below.
      SecurityXmlDocument document = new SecurityXmlDocument();

      // The declaration is appended before the root, because a document accepts an XML declaration
      // only as its first child.
      XmlNode elemXMLDeclar = document.CreateNode(XmlNodeType.XmlDeclaration, "version=\"1.0\" encoding=\"UTF-8\"", "");
      document.AppendChild(elemXMLDeclar);
      //'Create Root Node'
      xmlRoot = document.CreateNode(XmlNodeType.Element, "OptionsXMLSample", "");
      //'Create Optimization Options'
      xmlCustom = document.CreateNode(XmlNodeType.Element, "OptimizationOptions", "");

      //'Create Optimization Subnode'
      CreateOptimiztionNode(document, xmlCustom, elemOption);
      //'Create Approach Subnode'
      CreateApproachNode(document, xmlCustom, elemOption);
      //'Create Access Path Subnode'
      CreateAccessPathNode(document, xmlCustom, elemOption);
      //'Create Query Transformation Subnode'
      CreateQueryTransformationNode(document, xmlCustom, elemOption);
      //'Create Join Order Subnode'
      CreateJoinOrderNode(document, xmlCustom, elemOption);
      //'Create Parallel Execution Subnode'
      CreateParallelExecutionNode(document, xmlCustom, elemOption);
      //'Create Others Subnode'
      CreateOthersNode(document, xmlCustom, elemOption);
      //'Create Quota Section'
      CreateQuotaNode(document, xmlCustom, elemOption);

      // The eight sub-elements are added in the order of the calls above, and that order is the
      // order they appear in the output.
      xmlRoot.AppendChild(xmlCustom);
      // Attaching the root gives xmlCustom a parent and a place in the document, but the method
      // returns only xmlCustom.
      document.AppendChild(xmlRoot);

      // The caller gets the OptimizationOptions element, not the document. Its OuterXml therefore
      // contains neither the declaration nor the OptionsXMLSample root.
      return xmlCustom;
    }
    /// <summary>
    /// Create Intelligence Level Node
    /// </summary>
    /// <returns></returns>
    public XmlNode SaveIntelligenceLevelToXMLNode()
    {
      XmlNode xmlRoot = null;
      XmlNode xmlCustom = null;
      XmlNode elemOption = null;

      SecurityXmlDocument document = new SecurityXmlDocument();

      XmlNode elemXMLDeclar = document.CreateNode(XmlNodeType.XmlDeclaration, "version=\"1.0\" encoding=\"UTF-8\"", "");
      document.AppendChild(elemXMLDeclar);
      //'Create Root Node'
      xmlRoot = document.CreateNode(XmlNodeType.Element, "OptionsXMLSample", "");
      //'Create Optimization Options'
      xmlCustom = document.CreateNode(XmlNodeType.Element, "OptimizationOptions", "");

      // In this form OptimizationOptions holds a single IntelligenceLevel element instead of the
      // eight custom sub-elements.
      elemOption = document.CreateNode(XmlNodeType.Element, "IntelligenceLevel", "");

      XmlAttribute attr;
      attr = document.CreateAttribute("Level");
      // OptzAllLevels is copied as text into the Level attribute without checking.
      attr.Value = TParaOptz.Instance.OptzAllLevels;
      elemOption.Attributes.Append(attr);

      attr = document.CreateAttribute("OptSet");
      string sOptSet = TParaOptz.Instance.OptzSetName;
      // Maps the display name of the chosen optimization set to a code from "1" to "7" by exact,
      // case-sensitive comparison. For example, "Use Data Warehouse / OLAP" gives "2", and any
      // unrecognised name, or null, falls back to "1", the same code as "Use Oracle optimization
      // hints".
      if (sOptSet == "Use Oracle optimization hints")
        attr.Value = "1";
      else if (sOptSet == "Use Data Warehouse / OLAP")
        attr.Value = "2";
      else if (sOptSet == "Do not use Oracle optimization hints")
        attr.Value = "3";
      else if (sOptSet == "Use Access Paths hints only")
        attr.Value = "4";
      else if (sOptSet == "Use Query Transformations hints only")
        attr.Value = "5";
      else if (sOptSet == "Use Join Orders / Operations hints only")
        attr.Value = "6";
      else if (sOptSet == "Use Parallel Execution hints only")
        attr.Value = "7";
      else
        attr.Value = "1";	// defalut
      // OptSet is appended after Level, so the element serializes with Level first.
      elemOption.Attributes.Append(attr);

      xmlCustom.AppendChild(elemOption);
      xmlRoot.AppendChild(xmlCustom);
      // The document's only element child is the root, which follows the declaration appended
      // earlier.
      document.AppendChild(xmlRoot);

      // As in SaveOptimizeOptionsValuesToXMLNode, the OptimizationOptions element is returned
      // rather than the document or root.
      return xmlCustom;
    }
    /// <summary>
    /// Sum Method for "SaveOptimizeOptionsValuesToXMLNode" and "SaveIntelligenceLevelToXMLNode"
    /// </summary>
    /// <returns></returns>
    public string SaveOptimizationOptionsToXMLNode()
    {
      XmlNode elemWithTranslateOption = null;
      // Only the exact text "Predefined" selects the intelligence-level form; any other value,
      // including null or "Custom", produces the full custom option list.
      if (TParaOptz.Instance.CustomOptzInt == "Predefined")
      {
        // Use "Intelligence Order(Predefined)"
        elemWithTranslateOption = SaveIntelligenceLevelToXMLNode();
      }
      else
      {
        // Use "Custom Settings"
        elemWithTranslateOption = SaveOptimizeOptionsValuesToXMLNode();
      }
      // Both branches return a node, so OuterXml is never read on null here. The result looks like
      // <OptimizationOptions>…</OptimizationOptions>, without an XML declaration.
      return elemWithTranslateOption.OuterXml;
    }

    #endregion
    #endregion
  }
}
