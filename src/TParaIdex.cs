/*
 * Keeps the index-recommendation preferences in one shared instance. Each property getter reads
 * its value from TConnectionManager's parameter store, wraps numbers in a TParaBase.SpeProp and
 * yes/no flags in a TParaBase.ChkProp, and caches that object in the matching F field. The three
 * Save...ToReg methods write those cached fields back through
 * TConnectionManager.SetParameterValue: flags as "T" or "F" and numbers as text. The wrapper
 * fields are assigned only by the getters, and the string and int fields only by their setters, so
 * read or set a group's properties before calling that group's save method.
 */
using System;
using Microsoft.Win32;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Oracle.ConnectionPoolWrapper;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.SQLab
{
    /// <summary>
    /// Sealed with a private constructor, so Instance is the only object and every caller shares
    /// its cached fields.
    /// </summary>
    public sealed class TParaIdex
    {
        /// <summary>
        /// Built by the static initializer when the class is first used, which also runs the
        /// constructor's registry call.
        /// </summary>
        public static readonly TParaIdex Instance =
            new TParaIdex();

        #region Constructor and SaveValuesToReg

        private TParaIdex()
        {
            // CreateSubKey opens the "Index Expert" subkey under TParaBase.regHKCUParameter, or
            // creates it if it is missing, and the key stays open in regHKCUIndex for the
            // instance's lifetime.
            regHKCUIndex = TParaBase.regHKCUParameter.CreateSubKey(cIndexExpert);
        }

        /// <summary>
        /// Writes the type group from the objects last built by the BTree, Bitmap, ParallelIndex,
        /// ParallelDeg, KeyCompressed, IndexSelectivity and GetPlan getters, so read those getters
        /// first. The flag writes have no try block, so an exception in one of them skips every
        /// later write. The two numeric writes swallow their exceptions and carry on.
        /// </summary>
        public void SaveTypeGroupValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Preference, "SaveTypeGroupValuesToReg");

            // A ChkProp whose Value is true stores "T" and any other value stores "F". For
            // example, a set B-tree option stores "T" under CreateBTree.
            if (FBTree.Value)
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.CreateBTree, "T");
            else
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.CreateBTree, "F");

            if (FBitmap.Value)
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.CreateBitmap, "T");
            else
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.CreateBitmap, "F");

            if (FParallelIndex.Value)
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.ParallelIndex, "T");
            else
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.ParallelIndex, "F");
            // An exception from formatting or storing the degree is dropped without logging, and
            // the method goes on to KeyCompressed.
            try
            {
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.ParallelDeg, FParallelDeg.Value.ToString());
            }
            catch (Exception)
            {
            }
            if (FKeyCompressed.Value)
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.KeyCompressed, "T");
            else
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.KeyCompressed, "F");

            try
            {
                // Uses the invariant culture because the IndexSelectivity getter parses with that
                // culture. A selectivity of 0.05 is stored as "0.05" even where the user's culture
                // writes "0,05". The other numeric saves in this class format with the current
                // culture.
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.IndexSelectivity, FIndexSelectivity.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            catch (Exception)
            {
            }

            // The GetPlan flag is stored under the GetTuplePlanTime key, which is the key its
            // getter reads.
            if (FGetPlan.Value)
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.GetTuplePlanTime, "T");
            else
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.GetTuplePlanTime, "F");
        }

        /// <summary>
        /// Writes the optimisation group from the objects last built by IndexSampling, IndexRecord,
        /// Composition, Combination, CostBase, UseAllRows, UseFirstRows, Evaluate, IndexSearchQuota
        /// and IndexSetSearchQuota, plus the cached IndexNamePrefix string. The first four numeric
        /// writes drop any exception. The last two log it.
        /// </summary>
        public void SaveOptGroupValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Preference, "SaveOptGroupValuesToReg");

            try
            {
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.IndexSampling, FIndexSampling.Value.ToString());
            }
            catch (Exception)
            {
            }

            try
            {
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.IndexRecord, FIndexRecord.Value.ToString());
            }
            catch (Exception)
            {
            }

            try
            {
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.Composition, FComposition.Value.ToString());
            }
            catch (Exception)
            {
            }

            try
            {
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.Combination, FCombination.Value.ToString());
            }
            catch (Exception)
            {
            }

            // Uses the same "T"/"F" mapping as the type group. CostBase goes under IndexCostBase
            // and Evaluate under EvaluateIndex.
            if (FCostBase.Value)
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.IndexCostBase, "T");
            else
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.IndexCostBase, "F");

            if (FUseAllRows.Value)
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.UseAllRows, "T");
            else
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.UseAllRows, "F");

            if (FUseFirstRows.Value)
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.UseFirstRows, "T");
            else
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.UseFirstRows, "F");

            if (FEvaluate.Value)
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.EvaluateIndex, "T");
            else
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.EvaluateIndex, "F");

            // Writes whatever the setter last assigned.
            TConnectionManager.SetParameterValue(TParaBase.ParameterKey.IndexNamePrefix, FIndexNamePrefix);

            // Unlike the earlier numeric writes, a failure here goes to TLogMessage.SendException,
            // and the set-quota write below is still attempted.
            try
            {
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.IndexSearchQuota, FIndexSearchQuota.Value.ToString());
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.Preference, ex);
            }

            try
            {
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.IndexSetSearchQuota, FIndexSetSearchQuota.Value.ToString());
            }
            catch (Exception ex)
            {
                TLogMessage.SendException(LogCategory.Preference, ex);
            }
        }

        /// <summary>
        /// Writes the cached fields as they are. Assign CustomIndexInt and IndexIntLevel before
        /// calling this.
        /// </summary>
        public void SaveIntGroupValuesToReg()
        {
            TLogMessage.SendLog(LogCategory.Preference, "SaveIntGroupValuesToReg");

            // If CustomIndexInt was never assigned, the field is still null and null is passed
            // here. Likewise, an unassigned IndexIntLevel field is 0 and writes "0".
            TConnectionManager.SetParameterValue(TParaBase.ParameterKey.CustomIndexInt, FCustomIndexInt);
            try
            {
                // Stored under the key spelled IndexIntLelvel, the same key the IndexIntLevel
                // getter reads.
                TConnectionManager.SetParameterValue(TParaBase.ParameterKey.IndexIntLelvel, FIndexIntLevel.ToString());
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Registery path

        private RegistryKey regHKCUIndex;

        /// <summary>
        /// Name of the subkey the constructor opens under TParaBase.regHKCUParameter.
        /// </summary>
        private const string cIndexExpert = @"Index Expert";

        /// <summary>
        /// Most of these constants are passed as the first argument of a SpeProp or ChkProp. The
        /// values themselves are stored and read by TParaBase.ParameterKey, not by these strings.
        /// </summary>
        private const string cCustomIndexInt = @"Custom Index Expert Intelligence";
        private const string cIndexIntLevel = @"Index Expert Intelligence Level";

        private const string cIndexSampling = @"Sampling Size";
        private const string cIndexRecord = @"No. of Record";
        private const string cComposition = @"Max number of columns per index";
        private const string cCombination = @"Max number of indexes per index set";
        private const string cCostBase = @"Cost Base Optimization for Index Simulation";
        private const string cUseAllRows = @"Using All Rows hint";
        private const string cUseFirstRows = @"Using First Row hint";
        private const string cEliminate = @"Eliminate Similar Execution Plan with same cost";
        private const string cEvaluate = @"Evaluate Columns in select list";
        private const string cIndexPrefix = @"Default Prefix of Index Name";
        private const string cIndexSearchQuota = @"Index Search Quota";
        private const string cIndexSetSearchQuota = @"Index Set Search Quota";

        private const string cBTree = @"Create B-Tree Index";
        private const string cBitmap = @"Create Bitmap Index";
        private const string cParallelIndex = @"Parallel Index";
        private const string cParallelDeg = @"Index Recommendation Parallel Degree";
        private const string cKeyCompressed = @"Key-Compressed Index";
        private const string cIndexSelectivity = @"Key-Compressed Index Selectivity";
        private const string cGetPlan = @"Retrieve execution plan upon run time";

        #endregion
        #region declaration of fields for Properties

        /// <summary>
        /// Values the save methods write. The string and int fields change only through their
        /// setters. Each wrapper field is replaced on every read of its matching property.
        /// </summary>
        private string FCustomIndexInt;
        private int FIndexIntLevel;
        private TParaBase.SpeProp FIndexSampling;
        private TParaBase.SpeProp FIndexRecord;
        private TParaBase.SpeProp FComposition;
        private TParaBase.SpeProp FCombination;
        private TParaBase.ChkProp FCostBase;
        private TParaBase.ChkProp FUseAllRows;
        private TParaBase.ChkProp FUseFirstRows;
        private TParaBase.ChkProp FEvaluate;
        private string FIndexNamePrefix;
        private TParaBase.SpeProp FIndexSearchQuota;
        private TParaBase.SpeProp FIndexSetSearchQuota;

        private TParaBase.ChkProp FBTree;
        private TParaBase.ChkProp FBitmap;
        private TParaBase.ChkProp FParallelIndex;
        private TParaBase.SpeProp FParallelDeg;
        private TParaBase.ChkProp FKeyCompressed;
        private TParaBase.SpeProp FIndexSelectivity;
        private TParaBase.ChkProp FGetPlan;

        #endregion

        #region Properties
        /// <summary>
        /// The getter always reads the store. The setter changes only the cached field, so a new
        /// value persists only through SaveIntGroupValuesToReg.
        /// </summary>
        public string CustomIndexInt
        {
            get
            {
                return TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.CustomIndexInt);
            }
            set
            {
                // Compares with the cached field, not the stored value. Assigning the value
                // already in the store therefore still records it for the next save.
                if (FCustomIndexInt != value)
                {
                    FCustomIndexInt = value;
                }
            }
        }
        /// <summary>
        /// Same caching rule as CustomIndexInt: a set value is kept until it is saved.
        /// </summary>
        public int IndexIntLevel
        {
            get
            {
                return TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.IndexIntLelvel);
            }
            set
            {
                if (FIndexIntLevel != value)
                {
                    FIndexIntLevel = value;
                }
            }
        }
        /// <summary>
        /// Each read fetches the stored integer and builds a new SpeProp that replaces
        /// FIndexSampling. Changes made to an object from an earlier read are therefore not what
        /// SaveOptGroupValuesToReg writes. The numbers 10, 99999 and 10 follow the argument order
        /// that IndexSelectivity's comment reads as minimum, maximum and step. The eleven-entry
        /// list is passed as given.
        /// </summary>
        public TParaBase.SpeProp IndexSampling
        {
            get
            {
                FIndexSampling = new TParaBase.SpeProp(cIndexSampling,
                    TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.IndexSampling), 10, 99999, 10,
                    "100,200,300,400,500,600,800,1000,2000,4000,8000");
                return FIndexSampling;
            }
        }
        /// <summary>
        /// Built like IndexSampling: 10 to 99999 in steps of 10, with its own eleven-entry list.
        /// </summary>
        public TParaBase.SpeProp IndexRecord
        {
            get
            {
                FIndexRecord = new TParaBase.SpeProp(cIndexRecord,
                    TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.IndexRecord), 10, 99999, 10,
                    "200,400,600,800,1000,1200,1600,2000,3000,4000,8000");
                return FIndexRecord;
            }
        }

        public TParaBase.SpeProp Composition
        {
            get
            {
                // Allows 1 to 30 in steps of 1. Combination below passes the same list but allows
                // up to 99.
                FComposition = new TParaBase.SpeProp(cComposition,
                    TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.Composition), 1, 30, 1,
                    "1,2,2,3,4,4,5,5,6,6,8");
                return FComposition;
            }
        }

        public TParaBase.SpeProp Combination
        {
            get
            {
                FCombination = new TParaBase.SpeProp(cCombination,
                    TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.Combination), 1, 99, 1,
                    "1,2,2,3,4,4,5,5,6,6,8");
                return FCombination;
            }
        }

        public TParaBase.ChkProp CostBase
        {
            get
            {
                // ChkProp receives the stored flag and an eleven-entry "T"/"F" list. For CostBase
                // and UseAllRows every entry is "T".
                FCostBase = new TParaBase.ChkProp(cCostBase,
                TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.IndexCostBase),
                "T,T,T,T,T,T,T,T,T,T,T");
                return FCostBase;
            }
        }

        public TParaBase.ChkProp UseAllRows
        {
            get
            {
                FUseAllRows = new TParaBase.ChkProp(cUseAllRows,
                TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.UseAllRows),
                "T,T,T,T,T,T,T,T,T,T,T");
                return FUseAllRows;
            }
        }

        public TParaBase.ChkProp UseFirstRows
        {
            get
            {
                // This list has six "F" entries followed by five "T" entries.
                FUseFirstRows = new TParaBase.ChkProp(cUseFirstRows,
                TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.UseFirstRows),
                "F,F,F,F,F,F,T,T,T,T,T");
                return FUseFirstRows;
            }
        }

        public TParaBase.ChkProp Evaluate
        {
            get
            {
                // This list has eight "F" entries followed by three "T" entries.
                FEvaluate = new TParaBase.ChkProp(cEvaluate,
                TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.EvaluateIndex),
                "F,F,F,F,F,F,F,F,T,T,T");
                return FEvaluate;
            }
        }

        /// <summary>
        /// Same rule as CustomIndexInt: the getter gives the stored value and keeps any unsaved
        /// assignment.
        /// </summary>
        public string IndexNamePrefix
        {
            get
            {
                return TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.IndexNamePrefix);
            }
            set
            {
                if (FIndexNamePrefix != value)
                {
                    FIndexNamePrefix = value;
                }
            }
        }

        public TParaBase.SpeProp IndexSearchQuota
        {
            get
            {
                // Passes a six-entry list instead of eleven, with 10 to 9999 in steps of 10.
                FIndexSearchQuota = new TParaBase.SpeProp(cIndexSearchQuota,
                    TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.IndexSearchQuota), 10, 9999,
                    10, "10,10,20,40,50,60");
                return FIndexSearchQuota;
            }
        }

        public TParaBase.SpeProp IndexSetSearchQuota
        {
            get
            {
                // Here the minimum is 1 while the step is 10, and the list again has six entries.
                FIndexSetSearchQuota = new TParaBase.SpeProp(cIndexSetSearchQuota,
                    TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.IndexSetSearchQuota), 1, 99999,
                    10, "10,20,30,80,100,160");
                return FIndexSetSearchQuota;
            }
        }

        public TParaBase.ChkProp BTree
        {
            get
            {
                // The type-group ChkProps are built from the stored flag and name alone, with no
                // entry list.
                FBTree = new TParaBase.ChkProp(cBTree,
                 TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.CreateBTree));
                return FBTree;
            }
        }

        public TParaBase.ChkProp Bitmap
        {
            get
            {
                FBitmap = new TParaBase.ChkProp(cBitmap,
                 TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.CreateBitmap));
                return FBitmap;
            }
        }

        public TParaBase.ChkProp ParallelIndex
        {
            get
            {
                FParallelIndex = new TParaBase.ChkProp(cParallelIndex,
                 TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.ParallelIndex));
                return FParallelIndex;
            }
        }

        public TParaBase.SpeProp ParallelDeg
        {
            get
            {
                // Range 1 to 64 in steps of 1, with no entry list.
                FParallelDeg = new TParaBase.SpeProp(cParallelDeg,
                    TConnectionManager.GetIntParameterValue(TParaBase.ParameterKey.ParallelDeg), 1, 64, 1);
                return FParallelDeg;
            }
        }

        public TParaBase.ChkProp KeyCompressed
        {
            get
            {
                FKeyCompressed = new TParaBase.ChkProp(cKeyCompressed,
                 TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.KeyCompressed));
                return FKeyCompressed;
            }
        }

        public TParaBase.SpeProp IndexSelectivity
        {
            get
            {
                // The text is read, and saved, with the invariant culture's decimal point. If parsing
                // fails, including on a missing value, value stays 0, which is below the 0.001
                // minimum passed below.
                decimal value;
                decimal.TryParse(TConnectionManager.GetStrParameterValue(TParaBase.ParameterKey.IndexSelectivity),
                    System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value);
                // Range 0.001 to 1 in steps of 0.01.
                FIndexSelectivity = new TParaBase.SpeProp(cIndexSelectivity, value, (decimal)0.001, 1, (decimal)0.01);
                return FIndexSelectivity;
            }
        }

        public TParaBase.ChkProp GetPlan
        {
            get
            {
                // Rebuilt on every read, like the other wrappers, so SaveTypeGroupValuesToReg
                // writes whichever object this getter returned last.
                FGetPlan = new TParaBase.ChkProp(cGetPlan,
                 TConnectionManager.GetBolParameterValue(TParaBase.ParameterKey.GetTuplePlanTime));
                return FGetPlan;
            }
        }
        #endregion
    }
}
