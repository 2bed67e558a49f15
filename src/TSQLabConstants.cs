/*
 * Holds string constants in two static classes: BaselineParamConst has intelligence setting labels
 * and hint names, and ConstSQLabCommon has command and key names, boolean text, a format string,
 * library paths and option labels. Neither class has state or methods, so any behavior comes from
 * how callers compare text against these literal values. Because every member is const, each value
 * is copied into any assembly that references it when that assembly is compiled, so changing a
 * value takes effect elsewhere only after those assemblies are rebuilt.
 */
using System;
using ZenmeMex.Common;

namespace ZenmeMex.Oracle.SQLab
{
    /// <summary>
    /// Contains constants for strings used in SQLLab.
    /// </summary>
    public static class BaselineParamConst
    {
        //Intelligence
        public const string Intelligence_IntelligenceLevelName = "Intelligence Level Name";
        /// <summary>
        /// These labels are readable text with spaces and title case. The label on
        /// Intelligence_SelectedLevelForEachSet uses lowercase "level" and "set", so a
        /// case-sensitive comparison against a title-cased spelling will not match it.
        /// </summary>
        public const string Intelligence_TotalQuota = "Total Quota";
        public const string Intelligence_IntelligenceLevel = "Intelligence Level";
        public const string Intelligence_IntelligenceAllLevels = "Intelligence All Levels";
        public const string Intelligence_IntelligenceSetName = "Intelligence Set Name";
        public const string Intelligence_CustomIntelligence = "Custom Intelligence";
        public const string Intelligence_SelectedLevelForEachSet = "Selected level for each set";

        //Hints
        public const string Hints_NO_PX_JOIN_FILTER = "NO_PX_JOIN_FILTER";
        public const string Hints_PX_JOIN_FILTER = "PX_JOIN_FILTER";

        //CBO
        public const string Hints_MODEL_MIN_ANALYSIS = "MODEL_MIN_ANALYSIS";

        //New Added
        public const string Hints_DYNAMIC_SAMPLING = "DYNAMIC_SAMPLING";
        /// <summary>
        /// DYNAMIC_SAMPLING and DRIVING_SITE have no NO_ form in this class.
        /// </summary>
        public const string Hints_DRIVING_SITE = "DRIVING_SITE";

        public const string Hints_NO_PUSH_SUBQ = "NO_PUSH_SUBQ";
        public const string Hints_PUSH_SUBQ = "PUSH_SUBQ";
        public const string Hints_NO_PUSH_PRED = "NO_PUSH_PRED";
        public const string Hints_PUSH_PRED = "PUSH_PRED";
        public const string Hints_NO_PARALLEL_INDEX = "NO_PARALLEL_INDEX";
        public const string Hints_PARALLEL_INDEX = "PARALLEL_INDEX";
        public const string Hints_NO_PARALLEL = "NO_PARALLEL";
        public const string Hints_PARALLEL = "PARALLEL";
        /// <summary>
        /// USE_NL_WITH_INDEX begins with the text of Hints_USE_NL, so a StartsWith(Hints_USE_NL)
        /// test also matches it; test for the longer name first if the two must be told apart.
        /// </summary>
        public const string Hints_USE_NL_WITH_INDEX = "USE_NL_WITH_INDEX";
        public const string Hints_NO_USE_NL = "NO_USE_NL";
        public const string Hints_USE_NL = "USE_NL";
        public const string Hints_NO_USE_MERGE = "NO_USE_MERGE";
        public const string Hints_USE_MERGE = "USE_MERGE";
        public const string Hints_NO_USE_HASH = "NO_USE_HASH";
        public const string Hints_USE_HASH = "USE_HASH";
        /// <summary>
        /// ORDERED and LEADING have no NO_ form here.
        /// </summary>
        public const string Hints_ORDERED = "ORDERED";
        public const string Hints_LEADING = "LEADING";

        //QT
        public const string Hints_NO_XML_INDEX_REWRITE = "NO_XML_INDEX_REWRITE";
        /// <summary>
        /// Both XML names end in REWRITE, so a Contains(Hints_REWRITE) test also matches them and
        /// NO_REWRITE; use whole-value equality to tell them apart.
        /// </summary>
        public const string Hints_NO_XML_QUERY_REWRITE = "NO_XML_QUERY_REWRITE";
        public const string Hints_NO_UNNEST = "NO_UNNEST";
        public const string Hints_UNNEST = "UNNEST";
        public const string Hints_NO_FACT = "NO_FACT";
        public const string Hints_FACT = "FACT";
        public const string Hints_NO_STAR_TRANSFORMATION = "NO_STAR_TRANSFORMATION";
        public const string Hints_STAR_TRANSFORMATION = "STAR_TRANSFORMATION";
        public const string Hints_NO_MERGE = "NO_MERGE";
        public const string Hints_MERGE = "MERGE";
        public const string Hints_NO_REWRITE = "NO_REWRITE";
        public const string Hints_REWRITE = "REWRITE";
        /// <summary>
        /// The NO_ prefix rule does not hold here: there is no EXPAND constant to pair with
        /// NO_EXPAND, and NO_QUERY_TRANSFORMATION has no form without the prefix.
        /// </summary>
        public const string Hints_NO_EXPAND = "NO_EXPAND";
        public const string Hints_USE_CONCAT = "USE_CONCAT";
        public const string Hints_NO_QUERY_TRANSFORMATION = "NO_QUERY_TRANSFORMATION";
        public const string Hints_NO_NATIVE_FULL_OUTER_JOIN = "NO_NATIVE_FULL_OUTER_JOIN";
        public const string Hints_NATIVE_FULL_OUTER_JOIN = "NATIVE_FULL_OUTER_JOIN";
        

        //AP
        public const string Hints_INDEX_SS_DESC = "INDEX_SS_DESC";
        /// <summary>
        /// Hints_INDEX is a prefix of most names in this group. For example, "INDEX_SS_DESC" starts
        /// with INDEX, INDEX_SS and INDEX_SS_DESC, so prefix matching must try the longest names
        /// first.
        /// </summary>
        public const string Hints_INDEX_SS_ASC = "INDEX_SS_ASC";
        public const string Hints_NO_INDEX_SS = "NO_INDEX_SS";
        public const string Hints_INDEX_SS = "INDEX_SS";
        public const string Hints_NO_INDEX_FFS = "NO_INDEX_FFS";
        public const string Hints_INDEX_FFS = "INDEX_FFS";
        public const string Hints_INDEX_JOIN = "INDEX_JOIN";
        public const string Hints_INDEX_COMBINE = "INDEX_COMBINE";
        public const string Hints_INDEX_DESC = "INDEX_DESC";
        public const string Hints_INDEX_ASC = "INDEX_ASC";
        public const string Hints_NO_INDEX = "NO_INDEX";
        public const string Hints_INDEX = "INDEX";
        public const string Hints_HASH = "HASH";
        public const string Hints_CLUSTER = "CLUSTER";
        public const string Hints_FULL = "FULL";

        /// <summary>
        /// CPU_COSTING and NO_CPU_COSTING are another NO_ pair.
        /// </summary>
        public const string Hints_NO_CPU_COSTING = "NO_CPU_COSTING";
        public const string Hints_CPU_COSTING = "CPU_COSTING";

        //OPT
        public const string Hints_FIRST_ROWS8000 = "FIRST_ROWS(8000)";
        public const string Hints_FIRST_ROWS4000 = "FIRST_ROWS(4000)";
        public const string Hints_FIRST_ROWS3000 = "FIRST_ROWS(3000)";
        public const string Hints_FIRST_ROWS2000 = "FIRST_ROWS(2000)";
        public const string Hints_FIRST_ROWS1000 = "FIRST_ROWS(1000)";
        public const string Hints_FIRST_ROWS100 = "FIRST_ROWS(100)";
        public const string Hints_FIRST_ROWS50 = "FIRST_ROWS(50)";
        public const string Hints_FIRST_ROWS10 = "FIRST_ROWS(10)";
        public const string Hints_FIRST_ROWS1 = "FIRST_ROWS(1)";
        public const string Hints_FIRST_ROWSN = "FIRST_ROWS(N)";
        public const string Hints_FIRST_ROWS = "FIRST_ROWS";
        /// <summary>
        /// ALL_ROWS has no NO_ form.
        /// </summary>
        public const string Hints_ALL_ROWS = "ALL_ROWS";
    }

    public static class ConstSQLabCommon
    {
        public const string SQLabIsModified = "SQLabIsModified";
        /// <summary>
        /// Most values here spell their field name exactly. Id is an exception: its value is
        /// lowercase "id", so a case-sensitive key lookup with "Id" will not find it.
        /// </summary>
        public const string Id = "id";
        public const string Status = "Status";
        public const string SQLabSaveSession = "SQLabSaveSession";
        public const string WorkflowControllerCommandType = "WorkflowControllerCommandType";
        public const string ParentHandle = "ParentHandle";
        public const string LaunchOracleTuningLab = "LaunchOracleTuningLab";
        public const string CheckSQLabModified = "CheckSQLabModified";
        public const string RefreshPlan = "RefreshPlan";
        public const string WorkInProg = "WorkInProg";
        public const string IsSQLabWorking = "IsSQLabWorking"; //SQLAB-55182, SQLAB-54780
        //Remark: These 2 need to align with QP
        public const string CHnd = "CHnd";
        public const string PHnd = "PHnd";
        public const string ShowHideBestPractices = "ShowHideBestPractices";
        public const string CSUpdateSetting = "CSUpdateSetting"; // SQLab-30191 - This is used when customer move/copy the settings from different machine
        public const string RestoreLabLayout = "RestoreLabLayout";
        public const string UpdateIntelligenceLevel = "UpdateIntelligenceLevel";

        public const string CloseTuningLab = "CloseTuningLab";
        public const string False = "False";
        public const string True = "True";
        /// <summary>
        /// QuotaInRulePercentage starts with QuotaInRule and Quota, and QuotaPercentage starts with
        /// Quota. When matching by prefix, test the longer names first, or "QuotaInRulePercentage"
        /// will be taken as Quota.
        /// </summary>
        public const string QuotaInRulePercentage = "QuotaInRulePercentage";
        public const string QuotaPercentage = "QuotaPercentage";
        public const string QuotaInRule = "QuotaInRule";
        public const string Quota = "Quota";
        public const string Enabled = "Enabled";
        public const string Description = "Description";
        public const string Group = "Group";
        public const string Type = "Type";

        /// <summary>
        /// HintID starts with the text of Hint, so the same prefix ordering applies.
        /// </summary>
        public const string HintID = "HintID";
        public const string Hint = "Hint";
        public const string QueryTransformations = "QueryTransformations";
        public const string ParallelExecution = "ParallelExecution";
        public const string Other = "Other";
        public const string OptimizationApproach = "OptimizationApproach";
        public const string JoinOrderOperation = "JoinOrderOperation";
        public const string AccessPaths = "AccessPaths";
        public const string Name = "Name";
        public const string Level = "Level";
        public const string OnExeSQLScalability = "OnExeSQLScalability";
        public const string IsQAIT = "IsQAIT";
        public const string OnReturnSQL = "OnReturnSQL";
        public const string SessionPath = "SessionPath";
        /// <summary>
        /// These values equal enum member names. TSQLabRequestAction.RefreshPlanInSQLab.ToString()
        /// returns "RefreshPlanInSQLab", and the same holds for SQLabIsModified. OnReturnSQL and
        /// OnExeSQLScalability do not equal the member names ReturnSQL and ExeSQLScalability.
        /// </summary>
        public const string RefreshPlanInSQLab = "RefreshPlanInSQLab";
        public const string ScanSQLID = "ScanSQLID";
        public const string TaskID = "TaskID";
        public const string SectionID = "SectionID";
        public const string OptQueue = "OptQueue";
        public const string SQLab = "SQLab";
        public const string ImportOptQData = "ImportOptQData";
        public const string ResizeTuningLab = "ResizeTuningLab";
        public const string OpenTuningLab = "OpenTuningLab";
        public const string LaunchSource = "LaunchSource";
        public const string ConnectionInfo = "ConnectionInfo";
        public const string PlanTable = "PlanTable";
        public const string SQLText = "SQLText";
        public const string ParsingUser = "ParsingUser";
        public const string Width = "Width";
        public const string Height = "Height";
        public const string ParentFrame = "ParentFrame";
        public const string IndexILevel = "IndexILevel";
        public const string OptILevel = "OptILevel";
        public const string BestAltCriteria = "BestAltCriteria";
        public const string OptSQLID = "OptSQLID";

        /// <summary>
        /// The value is the same as BaselineInt_UseDefaultIntelligenceLevels, so comparing a value
        /// cannot tell which of the two constants produced it.
        /// </summary>
        public const string UseDefaultIntelligenceLevels = "Use default intelligence levels";

        /// <summary>
        /// These differ from False and True only by case. bool.ToString() produces "True" and
        /// "False", so it matches True and False exactly but not True1 and False1 under an ordinal
        /// comparison. bool.Parse accepts both spellings.
        /// </summary>
        public const string False1 = "false";
        public const string True1 = "true";
        /// <summary>
        /// A composite format for two arguments: string.Format(FormatStr_Comma, 3, 7) gives "3,7",
        /// with no space after the comma.
        /// </summary>
        public const string FormatStr_Comma = "{0},{1}";

        /// <summary>
        /// These are verbatim, relative paths starting with ".\". Path APIs resolve them against
        /// the process's current directory, not the executable's folder.
        /// </summary>
        public const string QOraOptEngineLibDll = @".\QOraOptEngineLib.dll";
        public const string QPRBLibDll = @".\QPRBLib.dll";

        public const string InAFog = "In A Fog";
        public const string PastelKit = "Pastel Kit";

        public const string OptzInt_UseParallelExecutionHintsOnly = "Use Parallel Execution hints only";
        public const string OptzInt_UseJoinOrdersOperationsHintsOnly = "Use Join Orders / Operations hints only";
        public const string OptzInt_UseQueryTransformationsHintsOnly = "Use Query Transformations hints only";
        public const string OptzInt_UseAccessPathsHintsOnly = "Use Access Paths hints only";
        /// <summary>
        /// A case-insensitive Contains test for OptzInt_UseOracleOptimizationHints also matches
        /// this value, because this value ends with the same words in lowercase after "Do not".
        /// Compare whole values instead.
        /// </summary>
        public const string OptzInt_DoNotUseOracleOptimizationHints = "Do not use Oracle optimization hints";
        public const string OptzInt_UseDataWarehouseOLAP = "Use Data Warehouse / OLAP";
        public const string OptzInt_UseOracleOptimizationHints = "Use Oracle optimization hints";

        public const string BaselineInt_UseDefaultIntelligenceLevels = "Use default intelligence levels";
    }
}
