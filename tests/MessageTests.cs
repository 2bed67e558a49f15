/*
 * Checks the XML that the lab's message classes write and read. TSQLabInfo_Open and
 * TSQLabSaveSession are written with toXML and parsed back with XDocument, so that element order,
 * names and encodings can be asserted. TSQLab_Return, TCheckSQLabModified_Return,
 * HandleILevelReturnFromLab and HandleNoCommandReturnFromLab are fed hand-written replies. These
 * show which defaults each class keeps for missing or unparseable elements, and when it throws
 * FormatException instead.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Xunit;
using ZenmeMex.Oracle.SQLab;

namespace SQLab.Tests
{
    public class MessageTests
    {
        /// <summary>
        /// Local names in document order, so comparing arrays checks order as well as presence.
        /// </summary>
        static string[] ChildNames(XDocument aDoc)
        {
            return aDoc.Root.Elements().Select(e => e.Name.LocalName).ToArray();
        }

        [Fact]
        public void OpenForAPlainLaunchSendsOpenTuningLabWithBlankFieldsAsASpace()
        {
            // A plain launch with blank IDs and SQL that holds characters HTML encoding changes.
            var info = new TSQLabInfo_Open
            {
                ParentHandle = new IntPtr(42), SQLText = "select * from t where a < 1 & b > 2",
                ParsingUser = "", PlanTable = "", ConnectionProfile = "dev",
                SectionID = "", TaskID = "", ScannedSQLID = "", FrameHeight = 300, FrameWidth = 400, IsQAIT = true,
            };
            XDocument doc = XDocument.Parse(info.toXML());

            Assert.Equal("LaunchOracleTuningLab", doc.Root.Name.LocalName);
            // Without IDs, no SectionID, TaskID or ScanSQLID elements are written.
            Assert.Equal(new[] { "ParentHandle", "ParentFrame", "WorkflowControllerCommandType", "LaunchSource", "ParsingUser",
                "SQLText", "PlanTable", "ConnectionInfo", "OnReturnSQL", "IsQAIT", "OnExeSQLScalability" }, ChildNames(doc));
            Assert.Equal("42", doc.Root.Element("ParentHandle").Value);
            Assert.Equal("300", doc.Root.Element("ParentFrame").Element("Height").Value);
            Assert.Equal("OpenTuningLab", doc.Root.Element("WorkflowControllerCommandType").Value);
            Assert.Equal("SQLab", doc.Root.Element("LaunchSource").Value);
            // An empty string is written as a single space.
            Assert.Equal(" ", doc.Root.Element("ParsingUser").Value);
            // CDATA fields carry HTML-encoded text.
            Assert.IsType<XCData>(doc.Root.Element("SQLText").FirstNode);
            // The text inside the CDATA still holds HTML entities, so a reader needs a second
            // decoding step, as the engine does with HtmlDecode.
            Assert.Equal("select * from t where a &lt; 1 &amp; b &gt; 2", doc.Root.Element("SQLText").Value);
            Assert.Equal("dev", doc.Root.Element("ConnectionInfo").Value);
            Assert.Equal("True", doc.Root.Element("IsQAIT").Value);
            // Booleans are written in .NET's "True" and "False" form.
            Assert.Equal("False", doc.Root.Element("OnReturnSQL").Value);

            // IDs that were never set are not set either.
            var unset = new TSQLabInfo_Open { SQLText = "select 1 from dual", ConnectionProfile = "dev" };
            // With the ID properties never assigned, the command stays OpenTuningLab rather than
            // ImportOptQData.
            Assert.Equal("OpenTuningLab", XDocument.Parse(unset.toXML()).Root.Element("WorkflowControllerCommandType").Value);
        }

        [Fact]
        public void OpenFromTheOptimizationQueueSendsImportOptQDataWithTheIds()
        {
            // Setting a section ID and a scanned SQL ID turns the open into an optimization-queue
            // import.
            var info = new TSQLabInfo_Open
            {
                SQLText = "select 1 from dual", ParsingUser = "SCOTT", PlanTable = "PLAN_TABLE", ConnectionProfile = "dev",
                SectionID = "S<1>", TaskID = "", ScannedSQLID = "17",
            };
            XDocument doc = XDocument.Parse(info.toXML());

            // The ID elements follow the command directly, and TaskID is written even when blank.
            Assert.Equal(new[] { "ParentHandle", "ParentFrame", "WorkflowControllerCommandType", "SectionID", "TaskID", "ScanSQLID",
                "LaunchSource", "ParsingUser", "SQLText", "PlanTable", "ConnectionInfo", "OnReturnSQL", "IsQAIT", "OnExeSQLScalability" },
                ChildNames(doc));
            Assert.Equal("ImportOptQData", doc.Root.Element("WorkflowControllerCommandType").Value);
            // The section ID is HTML-encoded, with "<" and ">" turned into entities.
            Assert.Equal("S&lt;1&gt;", doc.Root.Element("SectionID").Value);
            // ScannedSQLID is written under the name ScanSQLID.
            Assert.Equal("17", doc.Root.Element("ScanSQLID").Value);
            Assert.Equal("OptQueue", doc.Root.Element("LaunchSource").Value);
        }

        [Fact]
        public void SaveSessionSendsTheRawPathBeforeTheCommand()
        {
            var save = new TSQLabSaveSession { Handle = new IntPtr(7), sessionPath = @"C:\labs\a&b.lab" };
            XDocument doc = XDocument.Parse(save.toXML());

            // Here the path comes before the command and is not HTML-encoded, so the ampersand
            // arrives as it was.
            Assert.Equal(new[] { "ParentHandle", "SessionPath", "WorkflowControllerCommandType" }, ChildNames(doc));
            Assert.Equal(@"C:\labs\a&b.lab", doc.Root.Element("SessionPath").Value);
            Assert.Equal("SQLabSaveSession", doc.Root.Element("WorkflowControllerCommandType").Value);
        }

        [Fact]
        public void LabStatusReadsEveryElementOfACompactReplyAndKeepsDefaultsForMissingOnes()
        {
            var full = new TSQLab_Return();
            // The Status element may sit under a Reply root; its PHnd, its CHnd and the WorkInProg
            // attribute are all read.
            full.LoadFromXML("<Reply><Status><PHnd>5</PHnd><CHnd>7</CHnd><IsSQLabWorking WorkInProg=\"true\"/></Status></Reply>");
            Assert.Equal(new IntPtr(5), full.ParentHandle);
            Assert.Equal(new IntPtr(7), full.ChildHandle);
            Assert.True(full.IsWorkInProgress);

            var partial = new TSQLab_Return();
            // An unparseable PHnd gives IntPtr.Zero, while a missing CHnd keeps -1 and a missing
            // working flag keeps false.
            partial.LoadFromXML("<Status>\n  <PHnd>x</PHnd>\n</Status>");
            Assert.Equal(IntPtr.Zero, partial.ParentHandle);
            Assert.Equal(new IntPtr(-1), partial.ChildHandle);
            Assert.False(partial.IsWorkInProgress);

            var noStatus = new TSQLab_Return();
            // Without a Status element nothing is read, and ParentHandle keeps its default of -1.
            noStatus.LoadFromXML("<Reply><PHnd>5</PHnd></Reply>");
            Assert.Equal(new IntPtr(-1), noStatus.ParentHandle);
        }

        [Fact]
        public void LabStatusThrowsOnAWorkingFlagThatIsNotABoolean()
        {
            // A WorkInProg other than true or false throws rather than falling back to a default.
            Assert.Throws<FormatException>(() =>
                new TSQLab_Return().LoadFromXML("<Status><IsSQLabWorking WorkInProg=\"maybe\"/></Status>"));
        }

        [Fact]
        public void ModifiedCheckReadsTheStatusAndLeavesAMissingFlagUnchanged()
        {
            var reply = new TCheckSQLabModified_Return();
            // The id attribute of Status gives the handle.
            reply.LoadFromXML("<Reply><Status id=\"9\"><SQLabIsModified>true</SQLabIsModified></Status></Reply>");
            Assert.Equal(new IntPtr(9), reply.Handle);
            Assert.True(reply.IsModified);

            // The same object is reloaded: a non-numeric id gives 0, and the missing
            // SQLabIsModified leaves the earlier true in place.
            reply.LoadFromXML("<Reply><Status id=\"x\"/></Reply>");
            Assert.Equal(IntPtr.Zero, reply.Handle);
            Assert.True(reply.IsModified);

            // A modified flag that is not a boolean throws.
            Assert.Throws<FormatException>(() =>
                new TCheckSQLabModified_Return().LoadFromXML("<Status id=\"1\"><SQLabIsModified>yes</SQLabIsModified></Status>"));
        }

        [Fact]
        public void ILevelReplyKeepsMinusOneForAMissingLevelAndThrowsOnText()
        {
            var levels = new HandleILevelReturnFromLab();
            levels.loadXML("<Reply><OptILevel>3</OptILevel></Reply>");
            Assert.Equal(3, levels.OptILevel);
            // A level absent from the reply stays -1.
            Assert.Equal(-1, levels.IndexILevel);

            var bad = new HandleILevelReturnFromLab();
            // Parsing stops at the bad level, yet OptILevel, read before it, keeps 4, so a failed
            // load leaves the object partly filled.
            Assert.Throws<FormatException>(() => bad.loadXML("<Reply><OptILevel>4</OptILevel><IndexILevel>high</IndexILevel></Reply>"));
            Assert.Equal(4, bad.OptILevel);
        }

        [Fact]
        public void QueueUpdateReadsCDataIdsKeepsDefaultsAndThrowsOnText()
        {
            var queue = new HandleNoCommandReturnFromLab();
            // The section ID is read out of CDATA; the missing TaskId keeps "" and ScannedSQLId
            // keeps -1.
            queue.loadXML("<Reply><SectionID><![CDATA[S1]]></SectionID><OptSQLID>12</OptSQLID><BestAltCriteria>2</BestAltCriteria></Reply>");
            Assert.Equal("S1", queue.SectionId);
            Assert.Equal("", queue.TaskId);
            Assert.Equal(-1, queue.ScannedSQLId);
            Assert.Equal(12, queue.OptSQLId);
            Assert.Equal(2, queue.BestAltCriteria);

            // A non-numeric ID throws rather than keeping its default.
            Assert.Throws<FormatException>(() => new HandleNoCommandReturnFromLab().loadXML("<Reply><ScanSQLID>n/a</ScanSQLID></Reply>"));
        }
    }
}
