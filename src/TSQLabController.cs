/*
 * A single shared controller routes SQLab work between the UI, a dispatcher and an engine. UI
 * actions are turned into XML by each message's toXML and sent to the engine through
 * ExecuteInEngine; opening a lab instead goes through the dispatcher (ProcessUIRequest_Dispatcher,
 * then OpenSQLab), with ProcessGetXML supplying its XML. Engine replies come back through
 * ProcessEngineRequest: replies to SQLab_Open go to returnOpenSQLab, while command-less messages
 * are classified by their RequestAction element and sent on to the UI, other controllers or
 * TCmdLineProcessor. ProcessControllerRequest handles workflow commands from other controllers,
 * and most of the remaining hooks return defaults or do nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Common;
using ZenmeMex.Common.Business;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.Business.Frameworks;
using ZenmeMex.Common.Business.Integration;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.MessageBox;
using ZenmeMex.Oracle.ConnectionPoolWrapper;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.SQLab
{
    public class TSQLabController : TWinBaseController
    {
        /// <summary>
        /// The one shared instance, created on the first getSQLabController call and reused after
        /// that.
        /// </summary>
        private static TSQLabController FSQLabController;

        /// <summary>
        /// Private, so instances come only from getSQLabController; the profile check delegate is
        /// set here, before any dispatcher call can run.
        /// </summary>
        private TSQLabController(TExecuteInUI aExecuteInUI)
            : base(TMessageLocation.ML_Valid, aExecuteInUI, 1)
        {
            SetDispatcherProfileCheckDelegate(TConnectionManager.FormCheckProfile);
        }

		~TSQLabController()
		{
		}

        /// <summary>
        /// Only the first call's aExecuteInUI is used; later calls return the existing instance and
        /// ignore the argument they pass.
        /// </summary>
        public static TSQLabController getSQLabController(TExecuteInUI aExecuteInUI)
        {
            if (FSQLabController == null)
            {
                FSQLabController = new TSQLabController(aExecuteInUI);
            }
            return FSQLabController;
        }

        /// <summary>
        /// The connection profile is passed to the dispatcher as a string array, and the command
        /// and message as parallel object arrays. The dispatcher later asks ProcessGetXML for the
        /// XML of this SQLab_Open request, and its reply returns through ProcessEngineRequest with
        /// the same command and message.
        /// </summary>
        private void OpenSQLab(TSQLabInfo_Open aObject)
        {
            base.ExecuteInDispatcher(
                new string[] { aObject.ConnectionProfile },
                new object[] { TSQLabUIAction.SQLab_Open }, new object[] { aObject }, true);
        }

        /// <summary>
        /// Maps the reply's message type to a UI action. Error and Complete pass the raw XML on.
        /// Working parses the XML and attaches the original open request, so the UI gets both
        /// together. Any other message type is ignored.
        /// </summary>
        private void returnOpenSQLab(TSQLabInfo_Open aMessageSend, string aMessageReturn)
        {
            TMessageType messageTypeFromReturn = TXMLOperator.getMessageType(aMessageReturn);
            switch (messageTypeFromReturn)
            {
                case TMessageType.MT_Error:
                    base.ExecuteInUI(
                        TSQLabControllerAction.OpenLab_Failed, aMessageReturn);
                    break;

                case TMessageType.MT_Working:
                    TSQLab_Return rtn_Working = new TSQLab_Return();
                    rtn_Working.LoadFromXML(aMessageReturn);
                    rtn_Working.ReturnInfo = aMessageSend;
                    base.ExecuteInUI(TSQLabControllerAction.OpenLab_Working, rtn_Working);
                    break;

                case TMessageType.MT_Complete:
                    base.ExecuteInUI(TSQLabControllerAction.OpenLab_Complete, aMessageReturn);
                    break;
            }
        }

        /// <summary>
        /// Reads element by element and keeps the text of the last RequestAction element seen. It
        /// stops at the end tag of the Status element or at the end of the input, so a
        /// RequestAction after Status is never read.
        /// </summary>
        private TSQLabRequestAction GetLabRequestAction(string aXML)
        {
            using (XmlReader r = XmlReader.Create(new StringReader(aXML)))
            {
                string strActionName = "";
                do
                {
                    // The first check runs before any Read, while the reader is still at its
                    // initial node, which is not an element, so the first real test happens after
                    // the first Read.
                    if (r.NodeType == XmlNodeType.Element && r.Name == rcBaselineHints.RequestAction)
                    {
                        strActionName = TXMLOperator.readNodeValue(r);
                    }
                } while (r.Read() && !(r.Name == rcBaselineHints.Status && r.NodeType == XmlNodeType.EndElement));

                try
                {
                    // Matching ignores case, so "returnsql" gives ReturnSQL. An empty name (no
                    // RequestAction found) or an unmatched name makes Enum.Parse throw, and that
                    // is turned into Unknown below.
                    return (TSQLabRequestAction)Enum.Parse(typeof(TSQLabRequestAction), strActionName, true);
                }
                catch (Exception)
                {
                    return TSQLabRequestAction.Unknown;
                }
            }
        }

        /// <summary>
        /// Runs synchronously on the caller's thread. For most actions the message is cast to its
        /// action's type, serialized with toXML and sent to the engine; the engine's reply list is
        /// returned, or null where it is discarded. A message of the wrong type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public override Object ProcessUIRequest(Object aCommand, Object aMessage)
        {
            // Only CheckIsWorking and CheckSQLabModified read from this list; in every other case
            // it stays empty.
            List<string> messageReturnList = new List<string>(0);
            object objMessageReturn = null;

            TSQLabUIAction eUIAction = (TSQLabUIAction)aCommand;
            switch (eUIAction)
            {
                // Nothing goes to the engine here. The message is only forwarded to the ML_Content
                // controller so it can update its button state.
                case TSQLabUIAction.SQLab_Close_toQueue:
                    base.ExecuteInControllerImmediately(
                           TMessageLocation.ML_Content, WorkflowControllerCommandType.WFC_Q_UpdateButtonState, aMessage);
                    break;

                case TSQLabUIAction.Connection_Profile_Invalid_FromQueue:
                    // Same button update as above, followed by a second command to the ML_Engine
                    // controller.
                    base.ExecuteInControllerImmediately(
                           TMessageLocation.ML_Content, WorkflowControllerCommandType.WFC_Q_UpdateButtonState, aMessage);
                    // to refresh scan status in SQLab Pref
                    base.ExecuteInControllerImmediately(
                           TMessageLocation.ML_Engine, WorkflowControllerCommandType.WFC_RefreshScanStatus, null);
                    break;

                case TSQLabUIAction.SQLab_Close:
                    TSQLabInfo_Close objCloseLabInfo = (TSQLabInfo_Close)aMessage;
                    // ExecuteInEngine returns the list of reply strings (see CheckIsWorking), and
                    // that list is what the caller receives.
                    objMessageReturn = base.ExecuteInEngine(
                        eUIAction, aMessage, objCloseLabInfo.toXML());
                    break;
                case TSQLabUIAction.SQLab_Resize:
                    TSQLabInfo_Resize objResizeLabInfo = (TSQLabInfo_Resize)aMessage;
                    // The reply is discarded, so Resize returns null to the caller. SaveSession
                    // and ShowHideBestPractices behave the same way.
                    base.ExecuteInEngine(
                        eUIAction, aMessage, objResizeLabInfo.toXML());
                    break;

                case TSQLabUIAction.Update_ILevel:
                    TSQLab_UpdateILevel objUpdateILevel = (TSQLab_UpdateILevel)aMessage;
                    objMessageReturn = base.ExecuteInEngine(
                        eUIAction, aMessage, objUpdateILevel.toXML());
                    break;

                case TSQLabUIAction.RestoreLayout:
                    TSQLab_RestoreLayout objRestoreLayout = (TSQLab_RestoreLayout)aMessage;
                    objMessageReturn = base.ExecuteInEngine(
                        eUIAction, aMessage, objRestoreLayout.toXML());
                    break;

                case TSQLabUIAction.RefreshPlanInSQLab:
                    TSQLab_RefreshPlanInSQLab objRefreshPlanInSQLab = (TSQLab_RefreshPlanInSQLab)aMessage;
                    objMessageReturn = base.ExecuteInEngine(
                        eUIAction, aMessage, objRefreshPlanInSQLab.toXML());
                    break;

                case TSQLabUIAction.CheckIsWorking:
                    TSQLabInfo_CheckIsWorking objCheckIsWorkingInfo = (TSQLabInfo_CheckIsWorking)aMessage;
                    // Only the first reply string is parsed, so the engine must return at least
                    // one reply. An empty list makes the [0] index throw.
                    messageReturnList = base.ExecuteInEngine(eUIAction, aMessage, objCheckIsWorkingInfo.toXML());
                    TSQLab_Return objCheckIsWorkingReturn = new TSQLab_Return();
                    objCheckIsWorkingReturn.LoadFromXML(messageReturnList[0]);
                    objMessageReturn = objCheckIsWorkingReturn;
                    break;

                case TSQLabUIAction.CSUpdateSetting:
                    TSQLab_CSUpdateSetting objUpdateSetting = (TSQLab_CSUpdateSetting)aMessage;
                    objMessageReturn = base.ExecuteInEngine(
                        eUIAction, aMessage, objUpdateSetting.toXML());
                    break;

                case TSQLabUIAction.CheckSQLabModified:
                    TCheckSQLabModified checkSQLabModified = (TCheckSQLabModified)aMessage;
                    // As with CheckIsWorking, only the first reply is turned into the typed return
                    // object.
                    messageReturnList = base.ExecuteInEngine(eUIAction, aMessage, checkSQLabModified.toXML());
                    TCheckSQLabModified_Return objCheckSQLabModified_Return = new TCheckSQLabModified_Return();
                    objCheckSQLabModified_Return.LoadFromXML(messageReturnList[0]);
                    objMessageReturn = objCheckSQLabModified_Return;
                    break;

                case TSQLabUIAction.SaveSession:
                    TSQLabSaveSession objSaveSession = (TSQLabSaveSession)aMessage;
                    base.ExecuteInEngine(eUIAction, aMessage, objSaveSession.toXML());
                    break;
                case TSQLabUIAction.ShowHideBestPractices:
                    TSQLab_ShowHideBestPractices requestShowHideBestPractices = (TSQLab_ShowHideBestPractices)aMessage;
                    base.ExecuteInEngine(eUIAction, aMessage, requestShowHideBestPractices.toXML());
                    break;
            }
            // Unlisted actions, including SQLab_Open (which goes through the dispatcher), return
            // null.
            return objMessageReturn;
        }

        /// <summary>
        /// Dispatcher entry point. Only SQLab_Open is handled, and it always returns null; the
        /// result reaches the UI later through ProcessEngineRequest.
        /// </summary>
        public override object ProcessUIRequest_Dispatcher(Object aCommand, Object aMessage)
        {
            TSQLabUIAction action = (TSQLabUIAction)aCommand;
            switch (action)
            {
                case TSQLabUIAction.SQLab_Open:
                    TSQLabInfo_Open info_Open = (TSQLabInfo_Open)aMessage;
                    OpenSQLab(info_Open);
                    break;
            }
            return null;
        }

        public override object ProcessUIRequest_DispatcherLinkup(Object aCommand, Object aMessage)
        {
            return null;
        }

        /// <summary>
        /// The aXML argument is not used. The call only asks the ML_Engine controller to update the
        /// active tab.
        /// </summary>
        public override void ProcessUpdateActiveTab(string aXML)
        {
            // to refresh scan status in SQLab Pref
            base.ExecuteInControllerImmediately(TMessageLocation.ML_Engine,
                  WorkflowControllerCommandType.WFC_UpdateActiveTab, null);
        }

        /// <summary>
        /// Handles workflow commands sent by other controllers. Unlisted commands return null.
        /// </summary>
        public override object ProcessControllerRequest(Object aCommand, Object aMessage)
        {
            WorkflowControllerCommandType wfCommand = (WorkflowControllerCommandType)aCommand;
            object objMessageReturn = null;

            switch (wfCommand)
            {
                case WorkflowControllerCommandType.WFC_CloseAllModule:
                    base.ExecuteInUI(TSQLabControllerAction.CloseAll_Request, null);
                    break;

                case WorkflowControllerCommandType.WFC_CheckWorking:
                    TLogMessage.SendLog(LogCategory.LC_CloseAppRequest, rcBaselineHints.CheckingWorking);
                    // A fresh, empty check object is passed through ProcessUIRequest, so the
                    // engine is asked synchronously before the reply below is cast.
                    TSQLabInfo_CheckIsWorking aCWInfo = new TSQLabInfo_CheckIsWorking();
                    TSQLab_Return messageReturn = (TSQLab_Return)ProcessUIRequest(
                        TSQLabUIAction.CheckIsWorking, aCWInfo);
                    WFSProgramTerminate prgraminfo = new WFSProgramTerminate();
                    prgraminfo.MessageFrom = TMessageLocation.ML_Valid;
                    prgraminfo.Message = "";
                    // Termination is allowed only when the engine reports no work in progress.
                    // This case returns at once instead of falling through to objMessageReturn.
                    prgraminfo.AllowedToTerminate = messageReturn.IsWorkInProgress ? false : true;
                    return prgraminfo;

                case WorkflowControllerCommandType.WFC_CheckSQLabModified:
                    TLogMessage.SendLog(LogCategory.LC_CloseAppRequest, rcBaselineHints.CheckingModifiedTuningLabInController);
                    // The UI's answer to the modified check is what the closing-application flow
                    // receives from this case.
                    objMessageReturn = base.ExecuteInUI(TSQLabControllerAction.CheckSQLabIsModified, null);
                    break;

                case WorkflowControllerCommandType.WFC_ExecuteInSQLab:
                    // Each open-lab command first asks the ML_Engine controller to update the
                    // active tab and only then has the UI open the lab with the given message. The
                    // next three cases use the same order.
                    base.ExecuteInControllerImmediately(TMessageLocation.ML_Engine,
                           WorkflowControllerCommandType.WFC_UpdateActiveTab, null);
                    base.ExecuteInUI(TSQLabControllerAction.OpenNewLab_QAIT, aMessage);
                    break;

                case WorkflowControllerCommandType.WFC_AutoStartSQLab_FromInsp:
                    base.ExecuteInControllerImmediately(TMessageLocation.ML_Engine,
                           WorkflowControllerCommandType.WFC_UpdateActiveTab, null);
                    base.ExecuteInUI(TSQLabControllerAction.OpenNewLab_FromInsp, aMessage);
                    break;

                case WorkflowControllerCommandType.WFC_AutoStartSQLab_FromScan:
                    base.ExecuteInControllerImmediately(TMessageLocation.ML_Engine,
                          WorkflowControllerCommandType.WFC_UpdateActiveTab, null);
                    base.ExecuteInUI(TSQLabControllerAction.OpenNewLab_FromScan, aMessage);
                    break;

                case WorkflowControllerCommandType.WFC_SendToSQLab_FromOptQ:
                    base.ExecuteInControllerImmediately(TMessageLocation.ML_Engine,
                        WorkflowControllerCommandType.WFC_UpdateActiveTab, null);
                    base.ExecuteInUI(TSQLabControllerAction.OpenNewLab_FromOptQ, aMessage);
                    break;

                case WorkflowControllerCommandType.WFC_CSUpdateSetting:
                    base.ExecuteInUI(TSQLabControllerAction.CSUpdateSetting, aMessage);
                    break;

                // These commands are accepted and ignored, returning null like any unlisted
                // command.
                case WorkflowControllerCommandType.WFC_FireClick:
                case WorkflowControllerCommandType.WFC_RefreshScanPlans:
                case WorkflowControllerCommandType.WFC_Report:
                case WorkflowControllerCommandType.WFC_DrillDown:
                case WorkflowControllerCommandType.WFC_FileOpen:
                    break;
            }
            return objMessageReturn;
        }

        public override object ProcessBroadcastRequest(Object aCommand, Object aMessage)
        {
            return null;
        }

        /// <summary>
        /// Gives the dispatcher the XML for a request. Only SQLab_Open produces XML; every other
        /// action gets an empty string.
        /// </summary>
        public override string ProcessGetXML(Object aCommand, Object aMessage, TGetXMLType aGetXMLType)
        {
            string strXML = "";
            TSQLabUIAction eUIAction = (TSQLabUIAction)aCommand;
            switch (eUIAction)
            {
                case TSQLabUIAction.SQLab_Open:
                    TSQLabInfo_Open info_Open = (TSQLabInfo_Open)aMessage;
                    strXML = info_Open.toXML();
                    break;
            }
            return strXML;
        }

        public override void ProcessGetPreProcInfo(Object aCommand, Object aMessage, out Object aPreCommand, out Object aPreMessage)
        {
            // No pre-processing step is defined, so both outputs are null for every command.
            aPreCommand = null;
            aPreMessage = null;
        }

        public override void ProcessHandlePrePrcess(object aCommand, object aMessage, Object aMsgRtn)
        {        }

        public override void ProcessPauseRequest(Object aCommand, Object aMessage, object aDispatcherList)
        {
        }

        public override void ProcessAbortHandle(object aDispatcherList)
        {
        }

        public override void ProcessAbortRequest(Object aCommand, Object aMessage, object aDispatcherList)
        {
            // Any abort request ends in this exception.
            throw new Exception(rcSQLab.TheMethodOrOperationIsNotImplemented);
        }

        public override void ProcessOnCompleteHandle(ref Object aCommand, ref Object aMessage,
			 string aXMLReturn, TActionInDispatcher DispatcherAction)
        {
            // Clearing both references means nothing is passed on when the dispatcher completes.
            aCommand = null;
            aMessage = null;
        }

        public override void ProcessOnProgressHandle(Object aCommand, Object aMessage,
			 string aXMLReturn, TActionInDispatcher DispatcherAction)
        {
        }

        /// <summary>
        /// A non-null aCommand marks a reply to a request this controller sent; a null one marks a
        /// request that starts in the lab engine and is identified by the RequestAction element in
        /// its XML. Both paths return an empty string.
        /// </summary>
        public override string ProcessEngineRequest(Object aCommand, Object aMessageSend, string aMessageReturn)
        {
            string objMessageReturn = "";

            if (aCommand != null)
            {
                TSQLabUIAction action = (TSQLabUIAction)aCommand;
                switch (action)
                {
                    case TSQLabUIAction.SQLab_Open:
                        returnOpenSQLab((TSQLabInfo_Open)aMessageSend, aMessageReturn);
                        break;
                }
            }
            else
            {
                // Unknown, and any action with no case below, passes through without effect.
                TSQLabRequestAction labRequestAction = GetLabRequestAction(aMessageReturn);
                switch (labRequestAction)
                {
                    case TSQLabRequestAction.ReturnSQL:
                        QAITReturnDataRequest qaitInfo = new QAITReturnDataRequest(aMessageReturn);
                        qaitInfo.FromModule = TMessageLocation.ML_UI;
                        // The module ID is found from the tab handle carried in the XML. The SQL
                        // is returned only if the matching rebar window still exists; otherwise it
                        // is dropped without notice.
                        qaitInfo.ModuleID = TCmdLineProcessor.GetModuleIDByTabHandle(qaitInfo.TabHandle);
                        if (TCmdLineProcessor.IsRebarWindowExists(qaitInfo))
                        {
                            TCmdLineProcessor.ReturnSQL(qaitInfo);
                        }
                        break;

                    case TSQLabRequestAction.ExeSQLScalability:
                        base.ExecuteInUI(TSQLabControllerAction.OpenBMF, aMessageReturn);
                        break;

                    case TSQLabRequestAction.RefreshPlanInSQLab:
                        // This targets ML_Valid, the same location this controller passes to its
                        // base constructor, with an empty refresh object built here.
                        base.ExecuteInControllerImmediately(
                            TMessageLocation.ML_Valid,
                            TSQLabUIAction.RefreshPlanInSQLab,
                            new TSQLab_RefreshPlanInSQLab());
                        break;

                    case TSQLabRequestAction.UpdateOptimizationQueue:
                    case TSQLabRequestAction.UpdateOptQBestOptCriterion:
                        // If the ML_Content module is not open, the request is dropped before its
                        // XML is parsed.
                        HandleNoCommandReturnFromLab objHandle = new HandleNoCommandReturnFromLab();
                        if (!IsModuleOpened_BaseController(TMessageLocation.ML_Content))
                        {
                            break;
                        }

                        objHandle.loadXML(aMessageReturn);

                        WFSSRefreshQueue wfInfo_Refresh = new WFSSRefreshQueue();
                        wfInfo_Refresh.SectionId = objHandle.SectionId;
                        wfInfo_Refresh.TaskId = objHandle.TaskId;
                        wfInfo_Refresh.ScanSQLId = objHandle.ScannedSQLId;
                        wfInfo_Refresh.OptSQLId = objHandle.OptSQLId;
                        wfInfo_Refresh.BestAltCriteria = objHandle.BestAltCriteria;
                        // Running GetLabRequestAction again on the same XML gives the same value
                        // as labRequestAction, so this picks between the two case labels that
                        // share this block.
                        if (GetLabRequestAction(aMessageReturn) == TSQLabRequestAction.UpdateOptimizationQueue)
                        {
                            base.ExecuteInControllerImmediately(
                                TMessageLocation.ML_Content,
                                WorkflowControllerCommandType.WFC_RefreshOptQueue,
                                wfInfo_Refresh);
                        }
                        else if (GetLabRequestAction(aMessageReturn) == TSQLabRequestAction.UpdateOptQBestOptCriterion)
                        {
                            base.ExecuteInControllerImmediately(
                           TMessageLocation.ML_Content,
                           WorkflowControllerCommandType.WFC_Q_UpdateBestOptCriterion,
                           wfInfo_Refresh);
                        }
                        break;

                    case TSQLabRequestAction.UpdateILevelInPref:
                        base.ExecuteInUI(TSQLabControllerAction.UpdateILevelInPref, aMessageReturn);
                        break;

                    case TSQLabRequestAction.OpenOptimizationQueue:
                        // Open SQL from Tuning Lab (Optimize later) to Optimization Queue
                        WFSSQLinQueue wfsInfo = new WFSSQLinQueue();
                        wfsInfo.LoadFromXML(aMessageReturn);
                        // The SQL text doubles as the item's name in the queue.
                        wfsInfo.NameOfFileOrObject = wfsInfo.SQLText;
                        wfsInfo.FromModule = TBaseCommon.ProductModule.BatchOptimizer;
                        String sHeader = rcSQLab.SendSQLToBatchOptimizerHeader;
                        String sDetail = rcSQLab.SendSQLToBatchOptimizerDetail;
                        String sMessageBody = sHeader + "\r\n\r\n" + sDetail;
                        // Only a Yes answer opens the queue on the ML_Content controller and then
                        // closes the current tab. A No answer leaves both unchanged.
                        if (ShowMessage.Question(sMessageBody, System.Windows.Forms.MessageBoxButtons.YesNo) ==
                             System.Windows.Forms.DialogResult.Yes)
                        {
                            base.ExecuteInControllerImmediately(
                                TMessageLocation.ML_Content,
                                WorkflowControllerCommandType.WFC_OpenOptimizationQ,
                                wfsInfo);
                            base.ExecuteInUI(TSQLabControllerAction.CloseCurrentTab, null);
                        }
                        break;
                }
            }
            return objMessageReturn;
        }

        /// <summary>
        /// Exactly one engine wrapper is created, so engine queue index 0 below always refers to
        /// it.
        /// </summary>
        public override TSQLTuningBaseCOMWrapper[] ProcessCreateActualCOM()
        {
            //create TSQLabEng
            return new TSQLTuningBaseCOMWrapper[] { new TSQLabEng() };

        }

        public override int ProcessGetDispatcherQueue(object aCommand, object aContext)
        {
            // The same queue, 0, is used for every command and context.
            return 0;   // for send message to dispatcher directly
        }

        public override int ProcessGetEngineQueue(object aCommand,
            TSQLTuningBaseCOMWrapper[] aEngineList)
        {
            // Every command is sent to the first and only engine in aEngineList.
            return 0;   // for send message to SQLab in Engine directly
        }

        /// <summary>
        /// No usage statistics are collected for any command.
        /// </summary>
        public override void ProcessUsageStatisticsCollection(object aCommand, object aMessage)
        {
        }
    }
}
