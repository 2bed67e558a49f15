namespace ZenmeMex.Oracle.SQLab {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class rcLabPre {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal rcLabPre() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZenmeMex.Oracle.SQLab.rcLabPre", typeof(rcLabPre).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string AtLeastOneHintShouldBeEnabledForChangingTheTotalQuotaGreaterThanZero {
            get {
                return ResourceManager.GetString("AtLeastOneHintShouldBeEnabledForChangingTheTotalQuotaGreaterThanZero", resourceCulture);
            }
        }

        public static string BaselineInt_Desc_ThePredefinedSettingsSetTheTotalQuotaForYouAsTheIntelligenceLevelIncreasesAHigherTotalQuotaWillBeUsedShouldYouWantToTryATotalQuotaEvenHigherThanThatInLevel5ChooseUseExtendedTotalQuotaNoteTheHigherTheLevelTheMorePlansCanBeGeneratedButTheLongerItMayTake {
            get {
                return ResourceManager.GetString("BaselineInt_Desc_ThePredefinedSettingsSetTheTotalQuotaForYouAsTheIntelligenceLevelIncreasesAHigherTotalQuotaWillBeUsedShouldYouWantToTryATotalQuotaEvenHigherThanThatInLevel5ChooseUseExtendedTotalQuotaNoteTheHigherTheLevelTheMorePlansCanBeGeneratedButTheLongerItMayTake", resourceCulture);
            }
        }

        public static string BaselineInt_Name_UseDefaultIntelligenceLevels {
            get {
                return ResourceManager.GetString("BaselineInt_Name_UseDefaultIntelligenceLevels", resourceCulture);
            }
        }

        public static string BestAlternativeSelectedBasedOnLowest {
            get {
                return ResourceManager.GetString("BestAlternativeSelectedBasedOnLowest", resourceCulture);
            }
        }

        public static string ChainedRowsCannotBeBlank {
            get {
                return ResourceManager.GetString("ChainedRowsCannotBeBlank", resourceCulture);
            }
        }

        public static string Custom {
            get {
                return ResourceManager.GetString("Custom", resourceCulture);
            }
        }

        public static string FlushBUFFER_CACHECanOnlyBeUsedInOracle10GOrLater {
            get {
                return ResourceManager.GetString("FlushBUFFER_CACHECanOnlyBeUsedInOracle10GOrLater", resourceCulture);
            }
        }

        public static string FlushBUFFER_CACHERequiresALTERSYSTEMPrivilege {
            get {
                return ResourceManager.GetString("FlushBUFFER_CACHERequiresALTERSYSTEMPrivilege", resourceCulture);
            }
        }

        public static string HintsQuotaRatioIsIncorrect {
            get {
                return ResourceManager.GetString("HintsQuotaRatioIsIncorrect", resourceCulture);
            }
        }

        public static string IndexGenerationQuotaIsIncorrect {
            get {
                return ResourceManager.GetString("IndexGenerationQuotaIsIncorrect", resourceCulture);
            }
        }

        public static string IndexNamePrefixCannotBeBlank {
            get {
                return ResourceManager.GetString("IndexNamePrefixCannotBeBlank", resourceCulture);
            }
        }

        public static string IndexSetGenerationQuotaIsIncorrect {
            get {
                return ResourceManager.GetString("IndexSetGenerationQuotaIsIncorrect", resourceCulture);
            }
        }

        public static string InputIsOutOfBound {
            get {
                return ResourceManager.GetString("InputIsOutOfBound", resourceCulture);
            }
        }

        public static string IntelligenceLevelIsIncorrect {
            get {
                return ResourceManager.GetString("IntelligenceLevelIsIncorrect", resourceCulture);
            }
        }

        public static string InvalidUserDefinedTime {
            get {
                return ResourceManager.GetString("InvalidUserDefinedTime", resourceCulture);
            }
        }

        public static string MaximumNumberOfColumnsIsIncorrect {
            get {
                return ResourceManager.GetString("MaximumNumberOfColumnsIsIncorrect", resourceCulture);
            }
        }

        public static string MaximumNumberOfIndexesIsIncorrect {
            get {
                return ResourceManager.GetString("MaximumNumberOfIndexesIsIncorrect", resourceCulture);
            }
        }

        public static string MaximumNumberOfSamplingRecordIsIncorrect {
            get {
                return ResourceManager.GetString("MaximumNumberOfSamplingRecordIsIncorrect", resourceCulture);
            }
        }

        public static string Minimum {
            get {
                return ResourceManager.GetString("Minimum", resourceCulture);
            }
        }

        public static string MinimumSizeOfSamplingBlockIsIncorrect {
            get {
                return ResourceManager.GetString("MinimumSizeOfSamplingBlockIsIncorrect", resourceCulture);
            }
        }

        public static string OptzInt_Desc_TheDoNotUseOracleOptimizationHintsPredefinedSettingsSelectTheOptimizationSettingsNoOracleOptimizationHintsAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake {
            get {
                return ResourceManager.GetString("OptzInt_Desc_TheDoNotUseOracleOptimizationHintsPredefinedSettingsSelectTheOptimizationSettingsNoOracleOptimizationHintsAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake", resourceCulture);
            }
        }

        public static string OptzInt_Desc_TheUseAccessPathsHintsOnlyPredefinedSettingsSelectTheOptimizationSettingsForYouFromTheOracleOptimizationHintsOnlyOracleOptimizationHintsThatControlAccessPathsAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake {
            get {
                return ResourceManager.GetString("OptzInt_Desc_TheUseAccessPathsHintsOnlyPredefinedSettingsSelectTheOptimizationSettingsForYouFromTheOracleOptimizationHintsOnlyOracleOptimizationHintsThatControlAccessPathsAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake", resourceCulture);
            }
        }

        public static string OptzInt_Desc_TheUseDataWarehouseOLAPPredefinedSettingsSelectTheOptimizationSettingsForYouFromTheOracleOptimizationHintsOnlyTheHintsWhichAreCommonlyUsedInDataWarehouseOrOLAPDatabasesAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake {
            get {
                return ResourceManager.GetString("OptzInt_Desc_TheUseDataWarehouseOLAPPredefinedSettingsSelectTheOptimizationSettingsForYouFromTheOracleOptimizationHintsOnlyTheHintsWhichAreCommonlyUsedInDataWarehouseOrOLAPDatabasesAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake", resourceCulture);
            }
        }

        public static string OptzInt_Desc_TheUseJoinOrdersOperationsHintsOnlyPredefinedSettingsSelectTheOptimizationSettingsForYouFromTheOracleOptimizationHintsOnlyOracleOptimizationHintsThatControlJoinOrdersAndJoinOperationsAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake {
            get {
                return ResourceManager.GetString("OptzInt_Desc_TheUseJoinOrdersOperationsHintsOnlyPredefinedSettingsSelectTheOptimizationSettingsForYouFromTheOracleOptimizationHintsOnlyOracleOptimizationHintsThatControlJoinOrdersAndJoinOperationsAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake", resourceCulture);
            }
        }

        public static string OptzInt_Desc_TheUseOracleOptimizationHintsPredefinedSettingsSelectTheOptimizationSettingsForYouAsTheIntelligenceLevelIsIncreaseMoreOracleOptimizationHintsAreSelectedUntilAllTheHintsAreIncludedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake {
            get {
                return ResourceManager.GetString("OptzInt_Desc_TheUseOracleOptimizationHintsPredefinedSettingsSelectTheOptimizationSettingsForYouAsTheIntelligenceLevelIsIncreaseMoreOracleOptimizationHintsAreSelectedUntilAllTheHintsAreIncludedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake", resourceCulture);
            }
        }

        public static string OptzInt_Desc_TheUseParallelExecutionHintsOnlyPredefinedSettingsSelectTheOptimizationSettingsForYouFromTheOracleOptimizationHintsOnlyOracleOptimizationHintsThatControlParallelExecutionAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake {
            get {
                return ResourceManager.GetString("OptzInt_Desc_TheUseParallelExecutionHintsOnlyPredefinedSettingsSelectTheOptimizationSettingsForYouFromTheOracleOptimizationHintsOnlyOracleOptimizationHintsThatControlParallelExecutionAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake", resourceCulture);
            }
        }

        public static string OptzInt_Desc_TheUseQueryTransformationsHintsOnlyPredefinedSettingsSelectTheOptimizationSettingsForYouFromTheOracleOptimizationHintsOnlyOracleOptimizationHintsThatControlQueryTransformationsAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake {
            get {
                return ResourceManager.GetString("OptzInt_Desc_TheUseQueryTransformationsHintsOnlyPredefinedSettingsSelectTheOptimizationSettingsForYouFromTheOracleOptimizationHintsOnlyOracleOptimizationHintsThatControlQueryTransformationsAreSelectedENoteTheHigherTheLevelTheMoreSQLAlternativesCanBeGeneratedButTheLongerItMayTake", resourceCulture);
            }
        }

        public static string OptzInt_Name_DoNotUseOracleOptimizationHints {
            get {
                return ResourceManager.GetString("OptzInt_Name_DoNotUseOracleOptimizationHints", resourceCulture);
            }
        }

        public static string OptzInt_Name_UseAccessPathsHintsOnly {
            get {
                return ResourceManager.GetString("OptzInt_Name_UseAccessPathsHintsOnly", resourceCulture);
            }
        }

        public static string OptzInt_Name_UseDataWarehouseOLAP {
            get {
                return ResourceManager.GetString("OptzInt_Name_UseDataWarehouseOLAP", resourceCulture);
            }
        }

        public static string OptzInt_Name_UseJoinOrdersOperationsHintsOnly {
            get {
                return ResourceManager.GetString("OptzInt_Name_UseJoinOrdersOperationsHintsOnly", resourceCulture);
            }
        }

        public static string OptzInt_Name_UseOracleOptimizationHints {
            get {
                return ResourceManager.GetString("OptzInt_Name_UseOracleOptimizationHints", resourceCulture);
            }
        }

        public static string OptzInt_Name_UseParallelExecutionHintsOnly {
            get {
                return ResourceManager.GetString("OptzInt_Name_UseParallelExecutionHintsOnly", resourceCulture);
            }
        }

        public static string OptzInt_Name_UseQueryTransformationsHintsOnly {
            get {
                return ResourceManager.GetString("OptzInt_Name_UseQueryTransformationsHintsOnly", resourceCulture);
            }
        }

        public static string ParallelDegreeIsIncorrect {
            get {
                return ResourceManager.GetString("ParallelDegreeIsIncorrect", resourceCulture);
            }
        }

        public static string ParameterForFIRST_ROWSNIsIncorrect {
            get {
                return ResourceManager.GetString("ParameterForFIRST_ROWSNIsIncorrect", resourceCulture);
            }
        }

        public static string ParrallelDegreeIsIncorrect {
            get {
                return ResourceManager.GetString("ParrallelDegreeIsIncorrect", resourceCulture);
            }
        }

        public static string ParrallelIndexDegreeIsIncorrect {
            get {
                return ResourceManager.GetString("ParrallelIndexDegreeIsIncorrect", resourceCulture);
            }
        }

        public static string Pref_Custom {
            get {
                return ResourceManager.GetString("Pref_Custom", resourceCulture);
            }
        }

        public static string SelectivityIsIncorrect {
            get {
                return ResourceManager.GetString("SelectivityIsIncorrect", resourceCulture);
            }
        }

        public static string SettingTheTotalQuotaToBeZeroWillDisableAllHintsAppliedDoYouWantToContinue {
            get {
                return ResourceManager.GetString("SettingTheTotalQuotaToBeZeroWillDisableAllHintsAppliedDoYouWantToContinue", resourceCulture);
            }
        }

        public static string SyntaxTransformationQutoaIsIncorrect {
            get {
                return ResourceManager.GetString("SyntaxTransformationQutoaIsIncorrect", resourceCulture);
            }
        }

        public static string TableJoinPermutationQuotaIsIncorrect {
            get {
                return ResourceManager.GetString("TableJoinPermutationQuotaIsIncorrect", resourceCulture);
            }
        }

        public static string TheNewQuotaValueWillMakeTheTotalQuotaValueExceedsTheMaximumQuotaValue {
            get {
                return ResourceManager.GetString("TheNewQuotaValueWillMakeTheTotalQuotaValueExceedsTheMaximumQuotaValue", resourceCulture);
            }
        }

        public static string TheTotalQuotaCannotBeGreaterThan {
            get {
                return ResourceManager.GetString("TheTotalQuotaCannotBeGreaterThan", resourceCulture);
            }
        }

        public static string TotalQuotaValueExceedsMaximum {
            get {
                return ResourceManager.GetString("TotalQuotaValueExceedsMaximum", resourceCulture);
            }
        }

        public static string TransformationLevelIsIncorrect {
            get {
                return ResourceManager.GetString("TransformationLevelIsIncorrect", resourceCulture);
            }
        }

        public static string UnbalanceIndexTreeCannotBeBlank {
            get {
                return ResourceManager.GetString("UnbalanceIndexTreeCannotBeBlank", resourceCulture);
            }
        }
    }
}
