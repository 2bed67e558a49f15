/*
 * Holds the optimizer-hint and baseline-intelligence preferences in one shared object and moves
 * them between the parameter store reached through TConnectionManager and the callers that show or
 * use them. Each public property getter reads its key from the store on every call, caches the
 * result in a private field and returns it. The Save...ToReg methods write those private fields
 * back, flags as "T" or "F" and numbers as text. The fields are filled only by getters and
 * setters, so a group's properties must be read or set before its save method runs. Baseline hints
 * are built by LoadBaselineHintsFromRegistry, either from embedded preset XML chosen by set name
 * or from one stored XML entry per hint, and are kept in FBaselineHints for
 * SaveBaselineHintsValuesToReg.
 */
using System;
using System.Collections.Generic;
using ZenmeMex.Common;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.Foundation;
using ZenmeMex.Oracle.ConnectionPoolWrapper;
using ZenmeMex.Preferences;
using static ZenmeMex.Preferences.TParaBase;

namespace ZenmeMex.Oracle.SQLab
{
    /// <summary>
    /// Sealed and given only a private constructor, so Instance is the one object. Every setting it
    /// exposes lives in the store reached through TConnectionManager; the private fields only stage
    /// values between a property read and a save call.
    /// </summary>
    public sealed class TParaOptz
    {
        #region parameters class

        /// <summary>
        /// Built by the type initializer on first use of TParaOptz, so the constructor's baseline
        /// load and its store reads run at that moment. An exception thrown there surfaces as a
        /// TypeInitializationException on that access and on every later one.
        /// </summary>
        public static readonly TParaOptz Instance = new TParaOptz();
        public BaselineHints DefaultBaselineHints;
        #region Display word
        private const string cOptz = "Optimization";
        private const string cOptzInt = "Intelligence";
        /// <summary>
        /// Public group captions. Being const they are static, and other classes read them as
        /// TParaOptz.cOptzOpt and so on without the instance. cOptzOpt has the same text as the
        /// private cOptz.
        /// </summary>
        public const string cOptzOpt = "Optimization";
        public const string cOptzApp = "Approach Hints";
        public const string cOptzQry = "Query Transformation";
        public const string cOptzJon = "Join Order";
        public const string cOptzAcc = "Access Path";
        public const string cOptzPll = "Parallel Execution";
        public const string cOptzOth = "Others";
        public const string cOptzQta = "Quota";
        public const string cOptzBaseline = "Baseline";
        public const string cOptzBaselineHints = "Hints";
        public const string cOptzBaselineIntelligence = "Intelligence";

        //Intelligence
        private const string cCustomOptzInt = "Custom Intelligence";
        /// <summary>
        /// The Optz intelligence captions carry the same text as the baseline ones below. Only the
        /// baseline set can appear as case labels in HintIDToParamKey, because a switch may not
        /// hold two equal constant labels.
        /// </summary>
        private const string cOptzSetName = "Intelligence Set Name";
        private const string cOptzAllLevels = "Intelligence All Levels";
        private const string cOptzIntLevel = "Intelligence Level";
        private const string cOptzIntLevelName = "Intelligence Level Name";
        private const string cOptzSelectedLvForSet = "Selected level for each set";
        /// <summary>
        /// Case label in HintIDToParamKey that maps to BaselineSelectedLevelForEachSet. Its text is
        /// identical to cOptzSelectedLvForSet.
        /// </summary>
        private const string cBaselineSelectedLvForSet = "Selected level for each set";

        /// <summary>
        /// These seven captions are case labels in HintIDToParamKey, sending each text to a
        /// baseline bookkeeping key such as BaselineHints_COUNT or BaselineHints_IntSetName. A text
        /// equal to a hint ID like ALL_ROWS would not compile there, since the labels would clash.
        /// </summary>
        private const string cCustomBaselineInt = "Custom Intelligence";
        private const string cBaselineSetName = "Intelligence Set Name";
        private const string cBaselineAllLevels = "Intelligence All Levels";
        private const string cBaselineIntLevel = "Intelligence Level";
        private const string cBaselineIntLevelName = "Intelligence Level Name";
        /// <summary>
        /// Maps to BaselineHints_TotalQuota in HintIDToParamKey. That is the same key
        /// SaveIntGroupValuesToReg writes FBaselineTotalQuota to.
        /// </summary>
        private const string cBaselineTotalQuota = "Total Quota";

        //Optimizations
        public const string cOptTransformView = "Set Transform View to Inline View on";
        /// <summary>
        /// Each caption below is passed as the first ChkProp, SpeProp or RadProp argument by the
        /// property of the same stem, so the text travels with the value it labels.
        /// </summary>
        public const string cOptTransformLevel = "Transformation Level";
        public const string cOptIgnoreSysViews = "Set Ignore System Views on";
        public const string cOptMerge = "Set Inline View Optimization MERGE on";
        public const string cOptNoMerge = "Set Inline View Optimization NO_MERGE on";
        public const string cOptTransformQuery = "Set Transform Query to Inline View on";
        /// <summary>
        /// Caption of the RadProp returned by OptTableJoin. Its single value is mirrored to four
        /// store keys.
        /// </summary>
        public const string cOptTableJoin = "Generate SQL with Table Join";

        //Hints
        public const string cHintAllRows = "Set All Rows on";
        public const string cHintFirstRows = "Set First Rows on";
        public const string cHintFirstRowsN = "Set First Rows(N) on";
        /// <summary>
        /// Private caption of the SpeProp returned by ValueFirstRowsN, the number that goes with
        /// the cHintFirstRowsN flag.
        /// </summary>
        private const string cValueFirstRowsN = "First Rows(N) No.";
        public const string cHintRule = "Set Rule on";
        public const string cHintCPUCosting = "Set CPU Costing on";
        public const string cHintNoCPUCosting = "Set No CPU Costing";
        public const string cHintStarTrans = "Set Star Transformation on";
        public const string cHintNoStarTrans = "Set No Start Transformation";
        public const string cHintUseConcat = "Set Use Concat on";
        public const string cHintNoExpand = "Set No Expand on";
        public const string cHintMerge = "Set Merge on";
        public const string cHintNoMerge = "Set No Merge on";
        public const string cHintRewrite = "Set Rewrite on";
        public const string cHintNoRewrite = "Set No Rewrite on";
        public const string cHintFact = "Set Fact on";
        public const string cHintNoFact = "Set No Fact on";
        public const string cHintNoQueryTrans = "Set No Query Transformation";
        public const string cHintUnnest = "Set Unnest on";
        public const string cHintNoUnnest = "Set No Unnest on";
        public const string cNoXMLQueryRewrite = "Set No XML Query Rewrite on";
        public const string cNoXMLIndexRewrite = "Set No XML Index Rewrite on";
        public const string cHintLeading = "Set Leading on";
        public const string cHintUseHash = "Set Use Hash on";
        public const string cHintNoUseHash = "Set No Use Hash";
        public const string cHintUseMerge = "Set Use Merge on";
        public const string cHintNoUseMerge = "Set No Use Merge";
        public const string cHintUseNL = "Set Use NL on";
        public const string cHintNoUseNL = "Set No Use Nl";
        public const string cHintUseNLWithIndex = "Set Use Nl With Index on";
        public const string cHintHashSJ = "Set Hash Semi-Join on";
        public const string cHintHashAJ = "Set Hash Anti-Join on";
        public const string cHintMergeSJ = "Set Merge Semi-Join on";
        public const string cHintMergeAJ = "Set Merge Anti-Join on";
        public const string cHintNLSJ = "Set NL Semi-Join on";
        public const string cHintNLAJ = "Set NL Anti-Join on";
        public const string cHintOrdered = "Set Ordered on";
        public const string cHintStar = "Set Star on";

        public const string cHintFull = "Set Full on";
        public const string cHintCluster = "Set Cluster on";
        public const string cHintHash = "Set Hash on";
        public const string cHintIndex = "Set Index on";
        public const string cHintNoIndex = "Set No Index on";
        public const string cHintIndexAsc = "Set Index Ascending on";
        public const string cHintIndexDesc = "Set Index Descending on";
        public const string cHintIndexCombine = "Set Index Combine on";
        public const string cHintIndexJoin = "Set Index Join on";
        public const string cHintIndexFSS = "Set Index FFS on";
        public const string cHintNoIndexFSS = "Set No IndexFFS";
        public const string cHintIndexSS = "Set IndexSS on";
        public const string cHintNoIndexSS = "Set No IndexSS";
        public const string cHintIndexSSAsc = "Set IndexSS Asc on";
        public const string cHintIndexSSDesc = "Set IndexSS Desc on";

        public const string cHintNativeFullOuterJoin = "Set Native Full Outer Join on";
        public const string cHintNoNativeFullOuterJoin = "Set No Native Full Outer Join on";

        public const string cHintParallel = "Set Parallel Query Optimization on";
        /// <summary>
        /// Private caption of the SpeProp from ParallelDegree. cParallelIndexDegree plays the same
        /// part for ParallelIndexDegree.
        /// </summary>
        private const string cParallelDegree = "Parallel Degree";
        public const string cHintParallelIndex = "Set Parallel Index on";
        private const string cParallelIndexDegree = "Parallel Index Degree";

        public const string cHintNoParallel = "Set No Parallel Query Optimization on";
        public const string cHintNoParallelIndex = "Set No Parallel Index on";

        public const string cHintDriveSite = "Set Driving Site on";
        public const string cHintOrderedPredicates = "Set Ordered Predicates on";
        public const string cHintPushSubq = "Set Push Subq on";
        public const string cHintPushPred = "Set Push Pred on";
        public const string cHintNoPushSubq = "Set No Push Subq on";
        public const string cHintNoPushPred = "Set No Push Pred on";
        public const string cHintDynamicSampling = "Set Dynamic Sampling on";
        public const string cHintSpreadMinAnalysis = "Set Spread Min Analysis on";

        public const string cHintNoPXJoinFilter = "Set No PX Join Filter on";
        public const string cHintPXJoinFilter = "Set PX Join Filter on";
        public const string cHintModelMinAnalysis = "Set Model Min Analysis on";

        //Quotas
        public const string cSyntaxTransQuota = "Syntax Transformation Quota";
        /// <summary>
        /// Captions for the SpeProp objects built by SyntaxTransQuota, HintsQuota and
        /// TableJoinPermQuota. cHintsSelected labels the string kept under OptzHints_HintsSelected.
        /// </summary>
        public const string cHintsQuota = "Hints Quota";
        public const string cTableJoinPermQuota = "Table Join Permutation Quota";
        public const string cHintsSelected = "Hints Selected";

        #endregion

        #region Temporary Variables
        //Intelligence
        private string FCustomOptzInt;
        /// <summary>
        /// Each getter overwrites its intelligence backing field from the store on every read, and
        /// each setter changes only the field. A value set here therefore reaches the store only
        /// through SaveIntGroupValuesToReg, and a getter read in between replaces it with the
        /// stored value.
        /// </summary>
        private string FOptzSetName;
        private string FOptzAllLevels;
        private int FOptzIntLevel;
        private string FOptzIntLevelName;
        /// <summary>
        /// FOptzSelectedLvForSet and FBaselineSelectedLvForSet differ from the other intelligence
        /// fields: their setters write the store at once, and SaveIntGroupValuesToReg does not
        /// touch them.
        /// </summary>
        private string FOptzSelectedLvForSet;
        private string FBaselineSelectedLvForSet;

        private string FCustomBaselineInt;
        /// <summary>
        /// Written as text by SaveIntGroupValuesToReg. LoadBaselineHintsFromRegistry does not read
        /// it; it takes its total from ucPrefBaselineInt.GetDefaultTotalQuota instead.
        /// </summary>
        private int FBaselineTotalQuota;
        private string FBaselineSetName;
        private int FBaselineIntLevel;
        private string FBaselineAllLevels;
        private string FBaselineIntLevelName;

        //Baseline Hints
        private BaselineHints FBaselineHints;
        //Optimization
        private ChkProp FOptTransformView;
        /// <summary>
        /// The option and hint fields below are assigned only inside their property getters, and
        /// each read replaces the object with a fresh copy from the store. A save method that runs
        /// before the getter was read finds null, and it throws on the first .Value outside a try
        /// block.
        /// </summary>
        private SpeProp FOptTransformLevel;
        private ChkProp FOptIgnoreSysViews;
        private ChkProp FOptMerge;
        private ChkProp FOptNoMerge;
        /// <summary>
        /// These two XML rewrite flags are declared with the Optimization fields but written by
        /// SaveQryGroupValuesToReg. HintNoXMLQueryRewrite and HintNoXMLIndexRewrite must therefore
        /// be read before that save.
        /// </summary>
        private ChkProp FHintNoXMLQueryRewrite;
        private ChkProp FHintNoXMLIndexRewrite;
        private ChkProp FOptTransformQuery;
        /// <summary>
        /// Holds one choice among woTJ, wTJ, Both and Same. SaveOptGroupValuesToReg writes its
        /// Value to four keys, and OptTableJoin decodes it back.
        /// </summary>
        private RadProp FOptTableJoin;
        //Application
        private ChkProp FHintAllRows;
        private ChkProp FHintFirstRows;
        private ChkProp FHintFirstRowsN;
        /// <summary>
        /// Numeric partner of FHintFirstRowsN, saved by SaveAppGroupValuesToReg inside a try block.
        /// </summary>
        private SpeProp FValueFirstRowsN;
        private ChkProp FHintRule;
        private ChkProp FHintCPUCosting;
        private ChkProp FHintNoCPUCosting;
        //Query Transformation
        private ChkProp FHintStarTrans;
        private ChkProp FHintNoStarTrans;
        private ChkProp FHintUseConcat;
        private ChkProp FHintNoExpand;
        private ChkProp FHintMerge;
        private ChkProp FHintNoMerge;
        private ChkProp FHintRewrite;
        private ChkProp FHintNoRewrite;
        private ChkProp FHintFact;
        private ChkProp FHintNoFact;
        private ChkProp FHintNoQueryTrans;
        private ChkProp FHintUnnest;
        private ChkProp FHintNoUnnest;
        //Join Order
        private ChkProp FHintLeading;
        private ChkProp FHintUseHash;
        private ChkProp FHintNoUseHash;
        private ChkProp FHintUseMerge;
        private ChkProp FHintNoUseMerge;
        private ChkProp FHintUseNL;
        private ChkProp FHintNoUseNL;
        private ChkProp FHintUseNLWithIndex;
        private ChkProp FHintHashSJ;
        private ChkProp FHintHashAJ;
        private ChkProp FHintMergeSJ;
        private ChkProp FHintMergeAJ;
        private ChkProp FHintNLSJ;
        private ChkProp FHintNLAJ;
        private ChkProp FHintOrdered;
        private ChkProp FHintStar;
        //Access Path
        private ChkProp FHintFull;
        private ChkProp FHintCluster;
        private ChkProp FHintHash;
        private ChkProp FHintIndex;
        private ChkProp FHintNoIndex;
        private ChkProp FHintIndexAsc;
        private ChkProp FHintIndexDesc;
        private ChkProp FHintIndexCombine;
        private ChkProp FHintIndexJoin;
        private ChkProp FHintIndexFSS;
        private ChkProp FHintNoIndexFSS;
        private ChkProp FHintIndexSS;
        private ChkProp FHintNoIndexSS;
        private ChkProp FHintIndexSSAsc;
        private ChkProp FHintIndexSSDesc;
        private ChkProp FHintNoNativeFullOuterJoin;
        private ChkProp FHintNativeFullOuterJoin;
        //Parallel Execution
        private ChkProp FHintParallel;
        /// <summary>
        /// The degree fields are saved inside their own try blocks in SavePllGroupValuesToReg. A
        /// null degree field is skipped silently there, whereas a null flag field, which is read
        /// outside any try, stops the method.
        /// </summary>
        private SpeProp FParallelDegree;
        private ChkProp FHintParallelIndex;
        private SpeProp FParallelIndexDegree;

        private ChkProp FHintNoParallel;
        private ChkProp FHintNoParallelIndex;
        //Others
        private ChkProp FHintDriveSite;
        private ChkProp FHintOrderedPredicates;
        private ChkProp FHintPushSubq;
        private ChkProp FHintPushPred;
        private ChkProp FHintNoPushSubq;
        private ChkProp FHintNoPushPred;
        private ChkProp FHintDynamicSampling;
        private ChkProp FHintSpreadMinAnalysis;

        /// <summary>
        /// The PX join filter and model analysis flags are saved by SaveOthGroupValuesToReg. Their
        /// getters are named PXJoinFilter, NoPXJoinFilter and ModelMinAnalysis, without the Hint
        /// prefix.
        /// </summary>
        private ChkProp FNoPXJoinFilter;
        private ChkProp FPXJoinFilter;
        private ChkProp FModelMinAnalysis;

        //Quotas
        private SpeProp FBaselineQuota;
        /// <summary>
        /// Quota fields. SaveQtaGroupValuesToReg saves each one as text in its own try block, and
        /// then writes the plain string FHintsSelected last, outside any try.
        /// </summary>
        private SpeProp FSyntaxTransQuota;
        private SpeProp FHintsQuota;
        private SpeProp FTableJoinPermQuota;
        private string FHintsSelected;
        #endregion
        #endregion
        #region methods
        /// <summary>
        /// Reads the baseline set name, level name and custom flag from the store and loads the
        /// matching hints into FBaselineHints. A missing or non-numeric stored level name matches no
        /// preset level.
        /// </summary>
        private TParaOptz()
        {
            // All three arguments are property reads, so this call also fills FCustomBaselineInt,
            // FBaselineSetName and FBaselineIntLevelName from the store. Passing false makes a
            // preset set take each hint's stored XML instead of the preset copy.
            LoadBaselineHintsFromRegistry(this.CustomBaselineInt, this.BaselineSetName, this.BaselineIntLevelName, false);
        }

        /// <summary>
        /// Returns the embedded resource XML for one of seven preset set names. Any other name
        /// gives string.Empty, which LoadBaselineHintsFromRegistry treats as a custom set. The
        /// level plays no part in the choice; the caller hands it separately to the BaselineHints
        /// constructor.
        /// </summary>
        private string GetBaselineIntXML(string aSetName, int aLevel)
        {
            // Matching is exact and ordinal. A stored name that differs only in case or spacing
            // falls through to the default branch.
            switch (aSetName)
            {
                case "Use default intelligence levels":
                    return ZenmeMex.Oracle.SQLab.rcBaselineHints.BaselineHints_DefaultWithNoCategory;
                case "Use Oracle optimization hints":
                    return ZenmeMex.Oracle.SQLab.rcBaselineHints.BaselineHints_UserOracleOptimizationHints;
                case "Use Data Warehouse / OLAP":
                    return ZenmeMex.Oracle.SQLab.rcBaselineHints.BaselineHints_UseDataWarehouseOLAP;
                case "Use Access Paths hints only":
                    return ZenmeMex.Oracle.SQLab.rcBaselineHints.BaselineHints_UseAccessPathsHintsOnly;
                case "Use Query Transformations hints only":
                    return ZenmeMex.Oracle.SQLab.rcBaselineHints.BaselineHints_UseQueryTransformationHintsOnly;
                case "Use Join Orders / Operations hints only":
                    return ZenmeMex.Oracle.SQLab.rcBaselineHints.BaselineHints_UseJoinOrdersOperationsHintsOnly;
                case "Use Parallel Execution hints only":
                    return ZenmeMex.Oracle.SQLab.rcBaselineHints.BaselineHints_UseParallelExecutionHintsOnly;
                // Also reached for a null set name, since a string switch on null matches no case
                // label.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Builds the baseline hint set for the given set and level and stores it in
        /// FBaselineHints. A preset set begins from the embedded XML. A custom set reads each hint
        /// from its own key in the store. A level name that is no integer counts as level 0, which
        /// no preset has.
        /// </summary>
        public BaselineHints LoadBaselineHintsFromRegistry(string aCustomIntelligence, string aSetName, string aLevelName, bool aForceOverwriteWithDefaultValue)
        {
            // Starts as an empty set so the method always has an object to return. Both branches
            // replace it with FBaselineHints.
            BaselineHints resBHints = new BaselineHints();
            string rcBHintValue = string.Empty;
            int iLevel;
            // A failed parse leaves iLevel at 0. For example, a level name of "Level 2" yields 0,
            // while "2" yields 2.
            int.TryParse(aLevelName, out iLevel);
            //Switch Between Int Set
            rcBHintValue = GetBaselineIntXML(aSetName, iLevel);

            // A non-empty result means a preset set name. An empty result means the hints come one
            // by one from the store in the else branch.
            if (!string.IsNullOrEmpty(rcBHintValue))
            {
                #region Baseline Int Set selected
                // The preset XML and the parsed level go into the BaselineHints constructor, which
                // supplies the hints this loop walks. Any of them whose Quota or QuotaInRule is
                // negative gets that value recalculated below.
                BaselineHints BHintsFromRC = new BaselineHints(rcBHintValue, iLevel);

                // The default total is fetched with the raw level name, not iLevel. Its ToString
                // text is then parsed with int.Parse, which throws if that text is not a whole
                // number.
                int iTotalQuota = int.Parse(ucPrefBaselineInt.GetDefaultTotalQuota(aSetName, aLevelName).ToString());

                if (BHintsFromRC != null)
                {
                    // FBaselineHints is replaced, not cleared, so an object returned by an earlier
                    // load keeps its old hints.
                    FBaselineHints = new BaselineHints();

                    // Each preset hint may have its quotas recomputed before either it or its
                    // stored counterpart is added to the new set.
                    foreach (BaselineHint bh in BHintsFromRC.Hints.Values)
                    {
                        //Recalculate the Quota Based on the Default Total Quota
                        if (bh.Quota < 0 && iTotalQuota > 0)
                        {
                            // Worked example: a total quota of 200 with QuotaPercentage 0.05 gives
                            // 10, and with 0.001 it gives 0.2. A Quota that is already 0 or more,
                            // or a total of 0 or less, skips this step and leaves the preset
                            // value.
                            decimal dQuotaPercentage = iTotalQuota * bh.QuotaPercentage;
                            // Math.Round on a decimal rounds halves to even, so 2.5 becomes 2 and
                            // 3.5 becomes 4. Any result below 1 is lifted to 1, so the 0.2 from
                            // the example above ends as Quota 1.
                            bh.Quota = int.Parse(Math.Round(dQuotaPercentage, 0).ToString()) >= 1 ? int.Parse(Math.Round(dQuotaPercentage, 0).ToString()) : 1;
                        }
                        //Recalculate the Quota in Rule based on the quota Percentage calculate above.
                        if (bh.QuotaInRule < 0 && bh.Quota > 0)
                        {
                            // Runs after the Quota step, so it uses the quota just computed. For
                            // example, Quota 10 with QuotaInRulePercentage 0.25 gives 2.5. A Quota
                            // still at 0 or below skips this step.
                            decimal dQtInRPercentage = bh.Quota * bh.QuotaInRulePercentage;
                            // Uses the same rounding and floor as the Quota step: 2.5 rounds to
                            // even 2, and a product under 0.5 becomes 1 rather than 0.
                            bh.QuotaInRule = int.Parse(Math.Round(dQtInRPercentage, 0).ToString()) >= 1 ? int.Parse(Math.Round(dQtInRPercentage, 0).ToString()) : 1;
                        }

                        BaselineHint overWrittenHint = new BaselineHint();
                        // True keeps the preset hint along with its recalculated quotas. False
                        // discards that hint object and takes the stored XML for the same ID
                        // instead, so the recalculation above only has effect on the forced path.
                        if (aForceOverwriteWithDefaultValue)
                        {
                            FBaselineHints.Hints.Add(bh.HintID, bh);
                        }
                        else
                        {
                            // The preset ID picks the store key through HintIDToParamKey. The hint
                            // is then filled entirely from the stored text for that key.
                            overWrittenHint.FillDataFromXML(TConnectionManager.GetStrParameterValue(HintIDToParamKey(bh.HintID)));
                            // Keyed by the HintID that FillDataFromXML set from the stored text,
                            // not by bh.HintID.
                            FBaselineHints.Hints.Add(overWrittenHint.HintID, overWrittenHint);
                        }
                    }
                    // The returned object is the same instance as FBaselineHints. Callers that
                    // change it also change what SaveBaselineHintsValuesToReg writes.
                    resBHints = FBaselineHints;
                }
                #endregion
            }
            else
            {
                #region Custom Int Set Selected
                // Custom path: the set is assembled from one stored XML entry per key in
                // GetListOfBaselineHints, in that list's order.
                FBaselineHints = new BaselineHints();
                foreach (ParameterKey pKey in GetListOfBaselineHints())
                {
                    // Each key is read on its own; no count or index key limits which entries are
                    // tried.
                    string strXmlValue = TConnectionManager.GetStrParameterValue(pKey);
                    // Keys holding an empty string are skipped, so a custom set contains only
                    // hints whose key holds text.
                    if (strXmlValue != string.Empty)
                    {
                        // The text is parsed into a SecurityXmlDocument, and its InnerXml, not the
                        // raw string, is what goes to FillDataFromXML.
                        SecurityXmlDocument xmlHintValue = new SecurityXmlDocument();
                        xmlHintValue.LoadXml(strXmlValue);
                        BaselineHint bHint = new BaselineHint();
                        bHint.FillDataFromXML(xmlHintValue.InnerXml);
                        // Keyed by the HintID read from the XML, so the store key an entry came
                        // from does not decide its place in the set.
                        FBaselineHints.Hints.Add(bHint.HintID, bHint);
                    }
                }
                resBHints = FBaselineHints;
                #endregion
            }

            return resBHints;
        }

        /// <summary>
        /// Lists the 68 hint keys that the custom path reads, in a fixed order that also sets the
        /// order in which hints are added. Each one has a matching hint-ID case in
        /// HintIDToParamKey, so a hint loaded here is saved back to the key it came from as long as
        /// its XML keeps the same ID.
        /// </summary>
        private List<ParameterKey> GetListOfBaselineHints()
        {
            return new List<ParameterKey>
            {
              ParameterKey.BaselineHints_ALLROWS, 
              ParameterKey.BaselineHints_FIRSTROWS, 
              ParameterKey.BaselineHints_FIRSTROWS_N,
              ParameterKey.BaselineHints_FIRSTROWS_N_1,
              ParameterKey.BaselineHints_FIRSTROWS_N_10,
              ParameterKey.BaselineHints_FIRSTROWS_N_50,
              ParameterKey.BaselineHints_FIRSTROWS_N_100,
              ParameterKey.BaselineHints_FIRSTROWS_N_1000,
              ParameterKey.BaselineHints_FIRSTROWS_N_2000,
              ParameterKey.BaselineHints_FIRSTROWS_N_3000,
              ParameterKey.BaselineHints_FIRSTROWS_N_4000,
              ParameterKey.BaselineHints_FIRSTROWS_N_8000,
              ParameterKey.BaselineHints_CPU_COSTING,
              ParameterKey.BaselineHints_NO_CPU_COSTING,
              ParameterKey.BaselineHints_FULL,
              ParameterKey.BaselineHints_CLUSTER,
              ParameterKey.BaselineHints_HASH,
              ParameterKey.BaselineHints_INDEX,
              ParameterKey.BaselineHints_NO_INDEX,
              ParameterKey.BaselineHints_INDEX_ASC,
              ParameterKey.BaselineHints_INDEX_DESC,
              ParameterKey.BaselineHints_INDEX_COMBINE,
              ParameterKey.BaselineHints_INDEX_JOIN,
              ParameterKey.BaselineHints_INDEX_FFS,
              ParameterKey.BaselineHints_NO_INDEX_FFS,
              ParameterKey.BaselineHints_INDEX_SS,
              ParameterKey.BaselineHints_NO_INDEX_SS,
              ParameterKey.BaselineHints_INDEX_SS_ASC,
              ParameterKey.BaselineHints_INDEX_SS_DESC,
              ParameterKey.BaselineHints_NATIVE_FULL_OUTER_JOIN,
              ParameterKey.BaselineHints_NO_NATIVE_FULL_OUTER_JOIN,
              ParameterKey.BaselineHints_NO_QUERY_TRANSFORMATION,
              ParameterKey.BaselineHints_USE_CONCAT,
              ParameterKey.BaselineHints_NO_EXPAND,
              ParameterKey.BaselineHints_REWRITE,
              ParameterKey.BaselineHints_NO_REWRITE,
              ParameterKey.BaselineHints_MERGE,
              ParameterKey.BaselineHints_NO_MERGE,
              ParameterKey.BaselineHints_STAR_TRANSFORMATION,
              ParameterKey.BaselineHints_NO_STAR_TRANSFORMATION,
              ParameterKey.BaselineHints_FACT,
              ParameterKey.BaselineHints_NO_FACT,  
              ParameterKey.BaselineHints_UNNEST,
              ParameterKey.BaselineHints_NO_UNNEST,
              ParameterKey.BaselineHints_NO_XML_QUERY_REWRITE,
              ParameterKey.BaselineHints_NO_XML_INDEX_REWRITE,
              ParameterKey.BaselineHints_LEADING,
              ParameterKey.BaselineHints_ORDERED,
              ParameterKey.BaselineHints_USE_HASH,
              ParameterKey.BaselineHints_NO_USE_HASH,
              ParameterKey.BaselineHints_USE_MERGE,
              ParameterKey.BaselineHints_NO_USE_MERGE,
              ParameterKey.BaselineHints_USE_NL,
              ParameterKey.BaselineHints_NO_USE_NL,
              ParameterKey.BaselineHints_USE_NL_WITH_INDEX,
              ParameterKey.BaselineHints_PARALLEL,
              ParameterKey.BaselineHints_NO_PARALLEL,
              ParameterKey.BaselineHints_PARALLEL_INDEX,
              ParameterKey.BaselineHints_NO_PARALLEL_INDEX,
              ParameterKey.BaselineHints_PUSH_PRED,
              ParameterKey.BaselineHints_NO_PUSH_PRED,
              ParameterKey.BaselineHints_PUSH_SUBQ,
              ParameterKey.BaselineHints_NO_PUSH_SUBQ,
              ParameterKey.BaselineHints_DRIVING_SITE,
              ParameterKey.BaselineHints_DYNAMIC_SAMPLING,
              ParameterKey.BaselineHints_MODEL_MIN_ANALYSIS,
              ParameterKey.BaselineHints_PX_JOIN_FILTER,
              ParameterKey.BaselineHints_NO_PX_JOIN_FILTER
            };
        }

        /// <summary>
        /// Translates a hint ID such as ALL_ROWS or FIRST_ROWS(10) into its store key. It is used
        /// by the stored-value branch of LoadBaselineHintsFromRegistry and by both
        /// SaveBaselineHintsValuesToReg overloads.
        /// </summary>
        private ParameterKey HintIDToParamKey(string str)
        {
            switch (str)
            {
                // IDs are upper-case hint words joined with underscores and compared ordinally, so
                // "all_rows" matches nothing and falls to the default.
                case "ALL_ROWS": return ParameterKey.BaselineHints_ALLROWS;
                case "FIRST_ROWS": return ParameterKey.BaselineHints_FIRSTROWS;
                // FIRST_ROWS(N) and each fixed count from 1 to 8000 are separate IDs with separate
                // keys. FIRST_ROWS(10) never reads or writes the FIRST_ROWS(N) entry.
                case "FIRST_ROWS(N)": return ParameterKey.BaselineHints_FIRSTROWS_N;
                case "FIRST_ROWS(1)": return ParameterKey.BaselineHints_FIRSTROWS_N_1;
                case "FIRST_ROWS(10)": return ParameterKey.BaselineHints_FIRSTROWS_N_10;
                case "FIRST_ROWS(50)": return ParameterKey.BaselineHints_FIRSTROWS_N_50;
                case "FIRST_ROWS(100)": return ParameterKey.BaselineHints_FIRSTROWS_N_100;
                case "FIRST_ROWS(1000)": return ParameterKey.BaselineHints_FIRSTROWS_N_1000;
                case "FIRST_ROWS(2000)": return ParameterKey.BaselineHints_FIRSTROWS_N_2000;
                case "FIRST_ROWS(3000)": return ParameterKey.BaselineHints_FIRSTROWS_N_3000;
                case "FIRST_ROWS(4000)": return ParameterKey.BaselineHints_FIRSTROWS_N_4000;
                case "FIRST_ROWS(8000)": return ParameterKey.BaselineHints_FIRSTROWS_N_8000;
                case "CPU_COSTING": return ParameterKey.BaselineHints_CPU_COSTING;
                case "NO_CPU_COSTING": return ParameterKey.BaselineHints_NO_CPU_COSTING;
                case "FULL": return ParameterKey.BaselineHints_FULL;
                case "CLUSTER": return ParameterKey.BaselineHints_CLUSTER;
                case "HASH": return ParameterKey.BaselineHints_HASH;
                case "INDEX": return ParameterKey.BaselineHints_INDEX;
                case "NO_INDEX": return ParameterKey.BaselineHints_NO_INDEX;
                case "INDEX_ASC": return ParameterKey.BaselineHints_INDEX_ASC;
                case "INDEX_DESC": return ParameterKey.BaselineHints_INDEX_DESC;
                case "INDEX_COMBINE": return ParameterKey.BaselineHints_INDEX_COMBINE;
                case "INDEX_JOIN": return ParameterKey.BaselineHints_INDEX_JOIN;
                case "INDEX_FFS": return ParameterKey.BaselineHints_INDEX_FFS;
                case "NO_INDEX_FFS": return ParameterKey.BaselineHints_NO_INDEX_FFS;
                case "INDEX_SS": return ParameterKey.BaselineHints_INDEX_SS;
                case "NO_INDEX_SS": return ParameterKey.BaselineHints_NO_INDEX_SS;
                case "INDEX_SS_ASC": return ParameterKey.BaselineHints_INDEX_SS_ASC;
                case "INDEX_SS_DESC": return ParameterKey.BaselineHints_INDEX_SS_DESC;
                case "NATIVE_FULL_OUTER_JOIN": return ParameterKey.BaselineHints_NATIVE_FULL_OUTER_JOIN;
                case "NO_NATIVE_FULL_OUTER_JOIN": return ParameterKey.BaselineHints_NO_NATIVE_FULL_OUTER_JOIN;
                case "NO_QUERY_TRANSFORMATION": return ParameterKey.BaselineHints_NO_QUERY_TRANSFORMATION;
                case "USE_CONCAT": return ParameterKey.BaselineHints_USE_CONCAT;
                case "NO_EXPAND": return ParameterKey.BaselineHints_NO_EXPAND;
                case "REWRITE": return ParameterKey.BaselineHints_REWRITE;
                case "NO_REWRITE": return ParameterKey.BaselineHints_NO_REWRITE;
                case "MERGE": return ParameterKey.BaselineHints_MERGE;
                case "NO_MERGE": return ParameterKey.BaselineHints_NO_MERGE;
                case "STAR_TRANSFORMATION": return ParameterKey.BaselineHints_STAR_TRANSFORMATION;
                case "NO_STAR_TRANSFORMATION": return ParameterKey.BaselineHints_NO_STAR_TRANSFORMATION;
                case "FACT": return ParameterKey.BaselineHints_FACT;
                case "NO_FACT": return ParameterKey.BaselineHints_NO_FACT;
                case "UNNEST": return ParameterKey.BaselineHints_UNNEST;
                case "NO_UNNEST": return ParameterKey.BaselineHints_NO_UNNEST;
                case "NO_XML_QUERY_REWRITE": return ParameterKey.BaselineHints_NO_XML_QUERY_REWRITE;
                case "NO_XML_INDEX_REWRITE": return ParameterKey.BaselineHints_NO_XML_INDEX_REWRITE;
                case "LEADING": return ParameterKey.BaselineHints_LEADING;
                case "ORDERED": return ParameterKey.BaselineHints_ORDERED;
                case "USE_HASH": return ParameterKey.BaselineHints_USE_HASH;
                case "NO_USE_HASH": return ParameterKey.BaselineHints_NO_USE_HASH;
                case "USE_MERGE": return ParameterKey.BaselineHints_USE_MERGE;
                case "NO_USE_MERGE": return ParameterKey.BaselineHints_NO_USE_MERGE;
                case "USE_NL": return ParameterKey.BaselineHints_USE_NL;
                case "NO_USE_NL": return ParameterKey.BaselineHints_NO_USE_NL;
                case "USE_NL_WITH_INDEX": return ParameterKey.BaselineHints_USE_NL_WITH_INDEX;
                case "PARALLEL": return ParameterKey.BaselineHints_PARALLEL;
                case "NO_PARALLEL": return ParameterKey.BaselineHints_NO_PARALLEL;
                case "PARALLEL_INDEX": return ParameterKey.BaselineHints_PARALLEL_INDEX;
                case "NO_PARALLEL_INDEX": return ParameterKey.BaselineHints_NO_PARALLEL_INDEX;
                case "PUSH_PRED": return ParameterKey.BaselineHints_PUSH_PRED;
                case "NO_PUSH_PRED": return ParameterKey.BaselineHints_NO_PUSH_PRED;
                case "PUSH_SUBQ": return ParameterKey.BaselineHints_PUSH_SUBQ;
                case "NO_PUSH_SUBQ": return ParameterKey.BaselineHints_NO_PUSH_SUBQ;
                case "DRIVING_SITE": return ParameterKey.BaselineHints_DRIVING_SITE;
                case "DYNAMIC_SAMPLING": return ParameterKey.BaselineHints_DYNAMIC_SAMPLING;
                case "MODEL_MIN_ANALYSIS": return ParameterKey.BaselineHints_MODEL_MIN_ANALYSIS;
                case "PX_JOIN_FILTER": return ParameterKey.BaselineHints_PX_JOIN_FILTER;
                case "NO_PX_JOIN_FILTER": return ParameterKey.BaselineHints_NO_PX_JOIN_FILTER;
                // The last seven labels are caption constants rather than hint IDs. They send
                // those texts to the baseline bookkeeping keys that SaveIntGroupValuesToReg and
                // the properties also use directly.
                case cBaselineSelectedLvForSet: return ParameterKey.BaselineSelectedLevelForEachSet;
                case cCustomBaselineInt: return ParameterKey.BaselineHints_COUNT;
                case cBaselineSetName: return ParameterKey.BaselineHints_IntSetName;
                case cBaselineAllLevels: return ParameterKey.BaselineHints_GridXmlList;
                case cBaselineIntLevel: return ParameterKey.BaselineHints_IntLevel;
                case cBaselineTotalQuota: return ParameterKey.BaselineHints_TotalQuota;
                case cBaselineIntLevelName: return ParameterKey.BaselineHints_IntLevelName;
                // An unmatched ID yields ParameterKey 0 instead of an error, so a load or save
                // under an unknown ID goes to that key.
                default: return 0;
            }
        }

        /// <summary>
        /// Writes the staged intelligence fields, not the properties, so each value comes from the
        /// latest getter read or setter call. The baseline entries are always written; the Optz
        /// entries are written only when aBaselineOnly is false.
        /// </summary>
        public void SaveIntGroupValuesToReg(bool aBaselineOnly = false)
        {
          TLogMessage.SendLog(LogCategory.Trace, "SaveIntGroupValuesToReg");

          //Baseline Hints
          TConnectionManager.SetParameterValue(ParameterKey.BaselineHints_IntSetName, this.FBaselineSetName);
          // The custom-intelligence flag is stored under BaselineHints_COUNT, the same key the
          // CustomBaselineInt getter reads.
          TConnectionManager.SetParameterValue(ParameterKey.BaselineHints_COUNT, this.FCustomBaselineInt);
          // Int fields are written as decimal text via ToString. The getters read them back
          // through GetIntParameterValue.
          TConnectionManager.SetParameterValue(ParameterKey.BaselineHints_TotalQuota, this.FBaselineTotalQuota.ToString());
          TConnectionManager.SetParameterValue(ParameterKey.BaselineHints_GridXmlList, this.FBaselineAllLevels);
          TConnectionManager.SetParameterValue(ParameterKey.BaselineHints_IntLevel, this.FBaselineIntLevel.ToString());
          TConnectionManager.SetParameterValue(ParameterKey.BaselineHints_IntLevelName, this.FBaselineIntLevelName);

            // With aBaselineOnly set, the five Optz keys keep whatever values they already hold in
            // the store.
            if (!aBaselineOnly)
            {
            //Optimizer Intelligence
            TConnectionManager.SetParameterValue(ParameterKey.OptzHints_COUNT, this.FCustomOptzInt);
            TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IntSetName, this.FOptzSetName);
            TConnectionManager.SetParameterValue(ParameterKey.OptzHints_GridXmlList, this.FOptzAllLevels);
            // Any exception from this one write is swallowed, so OptzHints_IntLevelName below is
            // still written.
            try
            {
              TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IntLevel, this.FOptzIntLevel.ToString());
            }
            catch (Exception)
            { }
            TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IntLevelName, this.FOptzIntLevelName);
          }
        }

        /// <summary>
        /// Writes the Optimization group from the fields filled by the Opt... getters. Each flag
        /// becomes "T" or "F"; the level and the table-join choice are written as text.
        /// </summary>
        public void SaveOptGroupValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Trace, "SaveOptGroupValuesToReg");
            // Flags are stored as the single letters T and F, the same keys the ChkProp getters
            // read back through GetBolParameterValue.
            if (FOptTransformView.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_TransformView, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_TransformView, "F");
            }
            // The level write is guarded: a null FOptTransformLevel or a failing store call is
            // swallowed and the key keeps its old value. The flag writes around it are not
            // guarded.
            try
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_TransformLevel, this.FOptTransformLevel.Value.ToString());
            }
            catch (Exception)
            { }
            if (FOptIgnoreSysViews.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IgnoreSysViews, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IgnoreSysViews, "F");
            }
            if (FOptMerge.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_InlineViewMerge, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_InlineViewMerge, "F");
            }
            if (FOptNoMerge.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_InlineViewNoMerge, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_InlineViewNoMerge, "F");
            }
            if (FOptTransformQuery.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_TransformQuery, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_TransformQuery, "F");
            }

            // The same value goes to all four keys. OptTableJoin tests each key against a
            // different marker, so storing, say, "Both" makes only the BothSame test match when it
            // is read back.
            TConnectionManager.SetParameterValue(ParameterKey.OptzHints_InlineView, this.FOptTableJoin.Value);
            TConnectionManager.SetParameterValue(ParameterKey.OptzHints_TableJoin, this.FOptTableJoin.Value);
            TConnectionManager.SetParameterValue(ParameterKey.OptzHints_BothSame, this.FOptTableJoin.Value);
            TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoTableJoin, this.FOptTableJoin.Value);
        }

        /// <summary>
        /// Writes the approach-hint flags as "T" or "F" and the First Rows(N) number as text. All
        /// of them come from fields set by their getters.
        /// </summary>
        public void SaveAppGroupValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Trace, "SaveAppGroupValuesToReg");
            if (FHintAllRows.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_AllRows, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_AllRows, "F");
            }
            if (FHintFirstRows.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_FirstRows, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_FirstRows, "F");
            }
            if (FHintFirstRowsN.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_FirstRowsN, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_FirstRowsN, "F");
            }
            // Guarded like the other numeric writes. An exception here is swallowed, and the Rule
            // and CPU costing flags after it are still saved.
            try
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_FirstRowsNNumber, this.FValueFirstRowsN.Value.ToString());
            }
            catch (Exception)
            { }
            if (FHintRule.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Rule, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Rule, "F");
            }
            if (FHintCPUCosting.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_CPUCosting, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_CPUCosting, "F");
            }
            if (FHintNoCPUCosting.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoCPUCosting, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoCPUCosting, "F");
            }
        }

        /// <summary>
        /// Saves the query-transformation flags, ending with the two XML rewrite flags held among
        /// the Optimization fields. Every write is "T" or "F", and none is inside a try block.
        /// </summary>
        public void SaveQryGroupValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Trace, "SaveAppGroupValuesToReg");

            if (FHintStarTrans.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_StarTrans, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_StarTrans, "F");
            }
            if (FHintNoStarTrans.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoStarTrans, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoStarTrans, "F");
            }
            if (FHintUseConcat.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_UseConcat, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_UseConcat, "F");
            }
            if (FHintNoExpand.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoExpand, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoExpand, "F");
            }
            if (FHintMerge.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Merge, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Merge, "F");
            }
            if (FHintNoMerge.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoMerge, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoMerge, "F");
            }
            if (FHintRewrite.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Rewrite, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Rewrite, "F");
            }
            if (FHintNoRewrite.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoRewrite, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoRewrite, "F");
            }
            if (FHintFact.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Fact, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Fact, "F");
            }
            if (FHintNoFact.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoFact, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoFact, "F");
            }
            // Each flag and its No counterpart, such as Unnest and NoUnnest, are written from
            // separate fields under separate keys, so both may be "T" at once.
            if (FHintNoQueryTrans.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoQueryTransformation, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoQueryTransformation, "F");
            }
            if (FHintUnnest.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Unnest, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Unnest, "F");
            }
            if (FHintNoUnnest.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoUnnest, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoUnnest, "F");
            }
            // These are the Optz keys OptzHints_NoXMLQueryRewrite and OptzHints_NoXMLIndexRewrite.
            // The baseline store uses its own NO_XML_* keys for the same hints.
            if(FHintNoXMLQueryRewrite.Value)
            {
              TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoXMLQueryRewrite, "T");
            }
            else
            {
              TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoXMLQueryRewrite, "F");
            }
            if(FHintNoXMLIndexRewrite.Value)
            {
              TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoXMLIndexRewrite, "T");
            }
            else
            {
              TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoXMLIndexRewrite, "F");
            }
        }

        /// <summary>
        /// Writes every hint in FBaselineHints as XML under the key that HintIDToParamKey gives its
        /// ID. FBaselineHints must already have been built by LoadBaselineHintsFromRegistry, which
        /// the constructor does.
        /// </summary>
        public void SaveBaselineHintsValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Trace, "SaveBaselineHintsValuesToReg");

            // A hint whose ID has no case lands on ParameterKey 0. If two hints map to one key,
            // only one of them survives in the store.
            foreach (BaselineHint hint in this.FBaselineHints.Hints.Values)
            {
                TConnectionManager.SetParameterValue(HintIDToParamKey(hint.HintID), hint.toXML());
            }
        }

        /// <summary>
        /// Writes a single hint's XML. The store key is taken from aHint.HintID.
        /// </summary>
        public void SaveBaselineHintsValuesToReg(string aHintID, BaselineHint aHint)
        {
            TLogMessage.SendLog(LogCategory.Trace, "SaveBaselineHintsValuesToReg");
            TConnectionManager.SetParameterValue(HintIDToParamKey(aHint.HintID), aHint.toXML());
        }

        /// <summary>
        /// Saves the join-order group: Leading and the three join methods with their negations,
        /// then the semi-join and anti-join flags, then Ordered and Star, each as "T" or "F".
        /// </summary>
        public void SaveJonGroupValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Trace, "SaveJonGroupValuesToReg");
            if (FHintLeading.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Leading, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Leading, "F");
            }
            if (FHintUseHash.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_UseHash, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_UseHash, "F");
            }
            if (FHintNoUseHash.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoUseHash, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoUseHash, "F");
            }
            if (FHintUseMerge.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_UseMerge, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_UseMerge, "F");
            }
            if (FHintNoUseMerge.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoUseMerge, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoUseMerge, "F");
            }
            if (FHintUseNL.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_UseNL, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_UseNL, "F");
            }
            if (FHintNoUseNL.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoUseNL, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoUseNL, "F");
            }
            if (FHintUseNLWithIndex.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_UseNLWithIndex, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_UseNLWithIndex, "F");
            }

            //Semi-Join & Anti-Join

            if (FHintHashSJ.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_HashSemiJoin, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_HashSemiJoin, "F");
            }
            if (FHintHashAJ.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_HashAntiJoin, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_HashAntiJoin, "F");
            }
            if (FHintMergeSJ.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_MergeSemiJoin, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_MergeSemiJoin, "F");
            }
            if (FHintMergeAJ.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_MergeAntiJoin, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_MergeAntiJoin, "F");
            }
            if (FHintNLSJ.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NLSemiJoin, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NLSemiJoin, "F");
            }
            if (FHintNLAJ.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NLAntiJoin, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NLAntiJoin, "F");
            }

            // Ordered and Star close the group. Their fields are filled by the HintOrdered and
            // HintStar getters, like the rest.
            if (FHintOrdered.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Ordered, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Ordered, "F");
            }
            if (FHintStar.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Star, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Star, "F");
            }
        }

        /// <summary>
        /// Saves the access-path flags, the index variants and the native full outer join pair,
        /// each from the field its getter last set.
        /// </summary>
        public void SaveAccGroupValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Trace, "SaveAccGroupValuesToReg");
            if (FHintFull.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Full, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Full, "F");
            }
            if (FHintCluster.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Cluster, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Cluster, "F");
            }
            if (FHintHash.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Hash, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Hash, "F");
            }
            if (FHintIndex.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Index, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Index, "F");
            }
            if (FHintNoIndex.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoIndex, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoIndex, "F");
            }
            if (FHintIndexAsc.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexAsc, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexAsc, "F");
            }
            if (FHintIndexDesc.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexDesc, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexDesc, "F");
            }
            if (FHintIndexCombine.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexCombine, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexCombine, "F");
            }
            if (FHintIndexJoin.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexJoin, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexJoin, "F");
            }
            if (FHintIndexFSS.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexFSS, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexFSS, "F");
            }
            if (FHintNoIndexFSS.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoIndexFSS, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoIndexFSS, "F");
            }
            if (FHintIndexSS.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexSS, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexSS, "F");
            }
            if (FHintNoIndexSS.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoIndexSS, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoIndexSS, "F");
            }
            if (FHintIndexSSAsc.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexSSAsc, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexSSAsc, "F");
            }
            if (FHintIndexSSDesc.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexSSDesc, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_IndexSSDesc, "F");
            }

            // The No form is written before the positive one here. The two keys are independent,
            // so the order has no effect on the stored result.
            if (FHintNoNativeFullOuterJoin.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoNativeFullOuterJoin, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoNativeFullOuterJoin, "F");
            }
            if (FHintNativeFullOuterJoin.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NativeFullOuterJoin, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NativeFullOuterJoin, "F");
            }
        }

        /// <summary>
        /// Writes the four parallel flags first, unguarded. The two degrees are then written as
        /// text inside separate try blocks, so a failure on one degree does not block the other.
        /// </summary>
        public void SavePllGroupValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Trace, "SavePllGroupValuesToReg");
            if (FHintParallel.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Parallel, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_Parallel, "F");
            }
            if (FHintParallelIndex.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_ParallelIndex, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_ParallelIndex, "F");
            }
            if (FHintNoParallel.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoParallel, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoParallel, "F");
            }
            if (FHintNoParallelIndex.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoParallelIndex, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoParallelIndex, "F");
            }
            // ParallelDegree and ParallelIndexDegree pass the same numbers after the value in
            // their getters, 1, 64 and 1, but are stored under separate keys.
            try
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_ParallelDegree, this.FParallelDegree.Value.ToString());
            }
            catch (Exception)
            { }

            try
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_ParallelIndexDegree, this.FParallelIndexDegree.Value.ToString());
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Saves the remaining flags, including the PX join filter pair and model analysis. Their
        /// fields are filled by the PXJoinFilter, NoPXJoinFilter and ModelMinAnalysis getters.
        /// </summary>
        public void SaveOthGroupValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Trace, "SaveOthGroupValuesToReg");
            if (FHintDriveSite.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_DriveSite, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_DriveSite, "F");
            }
            if (FHintOrderedPredicates.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_OrderedPredicates, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_OrderedPredicates, "F");
            }
            if (FHintPushSubq.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_PushSubq, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_PushSubq, "F");
            }
            if (FHintPushPred.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_PushPred, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_PushPred, "F");
            }
            if (FHintNoPushSubq.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoPushSubq, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoPushSubq, "F");
            }
            if (FHintNoPushPred.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoPushPred, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoPushPred, "F");
            }
            if (FHintDynamicSampling.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_DynamicSampling, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_DynamicSampling, "F");
            }
            if (FHintSpreadMinAnalysis.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_SpreadMinAnalysis, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_SpreadMinAnalysis, "F");
            }
            // NoPXJoinFilter is written before PXJoinFilter. Each has its own key, so either, both
            // or neither may be "T".
            if (FNoPXJoinFilter.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoPXJoinFilter, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_NoPXJoinFilter, "F");
            }
            if (FPXJoinFilter.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_PXJoinFilter, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_PXJoinFilter, "F");
            }
            if (FModelMinAnalysis.Value)
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_ModelMinAnalysis, "T");
            }
            else
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_ModelMinAnalysis, "F");
            }
        }

        /// <summary>
        /// Writes the three quotas as text, each in its own try so a failure skips only that key,
        /// then writes the selected-hints string without a guard.
        /// </summary>
        public void SaveQtaGroupValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Trace, "SaveQtaGroupValuesToReg");

            try
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_SyntaxTransQuota, this.FSyntaxTransQuota.Value.ToString());
            }
            catch (Exception)
            { }

            try
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_HintsQuota, this.FHintsQuota.Value.ToString());
            }
            catch (Exception)
            { }

            try
            {
                TConnectionManager.SetParameterValue(ParameterKey.OptzHints_TableJoinPermQuota, this.FTableJoinPermQuota.Value.ToString());
            }
            catch (Exception)
            { }

            // Unlike the quota writes above, a failure here propagates to the caller. The value is
            // whatever the HintsSelected getter or setter last left in the field.
            TConnectionManager.SetParameterValue(ParameterKey.OptzHints_HintsSelected, FHintsSelected);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Reads BaselineHints_COUNT on every get, replacing anything set since. The setter only
        /// stages the value, which SaveIntGroupValuesToReg later writes.
        /// </summary>
        public string CustomBaselineInt
        {
            get
            {
                // This read runs on every access, so two reads in a row can differ if something
                // else writes the key between them.
                FCustomBaselineInt = TConnectionManager.GetStrParameterValue(ParameterKey.BaselineHints_COUNT);
                return FCustomBaselineInt;
            }
            set
            {
                // An ordinal string comparison that guards no side effect, so assigning the same
                // text simply leaves the field as it was.
                if (FCustomBaselineInt != value)
                {
                    FCustomBaselineInt = value;
                }
            }
        }
        /// <summary>
        /// Same read-on-get pattern for the Optz flag under OptzHints_COUNT. It is saved only when
        /// SaveIntGroupValuesToReg runs without aBaselineOnly.
        /// </summary>
        public string CustomOptzInt
        {
            get
            {
                FCustomOptzInt = TConnectionManager.GetStrParameterValue(ParameterKey.OptzHints_COUNT);
                return FCustomOptzInt;
            }
            set
            {
                if (FCustomOptzInt != value)
                {
                    FCustomOptzInt = value;
                }
            }
        }
        /// <summary>
        /// Stored set name that the constructor passes to LoadBaselineHintsFromRegistry. One of the
        /// seven preset names selects embedded XML; any other text selects the custom path.
        /// </summary>
        public string BaselineSetName
        {
            get
            {
                FBaselineSetName = TConnectionManager.GetStrParameterValue(ParameterKey.BaselineHints_IntSetName);
                return FBaselineSetName;
            }
            set
            {
                if (FBaselineSetName != value)
                {
                    FBaselineSetName = value;
                }
            }
        }
        /// <summary>
        /// Optz set name under OptzHints_IntSetName. Nothing in this class maps it to embedded XML.
        /// </summary>
        public string OptzSetName
        {
            get
            {
                FOptzSetName = TConnectionManager.GetStrParameterValue(ParameterKey.OptzHints_IntSetName);
                return FOptzSetName;
            }
            set
            {
                if (FOptzSetName != value)
                {
                    FOptzSetName = value;
                }
            }
        }
        /// <summary>
        /// Text stored under BaselineHints_GridXmlList, passed through unchanged in both
        /// directions.
        /// </summary>
        public string BaselineAllLevels
        {
            get
            {
                FBaselineAllLevels = TConnectionManager.GetStrParameterValue(ParameterKey.BaselineHints_GridXmlList);
                return FBaselineAllLevels;
            }
            set
            {
                if (FBaselineAllLevels != value)
                {
                    FBaselineAllLevels = value;
                }
            }
        }
        /// <summary>
        /// Optz counterpart of BaselineAllLevels, kept under OptzHints_GridXmlList.
        /// </summary>
        public string OptzAllLevels
        {
            get
            {
                FOptzAllLevels = TConnectionManager.GetStrParameterValue(ParameterKey.OptzHints_GridXmlList);
                return FOptzAllLevels;
            }
            set
            {
                if (FOptzAllLevels != value)
                {
                    FOptzAllLevels = value;
                }
            }
        }
        /// <summary>
        /// Integer level from BaselineHints_IntLevel. The baseline load does not use it; the
        /// constructor passes BaselineIntLevelName instead.
        /// </summary>
        public int BaselineIntLevel
        {
            get
            {
                FBaselineIntLevel = TConnectionManager.GetIntParameterValue(ParameterKey.BaselineHints_IntLevel);
                return FBaselineIntLevel;
            }
            set
            {
                if (FBaselineIntLevel != value)
                {
                    FBaselineIntLevel = value;
                }
            }
        }
        /// <summary>
        /// Total quota from BaselineHints_TotalQuota. It is saved by SaveIntGroupValuesToReg, but
        /// the preset quota recalculation uses the default total from ucPrefBaselineInt instead.
        /// </summary>
        public int BaselineTotalQuota
        {
          get
          {
            FBaselineTotalQuota = TConnectionManager.GetIntParameterValue(ParameterKey.BaselineHints_TotalQuota);
            return FBaselineTotalQuota;
          }
          set
          {
            if (FBaselineTotalQuota != value)
            {
              FBaselineTotalQuota = value;
            }
          }
        }
        /// <summary>
        /// Optz level from OptzHints_IntLevel, saved as text in the one guarded write of
        /// SaveIntGroupValuesToReg.
        /// </summary>
        public int OptzIntLevel
        {
            get
            {
                FOptzIntLevel = TConnectionManager.GetIntParameterValue(ParameterKey.OptzHints_IntLevel);
                return FOptzIntLevel;
            }
            set
            {
                if (FOptzIntLevel != value)
                {
                    FOptzIntLevel = value;
                }
            }
        }
        /// <summary>
        /// Level name that the constructor passes on. LoadBaselineHintsFromRegistry parses it for
        /// the level number and also hands the raw text to GetDefaultTotalQuota.
        /// </summary>
        public string BaselineIntLevelName
        {
            get
            {
                FBaselineIntLevelName = TConnectionManager.GetStrParameterValue(ParameterKey.BaselineHints_IntLevelName);
                return FBaselineIntLevelName;
            }
            set
            {
                if (FBaselineIntLevelName != value)
                {
                    FBaselineIntLevelName = value;
                }
            }
        }
        /// <summary>
        /// Optz level name under OptzHints_IntLevelName, staged by the setter and saved by
        /// SaveIntGroupValuesToReg.
        /// </summary>
        public string OptzIntLevelName
        {
            get
            {
                FOptzIntLevelName = TConnectionManager.GetStrParameterValue(ParameterKey.OptzHints_IntLevelName);
                return FOptzIntLevelName;
            }
            set
            {
                if (FOptzIntLevelName != value)
                {
                    FOptzIntLevelName = value;
                }
            }
        }
        /// <summary>
        /// Unlike the other setters, this one writes to the store at once, but only when the text
        /// differs from the field. The getter last refreshed that field from the same key.
        /// </summary>
        public string BaselineSelectedLvForSet
        {
            get
            {
                FBaselineSelectedLvForSet = TConnectionManager.GetStrParameterValue(ParameterKey.BaselineSelectedLevelForEachSet);
                return FBaselineSelectedLvForSet;
            }
            set
            {
                if (FBaselineSelectedLvForSet != value)
                {
                    FBaselineSelectedLvForSet = value;
                    TConnectionManager.SetParameterValue(ParameterKey.BaselineSelectedLevelForEachSet, FBaselineSelectedLvForSet);
                }
            }
        }
        /// <summary>
        /// Same immediate write for the Optz key OptzSelectedLevelForEachSet. A set with no prior
        /// get compares against whatever the field last held, which is null before any get.
        /// </summary>
        public string OptzSelectedLvForSet
        {
            get
            {
                FOptzSelectedLvForSet = TConnectionManager.GetStrParameterValue(ParameterKey.OptzSelectedLevelForEachSet);
                return FOptzSelectedLvForSet;
            }
            set
            {
                if (FOptzSelectedLvForSet != value)
                {
                    FOptzSelectedLvForSet = value;
                    TConnectionManager.SetParameterValue(ParameterKey.OptzSelectedLevelForEachSet, FOptzSelectedLvForSet);
                }
            }
        }
        /// <summary>
        /// Each ChkProp getter builds a new object from the stored flag on every read and keeps it
        /// in its field. The matching save method writes the Value of that last object as "T" or
        /// "F".
        /// </summary>
        public ChkProp OptTransformView
        {
            get
            {
                FOptTransformView = new ChkProp(TParaOptz.cOptTransformView, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_TransformView));
                return FOptTransformView;
            }
        }
        public SpeProp OptTransformLevel
        {
            get
            {
                // The stored level is wrapped with 1, 99 and 1 as further SpeProp arguments. Other
                // numeric getters pass their own triples, such as 10, 9990 and 1 for First
                // Rows(N).
                FOptTransformLevel = new SpeProp(TParaOptz.cOptTransformLevel, TConnectionManager.GetIntParameterValue(ParameterKey.OptzHints_TransformLevel), 1, 99, 1);
                return FOptTransformLevel;
            }
        }
        public ChkProp OptIgnoreSysViews
        {
            get
            {
                FOptIgnoreSysViews = new ChkProp(TParaOptz.cOptIgnoreSysViews, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_IgnoreSysViews));
                return FOptIgnoreSysViews;
            }
        }
        /// <summary>
        /// OptMerge reads OptzHints_InlineViewMerge, a different key from the OptzHints_Merge
        /// behind HintMerge.
        /// </summary>
        public ChkProp OptMerge
        {
            get
            {
                FOptMerge = new ChkProp(TParaOptz.cOptMerge, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_InlineViewMerge));
                return FOptMerge;
            }
        }
        /// <summary>
        /// Likewise, OptNoMerge reads OptzHints_InlineViewNoMerge rather than the OptzHints_NoMerge
        /// key used by HintNoMerge.
        /// </summary>
        public ChkProp OptNoMerge
        {
            get
            {
                FOptNoMerge = new ChkProp(TParaOptz.cOptNoMerge, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_InlineViewNoMerge));
                return FOptNoMerge;
            }
        }
        public ChkProp OptTransformQuery
        {
            get
            {
                FOptTransformQuery = new ChkProp(TParaOptz.cOptTransformQuery, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_TransformQuery));
                return FOptTransformQuery;
            }
        }
        /// <summary>
        /// Decodes the table-join choice that SaveOptGroupValuesToReg stores four times. The first
        /// key whose text equals its own marker wins, and when none match the result is "Same".
        /// </summary>
        public RadProp OptTableJoin
        {
            get
            {
                // Worked example: if all four keys hold "wTJ", the InlineView test fails because
                // "wTJ" is not "woTJ", and the TableJoin test succeeds, giving wTJ. Text such as
                // "x" fails every test and falls to "Same". Up to four store reads happen per get.
                if (TConnectionManager.GetStrParameterValue(ParameterKey.OptzHints_InlineView) == "woTJ")
                    FOptTableJoin = new RadProp(TParaOptz.cOptTableJoin, "woTJ");
                else if (TConnectionManager.GetStrParameterValue(ParameterKey.OptzHints_TableJoin) == "wTJ")
                    FOptTableJoin = new RadProp(TParaOptz.cOptTableJoin, "wTJ");
                else if (TConnectionManager.GetStrParameterValue(ParameterKey.OptzHints_BothSame) == "Both")
                    FOptTableJoin = new RadProp(TParaOptz.cOptTableJoin, "Both");
                else if (TConnectionManager.GetStrParameterValue(ParameterKey.OptzHints_NoTableJoin) == "Same")
                    FOptTableJoin = new RadProp(TParaOptz.cOptTableJoin, "Same");
                else
                    FOptTableJoin = new RadProp(TParaOptz.cOptTableJoin, "Same");

                return FOptTableJoin;
            }
        }

        /// <summary>
        /// All-rows flag from OptzHints_AllRows, saved with the other approach hints by
        /// SaveAppGroupValuesToReg.
        /// </summary>
        public ChkProp HintAllRows
        {
            get
            {
                FHintAllRows = new ChkProp(TParaOptz.cHintAllRows, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_AllRows));
                return FHintAllRows;
            }
        }
        public ChkProp HintFirstRows
        {
            get
            {
                FHintFirstRows = new ChkProp(TParaOptz.cHintFirstRows, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_FirstRows));
                return FHintFirstRows;
            }
        }
        /// <summary>
        /// Turns First Rows(N) on or off. The row count itself is the separate SpeProp from
        /// ValueFirstRowsN.
        /// </summary>
        public ChkProp HintFirstRowsN
        {
            get
            {
                FHintFirstRowsN = new ChkProp(TParaOptz.cHintFirstRowsN, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_FirstRowsN));
                return FHintFirstRowsN;
            }
        }
        public SpeProp ValueFirstRowsN
        {
            get
            {
                // The stored count is wrapped with 10, 9990 and 1. It is saved under
                // OptzHints_FirstRowsNNumber, which is separate from the baseline FIRST_ROWS(n)
                // entries.
                FValueFirstRowsN = new SpeProp(TParaOptz.cValueFirstRowsN, TConnectionManager.GetIntParameterValue(ParameterKey.OptzHints_FirstRowsNNumber), 10, 9990, 1);
                return FValueFirstRowsN;
            }
        }
        public ChkProp HintRule
        {
            get
            {
                FHintRule = new ChkProp(TParaOptz.cHintRule, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Rule));
                return FHintRule;
            }
        }
        /// <summary>
        /// CPU costing and its negation use separate keys, OptzHints_CPUCosting and
        /// OptzHints_NoCPUCosting, and each is saved on its own.
        /// </summary>
        public ChkProp HintCPUCosting
        {
            get
            {
                FHintCPUCosting = new ChkProp(TParaOptz.cHintCPUCosting, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_CPUCosting));
                return FHintCPUCosting;
            }
        }
        public ChkProp HintNoCPUCosting
        {
            get
            {
                FHintNoCPUCosting = new ChkProp(TParaOptz.cHintNoCPUCosting, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoCPUCosting));
                return FHintNoCPUCosting;
            }
        }
        /// <summary>
        /// The query-transformation getters start here. Each pairs with a No getter that reads its
        /// own key, and both are saved by SaveQryGroupValuesToReg.
        /// </summary>
        public ChkProp HintStarTrans
        {
            get
            {
                FHintStarTrans = new ChkProp(TParaOptz.cHintStarTrans, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_StarTrans));
                return FHintStarTrans;
            }
        }
        public ChkProp HintNoStarTrans
        {
            get
            {
                FHintNoStarTrans = new ChkProp(TParaOptz.cHintNoStarTrans, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoStarTrans));
                return FHintNoStarTrans;
            }
        }
        public ChkProp HintUseConcat
        {
            get
            {
                FHintUseConcat = new ChkProp(TParaOptz.cHintUseConcat, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_UseConcat));
                return FHintUseConcat;
            }
        }
        public ChkProp HintNoExpand
        {
            get
            {
                FHintNoExpand = new ChkProp(TParaOptz.cHintNoExpand, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoExpand));
                return FHintNoExpand;
            }
        }
        public ChkProp HintMerge
        {
            get
            {
                FHintMerge = new ChkProp(TParaOptz.cHintMerge, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Merge));
                return FHintMerge;
            }
        }
        public ChkProp HintNoMerge
        {
            get
            {
                FHintNoMerge = new ChkProp(TParaOptz.cHintNoMerge, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoMerge));
                return FHintNoMerge;
            }
        }
        public ChkProp HintRewrite
        {
            get
            {
                FHintRewrite = new ChkProp(TParaOptz.cHintRewrite, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Rewrite));
                return FHintRewrite;
            }
        }
        public ChkProp HintNoRewrite
        {
            get
            {
                FHintNoRewrite = new ChkProp(TParaOptz.cHintNoRewrite, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoRewrite));
                return FHintNoRewrite;
            }
        }
        public ChkProp HintFact
        {
            get
            {
                FHintFact = new ChkProp(TParaOptz.cHintFact, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Fact));
                return FHintFact;
            }
        }
        public ChkProp HintNoFact
        {
            get
            {
                FHintNoFact = new ChkProp(TParaOptz.cHintNoFact, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoFact));
                return FHintNoFact;
            }
        }
        /// <summary>
        /// Reads OptzHints_NoQueryTransformation, with cHintNoQueryTrans as its caption.
        /// </summary>
        public ChkProp HintNoQueryTrans
        {
            get
            {
                FHintNoQueryTrans = new ChkProp(TParaOptz.cHintNoQueryTrans, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoQueryTransformation));
                return FHintNoQueryTrans;
            }
        }
        public ChkProp HintUnnest
        {
            get
            {
                FHintUnnest = new ChkProp(TParaOptz.cHintUnnest, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Unnest));
                return FHintUnnest;
            }
        }
        public ChkProp HintNoUnnest
        {
            get
            {
                FHintNoUnnest = new ChkProp(TParaOptz.cHintNoUnnest, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoUnnest));
                return FHintNoUnnest;
            }
        }

        /// <summary>
        /// Read here among the query-transformation getters and saved by SaveQryGroupValuesToReg,
        /// although its backing field is declared with the Optimization fields.
        /// </summary>
        public ChkProp HintNoXMLQueryRewrite
        {
          get
          {
            FHintNoXMLQueryRewrite = new ChkProp(TParaOptz.cNoXMLQueryRewrite, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoXMLQueryRewrite));
            return FHintNoXMLQueryRewrite;
          }
        }
        
        /// <summary>
        /// Uses the caption cNoXMLIndexRewrite, which, with cNoXMLQueryRewrite, lacks the cHint
        /// prefix of the other hint captions.
        /// </summary>
        public ChkProp HintNoXMLIndexRewrite
        {
          get
          {
            FHintNoXMLIndexRewrite = new ChkProp(TParaOptz.cNoXMLIndexRewrite, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoXMLIndexRewrite));
            return FHintNoXMLIndexRewrite;
          }
        }

          /// <summary>
          /// The join-order getters start here, and all of them feed SaveJonGroupValuesToReg.
          /// </summary>
          public ChkProp HintLeading
        {
            get
            {
                FHintLeading = new ChkProp(TParaOptz.cHintLeading, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Leading));
                return FHintLeading;
            }
        }
        public ChkProp HintUseHash
        {
            get
            {
                FHintUseHash = new ChkProp(TParaOptz.cHintUseHash, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_UseHash));
                return FHintUseHash;
            }
        }
        public ChkProp HintNoUseHash
        {
            get
            {
                FHintNoUseHash = new ChkProp(TParaOptz.cHintNoUseHash, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoUseHash));
                return FHintNoUseHash;
            }
        }
        public ChkProp HintUseMerge
        {
            get
            {
                FHintUseMerge = new ChkProp(TParaOptz.cHintUseMerge, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_UseMerge));
                return FHintUseMerge;
            }
        }
        public ChkProp HintNoUseMerge
        {
            get
            {
                FHintNoUseMerge = new ChkProp(TParaOptz.cHintNoUseMerge, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoUseMerge));
                return FHintNoUseMerge;
            }
        }
        public ChkProp HintUseNL
        {
            get
            {
                FHintUseNL = new ChkProp(TParaOptz.cHintUseNL, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_UseNL));
                return FHintUseNL;
            }
        }
        public ChkProp HintNoUseNL
        {
            get
            {
                FHintNoUseNL = new ChkProp(TParaOptz.cHintNoUseNL, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoUseNL));
                return FHintNoUseNL;
            }
        }
        public ChkProp HintUseNLWithIndex
        {
            get
            {
                FHintUseNLWithIndex = new ChkProp(TParaOptz.cHintUseNLWithIndex, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_UseNLWithIndex));
                return FHintUseNLWithIndex;
            }
        }

        /// <summary>
        /// The semi-join and anti-join getters map to keys spelled out in full, such as
        /// OptzHints_HashSemiJoin for HintHashSJ.
        /// </summary>
        public ChkProp HintHashSJ
        {
            get
            {
                FHintHashSJ = new ChkProp(TParaOptz.cHintHashSJ, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_HashSemiJoin));
                return FHintHashSJ;
            }
        }
        public ChkProp HintHashAJ
        {
            get
            {
                FHintHashAJ = new ChkProp(TParaOptz.cHintHashAJ, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_HashAntiJoin));
                return FHintHashAJ;
            }
        }
        public ChkProp HintMergeSJ
        {
            get
            {
                FHintMergeSJ = new ChkProp(TParaOptz.cHintMergeSJ, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_MergeSemiJoin));
                return FHintMergeSJ;
            }
        }
        public ChkProp HintMergeAJ
        {
            get
            {
                FHintMergeAJ = new ChkProp(TParaOptz.cHintMergeAJ, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_MergeAntiJoin));
                return FHintMergeAJ;
            }
        }
        public ChkProp HintNLSJ
        {
            get
            {
                FHintNLSJ = new ChkProp(TParaOptz.cHintNLSJ, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NLSemiJoin));
                return FHintNLSJ;
            }
        }
        public ChkProp HintNLAJ
        {
            get
            {
                FHintNLAJ = new ChkProp(TParaOptz.cHintNLAJ, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NLAntiJoin));
                return FHintNLAJ;
            }
        }
        /// <summary>
        /// Ordered and Star are saved at the end of SaveJonGroupValuesToReg.
        /// </summary>
        public ChkProp HintOrdered
        {
            get
            {
                FHintOrdered = new ChkProp(TParaOptz.cHintOrdered, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Ordered));
                return FHintOrdered;
            }
        }
        public ChkProp HintStar
        {
            get
            {
                FHintStar = new ChkProp(TParaOptz.cHintStar, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Star));
                return FHintStar;
            }
        }
        /// <summary>
        /// The access-path getters start here and feed SaveAccGroupValuesToReg.
        /// </summary>
        public ChkProp HintFull
        {
            get
            {
                FHintFull = new ChkProp(TParaOptz.cHintFull, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Full));
                return FHintFull;
            }
        }
        public ChkProp HintCluster
        {
            get
            {
                FHintCluster = new ChkProp(TParaOptz.cHintCluster, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Cluster));
                return FHintCluster;
            }
        }
        public ChkProp HintHash
        {
            get
            {
                FHintHash = new ChkProp(TParaOptz.cHintHash, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Hash));
                return FHintHash;
            }
        }
        public ChkProp HintIndex
        {
            get
            {
                FHintIndex = new ChkProp(TParaOptz.cHintIndex, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Index));
                return FHintIndex;
            }
        }
        public ChkProp HintNoIndex
        {
            get
            {
                FHintNoIndex = new ChkProp(TParaOptz.cHintNoIndex, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoIndex));
                return FHintNoIndex;
            }
        }
        public ChkProp HintIndexAsc
        {
            get
            {
                FHintIndexAsc = new ChkProp(TParaOptz.cHintIndexAsc, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_IndexAsc));
                return FHintIndexAsc;
            }
        }
        public ChkProp HintIndexDesc
        {
            get
            {
                FHintIndexDesc = new ChkProp(TParaOptz.cHintIndexDesc, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_IndexDesc));
                return FHintIndexDesc;
            }
        }
        public ChkProp HintIndexCombine
        {
            get
            {
                FHintIndexCombine = new ChkProp(TParaOptz.cHintIndexCombine, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_IndexCombine));
                return FHintIndexCombine;
            }
        }
        public ChkProp HintIndexJoin
        {
            get
            {
                FHintIndexJoin = new ChkProp(TParaOptz.cHintIndexJoin, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_IndexJoin));
                return FHintIndexJoin;
            }
        }
        public ChkProp HintIndexFSS
        {
            get
            {
                FHintIndexFSS = new ChkProp(TParaOptz.cHintIndexFSS, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_IndexFSS));
                return FHintIndexFSS;
            }
        }
        public ChkProp HintNoIndexFSS
        {
            get
            {
                FHintNoIndexFSS = new ChkProp(TParaOptz.cHintNoIndexFSS, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoIndexFSS));
                return FHintNoIndexFSS;
            }
        }
        public ChkProp HintIndexSS
        {
            get
            {
                FHintIndexSS = new ChkProp(TParaOptz.cHintIndexSS, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_IndexSS));
                return FHintIndexSS;
            }
        }
        public ChkProp HintNoIndexSS
        {
            get
            {
                FHintNoIndexSS = new ChkProp(TParaOptz.cHintNoIndexSS, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoIndexSS));
                return FHintNoIndexSS;
            }
        }
        public ChkProp HintIndexSSAsc
        {
            get
            {
                FHintIndexSSAsc = new ChkProp(TParaOptz.cHintIndexSSAsc, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_IndexSSAsc));
                return FHintIndexSSAsc;
            }
        }
        public ChkProp HintIndexSSDesc
        {
            get
            {
                FHintIndexSSDesc = new ChkProp(TParaOptz.cHintIndexSSDesc, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_IndexSSDesc));
                return FHintIndexSSDesc;
            }
        }
        /// <summary>
        /// The native full outer join pair is declared in No-then-positive order, matching the
        /// order in which SaveAccGroupValuesToReg writes them.
        /// </summary>
        public ChkProp HintNoNativeFullOuterJoin
        {
            get
            {
                FHintNoNativeFullOuterJoin = new ChkProp(TParaOptz.cHintNoNativeFullOuterJoin, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoNativeFullOuterJoin));
                return FHintNoNativeFullOuterJoin;
            }
        }
        public ChkProp HintNativeFullOuterJoin
        {
            get
            {
                FHintNativeFullOuterJoin = new ChkProp(TParaOptz.cHintNativeFullOuterJoin, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NativeFullOuterJoin));
                return FHintNativeFullOuterJoin;
            }
        }
        /// <summary>
        /// The parallel getters start here and feed SavePllGroupValuesToReg.
        /// </summary>
        public ChkProp HintParallel
        {
            get
            {
                FHintParallel = new ChkProp(TParaOptz.cHintParallel, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_Parallel));
                return FHintParallel;
            }
        }
        public SpeProp ParallelDegree
        {
            get
            {
                // The degree is wrapped with 1, 64 and 1. ParallelIndexDegree below passes the
                // same numbers under its own key.
                FParallelDegree = new SpeProp(TParaOptz.cParallelDegree, TConnectionManager.GetIntParameterValue(ParameterKey.OptzHints_ParallelDegree), 1, 64, 1);
                return FParallelDegree;
            }
        }
        public ChkProp HintParallelIndex
        {
            get
            {
                FHintParallelIndex = new ChkProp(TParaOptz.cHintParallelIndex, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_ParallelIndex));
                return FHintParallelIndex;
            }
        }
        public SpeProp ParallelIndexDegree
        {
            get
            {
                FParallelIndexDegree = new SpeProp(TParaOptz.cParallelIndexDegree, TConnectionManager.GetIntParameterValue(ParameterKey.OptzHints_ParallelIndexDegree), 1, 64, 1);
                return FParallelIndexDegree;
            }
        }
        public ChkProp HintNoParallel
        {
            get
            {
                FHintNoParallel = new ChkProp(TParaOptz.cHintNoParallel, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoParallel));
                return FHintNoParallel;
            }
        }
        public ChkProp HintNoParallelIndex
        {
            get
            {
                FHintNoParallelIndex = new ChkProp(TParaOptz.cHintNoParallelIndex, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoParallelIndex));
                return FHintNoParallelIndex;
            }
        }
        /// <summary>
        /// The remaining getters start here and feed SaveOthGroupValuesToReg.
        /// </summary>
        public ChkProp HintDriveSite
        {
            get
            {
                FHintDriveSite = new ChkProp(TParaOptz.cHintDriveSite, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_DriveSite));
                return FHintDriveSite;
            }
        }
        public ChkProp HintOrderedPredicates
        {
            get
            {
                FHintOrderedPredicates = new ChkProp(TParaOptz.cHintOrderedPredicates, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_OrderedPredicates));
                return FHintOrderedPredicates;
            }
        }
        public ChkProp HintPushSubq
        {
            get
            {
                FHintPushSubq = new ChkProp(TParaOptz.cHintPushSubq, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_PushSubq));
                return FHintPushSubq;
            }
        }
        public ChkProp HintPushPred
        {
            get
            {
                FHintPushPred = new ChkProp(TParaOptz.cHintPushPred, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_PushPred));
                return FHintPushPred;
            }
        }
        public ChkProp HintNoPushSubq
        {
            get
            {
                FHintNoPushSubq = new ChkProp(TParaOptz.cHintNoPushSubq, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoPushSubq));
                return FHintNoPushSubq;
            }
        }
        public ChkProp HintNoPushPred
        {
            get
            {
                FHintNoPushPred = new ChkProp(TParaOptz.cHintNoPushPred, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoPushPred));
                return FHintNoPushPred;
            }
        }
        public ChkProp HintDynamicSampling
        {
            get
            {
                FHintDynamicSampling = new ChkProp(TParaOptz.cHintDynamicSampling, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_DynamicSampling));
                return FHintDynamicSampling;
            }
        }
        public ChkProp HintSpreadMinAnalysis
        {
            get
            {
                FHintSpreadMinAnalysis = new ChkProp(TParaOptz.cHintSpreadMinAnalysis, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_SpreadMinAnalysis));
                return FHintSpreadMinAnalysis;
            }
        }
        /// <summary>
        /// Named without the Hint prefix, unlike most flag getters. Its field FModelMinAnalysis is
        /// written under OptzHints_ModelMinAnalysis.
        /// </summary>
        public ChkProp ModelMinAnalysis
        {
            get
            {
                FModelMinAnalysis = new ChkProp(TParaOptz.cHintModelMinAnalysis, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_ModelMinAnalysis));
                return FModelMinAnalysis;
            }
        }
        public ChkProp PXJoinFilter
        {
            get
            {
                FPXJoinFilter = new ChkProp(TParaOptz.cHintPXJoinFilter, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_PXJoinFilter));
                return FPXJoinFilter;
            }
        }
        /// <summary>
        /// Reads OptzHints_NoPXJoinFilter, with cHintNoPXJoinFilter as its caption.
        /// </summary>
        public ChkProp NoPXJoinFilter
        {
            get
            {
                FNoPXJoinFilter = new ChkProp(TParaOptz.cHintNoPXJoinFilter, TConnectionManager.GetBolParameterValue(ParameterKey.OptzHints_NoPXJoinFilter));
                return FNoPXJoinFilter;
            }
        }
        //Quotas

        public SpeProp SyntaxTransQuota
        {
            // The quota getters wrap their stored counts with different numbers: 1, 99999 and 1
            // here; 0, 99999 and 1 for HintsQuota; and 0, 999999 and 1 for TableJoinPermQuota.
            get
            {
                FSyntaxTransQuota = new SpeProp(TParaOptz.cSyntaxTransQuota, TConnectionManager.GetIntParameterValue(ParameterKey.OptzHints_SyntaxTransQuota), 1, 99999, 1);
                return FSyntaxTransQuota;
            }
        }
        public SpeProp HintsQuota
        {
            get
            {
                // Saved by SaveQtaGroupValuesToReg inside its own try block, between the syntax
                // and table join quotas.
                FHintsQuota = new SpeProp(TParaOptz.cHintsQuota, TConnectionManager.GetIntParameterValue(ParameterKey.OptzHints_HintsQuota), 0, 99999, 1);
                return FHintsQuota;
            }
        }
        public SpeProp TableJoinPermQuota
        {
            get
            {
                // Table join permutation count from OptzHints_TableJoinPermQuota, wrapped with the
                // largest of the three quota triples.
                FTableJoinPermQuota = new SpeProp(TParaOptz.cTableJoinPermQuota, TConnectionManager.GetIntParameterValue(ParameterKey.OptzHints_TableJoinPermQuota), 0, 999999, 1);
                return FTableJoinPermQuota;
            }
        }

        /// <summary>
        /// Plain string under OptzHints_HintsSelected. As with the intelligence strings, get
        /// refreshes the value from the store and set only stages it for SaveQtaGroupValuesToReg.
        /// </summary>
        public string HintsSelected
        {
            get
            {
                FHintsSelected = TConnectionManager.GetStrParameterValue(ParameterKey.OptzHints_HintsSelected);
                return FHintsSelected;
            }
            set
            {
                if (FHintsSelected != value)
                {
                    FHintsSelected = value;
                }
            }
        }
        #endregion
    }
}
