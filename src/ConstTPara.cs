/*
 * Holds the program's fixed text as public constants on one static class: identifier-like keys,
 * phrase-style setting texts, hint phrases, comma-separated lists, file names, and composite texts
 * built from an area plus an action. The class has no state and no methods, so callers read the
 * constants directly. C# copies const values into each referencing assembly at compile time, so a
 * changed value reaches another assembly only after that assembly is rebuilt. Many values differ
 * from one another only in spacing, casing or punctuation, so each must be used exactly as
 * written.
 */
using System;

namespace ZenmeMex.Oracle.SQLab
{
    /// <summary>
    /// The class is static, so it cannot be instantiated. Every member is a const string, so each
    /// can appear in switch case labels and attribute arguments as well as in ordinary expressions.
    /// </summary>
    public static class ConstTPara
    {
        #region Predefined Prefernece Group Name
        public const string Predefined = "Predefined";
        /// <summary>
        /// These are the same single-letter tokens that fill the eleven-entry lists such as
        /// TTTTTTTTTTT further down.
        /// </summary>
        public const string F = "F"; 
        public const string T = "T";
        #endregion

        #region Preferences - (Key)
        /// <summary>
        /// Each value in this block equals its member name, so the constant and nameof on that
        /// member yield the same text. Renaming a member does not change its value.
        /// </summary>
        public const string SaveAccGroupValuesToReg = "SaveAccGroupValuesToReg";
        public const string SaveAppGroupValuesToReg = "SaveAppGroupValuesToReg";
        public const string SaveBaselineHintsValuesToReg = "SaveBaselineHintsValuesToReg";
        public const string SaveBaselineQtaGroupValuesToReg = "SaveBaselineQtaGroupValuesToReg";
        public const string SaveIntGroupValuesToReg = "SaveIntGroupValuesToReg";
        public const string SaveJonGroupValuesToReg = "SaveJonGroupValuesToReg";
        public const string SaveOptGroupValuesToReg = "SaveOptGroupValuesToReg";
        public const string SaveOthGroupValuesToReg = "SaveOthGroupValuesToReg";
        public const string SavePllGroupValuesToReg = "SavePllGroupValuesToReg";
        public const string SaveQtaGroupValuesToReg = "SaveQtaGroupValuesToReg";
        public const string SaveTableGroupValuesToReg = "SaveTableGroupValuesToReg";
        public const string SaveTypeGroupValuesToReg = "SaveTypeGroupValuesToReg";
        #endregion


        #region OptionsXMLSample
        #region Preferences - LoadFromXML
        public const string TParaOptzLoadFromXML = "TParaOptz.LoadFromXML";

        /// <summary>
        /// From here on, most values are phrases with spaces and mixed case. A case-sensitive
        /// lookup needs the exact capitalisation shown.
        /// </summary>
        public const string BatchRunSettings = "Batch Run Settings";
        public const string IncludeTraceStatistics = "Include Trace statistics";
        public const string ExecuteNumberOfTimesForEachScenario = "Execute number of times for each scenario";
        public const string ShowScenariosThatReturnADifferentResultSet = "Show scenarios that return a different result set";
        public const string RetrieveStatsForCanceledScenarios = "Retrieve stats for canceled scenarios";
        /// <summary>
        /// Unlike its neighbours, this value starts with a lowercase "s". An ordinal comparison
        /// against "Show canceled scenarios" with a capital S therefore does not match.
        /// </summary>
        public const string ShowCanceledScenarios = "show canceled scenarios";
        /// <summary>
        /// The parentheses and the text inside them are part of the value.
        /// </summary>
        public const string DoNotCancelUnlessExceedSeconds = "Do not cancel unless exceed (Seconds)";
        public const string Both = "Both";
        public const string Same = "Same";
        /// <summary>
        /// The value's casing differs from the member name: "wTJ" has a lowercase w, and WoTJ below
        /// holds "woTJ".
        /// </summary>
        public const string WTJ = "wTJ";
        public const string WoTJ = "woTJ";
        /// <summary>
        /// The trailing colon is part of the value.
        /// </summary>
        public const string CancelScenariosThatExceed = "Cancel scenarios that exceed:";

        public const string CompleteExecution = "Complete Execution";

        public const string NumberOfRowsReturnedInASingleNetworkTransfer = "Number of rows returned in a single network transfer";
        /// <summary>
        /// LimitRowsRetrievedTo ends with a colon and LimitRowsRetrieved does not. They are two
        /// separate strings, not one key with an optional suffix.
        /// </summary>
        public const string LimitRowsRetrievedTo = "Limit rows retrieved to:";
        public const string LimitRowsRetrieved = "Limit rows retrieved";
        public const string ExecutionOrder = "Execution Order";
        public const string RowRetrieval = "Row Retrieval";
        public const string ExecuteTwiceIfOriginalSQLGreaterThan = "Execute twice if original SQL greater than";
        public const string ScenarioExecution = "Scenario Execution";

        public const string ExecutionOptions = "ExecutionOptions";

        public const string OptionsXMLSample = "OptionsXMLSample";

        /// <summary>
        /// Holds only the pseudo-attributes of an XML declaration, without the opening "&lt;?xml"
        /// and the closing "?&gt;". The inner double quotes are escaped in the C# literal, so the
        /// stored text is version="1.0" encoding="UTF-8".
        /// </summary>
        public const string Version10EncodingUTF8 = "version=\"1.0\" encoding=\"UTF-8\"";

        /// <summary>
        /// The Int_ constants are strings, not integers. Comparing one with a number requires
        /// parsing it first, and ordinal string order is not numeric order: "10" would sort before
        /// "2".
        /// </summary>
        public const string Int_1 = "1";
        public const string UseParallelExecutionHintsOnly = "Use Parallel Execution hints only";

        /// <summary>
        /// These single-digit strings are declared here in descending order, 7 to 2, with Int_1
        /// declared above. Declaration order has no effect on a constant's value.
        /// </summary>
        public const string Int_7 = "7";
        public const string Int_6 = "6";
        public const string UseJoinOrdersOperationsHintsOnly = "Use Join Orders / Operations hints only";

        public const string Int_5 = "5";
        public const string UseQueryTransformationsHintsOnly = "Use Query Transformations hints only";

        public const string Int_4 = "4";
        public const string UseAccessPathsHintsOnly = "Use Access Paths hints only";

        public const string Int_3 = "3";
        public const string DoNotUseOracleOptimizationHints = "Do not use Oracle optimization hints";

        public const string Int_2 = "2";
        public const string UseDataWarehouseOLAP = "Use Data Warehouse / OLAP";
        
        /// <summary>
        /// A case-sensitive Contains check for this value does not find it inside
        /// DoNotUseOracleOptimizationHints, because there the word is "use" with a lowercase u. A
        /// case-insensitive check does find it.
        /// </summary>
        public const string UseOracleOptimizationHints = "Use Oracle optimization hints";

        public const string OptSet = "OptSet";
        public const string Level = "Level";
        /// <summary>
        /// IntelligenceLevel has no space, while Intelligence_Level further down is "Intelligence
        /// Level" with a space. They are different keys.
        /// </summary>
        public const string IntelligenceLevel = "IntelligenceLevel";
        public const string OptimizationOptions = "OptimizationOptions";

        public const string Quota = "Quota";
        public const string HintsSelected = "Hints Selected";
        public const string TableJoinPermutationQuota = "Table Join Permutation Quota";
        public const string HintsQuota = "Hints Quota";
        public const string SyntaxTransformationQuota = "Syntax Transformation Quota";
        public const string Others = "Others";

        public const string BatchOptimizerDataDirectory = "Batch Optimizer data directory";

        #region ApplicationHints
        #region Strings
        /// <summary>
        /// Values in the hint blocks mostly follow the form "Set ... on". Several negative forms,
        /// such as SetNoUseNl, SetNoIndexSS, SetNoCPUCosting and SetNoQueryTransformation, omit the
        /// trailing " on", so that suffix cannot be assumed.
        /// </summary>
        public const string SetOrderedPredicatesOn = "Set Ordered Predicates on";
        public const string SetSpreadMinAnalysisOn = "Set Spread Min Analysis on";
        public const string SetDynamicSamplingOn = "Set Dynamic Sampling on";
        public const string SetDrivingSiteOn = "Set Driving Site on";
        public const string SetNoPushSubqOn = "Set No Push Subq on";
        public const string SetPushSubqOn = "Set Push Subq on";
        public const string SetNoPushPredOn = "Set No Push Pred on";
        public const string SetPushPredOn = "Set Push Pred on";
        #endregion
        #endregion ApplicationHints

        #region JoinHints

        #region ParallelExecutionHints

        /// <summary>
        /// ParallelExecution has no space, while Parallel_Execution in the Hints block is "Parallel
        /// Execution". AccessPath/Access_Path, QueryTransformation/Query_Transformation and
        /// ApproachHints/Approach_Hints are split the same way: the name with the underscore holds
        /// the spaced text.
        /// </summary>
        public const string ParallelExecution = "ParallelExecution";

        #region Strings
        public const string SetNoParallelIndexOn = "Set No Parallel Index on";
        public const string SetParallelIndexOn = "Set Parallel Index on";
        public const string SetNoParallelQueryOptimizationOn = "Set No Parallel Query Optimization on";
        public const string SetParallelQueryOptimizationOn = "Set Parallel Query Optimization on";
        public const string SetStarOn = "Set Star on";
        public const string SetNLAntiJoinOn = "Set NL Anti-Join on";
        public const string SetNLSemiJoinOn = "Set NL Semi-Join on";
        public const string SetMergeAntiJoinOn = "Set Merge Anti-Join on";
        public const string SetMergeSemiJoinOn = "Set Merge Semi-Join on";
        public const string SetHashAntiJoinOn = "Set Hash Anti-Join on";
        public const string SetHashSemiJoinOn = "Set Hash Semi-Join on";
        /// <summary>
        /// The abbreviation appears as "Nl" here and in SetNoUseNl, but as "NL" in SetUseNLOn and
        /// in the NL join values above. An exact comparison must use the casing each constant
        /// holds.
        /// </summary>
        public const string SetUseNlWithIndexOn = "Set Use Nl With Index on";
        public const string SetNoUseNl = "Set No Use Nl";
        public const string SetUseNLOn = "Set Use NL on";
        public const string SetNoUseMerge = "Set No Use Merge";
        public const string SetUseMergeOn = "Set Use Merge on";
        public const string SetNoUseHash = "Set No Use Hash";
        public const string SetUseHashOn = "Set Use Hash on";
        public const string SetOrderedOn = "Set Ordered on";
        public const string SetLeadingOn = "Set Leading on";

        #endregion
        #endregion ParallelExecutionHints
        #endregion JoinHints

        #region QueryTransformHints
        public const string QueryTransformation = "QueryTransformation";
        public const string SetNoUnnestOn = "Set No Unnest on";
        public const string SetUnnestOn = "Set Unnest on";
        public const string SetNoFactOn = "Set No Fact on";
        public const string SetFactOn = "Set Fact on";
        /// <summary>
        /// This value reads "Start" where SetStarTransformationOn reads "Star". A search for "Star
        /// Transformation" therefore finds only the other one.
        /// </summary>
        public const string SetNoStartTransformation = "Set No Start Transformation";
        public const string SetStarTransformationOn = "Set Star Transformation on";
        public const string SetNoMergeOn = "Set No Merge on";
        public const string SetMergeOn = "Set Merge on";
        public const string SetNoRewriteOn = "Set No Rewrite on";
        public const string SetRewriteOn = "Set Rewrite on";
        public const string SetNoExpandOn = "Set No Expand on";
        public const string SetUseConcatOn = "Set Use Concat on";
        public const string SetNoQueryTransformation = "Set No Query Transformation";
        #endregion QueryTransformHints

        #region AccessPathHints
        public const string AccessPath = "AccessPath";
        public const string SetIndexSSDescOn = "Set IndexSS Desc on";
        public const string SetIndexSSAscOn = "Set IndexSS Asc on";
        public const string SetNoIndexSS = "Set No IndexSS";
        public const string SetIndexSSOn = "Set IndexSS on";
        /// <summary>
        /// SetNoIndexFFS writes "IndexFFS" without a space, while SetIndexFFSOn writes "Index FFS"
        /// with one. SetNoIndexSS and SetIndexSSOn both write "IndexSS".
        /// </summary>
        public const string SetNoIndexFFS = "Set No IndexFFS";
        public const string SetIndexFFSOn = "Set Index FFS on";
        public const string SetIndexJoinOn = "Set Index Join on";
        public const string SetIndexCombineOn = "Set Index Combine on";
        public const string SetIndexDescendingOn = "Set Index Descending on";
        public const string SetIndexAscendingOn = "Set Index Ascending on";
        public const string SetNoIndexOn = "Set No Index on";
        public const string SetIndexOn = "Set Index on";
        public const string SetHashOn = "Set Hash on";
        public const string SetClusterOn = "Set Cluster on";
        public const string SetFullOn = "Set Full on";
        #endregion AccessPathHints

        #region ApproachHints
        public const string ApproachHints = "ApproachHints";
        public const string SetRuleOn = "Set Rule on";
        public const string SetNoCPUCosting = "Set No CPU Costing";
        public const string SetCPUCostingOn = "Set CPU Costing on";
        /// <summary>
        /// The value begins with "Set First Rows" directly followed by "(N)". A StartsWith check
        /// for SetFirstRowsOn ("Set First Rows on") does not match it.
        /// </summary>
        public const string SetFirstRowsNOn = "Set First Rows(N) on";
        public const string SetFirstRowsOn = "Set First Rows on";
        public const string SetAllRowsOn = "Set All Rows on";
        public const string Optimization = "Optimization";
        public const string GenerateSQLWithTableJoin = "Generate SQL with Table Join";
        #endregion ApproachHints

        #region Other
        public const string SetTransformQueryToInlineViewOn = "Set Transform Query to Inline View on";
        /// <summary>
        /// NO_MERGE and MERGE are written in capitals with an underscore here. The
        /// query-transformation block instead uses the mixed-case "Set No Merge on" and "Set Merge
        /// on".
        /// </summary>
        public const string SetInlineViewOptimizationNO_MERGEOn = "Set Inline View Optimization NO_MERGE on";
        public const string SetInlineViewOptimizationMERGEOn = "Set Inline View Optimization MERGE on";
        public const string SetIgnoreSystemViewsOn = "Set Ignore System Views on";
        public const string TransformationLevel = "Transformation Level";
        public const string SetTransformViewToInlineViewOn = "Set Transform View to Inline View on";
        #endregion Other

        /// <summary>
        /// Value, Name and Options are short words that also occur inside longer values in this
        /// class, for example "Intelligence Level Name" and "OptimizationOptions". A substring test
        /// on them matches many constants.
        /// </summary>
        public const string Value = "Value";
        public const string Name = "Name";
        public const string Options = "Options";
        #endregion Preferences - LoadFromXML

        #region OptimizationOptions

        public const string AllSQLOnce = "AllSQLOnce";
        public const string Original = "Original";

        public const string AllSQLTwice = "AllSQLTwice";
        /// <summary>
        /// The value has no lowercase prefix, unlike ChkTwiceWithUDTime further down, which holds
        /// "chkTwiceWithUDTime".
        /// </summary>
        public const string TwiceWithUDTime = "TwiceWithUDTime";

        #region Hints
        public const string SetModelMinAnalysisOn = "Set Model Min Analysis on";
        public const string SetPXJoinFilterOn = "Set PX Join Filter on";
        public const string SetNoPXJoinFilterOn = "Set No PX Join Filter on";
        #endregion Hints
        #endregion OptimizationOptions

        public const string ByPlanCost = "ByPlanCost";
        public const string IntelligenceOrder = "IntelligenceOrder";

        public const string ParallelIndexDegree = "Parallel Index Degree";
        public const string ParallelDegree = "Parallel Degree";

        public const string SetNoNativeFullOuterJoinOn = "Set No Native Full Outer Join on";
        public const string SetNativeFullOuterJoinOn = "Set Native Full Outer Join on";

        /// <summary>
        /// These four values are identifier-like with no spaces, unlike phrase texts such as
        /// CancelScenariosThatExceed.
        /// </summary>
        public const string CancelByUserDefinedTime = "CancelByUserDefinedTime";
        public const string CancelWhenExceed = "CancelWhenExceed";
        public const string CompleteAll = "CompleteAll";
        public const string CancelBytheFast = "CancelBytheFast";

        public const string SetNoXMLIndexRewriteOn = "Set No XML Index Rewrite on";
        public const string SetNoXMLQueryRewriteOn = "Set No XML Query Rewrite on";

        /// <summary>
        /// Total, CPU, LastRow, PhysicalReads, FirstRow and LogicalReads hold the same strings as
        /// the Coal..._Value constants near the end. Values from either set compare equal to the
        /// matching value from the other.
        /// </summary>
        public const string Total = "Total";
        public const string CPU = "CPU";
        public const string LastRow = "LastRow";
        public const string PhysicalReads = "PhysicalReads";
        /// <summary>
        /// The trailing period is part of the value.
        /// </summary>
        public const string FirstRowsNNo = "First Rows(N) No.";
        public const string FirstRow = "FirstRow";
        public const string LogicalReads = "LogicalReads";
        public const string Ignore = "Ignore";
        public const string TotalQuota = "Total Quota";
        #endregion OptionsXMLSample

        //Intelligence
        public const string IntelligenceLevelName = "Intelligence Level Name";
        public const string Intelligence_Level = "Intelligence Level";
        public const string IntelligenceAllLevels = "Intelligence All Levels";
        public const string IntelligenceSetName = "Intelligence Set Name";
        public const string CustomIntelligence = "Custom Intelligence";

        public const string SelectedLevelForEachSet = "Selected level for each set";

        public const string Intelligence = "Intelligence";

        #region Hints
        public const string Hints = "Hints";

        public const string Baseline = "Baseline";
        public const string Parallel_Execution = "Parallel Execution";
        public const string Access_Path = "Access Path";
        public const string JoinOrder = "Join Order";
        public const string Query_Transformation = "Query Transformation";
        public const string Approach_Hints = "Approach Hints";
        #endregion Hints

        #region IntelXml
        /// <summary>
        /// Both Intell_Level lists hold six entries separated by bare commas. Splitting each on ','
        /// gives two six-element arrays, so the same index stays in range for both. For example,
        /// index 3 is "80" in the first and "40" in the second.
        /// </summary>
        public const string Intell_Level_NumIndexSet = "10,20,30,80,100,160";
        public const string Intell_Level_NumIndex = "10,10,20,40,50,60";
        /// <summary>
        /// The four T/F lists each have eleven entries, as do the three numeric lists below, so all
        /// seven split into eleven-element arrays. In this one F fills indexes 0–7 and T fills
        /// 8–10. TTTTFFFFFFF has T at 0–3, and FFFFFFTTTTT has T at 6–10.
        /// </summary>
        public const string FFFFFFFFTTT = "F,F,F,F,F,F,F,F,T,T,T";
        public const string TTTTFFFFFFF = "T,T,T,T,F,F,F,F,F,F,F";
        public const string Compute = "Compute";
        public const string FFFFFFTTTTT = "F,F,F,F,F,F,T,T,T,T,T";
        public const string TTTTTTTTTTT = "T,T,T,T,T,T,T,T,T,T,T";

        /// <summary>
        /// The member name spells the value's digits without separators, so Int_12234455668 holds
        /// "1,2,2,3,4,4,5,5,6,6,8". The entries never decrease, and neither do those of the two
        /// lists below.
        /// </summary>
        public const string Int_12234455668 = "1,2,2,3,4,4,5,5,6,6,8";
        public const string Int_2004006008001000120016002000300040008000 = "200,400,600,800,1000,1200,1600,2000,3000,4000,8000";
        public const string Int_1002003004005006008001000200040008000 = "100,200,300,400,500,600,800,1000,2000,4000,8000";

        #region BatchRunSettings

        #region Tune Lab
        public const string UseDefaultIntelligenceLevels = "Use default intelligence levels";
        public const string Custom = "Custom";
        #endregion Tune Lab

        #region Preferences
        #region Strings
        /// <summary>
        /// This value and ExecuteNumberOfTimesForEachScenario above use different word orders, so
        /// they are distinct keys.
        /// </summary>
        public const string NumberOfTimesToExecuteForEachScenario = "Number of times to execute for each scenario";
        public const string CancelScenariosThatExceedUserDefinedTime = "Cancel scenarios that exceed User Defined Time";
        /// <summary>
        /// The value equals the member name.
        /// </summary>
        public const string SaveShowPracticeToReg = "SaveShowPracticeToReg";
        /// <summary>
        /// "Cancel scenarios" is a prefix of both CancelScenariosThatExceed and
        /// CancelScenariosThatExceedUserDefinedTime. A StartsWith check on this value matches all
        /// three.
        /// </summary>
        public const string CancelScenarios = "Cancel scenarios";
        public const string OptimizationGoal = "Optimization Goal";
        public const string Common = "Common";
        #endregion Strings
        #endregion Preferences
        #endregion BatchRunSettings

        #region TableDetails

        #region Preferences

        #region Staring
        /// <summary>
        /// Many settings in this block come as a triple: a base text, plus the same text followed
        /// by " - Max" or " - Min". For example, BigTableBlocks plus " - Max" gives exactly
        /// BigTableBlocksMax.
        /// </summary>
        public const string BigTableBlocksMax = "Big table blocks - Max";
        public const string BigTableBlocksMin = "Big table blocks - Min";
        public const string BigTableBlocks = "Big table blocks";

        public const string SmallTableBlocksMax = "Small table blocks - Max";
        public const string SmallTableBlocksMin = "Small table blocks - Min";
        public const string SmallTableBlocks = "Small table blocks";

        public const string WarningStaleStatsMax = "Warning Stale Stats - Max";
        public const string WarningStaleStatsMin = "Warning Stale Stats - Min";
        public const string WarningStaleStats = "Warning Stale Stats";

        public const string DetermineUnbalanceIndexTree = "Determine Unbalance Index Tree";

        public const string SamplePercentMax = "Sample Percent - Max";
        public const string SamplePercentMin = "Sample Percent - Min";
        public const string SamplePercent = "Sample Percent";

        public const string WarningSelectivityMax = "Warning Selectivity - Max";
        public const string WarningSelectivityMin = "Warning Selectivity - Min";
        public const string WarningSelectivity = "Warning Selectivity";

        /// <summary>
        /// From here on, the Max/Min/base triples are interleaved with unrelated constants.
        /// RetrieveExecutionPlanUponRunTime, for example, sits between ComputeSelectivityMax and
        /// ComputeSelectivityMin. Declaration position does not group them.
        /// </summary>
        public const string ComputeSelectivityMax = "Compute Selectivity - Max";
        public const string RetrieveExecutionPlanUponRunTime = "Retrieve execution plan upon run time";
        public const string ComputeSelectivityMin = "Compute Selectivity - Min";
        /// <summary>
        /// The value is KeyCompressedIndex followed by " Selectivity". The hyphen in
        /// "Key-Compressed" is part of both values.
        /// </summary>
        public const string KeyCompressedIndexSelectivity = "Key-Compressed Index Selectivity";
        public const string ComputeSelectivity = "Compute Selectivity";
        public const string KeyCompressedIndex = "Key-Compressed Index";

        public const string IndexPagesFragmentationMax = "Index pages fragmentation - Max";
        public const string IndexRecommendationParallelDegree = "Index Recommendation Parallel Degree";
        public const string IndexPagesFragmentationMin = "Index pages fragmentation - Min";
        public const string ParallelIndex = "Parallel Index";
        public const string IndexPagesFragmentation = "Index pages fragmentation";
        public const string CreateBitmapIndex = "Create Bitmap Index";
        public const string CreateBTreeIndex = "Create B-Tree Index";

        public const string IndexDeletedRowsPercentMax = "Index deleted rows percent - Max";
        public const string IndexDeletedRowsPercentMin = "Index deleted rows percent - Min";
        /// <summary>
        /// IndexSetSearchQuota and IndexSearchQuota differ only by the word "Set".
        /// </summary>
        public const string IndexSetSearchQuota = "Index Set Search Quota";
        public const string IndexDeletedRowsPercent = "Index deleted rows percent";
        public const string IndexSearchQuota = "Index Search Quota";
        public const string CheckWhetherThereAreChainedRows = "Check whether there are chained rows";
        public const string DefaultPrefixOfIndexName = "Default Prefix of Index Name";

        public const string TableExtentsMax = "Table Extents - Max";
        public const string EvaluateColumnsInSelectList = "Evaluate Columns in select list";
        public const string TableExtentsMin = "Table Extents - Min";
        public const string EliminateSimilarExecutionPlanWithSameCost = "Eliminate Similar Execution Plan with same cost";
        public const string TableExtents = "Table Extents";
        public const string UsingFirstRowHint = "Using First Row hint";

        public const string TableSizeOfConsideringPartitionMax = "Table size of considering partition - Max";
        public const string UsingAllRowsHint = "Using All Rows hint";
        public const string TableSizeOfConsideringPartitionMin = "Table size of considering partition - Min";
        public const string CostBaseOptimizationForIndexSimulation = "Cost Base Optimization for Index Simulation";
        public const string MaxNumberOfIndexesPerIndexSet = "Max number of indexes per index set";
        public const string TableSizeOfConsideringPartition = "Table size of considering partition";
        public const string MaxNumberOfColumnsPerIndex = "Max number of columns per index";

        public const string PartitionSkewRateMax = "Partition skew rate - Max";
        public const string NoOfRecord = "No. of Record";
        public const string PartitionSkewRateMin = "Partition skew rate - Min";
        public const string SamplingSize = "Sampling Size";
        public const string PartitionSkewRate = "Partition skew rate";
        #endregion Staring
        #endregion Preferences
        #endregion TableDetails

        #region IndexOption
        #region Strings
        public const string ShowBestPractice = "Show Best Practice";

        public const string IndexExpertIntelligenceLevel = "Index Expert Intelligence Level";

        public const string CustomIndexExpertIntelligence = "Custom Index Expert Intelligence";

        /// <summary>
        /// "Best Practice" is the leading text of composite values at the end of the class, such as
        /// BestPracticeIndexSaveSetting and BestPracticeTableLoadSetting.
        /// </summary>
        public const string BestPractice = "Best Practice";
        public const string IndexExpert = "Index Expert";
        /// <summary>
        /// Holds five comma-separated entries with no spaces.
        /// </summary>
        public const string Int_12345 = "1,2,3,4,5";
        #endregion Strings
        #endregion IndexOption


        /// <summary>
        /// QuotaInRule is a prefix of QuotaInRulePercentage, as Quota is of QuotaPercentage. A
        /// StartsWith test on the shorter value also matches the longer one.
        /// </summary>
        public const string QuotaInRule = "QuotaInRule";
        public const string QuotaInRulePercentage = "QuotaInRulePercentage";
        public const string QuotaPercentage = "QuotaPercentage";

        public const string Enabled = "Enabled";


        #region BestPracticeGeneral

        /// <summary>
        /// These are bare file names with no directory. The folder they resolve against depends on
        /// the path a caller combines them with.
        /// </summary>
        public const string BaselineIntelligenceXml = "BaselineIntelligence.xml";
        public const string OptzIntelligenceXml = "OptzIntelligence.xml";
        public const string Description = "Description";
        public const string Group = "Group";
        public const string Type = "Type";
        public const string HintID = "HintID";


        #region BestPracticeTable

        #region Test Generates
        public const string OriginalSQLTwiceUsingRuntime = "Original SQL Twice Using Runtime";
        /// <summary>
        /// UpdateSetting, UpdateControl, UpdateQuota and SettingChanged each begin with a colon and
        /// a space. SaveSetting, LoadSetting and ValidateInput below have the same form.
        /// </summary>
        public const string UpdateSetting = ": UpdateSetting";
        public const string Execution_Method = "Execution Method";
        /// <summary>
        /// ExecutionMethod has no space, while Execution_Method above is "Execution Method".
        /// </summary>
        public const string ExecutionMethod = "ExecutionMethod";
        public const string UpdateControl = ": UpdateControl";
        public const string UpdateQuota = ": UpdateQuota";
        /// <summary>
        /// The value starts with lowercase "chk", which the member name capitalises.
        /// </summary>
        public const string ChkTwiceWithUDTime = "chkTwiceWithUDTime";
        public const string SettingChanged = ": SettingChanged";
        public const string UserDefinedTime = "User Defined Time";
        #endregion Test Generates

        #endregion BestPracticeTable
        #endregion BestPracticeGeneral


        #region SQLLab
        #region BestAlternativeCriteria
        public const string BestSQLSelectionCriteria = "BestSQLSelectionCriteria";
        public const string ThisPercentageOfTheOriginalSQLRuntime = "This Percentage of the Original SQL Runtime";
        public const string TerminateExecutionIfLongerThan = "Terminate Execution if Longer than";
        public const string ExecutionSQLInOrderOf = "Execution SQL in order of";
        #endregion BestAlternativeCriteria

        #region ExecutionMethod
        /// <summary>
        /// ExecutionOrder1 holds "ExecutionOrder" with no space, while ExecutionOrder holds
        /// "Execution Order". The digit appears only in the member name.
        /// </summary>
        public const string ExecutionOrder1 = "ExecutionOrder";
        #endregion ExecutionMethod




        /// <summary>
        /// Values that begin with ": " complete the composite texts below. For example, "Best
        /// Practice - Index" followed by this value is exactly BestPracticeIndexSaveSetting, and
        /// "Best Practice - General" followed by LoadSetting is exactly
        /// BestPracticeGeneralLoadSetting.
        /// </summary>
        public const string SaveSetting = ": Save setting.";
        public const string BestPracticeIndexSaveSetting = "Best Practice - Index: Save setting.";
        public const string ValidateInput = ": Validate input.";
        public const string Table1 = "Table1";
        public const string SQLLabExecutionValidateInput = "SQL Lab - Execution : Validate input.";
        /// <summary>
        /// The Common and SQL Lab composite texts have a space before the colon, unlike the Best
        /// Practice ones. Joining "Common - Execution" directly to SaveSetting therefore does not
        /// reproduce this value.
        /// </summary>
        public const string CommonExecutionSaveSetting = "Common - Execution : Save setting.";
        public const string BestPracticeTableSaveSetting = "Best Practice - Table: Save setting.";
        public const string CommonExecutionValidateInput = "Common - Execution : Validate input.";
        public const string LoadSetting = ": Load Setting";
        public const string BestPracticeIndexValidateInput = "Best Practice - Index: Validate input.";
        public const string LoadingCommonExecutionOptionSettings = "Loading common - Execution Option settings";
        public const string BestPracticeTableValidateInput = "Best Practice - Table: Validate input.";
        public const string LoadingTuningLabOptimizerOptionSettings = "Loading Tuning Lab - Optimizer Option settings";
        public const string RunOn = "RunOn";
        public const string BestPracticeGeneralLoadSetting = "Best Practice - General: Load Setting";
        public const string Retrieval = "Retrieval";
        /// <summary>
        /// This identifier-like value differs from SQLLabBestAlternativeCriteria, which is the
        /// spaced phrase "SQL Lab - Best Alternative Criteria".
        /// </summary>
        public const string BestAlternativeCriteria = "BestAlternativeCriteria";
        public const string BestPracticeIndexLoadSetting = "Best Practice - Index: Load Setting";
        public const string BestPracticeTableLoadSetting = "Best Practice - Table: Load Setting";
        public const string Termination = "Termination";
        public const string SQLLabBestAlternativeCriteria = "SQL Lab - Best Alternative Criteria";
        public const string OrderTermination = "OrderTermination";
        public const string Order = "Order";
        /// <summary>
        /// Most values from here to the end of the region separate their parts with " - ".
        /// Splitting OptimizationIntelligenceQuota on " - " gives three parts: "Optimization",
        /// "Intelligence" and "Quota". SQLLabBatchRunSettings has no separator at all.
        /// </summary>
        public const string OptimizationIntelligenceLevelMain = "Optimization - Intelligence Level - Main";
        public const string SQLLabExecutionMethod = "SQL Lab - Execution Method";
        public const string SQLLabTerminationCriteria = "SQL Lab - Termination Criteria";
        public const string SQLLabBatchRunMain = "SQL Lab - Batch Run - Main";
        public const string PlanControl_Quota = "Plan Control - Quota";
        public const string IndexGenerationIntelligenceMain = "Index Generation - Intelligence - Main";
        public const string SQLLabBatchRunSettings = "SQL Lab Batch Run Settings";
        public const string OptimizationIntelligenceQueryTransformationHints = "Optimization - Intelligence - Query Transformation Hints";
        public const string OptimizationIntelligenceOptimizationApproachHints = "Optimization - Intelligence - Optimization Approach Hints";
        public const string OptimizationIntelligenceJoinOrderHints = "Optimization - Intelligence - Join Order Hints";
        public const string OptimizationIntelligenceOptimization = "Optimization - Intelligence - Optimization";
        public const string IndexGenerationIntelligenceIndexOption = "Index Generation - Intelligence - Index Option";
        public const string OptimizationIntelligenceParallelExecutionHints = "Optimization - Intelligence - Parallel Execution Hints";
        public const string OptimizationIntelligenceQuota = "Optimization - Intelligence - Quota";
        public const string OptimizationBestPracticeGeneral = "Optimization - Best Practice - General";
        public const string IndexGenerationIntelligenceIndexType = "Index Generation - Intelligence - Index Type";
        #endregion

        #endregion IntelXml

        #region CoalesceCostMetric

        /// <summary>
        /// Each Coal..._Value holds the same string as the constant named without the prefix and
        /// suffix. For example, CoalCPU_Value and CPU are both "CPU".
        /// </summary>
        public const string CoalCPU_Value = "CPU";
        public const string CoalFirstRow_Value = "FirstRow";
        public const string CoalLastRow_Value = "LastRow";
        public const string CoalLogicalReads_Value = "LogicalReads";
        public const string CoalPhysicalReads_Value = "PhysicalReads";
        public const string CoalTotal_Value = "Total";
        #endregion CoalesceCostMetric

        #region Test Run
        /// <summary>
        /// This value and the next equal their member names.
        /// </summary>
        public const string TestRun_SaveTestRunValuesToReg = "TestRun_SaveTestRunValuesToReg";
        public const string TestRun_LoadTestRunValuesFromReg = "TestRun_LoadTestRunValuesFromReg";
        /// <summary>
        /// All five phrase values in this block start with "Test Run - ". No other constant in the
        /// class starts with that prefix.
        /// </summary>
        public const string TestRun_NumberOfRowsRetrieve = "Test Run - Number of Rows to retrive";
        public const string TestRun_ThresholdToRunSQLForSecondTime = "Test Run - Default threshold to run for a second time";
        public const string TestRun_ThresholdToRunSQLForMultiTime = "Test Run - Default threshold to run SQL multiple times";
        public const string TestRun_RunSQLForMultiTime = "Test Run - Default number of times to run multiple time";
        public const string TestRun_IgnoreRowCountMismatched = "Test Run - Ignore record count difference from original SQL";
        #endregion Test Run
    }
}
