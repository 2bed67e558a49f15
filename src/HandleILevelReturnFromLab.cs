/*
 * Reads two integer levels out of an XML string: loadXML walks every element with a forward-only
 * reader, stores the values of OptILevel and IndexILevel elements, and the read-only properties
 * return them.
 */
namespace ZenmeMex.Oracle.SQLab
{
    using System;
    using System.IO;
    using System.Xml;
    using ZenmeMex.Common;
    using ZenmeMex.Oracle.Common;

    public class HandleILevelReturnFromLab
    {
        public int OptILevel { get { return FOptILevel; } }
        public int IndexILevel { get { return FIndexILevel; } }

        public void loadXML(string aXML)
        {
            XmlReader XmlReader = null;
            String TempS = "";
            try
            {
                XmlReader = XmlReader.Create(new StringReader(aXML));

                // Names are matched exactly and case-sensitively at any depth, and a repeated
                // element overwrites the earlier value.
                while (!XmlReader.EOF)
                {
                    XmlReader.MoveToContent();
                    if (XmlReader.NodeType == XmlNodeType.Element)
                    {
                        if (XmlReader.Name == "OptILevel")
                        {
                            TempS = TXMLOperator.readNodeValue(XmlReader);
                            // Text that is not a number, or is outside Int32 range, makes
                            // Int32.Parse throw; the finally block closes the reader before the
                            // exception leaves loadXML.
                            FOptILevel = Int32.Parse(TempS);
                        }
                        else if (XmlReader.Name == "IndexILevel")
                        {
                            TempS = TXMLOperator.readNodeValue(XmlReader);
                            FIndexILevel = Int32.Parse(TempS);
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
        /// A level stays -1 when its element never appears in the XML.
        /// </summary>
        private int FOptILevel = -1;
        private int FIndexILevel = -1;

        #endregion
    }
}
