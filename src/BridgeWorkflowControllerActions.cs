/*
 * Builds and reads the XML documents for two workflow controller commands and one reply. Each
 * struct writes a LaunchOracleTuningLab root holding a ParentHandle and a
 * WorkflowControllerCommandType naming the command. The save-session command also carries a
 * session path. The return class scans a reply for the handle and the modified flag.
 */
using System;
using System.IO;
using System.Xml;
using ZenmeMex.Common;
using ZenmeMex.Oracle.SQLab;

internal struct TCheckSQLabModified {
    public IntPtr ParentHandle;
    public string toXML() {
        System.Text.StringBuilder lXML = new System.Text.StringBuilder();
        using (XmlWriter xmlWriter = XmlWriter.Create(lXML, TXMLOperator.InterWriteSettings)) {
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("LaunchOracleTuningLab");
            xmlWriter.WriteStartElement("ParentHandle");
            // IntPtr.ToString gives the handle as a decimal number, so the receiver can parse it
            // back as an integer.
            xmlWriter.WriteValue(ParentHandle.ToString());
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("WorkflowControllerCommandType");
            xmlWriter.WriteValue("CheckSQLabModified");
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
        }
        return lXML.ToString();
    }
}

internal struct TSQLabSaveSession {
    public IntPtr Handle;
    public string sessionPath;
    public string toXML() {
        System.Text.StringBuilder lXML = new System.Text.StringBuilder();
        using (XmlWriter xmlWriter = XmlWriter.Create(lXML, TXMLOperator.InterWriteSettings)) {
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteStartElement("LaunchOracleTuningLab");
            xmlWriter.WriteStartElement("ParentHandle");
            xmlWriter.WriteValue(Handle.ToString());
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement(C_SQLabCommand.SaveSessionPath);
            // The path is written as CDATA, so characters such as & or < reach the receiver as
            // they stand, without entity escaping.
            xmlWriter.WriteCData(sessionPath);
            xmlWriter.WriteEndElement();
            xmlWriter.WriteStartElement("WorkflowControllerCommandType");
            xmlWriter.WriteValue("SQLabSaveSession");
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndElement();
            xmlWriter.WriteEndDocument();
        }
        return lXML.ToString();
    }
}

public class TCheckSQLabModified_Return {
    public IntPtr Handle;
    public bool IsModified;
    public void LoadFromXML(string aXML) {
        string lStr = "";
        using (XmlReader reader = XmlReader.Create(new System.IO.StringReader(aXML))) {
            while (!reader.EOF) {
                // MoveToContent skips whitespace, comments and declarations, so only elements and
                // text are tested by name.
                reader.MoveToContent();
                if (reader.NodeType == XmlNodeType.Element) {
                    if (reader.Name == "Status") {
                        int lInt = -1;
                        // If the id attribute is missing or not an integer, TryParse overwrites
                        // the -1 with 0, so Handle becomes zero.
                        int.TryParse(reader.GetAttribute("id"), out lInt);
                        Handle = new IntPtr(lInt);
                    } else if (reader.Name == "SQLabIsModified") {
                        lStr = TXMLOperator.readNodeValue(reader);
                        // An empty value leaves IsModified as it was. Boolean.Parse accepts "true"
                        // or "false" in any case and throws FormatException for anything else.
                        if (lStr != "") {
                            IsModified = Boolean.Parse(lStr);
                        }
                    }
                }
                reader.Read();
            }
        }
    }
}
