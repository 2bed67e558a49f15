using Microsoft.Win32;
using ZenmeMex.Common;

namespace ZenmeMex.Preferences
{
    /// <summary>
    /// Settings shared by the program's modules, kept under the "Common" registry key.
    /// </summary>
    public sealed class TParaComm
    {
        public static readonly TParaComm Instance = new TParaComm();

        private const string cCommon = "Common";
        private const string cQueueDataDirectory = "Batch Optimizer data directory";

        private readonly RegistryKey regHKCUCommon = TParaBase.regHKCUParameter.CreateSubKey(cCommon);

        private TParaComm()
        {
        }

        /// <summary>
        /// Where the optimization queue keeps its data; by default a folder in the user's
        /// application data.
        /// </summary>
        public string QueueDataDirectory
        {
            get { return TParaBase.GetKeyStringValue(regHKCUCommon, cQueueDataDirectory, TCommon.GetApplicationData() + "Queue"); }
        }
    }
}
