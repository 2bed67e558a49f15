using System;

namespace ZenmeMex.Common.Business.Frameworks
{
    /// <summary>
    /// One tuning engine as a controller sees it (in the product a native program reached through
    /// COM). The controller that made it (ProcessCreateActualCOM) sends it request XML and gets its
    /// replies; the engine may also start a request by itself (see TEngineXML), which goes to that
    /// controller's ProcessEngineRequest with no command.
    /// </summary>
    public abstract class TSQLTuningBaseCOMWrapper
    {
        /// <summary>
        /// Raised with the XML of a request that the engine starts by itself.
        /// </summary>
        public event Action<string> EngineRequest;

        /// <summary>
        /// Sends a request. The engine hands its replies to aReply one at a time, in order, as it
        /// makes them (a job's Working reply while it works, then its Complete), and returns when it
        /// has given the last one.
        /// </summary>
        public abstract void SendMessage(string aXML, Action<string> aReply);

        /// <summary>
        /// Hands a request the engine starts by itself to the controller.
        /// </summary>
        protected void OnEngineRequest(string aXML)
        {
            Action<string> lHandler = EngineRequest;
            if (lHandler != null)
                lHandler(aXML);
        }
    }
}
