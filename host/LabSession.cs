using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZenmeMex.Common.Business;
using ZenmeMex.Common.Business.Frameworks;
using ZenmeMex.Common.Business.Integration;
using ZenmeMex.Oracle.SQLab;

namespace SQLabHost
{
    /// <summary>
    /// The start's lab mode: the lab controller joined as the larger program joins it, driven from
    /// standard input, one request a line, with what comes back printed:
    /// a WorkflowControllerCommandType name (a request from another module, e.g. WFC_CheckWorking);
    /// a TSQLabUIAction name with its message's fields as name=value (a request from the lab's UI,
    /// e.g. "SQLab_Open ConnectionProfile=dev SQLText=select 1 from dual"; an open without a
    /// ParentHandle gets a new tab); or an XML text (see TEngineXML), a request that the lab engine
    /// starts by itself. When a request asks a question in a message box, the next line answers it
    /// (Yes or No). Blank lines and lines starting with # are skipped.
    /// </summary>
    public static class LabSession
    {
        private static readonly Dictionary<TSQLabUIAction, Type> FMessageTypes = new Dictionary<TSQLabUIAction, Type>
        {
            { TSQLabUIAction.SQLab_Open, typeof(TSQLabInfo_Open) },
            { TSQLabUIAction.SQLab_Resize, typeof(TSQLabInfo_Resize) },
            { TSQLabUIAction.SQLab_Close, typeof(TSQLabInfo_Close) },
            { TSQLabUIAction.Update_ILevel, typeof(TSQLab_UpdateILevel) },
            { TSQLabUIAction.RestoreLayout, typeof(TSQLab_RestoreLayout) },
            { TSQLabUIAction.CheckIsWorking, typeof(TSQLabInfo_CheckIsWorking) },
            { TSQLabUIAction.RefreshPlanInSQLab, typeof(TSQLab_RefreshPlanInSQLab) },
            { TSQLabUIAction.CSUpdateSetting, typeof(TSQLab_CSUpdateSetting) },
            { TSQLabUIAction.CheckSQLabModified, typeof(TCheckSQLabModified) },
            { TSQLabUIAction.SaveSession, typeof(TSQLabSaveSession) },
            { TSQLabUIAction.ShowHideBestPractices, typeof(TSQLab_ShowHideBestPractices) },
        };

        private static TextWriter FOut;
        private static bool FSaid;
        private static long FLastTab;

        /// <summary>
        /// Joins the lab controller as the start does: creates it with aUI (the first caller's UI is
        /// the one kept), registers it at its location, and registers aContent and aEngine for the
        /// content and engine modules of the larger program.
        /// </summary>
        public static TSQLabController Join(TExecuteInUI aUI, TControllerReceiver aContent, TControllerReceiver aEngine)
        {
            TSQLabController lController = TSQLabController.getSQLabController(aUI);
            lController.Register();
            TWinBaseController.Register(TMessageLocation.ML_Content, aContent);
            TWinBaseController.Register(TMessageLocation.ML_Engine, aEngine);
            return lController;
        }

        /// <summary>
        /// The UI's answer to CheckSQLabIsModified: whether the engine says a lab has changes not saved.
        /// </summary>
        public static object AnswerModifiedCheck(TSQLabController aController)
        {
            return ((TCheckSQLabModified_Return)aController.ProcessUIRequest(
                TSQLabUIAction.CheckSQLabModified, new TCheckSQLabModified())).IsModified;
        }

        public static int Run(TextReader aIn, TextWriter aOut)
        {
            FOut = aOut;
            TCmdLineProcessor.CallingProgram = new CallingProgram(Say);
            TSQLabController lController = null;
            lController = Join(
                (aAction, aMessage) =>
                {
                    Say("UI <- " + aAction + " " + Describe(aMessage));
                    return aAction.Equals(TSQLabControllerAction.CheckSQLabIsModified) ? AnswerModifiedCheck(lController) : null;
                },
                (aCommand, aMessage) => { Say("content module <- " + aCommand + " " + Describe(aMessage)); return null; },
                (aCommand, aMessage) => { Say("engine module <- " + aCommand + " " + Describe(aMessage)); return null; });
            string lLine;
            while ((lLine = aIn.ReadLine()) != null)
            {
                lLine = lLine.Trim();
                if (lLine == "" || lLine.StartsWith("#"))
                    continue;
                aOut.WriteLine("> " + lLine);
                FSaid = false;
                using (new MessageBoxAnswer(aText => Answer(aText, aIn)))
                {
                    try
                    {
                        object lResult = Handle(lController, lLine);
                        if (lResult != null)
                            Say("= " + Describe(lResult));
                    }
                    catch (Exception e)
                    {
                        Say("error: " + e.Message);
                    }
                }
                if (!FSaid)
                    Say("(nothing came back)");
            }
            return 0;
        }

        private static object Handle(TSQLabController aController, string aLine)
        {
            if (aLine.StartsWith("<"))
            {
                TSQLabEng.Current.StartRequest(aLine);
                return null;
            }
            string lName = aLine.Split(' ')[0];
            string lFields = aLine.Substring(lName.Length);
            WorkflowControllerCommandType lCommand;
            if (Enum.TryParse(lName, out lCommand) && Enum.IsDefined(typeof(WorkflowControllerCommandType), lName))
                return TWinBaseController.SendToController(TMessageLocation.ML_Valid, lCommand, null);
            TSQLabUIAction lAction;
            if (!Enum.TryParse(lName, out lAction) || !Enum.IsDefined(typeof(TSQLabUIAction), lName))
                throw new ArgumentException("not a request: " + lName);
            Type lType;
            object lMessage = FMessageTypes.TryGetValue(lAction, out lType) ? Fill(Activator.CreateInstance(lType), lFields) : null;
            if (lAction != TSQLabUIAction.SQLab_Open)
                return aController.ProcessUIRequest(lAction, lMessage);
            TSQLabInfo_Open lOpen = (TSQLabInfo_Open)lMessage;
            if (lOpen.ParentHandle == IntPtr.Zero)
                lOpen.ParentHandle = new IntPtr(FLastTab + 1);
            FLastTab = Math.Max(FLastTab, lOpen.ParentHandle.ToInt64());
            return aController.ProcessUIRequest_Dispatcher(lAction, lOpen);
        }

        /// <summary>
        /// Sets the message's string fields to "" (as the UI does), then the fields named in aText.
        /// A value runs to the next " field=" or the end of the line.
        /// </summary>
        private static object Fill(object aMessage, string aText)
        {
            FieldInfo[] lFields = aMessage.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance);
            foreach (FieldInfo lField in lFields.Where(f => f.FieldType == typeof(string)))
                lField.SetValue(aMessage, "");
            string lNames = string.Join("|", lFields.Select(f => f.Name));
            foreach (Match lMatch in Regex.Matches(aText, @"(?<=^|\s)(" + lNames + @")=(.*?)(?=\s+(?:" + lNames + @")=|$)", RegexOptions.IgnoreCase))
            {
                FieldInfo lField = lFields.First(f => string.Equals(f.Name, lMatch.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
                string lValue = lMatch.Groups[2].Value;
                lField.SetValue(aMessage, lField.FieldType == typeof(IntPtr)
                    ? new IntPtr(long.Parse(lValue))
                    : Convert.ChangeType(lValue, lField.FieldType, CultureInfo.InvariantCulture));
            }
            return aMessage;
        }

        private static DialogResult Answer(string aText, TextReader aIn)
        {
            Say("message box: " + Regex.Replace(aText, @"\s+", " "));
            string lLine = aIn.ReadLine();
            DialogResult lAnswer;
            FOut.WriteLine("> " + lLine);
            if (lLine == null || !Enum.TryParse(lLine.Trim(), true, out lAnswer))
                Say("(taken as " + (lAnswer = DialogResult.No) + ")");
            return lAnswer;
        }

        private static void Say(string aText)
        {
            FSaid = true;
            FOut.WriteLine("  " + aText);
            FOut.Flush();
        }

        /// <summary>
        /// A message for printing: text as it is, a list item by item, a value as itself, an object as
        /// its type name with its public fields and properties.
        /// </summary>
        private static string Describe(object aValue)
        {
            if (aValue == null)
                return "null";
            if (aValue is string)
                return (string)aValue;
            if (aValue is IEnumerable)
                return "[" + string.Join(", ", ((IEnumerable)aValue).Cast<object>().Select(Describe)) + "]";
            Type lType = aValue.GetType();
            if (lType.IsPrimitive || lType.IsEnum)
                return aValue.ToString();
            return lType.Name + "{" + string.Join(", ",
                lType.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.Name + "=" + Short(f.GetValue(aValue))).Concat(
                lType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0)
                    .Select(p => p.Name + "=" + Short(p.GetValue(aValue, null))))) + "}";
        }

        private static string Short(object aValue)
        {
            return aValue == null || aValue is string || aValue.GetType().IsPrimitive || aValue.GetType().IsEnum
                ? Describe(aValue) : aValue.GetType().Name;
        }
    }
}
