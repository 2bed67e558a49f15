namespace ZenmeMex.Oracle.SQLab
{
    using Microsoft.Win32;
    using ZenmeMex.Common.DebugLog;
    using ZenmeMex.Common.Business.DebugLog;
    using ZenmeMex.Preferences;

    /// <summary>
    /// This class includes Best Practice parameters.
    /// </summary>
    public sealed class TParaPrac
    {
        /// <summary>
        /// Registry key Best Practice
        /// </summary>
        const string cBestPractice = "Best Practice";
        /// <summary>
        /// Registry Key name for Show Best Practice
        /// </summary>
        private const string cShowBestPractice = "Show Best Practice";

        /// <summary>
        /// Kye for Partition skew rate
        /// </summary>
        const string cPartitionSkewRate = "Partition skew rate";
        /// <summary>
        /// Kye for Partition skew rate - Min
        /// </summary>
        const string cPartitionSkewRateMin = "Partition skew rate - Min";
        /// <summary>
        /// Kye for Partition skew rate - Max
        /// </summary>
        const string cPartitionSkewRateMax = "Partition skew rate - Max";
        /// <summary>
        /// Kye for Partition table size
        /// </summary>
        const string cPartitionTableSize = "Table size of considering partition";
        /// <summary>
        /// Kye for Partition table size - Min
        /// </summary>
        const string cPartitionTableSizeMin = "Table size of considering partition - Min";
        /// <summary>
        /// Kye for Partition table size - Max
        /// </summary>
        const string cPartitionTableSizeMax = "Table size of considering partition - Max";
        /// <summary>
        /// Kye for Table Extents
        /// </summary>
        const string cTableExtents = "Table Extents";
        /// <summary>
        /// Kye for Table Extents - Min
        /// </summary>
        const string cTableExtentsMin = "Table Extents - Min";
        /// <summary>
        /// Kye for Table Extents - Max
        /// </summary>
        const string cTableExtentsMax = "Table Extents - Max";
        /// <summary>
        /// Kye for Chained rows
        /// </summary>
        const string cCheckChainedRows = "Check whether there are chained rows";

        /// <summary>
        /// Kye for Deleted Rows Percent
        /// </summary>
        const string cIndexDeletedRowsPercent = "Index deleted rows percent";
        /// <summary>
        /// Kye for Deleted Rows Percent - Min
        /// </summary>
        const string cIndexDeletedRowsPercentMin = "Index deleted rows percent - Min";
        /// <summary>
        /// Kye for Deleted Rows Percent - Max
        /// </summary>
        const string cIndexDeletedRowsPercentMax = "Index deleted rows percent - Max";
        /// <summary>
        /// Kye for Pages fragmentation
        /// </summary>
        const string cIndexPagesFragmentation = "Index pages fragmentation";
        /// <summary>
        /// Kye for Pages fragmentation - Min
        /// </summary>
        const string cIndexPagesFragmentationMin = "Index pages fragmentation - Min";
        /// <summary>
        /// Kye for Pages fragmentation - Max
        /// </summary>
        const string cIndexPagesFragmentationMax = "Index pages fragmentation - Max";


        /// <summary>
        /// Kye for Compute selectivity
        /// </summary>
        const string cComputeSelectivity = "Compute Selectivity";
        /// <summary>
        /// Kye for Compute selectivity - Min
        /// </summary>
        const string cComputeSelectivityMin = "Compute Selectivity - Min";
        /// <summary>
        /// Kye for Compute selectivity - Max
        /// </summary>
        const string cComputeSelectivityMax = "Compute Selectivity - Max";
        /// <summary>
        /// Kye for Warning selectivity
        /// </summary>
        const string cWarningSelectivity = "Warning Selectivity";
        /// <summary>
        /// Kye for Warning selectivity - Min
        /// </summary>
        const string cWarningSelectivityMin = "Warning Selectivity - Min";
        /// <summary>
        /// Kye for Warning selectivity - Max
        /// </summary>
        const string cWarningSelectivityMax = "Warning Selectivity - Max";
        /// <summary>
        /// Kye for Sample percent
        /// </summary>
        const string cSamplePercent = "Sample Percent";
        /// <summary>
        /// Kye for Sample percent - Min
        /// </summary>
        const string cSamplePercentMin = "Sample Percent - Min";
        /// <summary>
        /// Kye for Sample percent - Max
        /// </summary>
        const string cSamplePercentMax = "Sample Percent - Max";
        /// <summary>
        /// Kye for Determin Unbalance
        /// </summary>
        const string cDeterminUnbalance = "Determine Unbalance Index Tree";

        /// <summary>
        /// Kye for Warning StaleStats
        /// </summary>
        const string cWarningStaleStats = "Warning Stale Stats";
        /// <summary>
        /// Kye for Warning StaleStats - Min
        /// </summary>
        const string cWarningStaleStatsMin = "Warning Stale Stats - Min";
        /// <summary>
        /// Kye for Warning StaleStats - Max
        /// </summary>
        const string cWarningStaleStatsMax = "Warning Stale Stats - Max";

        /// <summary>
        /// Kye for Small Table Blocks
        /// </summary>
        const string cSmallTableBlocks = "Small table blocks";
        /// <summary>
        /// Kye for Small Table Blocks - Min
        /// </summary>
        const string cSmallTableBlocksMin = "Small table blocks - Min";
        /// <summary>
        /// Kye for Small Table Blocks - Max
        /// </summary>
        const string cSmallTableBlocksMax = "Small table blocks - Max";
        const string cBigTableBlocks = "Big table blocks";
        const string cBigTableBlocksMin = "Big table blocks - Min";
        const string cBigTableBlocksMax = "Big table blocks - Max";
        #region Member
        /// <summary>
        /// Registry for Best Practice
        /// </summary>
        RegistryKey regHKCUPractice;

        /// <summary>
        /// Bool Value of Show Best Practice (True or False)
        /// </summary>
        TParaBase.ChkProp FShowBestPractice;

        /// <summary>
        /// Integer Value of Partition skew rate
        /// </summary>
        int FPartitionSkewRate;
        /// <summary>
        /// Integer Value of Partition skew rate - Min
        /// </summary>
        int FPartitionSkewRateMin;
        /// <summary>
        /// Integer Value of Partition skew rate - Max
        /// </summary>
        int FPartitionSkewRateMax;
        /// <summary>
        /// Integer Value of Partition table size
        /// </summary>
        int FPartitionTableSize;
        /// <summary>
        /// Integer Value of Partition table size - Min
        /// </summary>
        int FPartitionTableSizeMin;
        /// <summary>
        /// Integer Value of Partition table size - Max
        /// </summary>
        int FPartitionTableSizeMax;
        /// <summary>
        /// Integer Value of Table Extents
        /// </summary>
        int FTableExtents;
        /// <summary>
        /// Integer Value of Table Extents - Min
        /// </summary>
        int FTableExtentsMin;
        /// <summary>
        /// Integer Value of Table Extents - Max
        /// </summary>
        int FTableExtentsMax;
        /// <summary>
        /// String Value of Check Chained Rows
        /// </summary>
        string FCheckChainedRows;

        /// <summary>
        /// Integer Value of Deleted Rows Percent
        /// </summary>
        int FIndexDeletedRowsPercent;
        /// <summary>
        /// Integer Value of Deleted Rows Percent - Min
        /// </summary>
        int FIndexDeletedRowsPercentMin;
        /// <summary>
        /// Integer Value of Deleted Rows Percent - Max
        /// </summary>
        int FIndexDeletedRowsPercentMax;
        /// <summary>
        /// Integer Value of Pages fragmentation
        /// </summary>
        int FIndexPagesFragmentation;
        /// <summary>
        /// Integer Value of Pages fragmentation - Min
        /// </summary>
        int FIndexPagesFragmentationMin;
        /// <summary>
        /// Integer Value of Pages fragmentation - Max
        /// </summary>
        int FIndexPagesFragmentationMax;

        /// <summary>
        /// String Value of Compute selectivity
        /// </summary>
        string FComputeSelectivity;
        /// <summary>
        /// Integer Value of Warning selectivity
        /// </summary>
        int FWarningSelectivity;
        /// <summary>
        /// Integer Value of Warning selectivity - Min
        /// </summary>
        int FWarningSelectivityMin;
        /// <summary>
        /// Integer Value of Warning selectivity - Max
        /// </summary>
        int FWarningSelectivityMax;
        /// <summary>
        /// Decimal Value of Sample percent
        /// </summary>
        decimal FSamplePercent;
        /// <summary>
        /// Decimal Value of Sample percent - Min
        /// </summary>
        decimal FSamplePercentMin;
        /// <summary>
        /// Decimal Value of Sample percent - Max
        /// </summary>
        decimal FSamplePercentMax;
        /// <summary>
        /// String Value of Determin Unbalance
        /// </summary>
        string FDetermineUnbalance;

        /// <summary>
        /// Integer Value of Warning StaleStats
        /// </summary>
        int FWarningStaleStats;
        /// <summary>
        /// Integer Value of Warning StaleStats - Min
        /// </summary>
        int FWarningStaleStatsMin;
        /// <summary>
        /// Integer Value of Warning StaleStats - Max
        /// </summary>
        int FWarningStaleStatsMax;

        /// <summary>
        /// Integer Value of Small Table Blocks
        /// </summary>
        int FSmallTableBlocks;
        /// <summary>
        /// Integer Value of Small Table Blocks - Min
        /// </summary>
        int FSmallTableBlocksMin;
        /// <summary>
        /// Integer Value of Small Table Blocks - Max
        /// </summary>
        int FSmallTableBlocksMax;
        int FBigTableBlocks;
        int FBigTableBlocksMin;
        int FBigTableBlocksMax;
        #endregion

        #region Construct
        /// <summary>
        /// Constructor of TParaPrac
        /// </summary>
        TParaPrac()
        {
            // Opens the "Best Practice" subkey under the shared parameter key, creating it if
            // absent. Every getter and save method below goes through this handle, so it must be
            // set before any property is used. The constructor is private, so this runs only once,
            // for the static Instance.
            regHKCUPractice = TParaBase.regHKCUParameter.CreateSubKey(cBestPractice);
        }
        #endregion

        #region Function
        /// <summary>
        /// Save Show Best Practice to Reg
        /// </summary>
        public void SaveShowPracticeToReg()
        {
            TLogMessage.SendLog(LogCategory.OtherInfo, "SaveShowPracticeToReg");
            // FShowBestPractice stays null until ShowBestPractice has been read or assigned, and
            // then there is nothing to save. The ChkProp writes itself, so this key is saved apart
            // from the four group saves.
            FShowBestPractice?.SaveValueToReg();
        }

        /// <summary>
        /// Save Values in Table Group to Reg
        /// </summary>
        public void SaveTableGroupValuesToReg()
        {
            // Writes only the current values of the table group. The Min and Max keys are never
            // written by this class. They come from the registry or from the defaults in their
            // getters.
            TLogMessage.SendLog(LogCategory.OtherInfo, "SaveTableGroupValuesToReg");
            // A failed write is logged, not thrown. The remaining keys are still attempted, so one
            // bad key does not stop the others from saving.
            if (!TParaBase.SetKeyValue(regHKCUPractice, cPartitionSkewRate, FPartitionSkewRate))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cPartitionSkewRate, FPartitionSkewRate);
            }
            if (!TParaBase.SetKeyValue(regHKCUPractice, cPartitionTableSize, FPartitionTableSize))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cPartitionTableSize, FPartitionTableSize);
            }
            if (!TParaBase.SetKeyValue(regHKCUPractice, cTableExtents, FTableExtents))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cTableExtents, FTableExtents);
            }
            // A string value, written with the same SetKeyValue call as the integers. It defaults
            // to "Ignore" when read.
            if (!TParaBase.SetKeyValue(regHKCUPractice, cCheckChainedRows, FCheckChainedRows))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cCheckChainedRows, FCheckChainedRows);
            }
        }

        /// <summary>
        /// Save Values in Index Group to Reg
        /// </summary>
        public void SaveIndexGroupValuesToReg()
        {
            // Saves the index and selectivity settings together, six keys in all, including the
            // string and decimal values.
            TLogMessage.SendLog(LogCategory.OtherInfo, "SaveTableGroupValuesToReg");
            if (!TParaBase.SetKeyValue(regHKCUPractice, cIndexDeletedRowsPercent, FIndexDeletedRowsPercent))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cIndexDeletedRowsPercent, FIndexDeletedRowsPercent);
            }
            if (!TParaBase.SetKeyValue(regHKCUPractice, cIndexPagesFragmentation, FIndexPagesFragmentation))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cIndexPagesFragmentation, FIndexPagesFragmentation);
            }

            if (!TParaBase.SetKeyValue(regHKCUPractice, cComputeSelectivity, FComputeSelectivity))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cComputeSelectivity, FComputeSelectivity);
            }
            if (!TParaBase.SetKeyValue(regHKCUPractice, cWarningSelectivity, FWarningSelectivity))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cWarningSelectivity, FWarningSelectivity);
            }
            // The decimal sample percent is written here. Its getter reads it with
            // GetKeyDecimalValue, defaulting to 0.1 within a default range of 0.01 to 99.99.
            if (!TParaBase.SetKeyValue(regHKCUPractice, cSamplePercent, FSamplePercent))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cSamplePercent, FSamplePercent);
            }
            if (!TParaBase.SetKeyValue(regHKCUPractice, cDeterminUnbalance, FDetermineUnbalance))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cDeterminUnbalance, FDetermineUnbalance);
            }
        }

        /// <summary>
        /// Save Values in Statistics Group to Reg
        /// </summary>
        public void SaveStatsGroupValuesToReg()
        {
            // This group holds the single stale statistics threshold.
            TLogMessage.SendLog(LogCategory.OtherInfo, "SaveTableGroupValuesToReg");
            if (!TParaBase.SetKeyValue(regHKCUPractice, cWarningStaleStats, FWarningStaleStats))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cWarningStaleStats, FWarningStaleStats);
            }
        }

        /// <summary>
        /// Save Values in Plan Group to Reg
        /// </summary>
        public void SavePlanGroupValuesToReg()
        {
            // Saves both block thresholds. The small default is 10 and the big default is 200, so
            // the defaults keep small below big. Nothing here enforces that order on saved values.
            TLogMessage.SendLog(LogCategory.OtherInfo, "SaveTableGroupValuesToReg");
            if (!TParaBase.SetKeyValue(regHKCUPractice, cSmallTableBlocks, FSmallTableBlocks))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cSmallTableBlocks, FSmallTableBlocks);
            }
            if (!TParaBase.SetKeyValue(regHKCUPractice, cBigTableBlocks, FBigTableBlocks))
            {
                TParaBase.LogKeyInfo(regHKCUPractice, cBigTableBlocks, FBigTableBlocks);
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Get or Set Value of Show Best Practice
        /// </summary>
        public TParaBase.ChkProp ShowBestPractice
        {
            // A new ChkProp is built from the registry on every read, with false as the default.
            // Code that kept an earlier instance does not see later changes.
            get
            {
                FShowBestPractice = new TParaBase.ChkProp(regHKCUPractice, cShowBestPractice, false);
                return FShowBestPractice;
            }
            set
            {
                if (FShowBestPractice != value)
                {
                    FShowBestPractice = value;
                }
            }
        }

        /// <summary>
        /// Get or Set Value of Partition skew rate
        /// </summary>
        public int PartitionSkewRate
        {
            // Each getter in this class reads the registry again. A value assigned through a
            // setter is held only in the backing field until the matching group save writes it, so
            // a read before that save gives the stored value and keeps the assigned one.
            get
            {
                // Defaults to 40 when the key is absent. The default range is 1 to 100, read from
                // the Min and Max keys.
                return TParaBase.GetKeyIntValue(regHKCUPractice, cPartitionSkewRate, 40);
            }
            // The setter changes only the field and touches the registry never. Assigning an equal
            // value does nothing. The value persists only when SaveTableGroupValuesToReg runs.
            set
            {
                if (FPartitionSkewRate != value)
                {
                    FPartitionSkewRate = value;
                }
            }
        }
        /// <summary>
        /// Get Value of Partition skew rate - Min
        /// </summary>
        public int PartitionSkewRateMin
        {
            // Min and Max are read-only. A range can change only by editing the registry, and a
            // missing key yields the default shown.
            get
            {
                FPartitionSkewRateMin = TParaBase.GetKeyIntValue(regHKCUPractice, cPartitionSkewRateMin, 1);
                return FPartitionSkewRateMin;
            }
        }
        /// <summary>
        /// Get Value of Partition skew rate - Max
        /// </summary>
        public int PartitionSkewRateMax
        {
            get
            {
                FPartitionSkewRateMax = TParaBase.GetKeyIntValue(regHKCUPractice, cPartitionSkewRateMax, 100);
                return FPartitionSkewRateMax;
            }
        }
        /// <summary>
        /// Get or Set Value of Partition table size
        /// </summary>
        public int PartitionTableSize
        {
            get
            {
                // Defaults to 2, with a default range of 1 to 99999.
                return TParaBase.GetKeyIntValue(regHKCUPractice, cPartitionTableSize, 2);
            }
            set
            {
                if (FPartitionTableSize != value)
                {
                    FPartitionTableSize = value;
                }
            }
        }
        /// <summary>
        /// Get Value of Partition table size - Min
        /// </summary>
        public int PartitionTableSizeMin
        {
            get
            {
                FPartitionTableSizeMin = TParaBase.GetKeyIntValue(regHKCUPractice, cPartitionTableSizeMin, 1);
                return FPartitionTableSizeMin;
            }
        }
        /// <summary>
        /// Get Value of Partition table size - Max
        /// </summary>
        public int PartitionTableSizeMax
        {
            get
            {
                FPartitionTableSizeMax = TParaBase.GetKeyIntValue(regHKCUPractice, cPartitionTableSizeMax, 99999);
                return FPartitionTableSizeMax;
            }
        }
        /// <summary>
        /// Get or Set Value of Table Extents
        /// </summary>
        public int TableExtents
        {
            get
            {
                // Defaults to 10 extents, with a default range of 1 to 99999.
                return TParaBase.GetKeyIntValue(regHKCUPractice, cTableExtents, 10);
            }
            set
            {
                if (FTableExtents != value)
                {
                    FTableExtents = value;
                }
            }
        }
        /// <summary>
        /// Get Value of Table Extents - Min
        /// </summary>
        public int TableExtentsMin
        {
            get
            {
                FTableExtentsMin = TParaBase.GetKeyIntValue(regHKCUPractice, cTableExtentsMin, 1);
                return FTableExtentsMin;
            }
        }
        /// <summary>
        /// Get Value of Table Extents - Max
        /// </summary>
        public int TableExtentsMax
        {
            get
            {
                FTableExtentsMax = TParaBase.GetKeyIntValue(regHKCUPractice, cTableExtentsMax, 99999);
                return FTableExtentsMax;
            }
        }

        /// <summary>
        /// Get or Set Value of Deleted Rows Percent
        /// </summary>
        public int IndexDeletedRowsPercent
        {
            get
            {
                // Defaults to 20, with a default range of 1 to 100.
                return TParaBase.GetKeyIntValue(regHKCUPractice, cIndexDeletedRowsPercent, 20);
            }
            set
            {
                if (FIndexDeletedRowsPercent != value)
                {
                    FIndexDeletedRowsPercent = value;
                }
            }
        }
        /// <summary>
        /// Get Value of Deleted Rows Percent - Min
        /// </summary>
        public int IndexDeletedRowsPercentMin
        {
            get
            {
                FIndexDeletedRowsPercentMin = TParaBase.GetKeyIntValue(regHKCUPractice, cIndexDeletedRowsPercentMin, 1);
                return FIndexDeletedRowsPercentMin;
            }
        }
        /// <summary>
        /// Get Value of Deleted Rows Percent - Max
        /// </summary>
        public int IndexDeletedRowsPercentMax
        {
            get
            {
                FIndexDeletedRowsPercentMax = TParaBase.GetKeyIntValue(regHKCUPractice, cIndexDeletedRowsPercentMax, 100);
                return FIndexDeletedRowsPercentMax;
            }
        }
        /// <summary>
        /// Get or Set Value of Pages fragmentation
        /// </summary>
        public int IndexPagesFragmentation
        {
            get
            {
                // Defaults to 10. The default maximum is 99999, not 100 as for the other
                // percentages.
                return TParaBase.GetKeyIntValue(regHKCUPractice, cIndexPagesFragmentation, 10);
            }
            set
            {
                if (FIndexPagesFragmentation != value)
                {
                    FIndexPagesFragmentation = value;
                }
            }
        }
        /// <summary>
        /// Get Value of Pages fragmentation - Min
        /// </summary>
        public int IndexPagesFragmentationMin
        {
            get
            {
                FIndexPagesFragmentationMin = TParaBase.GetKeyIntValue(regHKCUPractice, cIndexPagesFragmentationMin, 1);
                return FIndexPagesFragmentationMin;
            }
        }
        /// <summary>
        /// Get Value of Pages fragmentation - Max
        /// </summary>
        public int IndexPagesFragmentationMax
        {
            get
            {
                FIndexPagesFragmentationMax = TParaBase.GetKeyIntValue(regHKCUPractice, cIndexPagesFragmentationMax, 99999);
                return FIndexPagesFragmentationMax;
            }
        }
        /// <summary>
        /// Get or Set Value of Compute selectivity
        /// </summary>
        public string ComputeSelectivity
        {
            get
            {
                // A string setting, defaulting to "Compute". It is saved with the index group.
                return TParaBase.GetKeyStringValue(regHKCUPractice, cComputeSelectivity, "Compute");
            }
            set
            {
                if (FComputeSelectivity != value)
                {
                    FComputeSelectivity = value;
                }
            }
        }
        /// <summary>
        /// Get or Set Value of Warning selectivity
        /// </summary>
        public int WarningSelectivity
        {
            get
            {
                // Defaults to 20, with a default range of 1 to 100.
                return TParaBase.GetKeyIntValue(regHKCUPractice, cWarningSelectivity, 20);
            }
            set
            {
                if (FWarningSelectivity != value)
                {
                    FWarningSelectivity = value;
                }
            }
        }
        /// <summary>
        /// Get Value of Warning selectivity - Min
        /// </summary>
        public int WarningSelectivityMin
        {
            get
            {
                FWarningSelectivityMin = TParaBase.GetKeyIntValue(regHKCUPractice, cWarningSelectivityMin, 1);
                return FWarningSelectivityMin;
            }
        }
        /// <summary>
        /// Get Value of Warning selectivity - Max
        /// </summary>
        public int WarningSelectivityMax
        {
            get
            {
                FWarningSelectivityMax = TParaBase.GetKeyIntValue(regHKCUPractice, cWarningSelectivityMax, 100);
                return FWarningSelectivityMax;
            }
        }
        /// <summary>
        /// Get or Set Value of Sample percent
        /// </summary>
        public decimal SamplePercent
        {
            get
            {
                // A decimal, unlike the integer settings, so fractional percents such as 0.1 keep
                // their precision.
                return TParaBase.GetKeyDecimalValue(regHKCUPractice, cSamplePercent, 0.1m);
            }
            set
            {
                if (FSamplePercent != value)
                {
                    FSamplePercent = value;
                }
            }
        }
        /// <summary>
        /// Get Value of Sample percent - Min
        /// </summary>
        public decimal SamplePercentMin
        {
            get
            {
                FSamplePercentMin = TParaBase.GetKeyDecimalValue(regHKCUPractice, cSamplePercentMin, 0.01m);
                return FSamplePercentMin;
            }
        }
        /// <summary>
        /// Get Value of Sample percent - Max
        /// </summary>
        public decimal SamplePercentMax
        {
            get
            {
                FSamplePercentMax = TParaBase.GetKeyDecimalValue(regHKCUPractice, cSamplePercentMax, 99.99m);
                return FSamplePercentMax;
            }
        }
        /// <summary>
        /// Get or Set Value of Warning StaleStats 
        /// </summary>
        public int WarningStaleStats
        {
            get
            {
                // Defaults to 10, with a default range of 1 to 100. It is saved by
                // SaveStatsGroupValuesToReg.
                return TParaBase.GetKeyIntValue(regHKCUPractice, cWarningStaleStats, 10);
            }
            set
            {
                if (FWarningStaleStats != value)
                {
                    FWarningStaleStats = value;
                }
            }
        }
        /// <summary>
        /// Get Value of Warning StaleStats - Min
        /// </summary>
        public int WarningStaleStatsMin
        {
            get
            {
                FWarningStaleStatsMin = TParaBase.GetKeyIntValue(regHKCUPractice, cWarningStaleStatsMin, 1);
                return FWarningStaleStatsMin;
            }
        }
        /// <summary>
        /// Get Value of Warning StaleStats - Max
        /// </summary>
        public int WarningStaleStatsMax
        {
            get
            {
                FWarningStaleStatsMax = TParaBase.GetKeyIntValue(regHKCUPractice, cWarningStaleStatsMax, 100);
                return FWarningStaleStatsMax;
            }
        }

        /// <summary>
        /// Get or Set Value of Small Table Blocks 
        /// </summary>
        public int SmallTableBlocks
        {
            get
            {
                // Defaults to 10 blocks, with a default range of 1 to 99999.
                return TParaBase.GetKeyIntValue(regHKCUPractice, cSmallTableBlocks, 10);
            }
            set
            {
                if (FSmallTableBlocks != value)
                {
                    FSmallTableBlocks = value;
                }
            }
        }
        /// <summary>
        /// Get Value of Small Table Blocks - Min
        /// </summary>
        public int SmallTableBlocksMin
        {
            get
            {
                FSmallTableBlocksMin = TParaBase.GetKeyIntValue(regHKCUPractice, cSmallTableBlocksMin, 1);
                return FSmallTableBlocksMin;
            }
        }
        /// <summary>
        /// Get Value of Small Table Blocks - Max
        /// </summary>
        public int SmallTableBlocksMax
        {
            get
            {
                FSmallTableBlocksMax = TParaBase.GetKeyIntValue(regHKCUPractice, cSmallTableBlocksMax, 99999);
                return FSmallTableBlocksMax;
            }
        }
        /// <summary>
        /// Defaults to 200 blocks, with a default range of 1 to 99999. It is read fresh from the
        /// registry each time, like the others.
        /// </summary>
        public int BigTableBlocks
        {
            get
            {
                return TParaBase.GetKeyIntValue(regHKCUPractice, cBigTableBlocks, 200);
            }
            set
            {
                if (FBigTableBlocks != value)
                {
                    FBigTableBlocks = value;
                }
            }
        }
        public int BigTableBlocksMin
        {
            get
            {
                FBigTableBlocksMin = TParaBase.GetKeyIntValue(regHKCUPractice, cBigTableBlocksMin, 1);
                return FBigTableBlocksMin;
            }
        }
        public int BigTableBlocksMax
        {
            get
            {
                FBigTableBlocksMax = TParaBase.GetKeyIntValue(regHKCUPractice, cBigTableBlocksMax, 99999);
                return FBigTableBlocksMax;
            }
        }

        /// <summary>
        /// Get or Set Value of Chained Rows
        /// </summary>
        public string CheckChainedRows
        {
            get
            {
                // Defaults to "Ignore" when the key is absent.
                return TParaBase.GetKeyStringValue(regHKCUPractice, cCheckChainedRows, "Ignore");
            }
            set
            {
                if (FCheckChainedRows != value)
                {
                    FCheckChainedRows = value;
                }
            }
        }
        /// <summary>
        /// Get or Set Value of Determin Unbalance
        /// </summary>
        public string DetermineUnbalance
        {
            get
            {
                // Defaults to "Ignore". It is stored under the key "Determine Unbalance Index
                // Tree" and saved with the index group.
                return TParaBase.GetKeyStringValue(regHKCUPractice, cDeterminUnbalance, "Ignore");
            }
            set
            {
                if (FDetermineUnbalance != value)
                {
                    FDetermineUnbalance = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// TParaPrac Instance
        /// </summary>
        public static readonly TParaPrac Instance = new TParaPrac();
    }
}
