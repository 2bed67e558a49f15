using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace ZenmeMex.Common
{
    /// <summary>
    /// Kind of a reply from an engine, read by TXMLOperator.getMessageType.
    /// </summary>
    public enum TMessageType
    {
        MT_None,
        MT_Error,
        MT_Working,
        MT_Complete,
    }

    /// <summary>
    /// XML helpers shared by the messages exchanged between the controllers and the engines.
    /// </summary>
    public static class TXMLOperator
    {
        /// <summary>
        /// Element of an engine reply that holds its TMessageType name (MT_Error, MT_Working,
        /// MT_Complete). This is the one place the reply format names it; the engines write the same.
        /// </summary>
        public const string MessageTypeNode = "MessageType";

        /// <summary>
        /// Settings of every message writer: an XML declaration and indented elements.
        /// </summary>
        public static XmlWriterSettings InterWriteSettings
        {
            get { return new XmlWriterSettings { Indent = true, Encoding = Encoding.UTF8 }; }
        }

        /// <summary>
        /// HTML-encodes text that goes into a CDATA section; the receiver decodes it. Null stays null.
        /// </summary>
        public static string HtmlEncode(string aText)
        {
            return aText == null ? null : WebUtility.HtmlEncode(aText);
        }

        /// <summary>
        /// Moves the reader forward, from the node it is on, to the first element named aNodeName.
        /// Returns false, with the reader at the end, when there is none.
        /// </summary>
        public static bool gotoNode(XmlReader aReader, string aNodeName)
        {
            if (aReader.ReadState == ReadState.Initial)
                aReader.Read();
            do
            {
                if (aReader.NodeType == XmlNodeType.Element && aReader.Name == aNodeName)
                    return true;
            } while (aReader.Read());
            return false;
        }

        /// <summary>
        /// Returns the text and CDATA content of the element the reader is on ("" for an empty
        /// element) and leaves the reader on that element's end tag, so that the caller's next Read
        /// reaches the node after it, whether the document is indented or not.
        /// </summary>
        public static string readNodeValue(XmlReader aReader)
        {
            if (aReader.NodeType != XmlNodeType.Element || aReader.IsEmptyElement)
                return "";
            StringBuilder lValue = new StringBuilder();
            int lDepth = aReader.Depth;
            while (aReader.Read() && !(aReader.NodeType == XmlNodeType.EndElement && aReader.Depth == lDepth))
            {
                if (aReader.NodeType == XmlNodeType.Text || aReader.NodeType == XmlNodeType.CDATA)
                    lValue.Append(aReader.Value);
            }
            return lValue.ToString();
        }

        /// <summary>
        /// Reads the message type of an engine reply from its MessageType element; MT_None when the
        /// reply has none or names no known type.
        /// </summary>
        public static TMessageType getMessageType(string aXML)
        {
            using (XmlReader lReader = XmlReader.Create(new StringReader(aXML)))
            {
                TMessageType lType;
                if (gotoNode(lReader, MessageTypeNode) && System.Enum.TryParse(readNodeValue(lReader), out lType))
                    return lType;
            }
            return TMessageType.MT_None;
        }
    }
}
