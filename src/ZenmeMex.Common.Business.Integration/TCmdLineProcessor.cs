using System;

namespace ZenmeMex.Common.Business.Integration
{
    /// <summary>
    /// The calling program: another program that started this one (through its command line) to tune
    /// SQL for one of its modules, and takes the tuned SQL back.
    /// </summary>
    public interface ICallingProgram
    {
        /// <summary>The calling program's module that the lab in this tab was opened for; 0 for none.</summary>
        int GetModuleID(IntPtr aTabHandle);

        /// <summary>Whether that module's window (the rebar that holds it) is still open.</summary>
        bool IsRebarWindowOpen(int aModuleID);

        /// <summary>Takes the SQL returned to the module.</summary>
        void ReceiveSQL(int aModuleID, string aSQLText);
    }

    /// <summary>
    /// This program's link to its calling program, if one started it.
    /// </summary>
    public static class TCmdLineProcessor
    {
        /// <summary>
        /// Set by the host when a calling program started it; null when none did.
        /// </summary>
        public static ICallingProgram CallingProgram { get; set; }

        public static int GetModuleIDByTabHandle(IntPtr aTabHandle)
        {
            return CallingProgram == null ? 0 : CallingProgram.GetModuleID(aTabHandle);
        }

        /// <summary>
        /// Whether the module the request goes back to still has its window.
        /// </summary>
        public static bool IsRebarWindowExists(QAITReturnDataRequest aRequest)
        {
            return CallingProgram != null && aRequest.ModuleID != 0 && CallingProgram.IsRebarWindowOpen(aRequest.ModuleID);
        }

        /// <summary>
        /// Hands the SQL to the calling program's module.
        /// </summary>
        public static void ReturnSQL(QAITReturnDataRequest aRequest)
        {
            CallingProgram.ReceiveSQL(aRequest.ModuleID, aRequest.SQLText);
        }
    }
}
