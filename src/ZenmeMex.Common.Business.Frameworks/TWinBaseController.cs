using System;
using System.Collections.Generic;

namespace ZenmeMex.Common.Business.Frameworks
{
    /// <summary>
    /// The user interface's side of a controller: carries out a controller action with its message
    /// and returns the UI's answer.
    /// </summary>
    public delegate object TExecuteInUI(object aAction, object aMessage);

    /// <summary>
    /// What is registered at a TMessageLocation: takes a request (a WorkflowControllerCommandType or a
    /// module's own command) with its message and returns the answer.
    /// </summary>
    public delegate object TControllerReceiver(object aCommand, object aMessage);

    /// <summary>
    /// Says whether a connection profile can be used for a dispatched request.
    /// </summary>
    public delegate bool TProfileCheck(string aProfile);

    /// <summary>
    /// What ProcessGetXML is asked for.
    /// </summary>
    public enum TGetXMLType
    {
        /// <summary>The request XML that the dispatcher sends to the engine.</summary>
        GXT_Dispatch,
    }

    /// <summary>
    /// How the dispatcher ended a request (ProcessOnCompleteHandle).
    /// </summary>
    public enum TActionInDispatcher
    {
        /// <summary>Sent; the engine has given its last reply.</summary>
        AID_Sent,
        /// <summary>Not sent: its connection profile was refused; it got an MT_Error reply.</summary>
        AID_Refused,
    }

    /// <summary>
    /// Base of a module's workflow controller. It joins the module's user interface (a TExecuteInUI),
    /// its engines (made by ProcessCreateActualCOM) and the other modules' controllers, which are
    /// registered by TMessageLocation. Everything runs on the caller's thread: the dispatcher runs a
    /// request to its end before it returns.
    /// </summary>
    public abstract class TWinBaseController
    {
        private static readonly Dictionary<TMessageLocation, TControllerReceiver> FRegistry =
            new Dictionary<TMessageLocation, TControllerReceiver>();

        private readonly TMessageLocation FLocation;
        private readonly TExecuteInUI FExecuteInUI;
        private readonly int FDispatcherQueues;
        private TProfileCheck FProfileCheck;
        private TSQLTuningBaseCOMWrapper[] FEngines;

        /// <param name="aLocation">Where the controller registers itself (Register()).</param>
        /// <param name="aExecuteInUI">The UI that ExecuteInUI hands actions to.</param>
        /// <param name="aDispatcherQueues">How many dispatcher queues ProcessGetDispatcherQueue may pick from.</param>
        protected TWinBaseController(TMessageLocation aLocation, TExecuteInUI aExecuteInUI, int aDispatcherQueues)
        {
            FLocation = aLocation;
            FExecuteInUI = aExecuteInUI;
            FDispatcherQueues = aDispatcherQueues;
        }

        /// <summary>
        /// Registers what takes the requests sent to aLocation, in place of any registered before;
        /// null unregisters. The host uses it for modules that have no controller here.
        /// </summary>
        public static void Register(TMessageLocation aLocation, TControllerReceiver aReceiver)
        {
            lock (FRegistry)
            {
                if (aReceiver == null)
                    FRegistry.Remove(aLocation);
                else
                    FRegistry[aLocation] = aReceiver;
            }
        }

        /// <summary>
        /// Starts the controller's engines and registers it at its own location.
        /// </summary>
        public void Register()
        {
            GetEngines();
            Register(FLocation, Receive);
        }

        /// <summary>
        /// Sends a request to what is registered at aLocation and returns its answer; null when
        /// nothing is registered there.
        /// </summary>
        public static object SendToController(TMessageLocation aLocation, object aCommand, object aMessage)
        {
            TControllerReceiver lReceiver;
            lock (FRegistry)
            {
                FRegistry.TryGetValue(aLocation, out lReceiver);
            }
            return lReceiver == null ? null : lReceiver(aCommand, aMessage);
        }

        /// <summary>
        /// A workflow request goes to ProcessControllerRequest, the module's own commands to
        /// ProcessUIRequest.
        /// </summary>
        private object Receive(object aCommand, object aMessage)
        {
            return aCommand is WorkflowControllerCommandType
                ? ProcessControllerRequest(aCommand, aMessage)
                : ProcessUIRequest(aCommand, aMessage);
        }

        protected bool IsModuleOpened_BaseController(TMessageLocation aLocation)
        {
            lock (FRegistry)
            {
                return FRegistry.ContainsKey(aLocation);
            }
        }

        protected object ExecuteInControllerImmediately(TMessageLocation aLocation, object aCommand, object aMessage)
        {
            return SendToController(aLocation, aCommand, aMessage);
        }

        /// <summary>
        /// Hands the action and its message to the UI and returns the UI's answer.
        /// </summary>
        protected object ExecuteInUI(object aAction, object aMessage)
        {
            return FExecuteInUI == null ? null : FExecuteInUI(aAction, aMessage);
        }

        /// <summary>
        /// Sends aXML to the engine at the queue ProcessGetEngineQueue names and returns its replies.
        /// </summary>
        protected List<string> ExecuteInEngine(object aCommand, object aMessage, string aXML)
        {
            List<string> lReplies = new List<string>();
            SendToEngine(aCommand, aXML, lReplies.Add);
            return lReplies;
        }

        /// <summary>
        /// The check that ExecuteInDispatcher makes of each request's connection profile.
        /// </summary>
        protected void SetDispatcherProfileCheckDelegate(TProfileCheck aCheck)
        {
            FProfileCheck = aCheck;
        }

        /// <summary>
        /// Runs each request (aCommands[i], aMessages[i], on the connection profile aProfiles[i]) to its
        /// end, in order: a request whose profile the profile check refuses is not sent and gets an
        /// MT_Error reply; the others are sent as ProcessGetXML gives them. Each reply goes to
        /// ProcessEngineRequest as it comes, then the request to ProcessOnCompleteHandle. The
        /// dispatcher runs on the caller's thread, so it always returns when all are done
        /// (aWaitForComplete).
        /// </summary>
        protected void ExecuteInDispatcher(string[] aProfiles, object[] aCommands, object[] aMessages, bool aWaitForComplete)
        {
            for (int i = 0; i < aCommands.Length; i++)
            {
                object lCommand = aCommands[i];
                object lMessage = aMessages[i];
                int lQueue = ProcessGetDispatcherQueue(lCommand, lMessage);
                if (lQueue < 0 || lQueue >= FDispatcherQueues)
                    throw new ArgumentOutOfRangeException("ProcessGetDispatcherQueue", lQueue, "There is no such dispatcher queue.");
                string lLastReply = null;
                TActionInDispatcher lAction;
                if (FProfileCheck != null && !FProfileCheck(aProfiles[i]))
                {
                    lLastReply = TEngineXML.Reply(TMessageType.MT_Error,
                        string.Format("The connection profile \"{0}\" is not valid.", aProfiles[i]));
                    ProcessEngineRequest(lCommand, lMessage, lLastReply);
                    lAction = TActionInDispatcher.AID_Refused;
                }
                else
                {
                    SendToEngine(lCommand, ProcessGetXML(lCommand, lMessage, TGetXMLType.GXT_Dispatch), aReply =>
                    {
                        lLastReply = aReply;
                        ProcessEngineRequest(lCommand, lMessage, aReply);
                    });
                    lAction = TActionInDispatcher.AID_Sent;
                }
                ProcessOnCompleteHandle(ref lCommand, ref lMessage, lLastReply, lAction);
            }
        }

        private void SendToEngine(object aCommand, string aXML, Action<string> aReply)
        {
            TSQLTuningBaseCOMWrapper[] lEngines = GetEngines();
            lEngines[ProcessGetEngineQueue(aCommand, lEngines)].SendMessage(aXML, aReply);
        }

        /// <summary>
        /// The engines, made on first use; a request one of them starts by itself goes to
        /// ProcessEngineRequest with no command and no message sent.
        /// </summary>
        private TSQLTuningBaseCOMWrapper[] GetEngines()
        {
            if (FEngines == null)
            {
                FEngines = ProcessCreateActualCOM();
                foreach (TSQLTuningBaseCOMWrapper lEngine in FEngines)
                    lEngine.EngineRequest += aXML => ProcessEngineRequest(null, null, aXML);
            }
            return FEngines;
        }

        public abstract object ProcessUIRequest(object aCommand, object aMessage);
        public abstract object ProcessUIRequest_Dispatcher(object aCommand, object aMessage);
        public abstract object ProcessUIRequest_DispatcherLinkup(object aCommand, object aMessage);
        public abstract void ProcessUpdateActiveTab(string aXML);
        public abstract object ProcessControllerRequest(object aCommand, object aMessage);
        public abstract object ProcessBroadcastRequest(object aCommand, object aMessage);
        public abstract string ProcessGetXML(object aCommand, object aMessage, TGetXMLType aGetXMLType);
        public abstract void ProcessGetPreProcInfo(object aCommand, object aMessage, out object aPreCommand, out object aPreMessage);
        public abstract void ProcessHandlePrePrcess(object aCommand, object aMessage, object aMsgRtn);
        public abstract void ProcessPauseRequest(object aCommand, object aMessage, object aDispatcherList);
        public abstract void ProcessAbortHandle(object aDispatcherList);
        public abstract void ProcessAbortRequest(object aCommand, object aMessage, object aDispatcherList);
        public abstract void ProcessOnCompleteHandle(ref object aCommand, ref object aMessage, string aXMLReturn, TActionInDispatcher DispatcherAction);
        public abstract void ProcessOnProgressHandle(object aCommand, object aMessage, string aXMLReturn, TActionInDispatcher DispatcherAction);
        public abstract string ProcessEngineRequest(object aCommand, object aMessageSend, string aMessageReturn);
        public abstract TSQLTuningBaseCOMWrapper[] ProcessCreateActualCOM();
        public abstract int ProcessGetDispatcherQueue(object aCommand, object aContext);
        public abstract int ProcessGetEngineQueue(object aCommand, TSQLTuningBaseCOMWrapper[] aEngineList);
        public abstract void ProcessUsageStatisticsCollection(object aCommand, object aMessage);
    }
}
