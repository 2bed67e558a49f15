namespace ZenmeMex.Oracle.SQLab {
    /// <summary>
    /// Baseline hint presets (one XML text per preset set), log texts and the element names of the lab engine's requests.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class rcBaselineHints {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal rcBaselineHints() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZenmeMex.Oracle.SQLab.rcBaselineHints", typeof(rcBaselineHints).Assembly);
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

        public static string CheckingModifiedTuningLabInController {
            get {
                return ResourceManager.GetString("CheckingModifiedTuningLabInController", resourceCulture);
            }
        }

        public static string CheckingWorking {
            get {
                return ResourceManager.GetString("CheckingWorking", resourceCulture);
            }
        }

        public static string RequestAction {
            get {
                return ResourceManager.GetString("RequestAction", resourceCulture);
            }
        }

        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }

        public static string BaselineHints_DefaultWithNoCategory {
            get {
                return ResourceManager.GetString("BaselineHints_DefaultWithNoCategory", resourceCulture);
            }
        }

        public static string BaselineHints_UseAccessPathsHintsOnly {
            get {
                return ResourceManager.GetString("BaselineHints_UseAccessPathsHintsOnly", resourceCulture);
            }
        }

        public static string BaselineHints_UseDataWarehouseOLAP {
            get {
                return ResourceManager.GetString("BaselineHints_UseDataWarehouseOLAP", resourceCulture);
            }
        }

        public static string BaselineHints_UseJoinOrdersOperationsHintsOnly {
            get {
                return ResourceManager.GetString("BaselineHints_UseJoinOrdersOperationsHintsOnly", resourceCulture);
            }
        }

        public static string BaselineHints_UseParallelExecutionHintsOnly {
            get {
                return ResourceManager.GetString("BaselineHints_UseParallelExecutionHintsOnly", resourceCulture);
            }
        }

        public static string BaselineHints_UseQueryTransformationHintsOnly {
            get {
                return ResourceManager.GetString("BaselineHints_UseQueryTransformationHintsOnly", resourceCulture);
            }
        }

        public static string BaselineHints_UserOracleOptimizationHints {
            get {
                return ResourceManager.GetString("BaselineHints_UserOracleOptimizationHints", resourceCulture);
            }
        }
    }
}
