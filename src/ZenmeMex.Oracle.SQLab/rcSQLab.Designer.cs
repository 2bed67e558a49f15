namespace ZenmeMex.Oracle.SQLab {
    /// <summary>
    /// Texts of the tuning lab: messages, hint group names and test run information.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class rcSQLab {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal rcSQLab() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZenmeMex.Oracle.SQLab.rcSQLab", typeof(rcSQLab).Assembly);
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

        public static string AccessPaths {
            get {
                return ResourceManager.GetString("AccessPaths", resourceCulture);
            }
        }

        public static string JoinOrdersOperations {
            get {
                return ResourceManager.GetString("JoinOrdersOperations", resourceCulture);
            }
        }

        public static string OptimizationApproaches {
            get {
                return ResourceManager.GetString("OptimizationApproaches", resourceCulture);
            }
        }

        public static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }

        public static string ParallelExecution {
            get {
                return ResourceManager.GetString("ParallelExecution", resourceCulture);
            }
        }

        public static string QueryTransformations {
            get {
                return ResourceManager.GetString("QueryTransformations", resourceCulture);
            }
        }

        public static string SendSQLToBatchOptimizerDetail {
            get {
                return ResourceManager.GetString("SendSQLToBatchOptimizerDetail", resourceCulture);
            }
        }

        public static string SendSQLToBatchOptimizerHeader {
            get {
                return ResourceManager.GetString("SendSQLToBatchOptimizerHeader", resourceCulture);
            }
        }

        public static string TestRunSettings_Info_DefaultThresholdForRunMultiTime_Content {
            get {
                return ResourceManager.GetString("TestRunSettings_Info_DefaultThresholdForRunMultiTime_Content", resourceCulture);
            }
        }

        public static string TestRunSettings_Info_DefaultThresholdForRunMultiTime_Header {
            get {
                return ResourceManager.GetString("TestRunSettings_Info_DefaultThresholdForRunMultiTime_Header", resourceCulture);
            }
        }

        public static string TestRunSettings_Info_DefaultThresholdForRunSecondTime_Content {
            get {
                return ResourceManager.GetString("TestRunSettings_Info_DefaultThresholdForRunSecondTime_Content", resourceCulture);
            }
        }

        public static string TestRunSettings_Info_DefaultThresholdForRunSecondTime_Header {
            get {
                return ResourceManager.GetString("TestRunSettings_Info_DefaultThresholdForRunSecondTime_Header", resourceCulture);
            }
        }

        public static string TestRunSettings_Info_LimitRows_Content {
            get {
                return ResourceManager.GetString("TestRunSettings_Info_LimitRows_Content", resourceCulture);
            }
        }

        public static string TestRunSettings_Info_LimitRows_Header {
            get {
                return ResourceManager.GetString("TestRunSettings_Info_LimitRows_Header", resourceCulture);
            }
        }

        public static string TestRunSettings_Info_MultiBindSet_Content {
            get {
                return ResourceManager.GetString("TestRunSettings_Info_MultiBindSet_Content", resourceCulture);
            }
        }

        public static string TestRunSettings_Info_MultiBindSet_Header {
            get {
                return ResourceManager.GetString("TestRunSettings_Info_MultiBindSet_Header", resourceCulture);
            }
        }

        public static string TheMethodOrOperationIsNotImplemented {
            get {
                return ResourceManager.GetString("TheMethodOrOperationIsNotImplemented", resourceCulture);
            }
        }

        public static string XMLRelated {
            get {
                return ResourceManager.GetString("XMLRelated", resourceCulture);
            }
        }
    }
}
