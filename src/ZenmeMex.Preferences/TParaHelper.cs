using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using ZenmeMex.Common;

namespace ZenmeMex.Preferences
{
    /// <summary>
    /// The kind of node TParaHelper.ReadToNode looks for. An options XML has one kind of named
    /// node, the group of options that one page shows, and the pages call it in their own words,
    /// so each name is the same value.
    /// </summary>
    public enum TParaNodeType
    {
        Group = 0, Category = 0, Element = 0, Option = 0, Section = 0,
    }

    /// <summary>
    /// Reads the settings XML of the intelligence pages: the options XML and the intelligence sets.
    /// </summary>
    public static class TParaHelper
    {
        private const string cSet = "Set";
        private const string cLevel = "Level";
        private const string cName = "Name";
        private const string cValue = "Value";
        private const string cOptions = "Options";
        private const string cTotalQuota = "TotalQuota";
        private const string cDefaultLevel = "DefaultLevel";

        /// <summary>
        /// Moves the reader forward, from the node it is on, to the group of options whose caption
        /// is aCaption; false when there is none. In the options XML (as TParaSQLab writes it) a
        /// group is an element named by its caption without spaces, holding one Options element a
        /// setting: &lt;AccessPath&gt;&lt;Options Name="Set Full on" Value="T" /&gt;…&lt;/AccessPath&gt;
        /// for "Access Path".
        /// </summary>
        public static bool ReadToNode(XmlReader aReader, TParaNodeType aType, string aCaption)
        {
            return TXMLOperator.gotoNode(aReader, aCaption.Replace(" ", ""));
        }

        /// <summary>
        /// Reads the next Options element of the group that ReadToNode found: its Name and Value.
        /// False at the end of the group.
        /// </summary>
        public static bool ReadNextOption(XmlReader aReader, out string aName, out string aValue)
        {
            aName = aValue = null;
            if (aReader.NodeType == XmlNodeType.Element && aReader.IsEmptyElement && aReader.Name != cOptions)
                return false;
            while (aReader.Read())
            {
                if (aReader.NodeType == XmlNodeType.EndElement && aReader.Name != cOptions)
                    return false;
                if (aReader.NodeType == XmlNodeType.Element && aReader.Name == cOptions)
                {
                    aName = aReader.GetAttribute(cName);
                    aValue = aReader.GetAttribute(cValue);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The sets of the intelligence sets XML (rcIntelligenceSettings.BaselineIntelligence):
        /// &lt;Set Name="…" DefaultLevel="3"&gt; elements, each holding its levels as
        /// &lt;Level Name="1" TotalQuota="40" /&gt;. A set's selected level starts as its DefaultLevel.
        /// </summary>
        public static List<IntSet> GetSetNames(XmlReader aReader)
        {
            List<IntSet> lSets = new List<IntSet>();
            while (TXMLOperator.gotoNode(aReader, cSet))
            {
                lSets.Add(new IntSet(aReader.GetAttribute(cName), aReader.GetAttribute(cDefaultLevel)));
                aReader.Read();
            }
            return lSets;
        }

        /// <summary>
        /// The levels of the set named aSetName, in document order; none for an unknown set.
        /// </summary>
        public static List<IntLevel> GetLevels(XmlReader aReader, string aSetName)
        {
            List<IntLevel> lLevels = new List<IntLevel>();
            while (TXMLOperator.gotoNode(aReader, cSet))
            {
                if (aReader.GetAttribute(cName) == aSetName)
                {
                    int lDepth = aReader.Depth;
                    bool lEmpty = aReader.IsEmptyElement;
                    while (!lEmpty && aReader.Read() && aReader.Depth > lDepth)
                    {
                        if (aReader.NodeType == XmlNodeType.Element && aReader.Name == cLevel)
                            lLevels.Add(new IntLevel(aReader.GetAttribute(cName),
                                double.Parse(aReader.GetAttribute(cTotalQuota), CultureInfo.InvariantCulture)));
                    }
                    break;
                }
                aReader.Read();
            }
            return lLevels;
        }

        /// <summary>
        /// The level selected in each set, as IntSet.SetSelectedLvName reads it back:
        /// &lt;SelectedLevels&gt;&lt;Set Name="…" Level="3" /&gt;…&lt;/SelectedLevels&gt;.
        /// </summary>
        public static string GetSelectedLvForSetXml(List<IntSet> aSets)
        {
            XElement lRoot = new XElement("SelectedLevels");
            foreach (IntSet lSet in aSets)
                lRoot.Add(new XElement(cSet, new XAttribute(cName, lSet.Name ?? ""), new XAttribute(cLevel, lSet.SelectedLevelName ?? "")));
            return lRoot.ToString(SaveOptions.DisableFormatting);
        }
    }
}
