// STAND-IN: the calling program, another program that starts this one to tune SQL for one of its
// modules and takes the tuned SQL back (TCmdLineProcessor's other side). It prints what it receives.
using System;
using ZenmeMex.Common.Business.Integration;

namespace ZenmeMex.Oracle.SQLab
{
    /// <summary>
    /// Stand-in for the calling program: it opened one module per lab tab, numbered as the tab, and
    /// keeps every module's window open.
    /// </summary>
    public class CallingProgram : ICallingProgram
    {
        private readonly Action<string> FSay;

        public CallingProgram(Action<string> aSay)
        {
            FSay = aSay;
        }

        public int GetModuleID(IntPtr aTabHandle)
        {
            return aTabHandle.ToInt32();
        }

        public bool IsRebarWindowOpen(int aModuleID)
        {
            return true;
        }

        public void ReceiveSQL(int aModuleID, string aSQLText)
        {
            FSay("calling program <- module " + aModuleID + ": " + aSQLText);
        }
    }
}
