/*
 * Builds the XML command messages that drive a tuning lab window and reads back its status reply.
 * Each struct holds a parent window handle and sometimes more data. Its toXML writes a
 * LaunchOracleTuningLab root carrying that handle and a WorkflowControllerCommandType value naming
 * the action. The open command adds frame size, launch source, SQL text, connection and feature
 * flags. C_SQLabCommand supplies most element names and command values, while several structs
 * spell the same names as literals. TSQLab_Return parses a Status document into parent and child
 * handles and a work-in-progress flag.
 */
using ZenmeMex.Common;
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace ZenmeMex.Oracle.SQLab
{
     /// <summary>
     /// Fixed element names and command values. The returned text, not the property name, is what
     /// appears in the XML: OptimizationQueue writes "OptQueue", FrameHeight writes "Height" and
     /// ReturnSQLSupported writes "OnReturnSQL".
     /// </summary>
     public static class C_SQLabCommand
     {
          public static string LaunchOracleTuningLab { get { return "LaunchOracleTuningLab"; } }
          public static string ParentHandle { get { return "ParentHandle"; } }
          public static string ParentFrame { get { return "ParentFrame"; } }
          public static string FrameHeight { get { return "Height"; } }
          public static string FrameWidth { get { return "Width"; } }

          public static string WorkflowControllerCommandType { get { return "WorkflowControllerCommandType"; } }
          public static string ParsingUser { get { return "ParsingUser"; } }
          public static string SQLText { get { return "SQLText"; } }
          public static string PlanTable { get { return "PlanTable"; } }
          public static string ConnectionInfo { get { return "ConnectionInfo"; } }
          public static string LaunchSource { get { return "LaunchSource"; } }

          public static string OpenTuningLab { get { return "OpenTuningLab"; } }
          public static string ResizeTuningLab { get { return "ResizeTuningLab"; } }
          public static string ImportOptQData { get { return "ImportOptQData"; } }
          public static string SQLab { get { return "SQLab"; } }
          public static string OptimizationQueue { get { return "OptQueue"; } }

          public static string SectionId { get { return "SectionID"; } }
          public static string TaksId { get { return "TaskID"; } }
          public static string ScannedSQLId { get { return "ScanSQLID"; } }
          public static string IsSQLabWorking { get { return "IsSQLabWorking"; } }

          public static string RefreshPlanInSQLab { get { return "RefreshPlanInSQLab"; } }

          public static string SaveSessionPath { get { return "SessionPath"; } }

          public static string ReturnSQLSupported { get { return "OnReturnSQL"; } }
          public static string IsQAIT { get { return "IsQAIT"; } }
          public static string ExeSQLScalability { get { return "OnExeSQLScalability"; } }
     }

     /// <summary>
     /// Everything the open command needs, read only by toXML. RefObjFromSource is never written
     /// into the message, so it travels only in memory with the struct.
     /// </summary>
     struct TSQLabInfo_Open
     {
          public IntPtr ParentHandle;
          public string ParsingUser;
          public string SQLText;
          /// <summary>
          /// ConnectionProfile is written as escaped element text, while ParsingUser, SQLText and
          /// PlanTable go through HtmlEncode into CDATA sections.
          /// </summary>
          public string PlanTable; public string ConnectionProfile;

          public string SectionID;
          public string TaskID;
          public string ScannedSQLID;

          /// <summary>
          /// Written in decimal under ParentFrame; no range is checked here.
          /// </summary>
          public Int32 FrameHeight;
          public Int32 FrameWidth;

          public object RefObjFromSource;

          //[TVGL-6145]To get return sql(logical reads) in SQLTuning
          public bool ReturnSQLSupported;

          //[TVGL-7808]To get isQAIT
          public bool IsQAIT;
          //TGCN-2847 ExecutionStats
          public bool ExeSQLScalabilitySupported;

          /// <summary>
          /// Element order is fixed: ParentHandle, ParentFrame with Height then Width, the command
          /// type, the branch-specific elements, then ParsingUser, SQLText, PlanTable,
          /// ConnectionInfo and the three flags. toXML changes an empty ParsingUser, SQLText or
          /// PlanTable to " " on the instance it runs on. Because this is a struct, that change
          /// survives only when toXML is called on a variable, not on a copy.
          /// </summary>
          public string toXML()
          {
               StringBuilder SB = new StringBuilder();
               XmlWriterSettings aXWS = TXMLOperator.InterWriteSettings;
               using (XmlWriter aXW = XmlWriter.Create(SB, aXWS))
               {
                    aXW.WriteStartDocument();

                    //laucnch
                    aXW.WriteStartElement(C_SQLabCommand.LaunchOracleTuningLab);

                    //parent handle
                    aXW.WriteStartElement(C_SQLabCommand.ParentHandle);
                    // IntPtr.ToString writes the handle as a plain decimal number, e.g. 132456.
                    aXW.WriteValue(ParentHandle.ToString());
                    aXW.WriteEndElement();

                    //parent frame size
                    aXW.WriteStartElement(C_SQLabCommand.ParentFrame);

                    aXW.WriteStartElement(C_SQLabCommand.FrameHeight);
                    aXW.WriteValue(FrameHeight.ToString());
                    aXW.WriteEndElement();

                    aXW.WriteStartElement(C_SQLabCommand.FrameWidth);
                    aXW.WriteValue(FrameWidth.ToString());
                    aXW.WriteEndElement();

                    aXW.WriteEndElement();

                    // Any non-empty ID switches the message to an optimization queue import. An ID
                    // left null counts as not set.
                    if (!string.IsNullOrEmpty(SectionID) || !string.IsNullOrEmpty(TaskID) || !string.IsNullOrEmpty(ScannedSQLID))
                    {//OptQ
                         // Command type ImportOptQData with launch source OptQueue; all three ID
                         // elements are written even when only one of them is set.
                         aXW.WriteStartElement(C_SQLabCommand.WorkflowControllerCommandType);
                         aXW.WriteValue(C_SQLabCommand.ImportOptQData);
                         aXW.WriteEndElement();

                         aXW.WriteStartElement(C_SQLabCommand.SectionId);
                         aXW.WriteCData(TXMLOperator.HtmlEncode(SectionID));
                         aXW.WriteEndElement();

                         aXW.WriteStartElement(C_SQLabCommand.TaksId);
                         aXW.WriteCData(TXMLOperator.HtmlEncode(TaskID));
                         aXW.WriteEndElement();

                         aXW.WriteStartElement(C_SQLabCommand.ScannedSQLId);
                         aXW.WriteCData(TXMLOperator.HtmlEncode(ScannedSQLID));
                         aXW.WriteEndElement();

                         aXW.WriteStartElement(C_SQLabCommand.LaunchSource);
                         aXW.WriteValue(C_SQLabCommand.OptimizationQueue);
                         aXW.WriteEndElement();
                    }
                    else
                    {
                         // With no IDs the command is OpenTuningLab from source SQLab, and no ID
                         // elements are written at all.
                         aXW.WriteStartElement(C_SQLabCommand.WorkflowControllerCommandType);
                         aXW.WriteValue(C_SQLabCommand.OpenTuningLab);
                         aXW.WriteEndElement();

                         aXW.WriteStartElement(C_SQLabCommand.LaunchSource);
                         aXW.WriteValue(C_SQLabCommand.SQLab);
                         aXW.WriteEndElement();
                    }

                    //ParsingUser
                    aXW.WriteStartElement(C_SQLabCommand.ParsingUser);
                    // Only an exactly empty string is swapped for a single space, so the element
                    // has content; a null value is not replaced and goes to HtmlEncode as null.
                    if (ParsingUser == "")
                    {
                         ParsingUser = " ";
                    }
                    aXW.WriteCData(TXMLOperator.HtmlEncode(ParsingUser));
                    aXW.WriteEndElement();

                    //Sql text
                    aXW.WriteStartElement(C_SQLabCommand.SQLText);
                    // A blank SQL text therefore arrives as a single space rather than an empty
                    // CDATA section.
                    if (SQLText == "")
                    {
                         SQLText = " ";
                    }
                    aXW.WriteCData(TXMLOperator.HtmlEncode(SQLText));
                    aXW.WriteEndElement();

                    //PlanTable
                    aXW.WriteStartElement(C_SQLabCommand.PlanTable);
                    if (PlanTable == "")
                    {
                         PlanTable = " ";
                    }
                    aXW.WriteCData(TXMLOperator.HtmlEncode(PlanTable));
                    aXW.WriteEndElement();

                    aXW.WriteStartElement(C_SQLabCommand.ConnectionInfo);
                    // WriteValue makes the writer escape characters such as < and & instead of
                    // wrapping the value in CDATA.
                    aXW.WriteValue(ConnectionProfile);
                    aXW.WriteEndElement();
                    //[TVGL-6145]Set value of OnReturnSQL
                    aXW.WriteStartElement(C_SQLabCommand.ReturnSQLSupported);
                    // bool.ToString gives "True" or "False" for this flag and the two that follow.
                    aXW.WriteValue(ReturnSQLSupported.ToString());
                    aXW.WriteEndElement();

                    //[TVGL-7808]Set isQAIT
                    aXW.WriteStartElement(C_SQLabCommand.IsQAIT);
                    aXW.WriteValue(IsQAIT.ToString());
                    aXW.WriteEndElement();

                    //TGCN-2847 Set ExeSQLScalability
                    aXW.WriteStartElement(C_SQLabCommand.ExeSQLScalability);
                    aXW.WriteValue(ExeSQLScalabilitySupported.ToString());
                    aXW.WriteEndElement();

                    aXW.WriteEndElement();

                    aXW.WriteEndDocument();
               }
               return SB.ToString();
          }
     }

     /// <summary>
     /// Asks an open lab to resize. It has the same handle and frame elements as the open command,
     /// followed by command type ResizeTuningLab, with no SQL or connection data.
     /// </summary>
     struct TSQLabInfo_Resize
     {
          public IntPtr ParentHandle;
          public Int32 FrameHeight;
          public Int32 FrameWidth;
          public string toXML()
          {
               StringBuilder SB = new StringBuilder();
               XmlWriterSettings aXWS = TXMLOperator.InterWriteSettings;
               using (XmlWriter aXW = XmlWriter.Create(SB, aXWS))
               {
                    aXW.WriteStartDocument();

                    //laucnch
                    aXW.WriteStartElement(C_SQLabCommand.LaunchOracleTuningLab);

                    //parent handle
                    aXW.WriteStartElement(C_SQLabCommand.ParentHandle);
                    aXW.WriteValue(ParentHandle.ToString());
                    aXW.WriteEndElement();

                    //parent frame size
                    aXW.WriteStartElement(C_SQLabCommand.ParentFrame);

                    aXW.WriteStartElement(C_SQLabCommand.FrameHeight);
                    aXW.WriteValue(FrameHeight.ToString());
                    aXW.WriteEndElement();

                    aXW.WriteStartElement(C_SQLabCommand.FrameWidth);
                    aXW.WriteValue(FrameWidth.ToString());
                    aXW.WriteEndElement();

                    aXW.WriteEndElement();

                    aXW.WriteStartElement(C_SQLabCommand.WorkflowControllerCommandType);
                    aXW.WriteValue(C_SQLabCommand.ResizeTuningLab);
                    aXW.WriteEndElement();

                    aXW.WriteEndElement();
               }
               return SB.ToString();
          }
     }

     /// <summary>
     /// The close, check-working, update-level, restore-layout, best-practices and refresh-plan
     /// messages share one shape: the root, ParentHandle, then a command type and no other data.
     /// </summary>
     struct TSQLabInfo_Close
     {
          public IntPtr ParentHandle;

          public string toXML()
          {
               StringBuilder SB = new StringBuilder();
               XmlWriterSettings aXWS = TXMLOperator.InterWriteSettings;
               using (XmlWriter aXW = XmlWriter.Create(SB, aXWS))
               {
                    aXW.WriteStartDocument();

                    //laucnch
                    aXW.WriteStartElement("LaunchOracleTuningLab");

                    //parent handle
                    aXW.WriteStartElement("ParentHandle");
                    aXW.WriteValue(ParentHandle.ToString());
                    aXW.WriteEndElement();

                    aXW.WriteStartElement("WorkflowControllerCommandType");
                    // CloseTuningLab has no entry in C_SQLabCommand; this literal is its only
                    // definition here.
                    aXW.WriteValue("CloseTuningLab");
                    aXW.WriteEndElement();

                    aXW.WriteEndElement();

                    aXW.WriteEndDocument();
               }
               return SB.ToString();
          }
     }

     /// <summary>
     /// The command value IsSQLabWorking is also the element name that TSQLab_Return.LoadFromXML
     /// looks for in a reply.
     /// </summary>
     struct TSQLabInfo_CheckIsWorking
     {
          public IntPtr ParentHandle;

          public string toXML()
          {
               StringBuilder SB = new StringBuilder();
               XmlWriterSettings aXWS = TXMLOperator.InterWriteSettings;
               using (XmlWriter aXW = XmlWriter.Create(SB, aXWS))
               {
                    aXW.WriteStartDocument();

                    //laucnch
                    aXW.WriteStartElement("LaunchOracleTuningLab");

                    //parent handle
                    aXW.WriteStartElement("ParentHandle");
                    aXW.WriteValue(ParentHandle.ToString());
                    aXW.WriteEndElement();


                    aXW.WriteStartElement("WorkflowControllerCommandType");
                    aXW.WriteValue(C_SQLabCommand.IsSQLabWorking);
                    aXW.WriteEndElement();

                    aXW.WriteEndElement();

                    aXW.WriteEndDocument();
               }
               return SB.ToString();
          }
     }

     /// <summary>
     /// Carries only the handle and the command type UpdateIntelligenceLevel.
     /// </summary>
     struct TSQLab_UpdateILevel
     {
          public IntPtr ParentHandle;

          public string toXML()
          {
               StringBuilder SB = new StringBuilder();
               XmlWriterSettings aXWS = TXMLOperator.InterWriteSettings;
               using (XmlWriter aXW = XmlWriter.Create(SB, aXWS))
               {
                    aXW.WriteStartDocument();

                    //laucnch
                    aXW.WriteStartElement("LaunchOracleTuningLab");

                    //parent handle
                    aXW.WriteStartElement("ParentHandle");
                    aXW.WriteValue(ParentHandle.ToString());
                    aXW.WriteEndElement();

                    aXW.WriteStartElement("WorkflowControllerCommandType");
                    aXW.WriteValue("UpdateIntelligenceLevel");
                    aXW.WriteEndElement();

                    aXW.WriteEndElement();

                    aXW.WriteEndDocument();
               }
               return SB.ToString();
          }
     }

     /// <summary>
     /// Carries only the handle and the command type RestoreLabLayout.
     /// </summary>
     struct TSQLab_RestoreLayout
     {
          public IntPtr ParentHandle;

          public string toXML()
          {
               StringBuilder SB = new StringBuilder();
               XmlWriterSettings aXWS = TXMLOperator.InterWriteSettings;
               using (XmlWriter aXW = XmlWriter.Create(SB, aXWS))
               {
                    aXW.WriteStartDocument();

                    //laucnch
                    aXW.WriteStartElement("LaunchOracleTuningLab");

                    //parent handle
                    aXW.WriteStartElement("ParentHandle");
                    aXW.WriteValue(ParentHandle.ToString());
                    aXW.WriteEndElement();

                    aXW.WriteStartElement("WorkflowControllerCommandType");
                    aXW.WriteValue("RestoreLabLayout");
                    aXW.WriteEndElement();

                    aXW.WriteEndElement();

                    aXW.WriteEndDocument();
               }
               return SB.ToString();
          }
     }

     /// <summary>
     /// Carries only the handle and the command type CSUpdateSetting.
     /// </summary>
     struct TSQLab_CSUpdateSetting
     {
          public IntPtr ParentHandle;

          public string toXML()
          {
               StringBuilder SB = new StringBuilder();
               XmlWriterSettings aXWS = TXMLOperator.InterWriteSettings;
               using (XmlWriter aXW = XmlWriter.Create(SB, aXWS))
               {
                    aXW.WriteStartDocument();

                    //laucnch
                    aXW.WriteStartElement("LaunchOracleTuningLab");

                    //parent handle
                    aXW.WriteStartElement("ParentHandle");
                    aXW.WriteValue(ParentHandle.ToString());
                    aXW.WriteEndElement();

                    aXW.WriteStartElement("WorkflowControllerCommandType");
                    aXW.WriteValue("CSUpdateSetting");
                    aXW.WriteEndElement();

                    aXW.WriteEndElement();

                    aXW.WriteEndDocument();
               }
               return SB.ToString();
          }
     }

     /// <summary>
     /// Carries only the handle and the command type ShowHideBestPractices.
     /// </summary>
     struct TSQLab_ShowHideBestPractices
     {
          public IntPtr ParentHandle;

          public string toXML()
          {
               StringBuilder SB = new StringBuilder();
               XmlWriterSettings aXWS = TXMLOperator.InterWriteSettings;
               using (XmlWriter aXW = XmlWriter.Create(SB, aXWS))
               {
                    aXW.WriteStartDocument();

                    //laucnch
                    aXW.WriteStartElement("LaunchOracleTuningLab");

                    //parent handle
                    aXW.WriteStartElement("ParentHandle");
                    aXW.WriteValue(ParentHandle.ToString());
                    aXW.WriteEndElement();

                    aXW.WriteStartElement("WorkflowControllerCommandType");
                    aXW.WriteValue("ShowHideBestPractices");
                    aXW.WriteEndElement();

                    aXW.WriteEndElement();

                    aXW.WriteEndDocument();
               }
               return SB.ToString();
          }
     }

     /// <summary>
     /// Reply data. Both handles start at -1 so a caller can tell that a reply did not supply them.
     /// IsWorkInProgress starts false, and ReturnInfo is never set by LoadFromXML.
     /// </summary>
     public class TSQLab_Return
     {
          public IntPtr ParentHandle;
          public IntPtr ChildHandle;
          public Boolean IsWorkInProgress;
          public Object ReturnInfo;
          public TSQLab_Return()
          {
               ParentHandle = new IntPtr(-1);
               ChildHandle = new IntPtr(-1);
          }

          /// <summary>
          /// Reads only when a Status node is found, then scans the rest of the document for PHnd,
          /// CHnd and IsSQLabWorking elements in any order; absent elements leave the current
          /// values.
          /// </summary>
          public void LoadFromXML(string aXML)
          {
               StringReader aSR = new StringReader(aXML);
               using (XmlReader aXmlReader = XmlReader.Create(aSR))
               {
                    if (TXMLOperator.gotoNode(aXmlReader, "Status"))
                    {
                         do
                         {
                              if (aXmlReader.NodeType == XmlNodeType.Element)
                              {
                                   if (aXmlReader.Name == "PHnd")
                                   {
                                        string value = TXMLOperator.readNodeValue(aXmlReader);
                                        // Empty text leaves the handle as it was, which is -1 on a
                                        // fresh object.
                                        if (value != "")
                                        {
                                             int temInt = -1;
                                             // TryParse overwrites temInt with 0 on failure, so
                                             // "abc" or a number beyond the Int32 range sets the
                                             // handle to 0, not -1; "123" gives 123.
                                             int.TryParse(value, out temInt);
                                             ParentHandle = new IntPtr(temInt);
                                        }
                                   }
                                   else if (aXmlReader.Name == "CHnd")
                                   {
                                        string value = TXMLOperator.readNodeValue(aXmlReader);
                                        if (value != "")
                                        {
                                             int temInt = -1;
                                             int.TryParse(value, out temInt);
                                             ChildHandle = new IntPtr(temInt);
                                        }
                                   }
                                   else if (aXmlReader.Name == "IsSQLabWorking")
                                   {
                                        // Boolean.Parse accepts True or False in any letter case.
                                        // It throws ArgumentNullException when the WorkInProg
                                        // attribute is missing and FormatException for other text,
                                        // and either one ends the load.
                                        IsWorkInProgress = Boolean.Parse(aXmlReader.GetAttribute("WorkInProg"));
                                   }
                              }

                         }
                         while (aXmlReader.Read());
                    }
               }
          }
     }

     /// <summary>
     /// Command type is the literal "RefreshPlan"; the message has the same shape as the close
     /// command.
     /// </summary>
     struct TSQLab_RefreshPlanInSQLab
     {
          public IntPtr ParentHandle;
          public string toXML()
          {
               StringBuilder SB = new StringBuilder();
               XmlWriterSettings aXWS = TXMLOperator.InterWriteSettings;
               using (XmlWriter aXW = XmlWriter.Create(SB, aXWS))
               {
                    aXW.WriteStartDocument();

                    //laucnch
                    aXW.WriteStartElement("LaunchOracleTuningLab");

                    //parent handle
                    aXW.WriteStartElement("ParentHandle");
                    aXW.WriteValue(ParentHandle.ToString());
                    aXW.WriteEndElement();

                    aXW.WriteStartElement("WorkflowControllerCommandType");
                    aXW.WriteValue("RefreshPlan");
                    aXW.WriteEndElement();

                    aXW.WriteEndElement();

                    aXW.WriteEndDocument();
               }
               return SB.ToString();
          }
     }
}
