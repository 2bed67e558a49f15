using System.Xml.Linq;
using ZenmeMex.Oracle.SQLab;

namespace ZenmeMex.Common
{
    /// <summary>
    /// The XML that an engine sends to a controller, in one place: its replies to requests and the
    /// requests it starts by itself. Both carry a Status element.
    /// <code>
    /// &lt;EngineReply&gt;&lt;MessageType&gt;MT_Working&lt;/MessageType&gt;&lt;Text&gt;…&lt;/Text&gt;&lt;Status …&gt;…&lt;/Status&gt;&lt;/EngineReply&gt;
    /// &lt;EngineRequest&gt;&lt;Status&gt;&lt;RequestAction&gt;ReturnSQL&lt;/RequestAction&gt;&lt;/Status&gt;&lt;TabHandle&gt;1&lt;/TabHandle&gt;…&lt;/EngineRequest&gt;
    /// </code>
    /// A reply's MessageType holds a TMessageType name (TXMLOperator.MessageTypeNode, read by
    /// getMessageType), its optional Text says why it failed, and its Status holds what the engine
    /// reports (for the lab engine the elements that TSQLab_Return and TCheckSQLabModified_Return read).
    /// A request's Status holds its RequestAction (a TSQLabRequestAction name for the lab engine); its
    /// data follows the Status as plain elements. Text is plain XML text: no CDATA, no HTML encoding.
    /// </summary>
    public static class TEngineXML
    {
        public const string ReplyRoot = "EngineReply";
        public const string RequestRoot = "EngineRequest";
        public const string TextNode = "Text";
        /// <summary>Request data read by QAITReturnDataRequest: the tab of the lab that returns SQL.</summary>
        public const string TabHandleNode = "TabHandle";
        /// <summary>Request data read by QAITReturnDataRequest and WFSSQLinQueue.</summary>
        public const string SQLTextNode = "SQLText";

        public static string StatusNode
        {
            get { return rcBaselineHints.Status; }
        }

        public static string RequestActionNode
        {
            get { return rcBaselineHints.RequestAction; }
        }

        /// <summary>
        /// A reply of type aType; aText (when not null) says why it failed; aStatus is the content of
        /// its Status element (XElement, XAttribute), which is left out when there is none.
        /// </summary>
        public static string Reply(TMessageType aType, string aText, params object[] aStatus)
        {
            return new XElement(ReplyRoot,
                new XElement(TXMLOperator.MessageTypeNode, aType.ToString()),
                aText == null ? null : new XElement(TextNode, aText),
                aStatus.Length == 0 ? null : new XElement(StatusNode, aStatus)).ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// A request the engine starts by itself: the action aAction and the data aContent.
        /// </summary>
        public static string Request(string aAction, params object[] aContent)
        {
            return new XElement(RequestRoot,
                new XElement(StatusNode, new XElement(RequestActionNode, aAction)),
                aContent).ToString(SaveOptions.DisableFormatting);
        }
    }
}
