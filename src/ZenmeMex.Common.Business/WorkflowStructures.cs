using System.IO;
using System.Xml;

namespace ZenmeMex.Common.Business
{
    /// <summary>
    /// The program's modules, as named to one another.
    /// </summary>
    public static class TBaseCommon
    {
        public enum ProductModule
        {
            BatchOptimizer,
        }
    }

    /// <summary>
    /// A module's answer to WFC_CheckWorking: whether the program may end now.
    /// </summary>
    public class WFSProgramTerminate
    {
        public TMessageLocation MessageFrom;
        public string Message = "";
        public bool AllowedToTerminate = true;
    }

    /// <summary>
    /// Sent to the content module (WFC_RefreshOptQueue, WFC_Q_UpdateBestOptCriterion): the queue item
    /// that a tuning lab changed.
    /// </summary>
    public class WFSSRefreshQueue
    {
        public string SectionId = "";
        public string TaskId = "";
        public int ScanSQLId = -1;
        public int OptSQLId = -1;
        public int BestAltCriteria = -1;
    }

    /// <summary>
    /// Sent to the content module (WFC_OpenOptimizationQ): SQL to put in the optimization queue.
    /// </summary>
    public class WFSSQLinQueue
    {
        public string SQLText = "";
        public string NameOfFileOrObject = "";
        public TBaseCommon.ProductModule FromModule;

        /// <summary>
        /// Takes the SQL text from an engine's request (its TEngineXML.SQLTextNode element); the other
        /// fields are left as they are.
        /// </summary>
        public void LoadFromXML(string aXML)
        {
            using (XmlReader lReader = XmlReader.Create(new StringReader(aXML)))
            {
                if (TXMLOperator.gotoNode(lReader, TEngineXML.SQLTextNode))
                    SQLText = TXMLOperator.readNodeValue(lReader);
            }
        }
    }
}
