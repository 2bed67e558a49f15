/*
 * Parses a result XML string into two string identifiers and three integers: loadXML scans every
 * element with a forward-only reader, picks out five element names, and stores their values for
 * the read-only properties. The fields are not reset, so a second call overwrites only the fields
 * whose elements appear and keeps the rest from the earlier call.
 */
namespace ZenmeMex.Oracle.SQLab
{
    using System;
    using System.IO;
    using System.Xml;
    using ZenmeMex.Common;

    public class HandleNoCommandReturnFromLab
    {
        public string SectionId { get { return this.FSectionId; } }
        public string TaskId { get { return this.FTaskId; } }
        public int ScannedSQLId { get { return this.FScannedSQLId; } }
        public int OptSQLId { get { return this.FOptSQLId; } }
        public int BestAltCriteria { get { return this.FBestAltCriteria; } }

        public void loadXML(string aXML)
        {
            XmlReader XmlReader = null;
            String TempS = "";
            try
            {
                XmlReader = XmlReader.Create(new StringReader(aXML));

                // Each pass skips ahead to the next content node with MoveToContent, and Read then
                // moves past it, so the loop ends once the input is used up.
                while (!XmlReader.EOF)
                {
                    XmlReader.MoveToContent();
                    if (XmlReader.NodeType == XmlNodeType.Element)
                    {
                        // Names are compared exactly and case-sensitively, so SectionID matches
                        // but SectionId does not.
                        if (XmlReader.Name == "SectionID")
                        {
                            TempS = TXMLOperator.readNodeValue(XmlReader);
                            this.FSectionId = TempS;
                        }
                        else if (XmlReader.Name == "TaskID")
                        {
                            TempS = TXMLOperator.readNodeValue(XmlReader);
                            this.FTaskId = TempS;
                        }
                        else if (XmlReader.Name == "ScanSQLID")
                        {
                            TempS = TXMLOperator.readNodeValue(XmlReader);
                            // The three numeric values go through Int32.Parse, which throws on
                            // text such as "abc" or a number beyond Int32 range; the finally block
                            // still closes the reader.
                            this.FScannedSQLId = Int32.Parse(TempS);
                        }
                        else if (XmlReader.Name == "OptSQLID")
                        {
                            TempS = TXMLOperator.readNodeValue(XmlReader);
                            this.FOptSQLId = Int32.Parse(TempS);
                        }
                        else if (XmlReader.Name == "BestAltCriteria")
                        {
                            TempS = TXMLOperator.readNodeValue(XmlReader);
                            this.FBestAltCriteria = Int32.Parse(TempS);
                        }
                    }
                    XmlReader.Read();
                }
            }
            finally
            {
                if (XmlReader != null)
                    XmlReader.Close();
            }
        }

        #region --- member and properties ---

        /// <summary>
        /// The properties return these defaults, an empty string or -1, for any element missing
        /// from the XML.
        /// </summary>
        private String FSectionId = "";
        private String FTaskId = "";
        private int FScannedSQLId = -1;
        private int FOptSQLId = -1;
        private int FBestAltCriteria = -1;

        #endregion
    }
}
