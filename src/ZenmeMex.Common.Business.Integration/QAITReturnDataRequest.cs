using System;
using System.IO;
using System.Xml;

namespace ZenmeMex.Common.Business.Integration
{
    /// <summary>
    /// SQL that a tuning lab returns to the program that asked for it (the engine's ReturnSQL
    /// request), on its way to TCmdLineProcessor.ReturnSQL.
    /// </summary>
    public class QAITReturnDataRequest
    {
        public TMessageLocation FromModule;
        /// <summary>The tab of the lab that returns the SQL.</summary>
        public IntPtr TabHandle;
        /// <summary>The calling program's module that the SQL goes back to.</summary>
        public int ModuleID;
        public string SQLText = "";

        /// <summary>
        /// Reads TabHandle and SQLText from the engine's request (see TEngineXML); a missing or
        /// unreadable tab handle gives IntPtr.Zero.
        /// </summary>
        public QAITReturnDataRequest(string aEngineXML)
        {
            using (XmlReader lReader = XmlReader.Create(new StringReader(aEngineXML)))
            {
                while (lReader.Read())
                {
                    if (lReader.NodeType != XmlNodeType.Element)
                        continue;
                    if (lReader.Name == TEngineXML.TabHandleNode)
                    {
                        long lHandle;
                        long.TryParse(TXMLOperator.readNodeValue(lReader), out lHandle);
                        TabHandle = new IntPtr(lHandle);
                    }
                    else if (lReader.Name == TEngineXML.SQLTextNode)
                        SQLText = TXMLOperator.readNodeValue(lReader);
                }
            }
        }
    }
}
