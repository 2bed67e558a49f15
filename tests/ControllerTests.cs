/*
 * Drives the SQL tuning controller end to end. The lab UI and the module receivers are recording
 * delegates, TSQLabEng answers the controller's XML, and a Caller set as
 * TCmdLineProcessor.CallingProgram records returned SQL. Requests enter in three ways:
 * ProcessUIRequest or its dispatcher for UI actions, SendToController for workflow checks, and
 * TSQLabEng.Current.StartRequest for requests the engine starts itself. Each message reaching a
 * receiver is added to Got as receiver, action and message. Whats flattens Got to strings so that
 * a test can compare order and count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using SQLabHost;
using Xunit;
using ZenmeMex.Common;
using ZenmeMex.Common.Business;
using ZenmeMex.Common.Business.Frameworks;
using ZenmeMex.Common.Business.Integration;
using ZenmeMex.Oracle.SQLab;

namespace SQLab.Tests
{
    /// <summary>
    /// Controller jobs, with the controller joined as the start joins it (LabSession.Join) and the lab
    /// engine stand-in behind it. The controller is one per process and keeps the first UI it gets, so
    /// all tests share one UI and two module receivers that record into Got, which each test clears;
    /// each test closes its labs.
    /// </summary>
    public class ControllerTests : IDisposable
    {
        /// <summary>
        /// Each entry holds the receiver name, the action or command (compared through its ToString
        /// in Whats), and the message, which is either an object or raw reply XML.
        /// </summary>
        private static readonly List<(string To, object What, object Message)> Got = new List<(string, object, object)>();
        /// <summary>
        /// A hook the UI delegate runs on each action, so a test can act in the middle of a
        /// request, for example while a lab is still opening.
        /// </summary>
        private static Action<object> OnUI;
        /// <summary>
        /// Reset on each construction from LabSession.Join; UI reads it to answer the modified
        /// check.
        /// </summary>
        private static TSQLabController Controller;

        private class Caller : ICallingProgram
        {
            /// <summary>
            /// The module ID is ten times the tab, so the tab can be read off the ID: tab 6 gives
            /// module 60.
            /// </summary>
            public int GetModuleID(IntPtr aTabHandle) { return aTabHandle.ToInt32() * 10; }
            public bool IsRebarWindowOpen(int aModuleID) { return true; }
            public void ReceiveSQL(int aModuleID, string aSQLText) { Got.Add(("caller", aModuleID, aSQLText)); }
        }

        public ControllerTests()
        {
            // Resetting OnUI keeps one test's hook from firing in the next.
            Got.Clear();
            OnUI = null;
            Controller = LabSession.Join(UI, (c, m) => Receive("content", c, m), (c, m) => Receive("engine", c, m));
            // Returned SQL goes to whatever CallingProgram holds, so it is set on each
            // construction to keep it this Caller.
            TCmdLineProcessor.CallingProgram = new Caller();
        }

        public void Dispose()
        {
            // The close carries the default handle. The engine treats a tab of 0 as every lab, so
            // each test's labs are removed.
            Controller.ProcessUIRequest(TSQLabUIAction.SQLab_Close, new TSQLabInfo_Close());
        }

        private static object UI(object aAction, object aMessage)
        {
            Got.Add(("UI", aAction, aMessage));
            OnUI?.Invoke(aAction);
            // Only the modified check needs an answer; AnswerModifiedCheck gets it from the engine
            // through the controller, and every other action returns null.
            return TSQLabControllerAction.CheckSQLabIsModified.Equals(aAction) ? LabSession.AnswerModifiedCheck(Controller) : null;
        }

        private static object Receive(string aModule, object aCommand, object aMessage)
        {
            Got.Add((aModule, aCommand, aMessage));
            return null;
        }

        /// <summary>
        /// Only the tab, profile and SQL vary between tests; the ID fields are blank, which makes
        /// an OpenTuningLab rather than a queue import.
        /// </summary>
        private static void Open(long aTab, string aProfile = "dev", string aSQL = "select 1 from dual")
        {
            Controller.ProcessUIRequest_Dispatcher(TSQLabUIAction.SQLab_Open, new TSQLabInfo_Open
            {
                ParentHandle = new IntPtr(aTab), ConnectionProfile = aProfile, SQLText = aSQL,
                ParsingUser = "", PlanTable = "", SectionID = "", TaskID = "", ScannedSQLID = "",
            });
        }

        private static object Ask(WorkflowControllerCommandType aCommand)
        {
            // ML_Valid names the sender. The result is whatever the controller returns for the
            // command, such as a WFSProgramTerminate or a boxed bool below.
            return TWinBaseController.SendToController(TMessageLocation.ML_Valid, aCommand, null);
        }

        private static void EngineStarts(string aAction, params object[] aData)
        {
            // Builds the request XML as the lab window would and hands it to the engine made last.
            TSQLabEng.Current.StartRequest(TEngineXML.Request(aAction, aData));
        }

        private static string[] Whats()
        {
            return Got.Select(g => g.To + " " + g.What).ToArray();
        }

        [Fact]
        public void OpeningALabBringsWorkingThenCompleteToTheUI()
        {
            Open(1);

            // The UI gets two messages in order: a TSQLab_Return while the lab is working, then
            // the raw XML of the complete reply.
            Assert.Equal(new[] { "UI OpenLab_Working", "UI OpenLab_Complete" }, Whats());
            var working = Assert.IsType<TSQLab_Return>(Got[0].Message);
            Assert.Equal(new IntPtr(1), working.ParentHandle);
            // The engine numbers its labs from 1001 upward, so any positive child handle shows
            // that one was given.
            Assert.True(working.ChildHandle.ToInt32() > 0);
            Assert.True(working.IsWorkInProgress);
            Assert.Equal("select 1 from dual", ((TSQLabInfo_Open)working.ReturnInfo).SQLText);
            Assert.Equal(TMessageType.MT_Complete, TXMLOperator.getMessageType((string)Got[1].Message));
        }

        [Fact]
        public void AnOpenWithABlankProfileOrBlankSQLFailsWithoutALab()
        {
            // Separate tabs let each failure be seen alone: a profile of only whitespace, and an
            // empty SQL text.
            Open(2, aProfile: " ");
            Open(3, aSQL: "");

            Assert.Equal(new[] { "UI OpenLab_Failed", "UI OpenLab_Failed" }, Whats());
            // The engine never looks at the profile, so the first refusal comes from the
            // controller; the second comes from the engine's blank-SQL check.
            Assert.Contains("connection profile", (string)Got[0].Message);
            Assert.Contains("SQL text is blank", (string)Got[1].Message);
            // Closing tab 2 gets an MT_Error reply, which shows no lab was made there;
            // ProcessUIRequest returns the replies as a list of strings.
            var close = (List<string>)Controller.ProcessUIRequest(TSQLabUIAction.SQLab_Close, new TSQLabInfo_Close { ParentHandle = new IntPtr(2) });
            Assert.Equal(TMessageType.MT_Error, TXMLOperator.getMessageType(close[0]));
        }

        [Fact]
        public void TheCloseCheckRefusesWhileALabWorksAndAllowsAfter()
        {
            bool? allowedWhileOpening = null;
            // The check is asked while OpenLab_Working is handled, when the engine still marks the
            // new lab as working.
            OnUI = a => { if (TSQLabControllerAction.OpenLab_Working.Equals(a)) allowedWhileOpening = ((WFSProgramTerminate)Ask(WorkflowControllerCommandType.WFC_CheckWorking)).AllowedToTerminate; };
            Open(4);
            OnUI = null;

            Assert.False(allowedWhileOpening);
            var after = Assert.IsType<WFSProgramTerminate>(Ask(WorkflowControllerCommandType.WFC_CheckWorking));
            // Once the open has completed, the same check allows the program to end.
            Assert.True(after.AllowedToTerminate);
            Assert.Equal(TMessageLocation.ML_Valid, after.MessageFrom);
        }

        [Fact]
        public void TheModifiedCheckAsksTheUIWhichAnswersFromTheEngine()
        {
            Open(5);
            // Each check passes through the UI delegate, which asks the engine: the level update
            // sets the lab's modified flag and the session save clears it.
            Assert.Equal(false, Ask(WorkflowControllerCommandType.WFC_CheckSQLabModified));
            Controller.ProcessUIRequest(TSQLabUIAction.Update_ILevel, new TSQLab_UpdateILevel { ParentHandle = new IntPtr(5) });
            Assert.Equal(true, Ask(WorkflowControllerCommandType.WFC_CheckSQLabModified));
            Controller.ProcessUIRequest(TSQLabUIAction.SaveSession, new TSQLabSaveSession { Handle = new IntPtr(5), sessionPath = "/tmp/5.lab" });
            Assert.Equal(false, Ask(WorkflowControllerCommandType.WFC_CheckSQLabModified));

            // One CheckSQLabIsModified reaches the UI for each of the three checks.
            Assert.Equal(3, Whats().Count(w => w == "UI CheckSQLabIsModified"));
        }

        [Fact]
        public void ReturnedSQLReachesTheCallingProgramOfTheLabsTab()
        {
            // Tab 6 maps to module 60 through Caller. The second request names no tab and must
            // reach no one, so Got holds a single entry.
            EngineStarts("ReturnSQL", new XElement(TEngineXML.TabHandleNode, 6), new XElement(TEngineXML.SQLTextNode, "select 6 from dual"));
            EngineStarts("ReturnSQL", new XElement(TEngineXML.SQLTextNode, "no tab, no module"));

            Assert.Equal(("caller", (object)60, (object)"select 6 from dual"), Got.Single());
        }

        [Fact]
        public void QueueUpdatesReachTheContentModuleWhileItIsOpen()
        {
            // While ML_Content is registered, both updates reach the content receiver; after it is
            // registered with null, the third update reaches no one.
            EngineStarts("UpdateOptimizationQueue", new XElement("SectionID", "S1"), new XElement("OptSQLID", 12));
            EngineStarts("UpdateOptQBestOptCriterion", new XElement("TaskID", "T1"), new XElement("BestAltCriteria", 2));
            TWinBaseController.Register(TMessageLocation.ML_Content, null);
            EngineStarts("UpdateOptimizationQueue", new XElement("SectionID", "S2"));

            Assert.Equal(new[] { "content WFC_RefreshOptQueue", "content WFC_Q_UpdateBestOptCriterion" }, Whats());
            var refresh = (WFSSRefreshQueue)Got[0].Message;
            // IDs absent from the request keep their defaults, here -1 for the scanned SQL ID.
            Assert.Equal(("S1", 12, -1), (refresh.SectionId, refresh.OptSQLId, refresh.ScanSQLId));
            var best = (WFSSRefreshQueue)Got[1].Message;
            Assert.Equal(("T1", 2), (best.TaskId, best.BestAltCriteria));
        }

        [Fact]
        public void LevelAndScalabilityRequestsReachTheUIAndAPlanRefreshTheEngine()
        {
            Open(7);
            Got.Clear();
            // The level update and the scalability request go to the UI. The plan refresh goes
            // only to the engine, where it shows as the lab now reporting modified.
            EngineStarts("UpdateILevelInPref", new XElement("OptILevel", 3));
            EngineStarts("ExeSQLScalability");
            EngineStarts("RefreshPlanInSQLab");

            Assert.Equal(new[] { "UI UpdateILevelInPref", "UI OpenBMF" }, Whats());
            var levels = new HandleILevelReturnFromLab();
            levels.loadXML((string)Got[0].Message);
            Assert.Equal(3, levels.OptILevel);
            Assert.Equal(true, LabSession.AnswerModifiedCheck(Controller));
        }

        /// <summary>
        /// Yes queues the SQL in the content module and closes the current tab; No sends nothing at
        /// all.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Yes, new[] { "content WFC_OpenOptimizationQ", "UI CloseCurrentTab" })]
        [InlineData(DialogResult.No, new string[0])]
        public void SendingSQLToTheQueueAsksFirst(DialogResult aAnswer, string[] aExpected)
        {
            string asked = null;
            // MessageBoxAnswer answers the confirmation box with aAnswer and records the text that
            // was asked.
            using (new MessageBoxAnswer(text => { asked = text; return aAnswer; }))
                EngineStarts("OpenOptimizationQueue", new XElement(TEngineXML.SQLTextNode, "select 8 from dual"));

            Assert.Contains(rcSQLab.SendSQLToBatchOptimizerHeader, asked);
            Assert.Equal(aExpected, Whats());
            if (aAnswer == DialogResult.Yes)
            {
                var queued = (WFSSQLinQueue)Got[0].Message;
                Assert.Equal("select 8 from dual", queued.NameOfFileOrObject);
                // The SQL text travels as NameOfFileOrObject and is marked as coming from the
                // batch optimizer.
                Assert.Equal(TBaseCommon.ProductModule.BatchOptimizer, queued.FromModule);
            }
        }

        [Fact]
        public void ARequestWithAnUnknownActionReachesNoOne()
        {
            Open(9);
            Got.Clear();
            // An unknown action and an empty one are both dropped without a message to anyone,
            // even with a lab open.
            EngineStarts("Teleport", new XElement(TEngineXML.SQLTextNode, "select 9 from dual"));
            EngineStarts("");

            Assert.Empty(Got);
        }
    }
}
