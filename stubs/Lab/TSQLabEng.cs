// STAND-IN: the lab engine. In the product the tuning labs run in a native program that the
// controller reaches through COM; this class takes its place so that the controller's requests get
// answers. It answers from its own labs (one per host tab), not from canned text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using ZenmeMex.Common;
using ZenmeMex.Common.Business.Frameworks;
using C = ZenmeMex.Oracle.SQLab.ConstSQLabCommon;

namespace ZenmeMex.Oracle.SQLab
{
    /// <summary>
    /// Stand-in for the lab engine. A request addresses the lab in the host tab its ParentHandle
    /// names, or every lab when that is 0; naming a tab without a lab gives an MT_Error reply.
    /// Requests and their replies:
    /// OpenTuningLab, ImportOptQData: a new lab with its own handle (CHnd), working while it loads the
    /// SQL: MT_Working, then MT_Complete; MT_Error for a blank SQL text or a tab that has a lab.
    /// CloseTuningLab removes the lab. IsSQLabWorking: whether a lab is working (IsSQLabWorking
    /// WorkInProg). CheckSQLabModified: whether a lab has changes not saved (SQLabIsModified), which
    /// UpdateIntelligenceLevel, RefreshPlan and CSUpdateSetting make and SQLabSaveSession clears.
    /// ResizeTuningLab, RestoreLabLayout, ShowHideBestPractices change only the lab's window.
    /// Replies are written by TEngineXML.Reply with the lab's status elements (ConstSQLabCommon).
    /// </summary>
    public class TSQLabEng : TSQLTuningBaseCOMWrapper
    {
        private class TLab
        {
            public IntPtr Tab;
            public int Handle;
            public bool Working;
            public bool Modified;
        }

        private readonly List<TLab> FLabs = new List<TLab>();
        private int FLastHandle = 1000;

        /// <summary>
        /// The engine made last; the host starts the engine's own requests through it.
        /// </summary>
        public static TSQLabEng Current { get; private set; }

        public TSQLabEng()
        {
            Current = this;
        }

        /// <summary>
        /// Starts a request by itself, as the lab window does when its user acts there (returns SQL,
        /// sends SQL to the optimization queue, ...): aXML (see TEngineXML.Request) goes to the controller.
        /// </summary>
        public void StartRequest(string aXML)
        {
            OnEngineRequest(aXML);
        }

        public override void SendMessage(string aXML, Action<string> aReply)
        {
            XElement lRequest = XDocument.Parse(aXML).Root;
            string lCommand = (string)lRequest.Element(C.WorkflowControllerCommandType);
            IntPtr lTab = new IntPtr(long.Parse((string)lRequest.Element(C.ParentHandle) ?? "0"));
            if (lCommand == C.OpenTuningLab || lCommand == C.ImportOptQData)
            {
                Open(lTab, WebUtility.HtmlDecode((string)lRequest.Element(C.SQLText) ?? "").Trim(), aReply);
                return;
            }
            List<TLab> lLabs = FLabs.Where(l => lTab == IntPtr.Zero || l.Tab == lTab).ToList();
            if (lTab != IntPtr.Zero && lLabs.Count == 0)
            {
                aReply(TEngineXML.Reply(TMessageType.MT_Error, "There is no lab in tab " + lTab + "."));
                return;
            }
            switch (lCommand)
            {
                case C.CloseTuningLab:
                    FLabs.RemoveAll(lLabs.Contains);
                    break;
                case C.IsSQLabWorking:
                    aReply(Status(TMessageType.MT_Complete, lTab, lLabs.Count == 1 ? lLabs[0].Handle : 0, lLabs.Any(l => l.Working)));
                    return;
                case C.CheckSQLabModified:
                    aReply(TEngineXML.Reply(TMessageType.MT_Complete, null, new XAttribute(C.Id, lTab),
                        new XElement(C.SQLabIsModified, lLabs.Any(l => l.Modified))));
                    return;
                case C.SQLabSaveSession:
                    lLabs.ForEach(l => l.Modified = false);
                    break;
                case C.UpdateIntelligenceLevel:
                case C.RefreshPlan:
                case C.CSUpdateSetting:
                    lLabs.ForEach(l => l.Modified = true);
                    break;
                case C.ResizeTuningLab:
                case C.RestoreLabLayout:
                case C.ShowHideBestPractices:
                    break;
                default:
                    aReply(TEngineXML.Reply(TMessageType.MT_Error, "Unknown request " + lCommand + "."));
                    return;
            }
            aReply(TEngineXML.Reply(TMessageType.MT_Complete, null, new XElement(C.PHnd, lTab)));
        }

        private void Open(IntPtr aTab, string aSQLText, Action<string> aReply)
        {
            if (aSQLText == "")
            {
                aReply(TEngineXML.Reply(TMessageType.MT_Error, "The SQL text is blank."));
                return;
            }
            if (FLabs.Any(l => l.Tab == aTab))
            {
                aReply(TEngineXML.Reply(TMessageType.MT_Error, "Tab " + aTab + " already has a lab."));
                return;
            }
            TLab lLab = new TLab { Tab = aTab, Handle = ++FLastHandle, Working = true };
            FLabs.Add(lLab);
            aReply(Status(TMessageType.MT_Working, aTab, lLab.Handle, true));
            lLab.Working = false; // the lab has loaded the SQL
            aReply(Status(TMessageType.MT_Complete, aTab, lLab.Handle, false));
        }

        private static string Status(TMessageType aType, IntPtr aTab, int aHandle, bool aWorking)
        {
            return TEngineXML.Reply(aType, null, new XElement(C.PHnd, aTab),
                aHandle == 0 ? null : new XElement(C.CHnd, aHandle),
                new XElement(C.IsSQLabWorking, new XAttribute(C.WorkInProg, aWorking)));
        }
    }
}
