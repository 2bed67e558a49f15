using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Microsoft.Win32;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.ConnectionPoolWrapper
{
    /// <summary>
    /// The connections' parameter store: the settings of the tuning modules, one value a
    /// TParaBase.ParameterKey, kept as text in the per-user registry. A key that was never written
    /// gives its default from ParameterDefaults.txt, which ships inside this assembly.
    /// </summary>
    public static class TConnectionManager
    {
        private const string cParameterStore = "Parameter Store";

        private static readonly Dictionary<string, string> FDefaults = LoadDefaults();

        private static Dictionary<string, string> LoadDefaults()
        {
            var lDefaults = new Dictionary<string, string>();
            using (Stream lStream = typeof(TConnectionManager).Assembly.GetManifestResourceStream("ParameterDefaults.txt"))
            using (var lReader = new StreamReader(lStream))
            {
                string lLine;
                while ((lLine = lReader.ReadLine()) != null)
                {
                    int lEqual = lLine.IndexOf('=');
                    if (lLine.StartsWith("#") || lEqual < 0)
                        continue;
                    lDefaults[lLine.Substring(0, lEqual).Trim()] = lLine.Substring(lEqual + 1);
                }
            }
            return lDefaults;
        }

        private static RegistryKey Store()
        {
            return TParaBase.regHKCUParameter.CreateSubKey(cParameterStore);
        }

        /// <summary>
        /// The stored text, else the default, else "".
        /// </summary>
        public static string GetStrParameterValue(TParaBase.ParameterKey aKey)
        {
            using (RegistryKey lStore = Store())
            {
                object lValue = lStore.GetValue(aKey.ToString());
                if (lValue != null)
                    return lValue.ToString();
            }
            string lDefault;
            return FDefaults.TryGetValue(aKey.ToString(), out lDefault) ? lDefault : "";
        }

        /// <summary>
        /// Booleans are stored as "T" and "F".
        /// </summary>
        public static bool GetBolParameterValue(TParaBase.ParameterKey aKey)
        {
            return GetStrParameterValue(aKey) == "T";
        }

        /// <summary>
        /// Reads whole numbers and the decimal text that spin edit values are saved as; 0 when the
        /// text is no number.
        /// </summary>
        public static int GetIntParameterValue(TParaBase.ParameterKey aKey)
        {
            decimal lValue;
            return decimal.TryParse(GetStrParameterValue(aKey), NumberStyles.Number, CultureInfo.CurrentCulture, out lValue)
                ? (int)lValue : 0;
        }

        /// <summary>
        /// Whether a connection profile can be used for a request: it is valid when it is not blank.
        /// </summary>
        public static bool FormCheckProfile(string aProfile)
        {
            return !string.IsNullOrWhiteSpace(aProfile);
        }

        public static void SetParameterValue(TParaBase.ParameterKey aKey, string aValue)
        {
            using (RegistryKey lStore = Store())
            {
                lStore.SetValue(aKey.ToString(), aValue ?? "");
            }
        }
    }
}
