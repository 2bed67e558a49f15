/*
 * Holds the keys of the parameter store, the value holders that preference pages bind to, and
 * typed reads and writes of per-user registry values. The read helpers return the caller's default
 * when a value is absent or does not parse. The write helpers catch any exception, log it and
 * return false instead of throwing. ChkProp can also carry its own registry key, so that it reads
 * its value when built and writes it back later through the same helpers. ChkProp and SpeProp also
 * carry an optional comma-separated list of per-level values, which ValueAtLevel reads by
 * zero-based index.
 */
using System;
using System.Globalization;
using Microsoft.Win32;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;

namespace ZenmeMex.Preferences
{
    /// <summary>
    /// Base of the settings singletons: the keys of the parameter store, the value holders the
    /// preference pages show, and typed access to the per-user registry settings.
    /// </summary>
    public class TParaBase
    {
        /// <summary>
        /// The parameter store's keys (see TConnectionManager).
        /// </summary>
        public enum ParameterKey
        {
            /// <summary>
            /// TConnectionManager uses each member's ToString() both as the registry value name
            /// under "Parameter Store" and as the lookup key in ParameterDefaults.txt. Renaming a
            /// member therefore orphans any stored value and its default unless both are renamed
            /// too.
            /// </summary>
            BaselineHints_ALLROWS,
            BaselineHints_CLUSTER,
            BaselineHints_COUNT,
            BaselineHints_CPU_COSTING,
            BaselineHints_DRIVING_SITE,
            BaselineHints_DYNAMIC_SAMPLING,
            BaselineHints_FACT,
            BaselineHints_FIRSTROWS,
            BaselineHints_FIRSTROWS_N,
            BaselineHints_FIRSTROWS_N_1,
            BaselineHints_FIRSTROWS_N_10,
            BaselineHints_FIRSTROWS_N_100,
            BaselineHints_FIRSTROWS_N_1000,
            BaselineHints_FIRSTROWS_N_2000,
            BaselineHints_FIRSTROWS_N_3000,
            BaselineHints_FIRSTROWS_N_4000,
            BaselineHints_FIRSTROWS_N_50,
            BaselineHints_FIRSTROWS_N_8000,
            BaselineHints_FULL,
            BaselineHints_GridXmlList,
            BaselineHints_HASH,
            BaselineHints_INDEX,
            BaselineHints_INDEX_ASC,
            BaselineHints_INDEX_COMBINE,
            BaselineHints_INDEX_DESC,
            BaselineHints_INDEX_FFS,
            BaselineHints_INDEX_JOIN,
            BaselineHints_INDEX_SS,
            BaselineHints_INDEX_SS_ASC,
            BaselineHints_INDEX_SS_DESC,
            BaselineHints_IntLevel,
            BaselineHints_IntLevelName,
            BaselineHints_IntSetName,
            BaselineHints_LEADING,
            BaselineHints_MERGE,
            BaselineHints_MODEL_MIN_ANALYSIS,
            BaselineHints_NATIVE_FULL_OUTER_JOIN,
            BaselineHints_NO_CPU_COSTING,
            BaselineHints_NO_EXPAND,
            BaselineHints_NO_FACT,
            BaselineHints_NO_INDEX,
            BaselineHints_NO_INDEX_FFS,
            BaselineHints_NO_INDEX_SS,
            BaselineHints_NO_MERGE,
            BaselineHints_NO_NATIVE_FULL_OUTER_JOIN,
            BaselineHints_NO_PARALLEL,
            BaselineHints_NO_PARALLEL_INDEX,
            BaselineHints_NO_PUSH_PRED,
            BaselineHints_NO_PUSH_SUBQ,
            BaselineHints_NO_PX_JOIN_FILTER,
            BaselineHints_NO_QUERY_TRANSFORMATION,
            BaselineHints_NO_REWRITE,
            BaselineHints_NO_STAR_TRANSFORMATION,
            BaselineHints_NO_UNNEST,
            BaselineHints_NO_USE_HASH,
            BaselineHints_NO_USE_MERGE,
            BaselineHints_NO_USE_NL,
            BaselineHints_NO_XML_INDEX_REWRITE,
            BaselineHints_NO_XML_QUERY_REWRITE,
            BaselineHints_ORDERED,
            BaselineHints_PARALLEL,
            BaselineHints_PARALLEL_INDEX,
            BaselineHints_PUSH_PRED,
            BaselineHints_PUSH_SUBQ,
            BaselineHints_PX_JOIN_FILTER,
            BaselineHints_REWRITE,
            BaselineHints_STAR_TRANSFORMATION,
            BaselineHints_TotalQuota,
            BaselineHints_UNNEST,
            BaselineHints_USE_CONCAT,
            BaselineHints_USE_HASH,
            BaselineHints_USE_MERGE,
            BaselineHints_USE_NL,
            BaselineHints_USE_NL_WITH_INDEX,
            BaselineSelectedLevelForEachSet,
            Combination,
            Composition,
            CPU,
            CreateBitmap,
            CreateBTree,
            CustomIndexInt,
            EvaluateIndex,
            GetTuplePlanTime,
            IndexCostBase,
            IndexIntLelvel,
            IndexNamePrefix,
            IndexRecord,
            IndexSampling,
            IndexSearchQuota,
            IndexSelectivity,
            IndexSetSearchQuota,
            KeyCompressed,
            OptzHints_AllRows,
            OptzHints_BothSame,
            OptzHints_Cluster,
            OptzHints_COUNT,
            OptzHints_CPUCosting,
            OptzHints_DriveSite,
            OptzHints_DynamicSampling,
            OptzHints_Fact,
            OptzHints_FirstRows,
            OptzHints_FirstRowsN,
            OptzHints_FirstRowsNNumber,
            OptzHints_Full,
            OptzHints_GridXmlList,
            OptzHints_Hash,
            OptzHints_HashAntiJoin,
            OptzHints_HashSemiJoin,
            OptzHints_HintsQuota,
            OptzHints_HintsSelected,
            OptzHints_IgnoreSysViews,
            OptzHints_Index,
            OptzHints_IndexAsc,
            OptzHints_IndexCombine,
            OptzHints_IndexDesc,
            OptzHints_IndexFSS,
            OptzHints_IndexJoin,
            OptzHints_IndexSS,
            OptzHints_IndexSSAsc,
            OptzHints_IndexSSDesc,
            OptzHints_InlineView,
            OptzHints_InlineViewMerge,
            OptzHints_InlineViewNoMerge,
            OptzHints_IntLevel,
            OptzHints_IntLevelName,
            OptzHints_IntSetName,
            OptzHints_Leading,
            OptzHints_Merge,
            OptzHints_MergeAntiJoin,
            OptzHints_MergeSemiJoin,
            OptzHints_ModelMinAnalysis,
            OptzHints_NativeFullOuterJoin,
            OptzHints_NLAntiJoin,
            OptzHints_NLSemiJoin,
            OptzHints_NoCPUCosting,
            OptzHints_NoExpand,
            OptzHints_NoFact,
            OptzHints_NoIndex,
            OptzHints_NoIndexFSS,
            OptzHints_NoIndexSS,
            OptzHints_NoMerge,
            OptzHints_NoNativeFullOuterJoin,
            OptzHints_NoParallel,
            OptzHints_NoParallelIndex,
            OptzHints_NoPushPred,
            OptzHints_NoPushSubq,
            OptzHints_NoPXJoinFilter,
            OptzHints_NoQueryTransformation,
            OptzHints_NoRewrite,
            OptzHints_NoStarTrans,
            OptzHints_NoTableJoin,
            OptzHints_NoUnnest,
            OptzHints_NoUseHash,
            OptzHints_NoUseMerge,
            OptzHints_NoUseNL,
            OptzHints_NoXMLIndexRewrite,
            OptzHints_NoXMLQueryRewrite,
            OptzHints_Ordered,
            OptzHints_OrderedPredicates,
            OptzHints_Parallel,
            OptzHints_ParallelDegree,
            OptzHints_ParallelIndex,
            OptzHints_ParallelIndexDegree,
            OptzHints_PushPred,
            OptzHints_PushSubq,
            OptzHints_PXJoinFilter,
            OptzHints_Rewrite,
            OptzHints_Rule,
            OptzHints_SpreadMinAnalysis,
            OptzHints_Star,
            OptzHints_StarTrans,
            OptzHints_SyntaxTransQuota,
            OptzHints_TableJoin,
            OptzHints_TableJoinPermQuota,
            OptzHints_TransformLevel,
            OptzHints_TransformQuery,
            OptzHints_TransformView,
            OptzHints_Unnest,
            OptzHints_UseConcat,
            OptzHints_UseHash,
            OptzHints_UseMerge,
            OptzHints_UseNL,
            OptzHints_UseNLWithIndex,
            OptzSelectedLevelForEachSet,
            ParallelDeg,
            ParallelIndex,
            SQLabAllSQLOnce,
            SQLabAllSQLTwice,
            SQLabBatchSettings,
            SQLabCancelByUserDefinedTime,
            SQLabCancelWhenExceed,
            SQLabCancelWhenExceedTime,
            SQLabCancelWhenExceedTimeValue,
            SQLabCompleteAll,
            SQLabCompleteExecution,
            SQLabExecutionByPlanCost,
            SQLabExecutionExceedSecondValue,
            SQLabExecutionOrder,
            SQLabExeTwiceTime,
            SQLabFlushBuffer,
            SQLabLimitRowsRetrieved,
            SQLabLimitRowsRetrievedValue,
            SQLabNumberOfRowsReturned,
            SQLabOptimizeForFirstRows,
            SQLabOptimizeForLogicalReads,
            SQLabOptimizeForPhysicalReads,
            SQLabOptimizeForResponseTime,
            SQLabOptimizeForTotalExecution,
            SQLabRetrieveStats,
            SQLabRunOnlyThe,
            SQLabShowCanceled,
            SQLabShowDifferentResultSet,
            SQLabTestRun_IgnoreRowCountMismatchedBecauseOfDifferentPlans,
            SQLabTestRun_NumberOfRowsRetrieve,
            SQLabTestRun_RunSQLForMultiTime,
            SQLabTestRun_TermianteSQLWhenLongerThanPercentageOfOriginalSQL,
            SQLabTestRun_ThresholdToRunSQLForMultiTime,
            SQLabTestRun_ThresholdToRunSQLForSecondTime,
            SQLabTwiceWithUserTime,
            UseAllRows,
            UseFirstRows,
        }

        /// <summary>
        /// Root of the per-user settings in the registry.
        /// </summary>
        public static readonly RegistryKey regHKCUParameter = Registry.CurrentUser.CreateSubKey(@"Software\ZenmeMex\Parameter");

        /// <summary>
        /// A check box setting. The level values ("T"/"F", comma separated) give its value at each
        /// intelligence level.
        /// </summary>
        public class ChkProp
        {
            /// <summary>
            /// Only the constructor that takes a RegistryKey sets this field. SaveValueToReg writes
            /// to this key under Name.
            /// </summary>
            private readonly RegistryKey FKey;
            /// <summary>
            /// Holds one entry per level, in the order given, for example "T,F,T" becomes
            /// ["T","F","T"]. It is null when no level values were passed.
            /// </summary>
            private readonly string[] FLevelValues;

            public ChkProp(string aName, bool aValue) : this(aName, aValue, null) { }

            public ChkProp(string aName, bool aValue, string aLevelValues)
            {
                Name = aName;
                Value = aValue;
                // Split does not trim, so "T, F" keeps " F" with its leading space. ValueAtLevel
                // trims before comparing.
                FLevelValues = aLevelValues?.Split(',');
            }

            /// <summary>
            /// A setting kept under a registry key as 1 or 0, read now with aDefault when absent.
            /// </summary>
            public ChkProp(RegistryKey aKey, string aName, bool aDefault) : this(aName, GetKeyIntValue(aKey, aName, aDefault ? 1 : 0) != 0)
            {
                // By this point the chained constructor has already read the value, so FKey is
                // used only later, for saving. With no stored value the default maps to 1 or 0.
                // Any nonzero stored number reads as true, for example 2 gives true and 0 gives
                // false.
                FKey = aKey;
            }

            public string Name { get; private set; }
            public bool Value { get; set; }

            /// <summary>
            /// aLevel is a zero-based index, so level 0 is the first entry. Only an entry that is
            /// exactly "T" after trimming gives true, so "t" or "True" give false.
            /// </summary>
            public bool ValueAtLevel(int aLevel)
            {
                return FLevelValues[aLevel].Trim() == "T";
            }

            public void SaveValueToReg()
            {
                // Writes 1 or 0, matching the constructor's nonzero test. SetKeyObject has already
                // logged any exception, and this adds a warning that names the key, the value name
                // and the value.
                if (!SetKeyValue(FKey, Name, Value ? 1 : 0))
                    LogKeyInfo(FKey, Name, Value ? 1 : 0);
            }
        }

        /// <summary>
        /// A spin edit setting with its range and step. The level values give its value at each
        /// intelligence level.
        /// </summary>
        public class SpeProp
        {
            /// <summary>
            /// The list is split on commas, so its entries must use '.' as the decimal separator.
            /// They are parsed with the invariant culture.
            /// </summary>
            private readonly string[] FLevelValues;

            public SpeProp(string aName, decimal aValue, decimal aMin, decimal aMax, decimal aIncrement)
                : this(aName, aValue, aMin, aMax, aIncrement, null) { }

            public SpeProp(string aName, decimal aValue, decimal aMin, decimal aMax, decimal aIncrement, string aLevelValues)
            {
                Name = aName;
                // Value is stored as given. Nothing in this class clamps it to Min and Max or
                // rounds it to Increment.
                Value = aValue;
                Min = aMin;
                Max = aMax;
                Increment = aIncrement;
                FLevelValues = aLevelValues?.Split(',');
            }

            public string Name { get; private set; }
            public decimal Value { get; set; }
            public decimal Min { get; private set; }
            public decimal Max { get; private set; }
            public decimal Increment { get; private set; }

            /// <summary>
            /// NumberStyles.Number, the default for decimal.Parse, allows surrounding white space,
            /// so " 2.5" from "1, 2.5" parses to 2.5. An entry that is not a number throws instead
            /// of falling back.
            /// </summary>
            public decimal ValueAtLevel(int aLevel)
            {
                return decimal.Parse(FLevelValues[aLevel], CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// A radio group setting: the value of the chosen item.
        /// </summary>
        public class RadProp
        {
            public RadProp(string aName, string aValue)
            {
                Name = aName;
                Value = aValue;
            }

            public string Name { get; private set; }
            public string Value { get; set; }
        }

        public static int GetKeyIntValue(RegistryKey aKey, string aName, int aDefault)
        {
            int lValue;
            // An absent value comes back as null, Convert.ToString turns it into "", and TryParse
            // then fails, so aDefault is returned. A DWORD comes back as an int and round-trips
            // through text. A string such as "12" also parses, while "1.5" returns aDefault.
            return int.TryParse(Convert.ToString(aKey.GetValue(aName), CultureInfo.InvariantCulture), out lValue) ? lValue : aDefault;
        }

        public static string GetKeyStringValue(RegistryKey aKey, string aName, string aDefault)
        {
            object lValue = aKey.GetValue(aName);
            // Only an absent value yields aDefault. A stored number or other kind is returned as
            // its ToString text, so a DWORD 5 reads as "5".
            return lValue == null ? aDefault : lValue.ToString();
        }

        public static decimal GetKeyDecimalValue(RegistryKey aKey, string aName, decimal aDefault)
        {
            decimal lValue;
            // This reads the invariant text that the decimal overload of SetKeyValue writes.
            // NumberStyles.Number also accepts group separators, so "1,234.5" reads as 1234.5.
            // Absent or non-numeric values give aDefault.
            return decimal.TryParse(Convert.ToString(aKey.GetValue(aName), CultureInfo.InvariantCulture), NumberStyles.Number,
                CultureInfo.InvariantCulture, out lValue) ? lValue : aDefault;
        }

        public static bool SetKeyValue(RegistryKey aKey, string aName, int aValue)
        {
            // An int passed to RegistryKey.SetValue is stored as a DWORD, which GetKeyIntValue
            // reads back.
            return SetKeyObject(aKey, aName, aValue);
        }

        public static bool SetKeyValue(RegistryKey aKey, string aName, string aValue)
        {
            return SetKeyObject(aKey, aName, aValue);
        }

        /// <summary>
        /// Decimals are kept as invariant text, as GetKeyDecimalValue reads them.
        /// </summary>
        public static bool SetKeyValue(RegistryKey aKey, string aName, decimal aValue)
        {
            // Formatting with the invariant culture fixes the decimal separator to '.', so the
            // value reads back the same under any current culture. For example 0.5 is stored as
            // "0.5", never "0,5".
            return SetKeyObject(aKey, aName, aValue.ToString(CultureInfo.InvariantCulture));
        }

        private static bool SetKeyObject(RegistryKey aKey, string aName, object aValue)
        {
            // Every write goes through this try block. A failure such as a denied write is logged
            // under the Preference category rather than thrown, so callers must check the returned
            // bool.
            try
            {
                aKey.SetValue(aName, aValue);
                return true;
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.Preference, ex);
                return false;
            }
        }

        /// <summary>
        /// Logs a value that could not be written.
        /// </summary>
        public static void LogKeyInfo(RegistryKey aKey, string aName, object aValue)
        {
            // aKey is formatted through RegistryKey.ToString, which gives the key's full path, so
            // the warning shows where the write was aimed.
            TLogMessage.SendWarning(LogCategory.Preference, string.Format("Could not write {0}\\{1} = {2}", aKey, aName, aValue));
        }
    }
}
