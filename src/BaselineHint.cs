/*
 * Loads optimizer hint definitions from XML for one chosen level and keeps them in a dictionary
 * keyed by hint ID. BaselineHints walks the whole document and remembers the Name of the most
 * recent Level element. It hands each Hint element under the wanted level to a new BaselineHint,
 * which reads the hint's attributes and its quota child elements. A BaselineHint can also write
 * itself back as a Hint element and refill itself from that string. Static helpers translate
 * between the hint group enum, its member names and the display strings from rcSQLab.
 */
using ZenmeMex.Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace ZenmeMex.Oracle.SQLab
{
     /// <summary>
     /// Holds the hints of a single level; the dictionary reflects only the last load, or whatever
     /// was last assigned to Hints.
     /// </summary>
     public class BaselineHints
     {
          #region Elements
          /// <summary>
          /// Keyed by BaselineHint.HintID with the default string comparer, so keys are compared
          /// ordinally and case-sensitively.
          /// </summary>
          private Dictionary<string, BaselineHint> FHints;
          #endregion
          #region Property
          /// <summary>
          /// Returns the live dictionary itself, not a copy, so changes made through it are seen by
          /// GetHing; assigning null makes GetHing throw NullReferenceException until
          /// FillDatafromXML builds a new dictionary.
          /// </summary>
          public Dictionary<string, BaselineHint> Hints
          {
               get { return FHints; }
               set { FHints = value; }
          }
          #endregion
          #region Method
          /// <summary>
          /// Plain indexer lookup: an ID not loaded for the current level throws
          /// KeyNotFoundException rather than returning null, and a null ID throws
          /// ArgumentNullException.
          /// </summary>
          public BaselineHint GetHing(string aHintID)
          {
               return FHints[aHintID];
          }
          #endregion
          #region Protected
          /// <summary>
          /// Element names matched while scanning; a Level element's number comes from its Name
          /// attribute.
          /// </summary>
          private const string C_Hint = "Hint";
          private const string C_Level = "Level";
          private const string C_Name = "Name";
          #endregion
          #region Construct
          public BaselineHints()
          {
               FHints = new Dictionary<string, BaselineHint>();
          }

          /// <summary>
          /// Runs the parameterless constructor first, although FillDatafromXML then replaces that
          /// dictionary with its own new one.
          /// </summary>
          public BaselineHints(string aXML, int aTargetLevel)
               : this()
          {
               FillDatafromXML(aXML, aTargetLevel);
          }

          /// <summary>
          /// Parses the whole XML string in one forward pass and keeps only the Hint elements whose
          /// enclosing Level matches aTargetLevel. Example: with Level Name 1 holding hint A and
          /// Level Name 2 holding hint B, a target of 2 loads only B. Hints that appear before any
          /// Level element are kept only when aTargetLevel is -1, the start value of TempLevel.
          /// </summary>
          public void FillDatafromXML(string aXML, int aTargetLevel)
          {
               // Discards earlier hints, so a second call reloads the dictionary rather than
               // merging into it.
               FHints = new Dictionary<string, BaselineHint>();
               BaselineHint aHint;
               using (StringReader StrReader = new StringReader(aXML))
               using (XmlReader aXR = XmlReader.Create(StrReader))
               {
                    // Level number in force for the Hint elements that follow; it stays -1 until
                    // the first Level element is met.
                    int TempLevel = -1;
                    do
                    {
                         // Skips whitespace, comments, processing instructions and the XML
                         // declaration, so the checks below always see a content node.
                         aXR.MoveToContent();
                         if (aXR.NodeType == XmlNodeType.Element)
                         {
                              if (aXR.Name.Equals(C_Level))
                              {
                                   TempLevel = -1;
                                   // A Level without a Name attribute, or with non-numeric text,
                                   // makes int.Parse throw and aborts the whole load with no hints
                                   // kept.
                                   TempLevel = int.Parse(aXR.GetAttribute(C_Name));
                              }
                              else if (aXR.Name.Equals(C_Hint) && aTargetLevel == TempLevel)
                              {
                                   // ReadSubtree confines the hint's own parse to this Hint
                                   // element and its descendants, so quota elements of later hints
                                   // are not picked up; the hint is tagged with the level in
                                   // force.
                                   aHint = new BaselineHint(aXR.ReadSubtree(), TempLevel);
                                   // Add throws ArgumentException when two hints in the same level
                                   // share a HintID, and ArgumentNullException when the hint's
                                   // HintID came back null.
                                   FHints.Add(aHint.HintID, aHint);
                              }
                         }
                    } while (aXR.Read());
               }
          }
          #endregion Construct
     }

     /// <summary>
     /// One hint definition: identity and display attributes plus two integer quotas and two
     /// decimal percentages, read from or written to a Hint element.
     /// </summary>
     public class BaselineHint
     {
          #region Define
          /// <summary>
          /// Values run from 0 to 5 in declaration order: OptimizationApproach 0, AccessPaths 1,
          /// QueryTransformations 2, JoinOrderOperation 3, ParallelExecution 4, Other 5.
          /// </summary>
          public enum BaselineHintsGroup
          {
               OptimizationApproach,
               AccessPaths,
               QueryTransformations,
               JoinOrderOperation,
               ParallelExecution,
               Other
          }

          /// <summary>
          /// Each name takes its group's value rather than a value of its own. For example,
          /// (int)INDEX is 1, the same as (int)BaselineHintsGroup.AccessPaths, so casting a name to
          /// BaselineHintsGroup yields its group. Names in one group are therefore equal as enum
          /// values: INDEX == FULL is true.
          /// </summary>
          public enum BaselineHintsName
          {
               ALL_ROWS = (int)BaselineHintsGroup.OptimizationApproach,
               FIRST_ROWS = (int)BaselineHintsGroup.OptimizationApproach,
               RULE = (int)BaselineHintsGroup.OptimizationApproach,
               CPU_COSTING = (int)BaselineHintsGroup.OptimizationApproach,
               NO_CPU_COSTING = (int)BaselineHintsGroup.OptimizationApproach,
               CLUSTER = (int)BaselineHintsGroup.AccessPaths,
               FULL = (int)BaselineHintsGroup.AccessPaths,
               HASH = (int)BaselineHintsGroup.AccessPaths,
               INDEX = (int)BaselineHintsGroup.AccessPaths,
               NO_INDEX = (int)BaselineHintsGroup.AccessPaths,
               INDEX_ASC = (int)BaselineHintsGroup.AccessPaths,
               INDEX_DESC = (int)BaselineHintsGroup.AccessPaths,
               INDEX_COMBINE = (int)BaselineHintsGroup.AccessPaths,
               INDEX_JOIN = (int)BaselineHintsGroup.AccessPaths,
               INDEX_FFS = (int)BaselineHintsGroup.AccessPaths,
               NO_INDEX_FFS = (int)BaselineHintsGroup.AccessPaths,
               INDEX_SS = (int)BaselineHintsGroup.AccessPaths,
               NO_INDEX_SS = (int)BaselineHintsGroup.AccessPaths,
               INDEX_SS_ASC = (int)BaselineHintsGroup.AccessPaths,
               INDEX_SS_DESC = (int)BaselineHintsGroup.AccessPaths,
               NATIVE_FULL_OUTER_JOIN = (int)BaselineHintsGroup.AccessPaths,
               NO_NATIVE_FULL_OUTER_JOIN = (int)BaselineHintsGroup.AccessPaths,
               ROWID = (int)BaselineHintsGroup.AccessPaths,
               LEADING = (int)BaselineHintsGroup.JoinOrderOperation,
               ORDERED = (int)BaselineHintsGroup.JoinOrderOperation,
               USER_HASH = (int)BaselineHintsGroup.JoinOrderOperation,
               NO_USE_HASH = (int)BaselineHintsGroup.JoinOrderOperation,
               USE_MERGE = (int)BaselineHintsGroup.JoinOrderOperation,
               NO_USE_MERGE = (int)BaselineHintsGroup.JoinOrderOperation,
               USE_NL = (int)BaselineHintsGroup.JoinOrderOperation,
               NO_USE_NL = (int)BaselineHintsGroup.JoinOrderOperation,
               USE_NL_WITH_INDEX = (int)BaselineHintsGroup.JoinOrderOperation,
               HASH_AJ = (int)BaselineHintsGroup.JoinOrderOperation,
               HASH_SJ = (int)BaselineHintsGroup.JoinOrderOperation,
               MERGE_AJ = (int)BaselineHintsGroup.JoinOrderOperation,
               MERGE_SJ = (int)BaselineHintsGroup.JoinOrderOperation,
               NL_AJ = (int)BaselineHintsGroup.JoinOrderOperation,
               NL_SJ = (int)BaselineHintsGroup.JoinOrderOperation,
               STAR = (int)BaselineHintsGroup.JoinOrderOperation,
               NO_QUERY_TRANSFORMATION = (int)BaselineHintsGroup.QueryTransformations,
               USE_CONCAT = (int)BaselineHintsGroup.QueryTransformations,
               NO_EXPAND = (int)BaselineHintsGroup.QueryTransformations,
               REWRITE = (int)BaselineHintsGroup.QueryTransformations,
               NO_REWRITE = (int)BaselineHintsGroup.QueryTransformations,
               MERGE = (int)BaselineHintsGroup.QueryTransformations,
               NO_MERGE = (int)BaselineHintsGroup.QueryTransformations,
               STAR_TRANSFORMATION = (int)BaselineHintsGroup.QueryTransformations,
               NO_STAR_TRANSFORMATION = (int)BaselineHintsGroup.QueryTransformations,
               FACT = (int)BaselineHintsGroup.QueryTransformations,
               NO_FACT = (int)BaselineHintsGroup.QueryTransformations,
               UNNEST = (int)BaselineHintsGroup.QueryTransformations,
               NO_UNNEST = (int)BaselineHintsGroup.QueryTransformations,
               PARALLEL = (int)BaselineHintsGroup.ParallelExecution,
               NO_PARALLEL = (int)BaselineHintsGroup.ParallelExecution,
               PARALLEL_INDEX = (int)BaselineHintsGroup.ParallelExecution,
               NO_PARALLEL_INDEX = (int)BaselineHintsGroup.ParallelExecution,
               PQ_DISTRIBUTE = (int)BaselineHintsGroup.ParallelExecution,
               /// <summary>
               /// These two XML-related names sit among the ParallelExecution entries but take the
               /// QueryTransformations value, matching how GetBaselineHintGroupEnum maps the
               /// XMLRelated display string.
               /// </summary>
               NO_XMLINDEX_REWRITE = (int)BaselineHintsGroup.QueryTransformations,
               NO_XML_QUERY_REWRITE = (int)BaselineHintsGroup.QueryTransformations,
               APPEND = (int)BaselineHintsGroup.Other,
               NOAPPEND = (int)BaselineHintsGroup.Other,
               CURSOR_MIN_ANALYSIS = (int)BaselineHintsGroup.Other,
               MODEL_MIN_ANALYSIS = (int)BaselineHintsGroup.Other,
               RESULT_CACHE = (int)BaselineHintsGroup.Other,
               NO_RESULT_CACHE = (int)BaselineHintsGroup.Other,
               CACHE = (int)BaselineHintsGroup.Other,
               NOCACHE = (int)BaselineHintsGroup.Other,
               DRIVING_SITE = (int)BaselineHintsGroup.Other,
               DYNAMIC_SAMPLING = (int)BaselineHintsGroup.Other,
               PX_JOIN_FILTER = (int)BaselineHintsGroup.Other,
               NO_PX_JOIN_FILTER = (int)BaselineHintsGroup.Other,
               PUSH_PRED = (int)BaselineHintsGroup.Other,
               NO_PUSH_PRED = (int)BaselineHintsGroup.Other,
               PUSH_SUBQ = (int)BaselineHintsGroup.Other,
               NO_PUSH_SUBQ = (int)BaselineHintsGroup.Other,
               PUSH_JOIN_PRED = (int)BaselineHintsGroup.Other,
               NO_PUSH_JOIN_PRED = (int)BaselineHintsGroup.Other,
               SPREAD_MIN_ANALYSIS = (int)BaselineHintsGroup.Other,
               ORDERED_PREDICATES = (int)BaselineHintsGroup.Other,
          }
          #endregion

          #region Element
          private string FHintID;
          private string FType;
          private string FGroup;
          private string FDescription;
          private bool FEnabled;
          /// <summary>
          /// Quota fields start at -1 from Init to mean no value was read; the percentage fields
          /// have no such marker and stay 0 unless read.
          /// </summary>
          private int FQuota;
          private int FQuotaInRule;
          private decimal FQuotaInRulePercentage;
          private decimal FQuotaPercentage;
          /// <summary>
          /// Set only by the XmlReader overload of FillDataFromXML; toXML does not write it, so a
          /// string round trip leaves it at -1.
          /// </summary>
          private int FLevel;

          private Dictionary<string, BaselineHints> FBaselineHintDefault;
          #endregion
          #region Property
          public Dictionary<string, BaselineHints> BaselineHintDefault
          {
               get
               {
                    if (FBaselineHintDefault == null)
                    {
                         InitBaselineHint();
                    }
                    return FBaselineHintDefault;
               }
          }

          public int Level
          {
               get { return FLevel; }
          }
          public string Description
          {
               get { return FDescription; }
               set { FDescription = value; }
          }
          public string Group
          {
               get { return FGroup; }
               set { FGroup = value; }
          }
          public string HintID
          {
               get { return FHintID; }
               set { FHintID = value; }
          }
          public string Type
          {
               get { return FType; }
               set { FType = value; }
          }
          public bool Enabled
          {
               get { return FEnabled; }
               set { FEnabled = value; }
          }
          public int Quota
          {
               get { return FQuota; }
               set { FQuota = value; }
          }
          public int QuotaInRule
          {
               get { return FQuotaInRule; }
               set { FQuotaInRule = value; }
          }
          public decimal QuotaPercentage
          {
               get { return FQuotaPercentage; }
               set { FQuotaPercentage = value; }
          }
          public decimal QuotaInRulePercentage
          {
               get { return FQuotaInRulePercentage; }
               set { FQuotaInRulePercentage = value; }
          }
          #endregion
          #region Protected
          /// <summary>
          /// Puts the string, flag, quota and level fields into their not-loaded state: empty
          /// strings, false and -1. Attributes or elements missing from the XML leave these values
          /// in place.
          /// </summary>
          private void Init()
          {
               FHintID = string.Empty;
               FType = string.Empty;
               FEnabled = false;
               FQuota = -1;
               FQuotaInRule = -1;
               FGroup = string.Empty;
               FDescription = string.Empty;
               FLevel = -1;
          }
          #endregion
          #region XMLns
          private const string C_Hint = "Hint";
          private const string C_HintID = "HintID";
          private const string C_Type = "Type";
          private const string C_Group = "Group";
          private const string C_Description = "Description";
          private const string C_Enabled = "Enabled";
          private const string C_Quota = "Quota";
          private const string C_QuotaInRule = "QuotaInRule";
          private const string C_QuotaPercentage = "QuotaPercentage";
          private const string C_QuotaInRulePercentage = "QuotaInRulePercentage";
          /// <summary>
          /// These are the exact spellings used for Enabled, and bool.ToString produces the same
          /// text.
          /// </summary>
          private const string C_True = "True";
          private const string C_False = "False";
          #endregion

          #region Construct
          public BaselineHint()
          {
               Init();
          }

          public BaselineHint(XmlReader aXMLReader, int aLevel)
          {
               Init();
               FillDataFromXML(aXMLReader, aLevel);
          }
          #endregion

          #region String ConverLevel
          /// <summary>
          /// Writes Enabled in the capitalised form that GetEnabledBoolFromString accepts, so toXML
          /// output reads back to the same flag.
          /// </summary>
          private string GetEnabledStringFromBool(bool aEnabled)
          {
               string aRetVal = string.Empty;
               if (aEnabled)
               {
                    aRetVal = C_True;
               }
               else
               {
                    aRetVal = C_False;
               }

               return aRetVal;
          }

          private void InitBaselineHint()
          {
          }

          /// <summary>
          /// Only the exact, case-sensitive string "True" gives true; "true", "1", null or a
          /// missing attribute all fall to false.
          /// </summary>
          private bool GetEnabledBoolFromString(string aEnabled)
          {
               bool aRetVal = false;
               switch (aEnabled)
               {
                    case C_False:
                         aRetVal = false;
                         break;
                    case C_True:
                         aRetVal = true;
                         break;
                    default:
                         aRetVal = false;
                         break;
               }
               return aRetVal;
          }

          /// <summary>
          /// Serialises the hint as one Hint element with HintID, Type, Enabled, Group and
          /// Description attributes and four child elements for the quotas. Numbers use the
          /// invariant culture, so 12.5 is written as "12.5" even where the culture uses a comma,
          /// which lets FillDataFromXML(string) parse it back. Level is not part of the output.
          /// </summary>
          public string toXML()
          {
               StringBuilder SB = new StringBuilder();
               XmlWriterSettings aXWS = TXMLOperator.InterWriteSettings;
               using (XmlWriter aXW = XmlWriter.Create(SB, aXWS))
               {
                    aXW.WriteStartDocument();

                    aXW.WriteStartElement(C_Hint);
                    aXW.WriteAttributeString(C_HintID, FHintID);
                    aXW.WriteAttributeString(C_Type, FType);
                    aXW.WriteAttributeString(C_Enabled, GetEnabledStringFromBool(FEnabled));
                    aXW.WriteAttributeString(C_Group, FGroup);
                    aXW.WriteAttributeString(C_Description, FDescription);

                    aXW.WriteElementString(C_QuotaPercentage, FQuotaPercentage.ToString(CultureInfo.InvariantCulture.NumberFormat));
                    aXW.WriteElementString(C_QuotaInRulePercentage, FQuotaInRulePercentage.ToString(CultureInfo.InvariantCulture.NumberFormat));
                    aXW.WriteElementString(C_Quota, FQuota.ToString(CultureInfo.InvariantCulture.NumberFormat));
                    aXW.WriteElementString(C_QuotaInRule, FQuotaInRule.ToString(CultureInfo.InvariantCulture.NumberFormat));
                    aXW.WriteEndElement();

                    aXW.WriteEndDocument();
               }

               // The writer is disposed before SB is read, because disposal flushes any buffered
               // output; the return therefore sits outside the using block.
               return SB.ToString();
          }

          /// <summary>
          /// Refills this instance from a string such as toXML produces. When gotoNode reports the
          /// Hint node, its attributes are read. The loop then checks every remaining element by
          /// name, so a later element of the same name overwrites an earlier one. Values not
          /// present keep what the instance already held, and Level is not changed.
          /// </summary>
          public void FillDataFromXML(string aXMLreturn)
          {
               using (StringReader StrReader = new StringReader(aXMLreturn))
               using (XmlReader aXmlReader = XmlReader.Create(StrReader))
               {
                    if (TXMLOperator.gotoNode(aXmlReader, C_Hint))
                    {
                         // GetAttribute returns null for a missing attribute, so these fields can
                         // become null even though Init set them to empty strings.
                         FHintID = aXmlReader.GetAttribute(C_HintID);
                         FType = aXmlReader.GetAttribute(C_Type);
                         FEnabled = GetEnabledBoolFromString(aXmlReader.GetAttribute(C_Enabled));
                         FGroup = aXmlReader.GetAttribute(C_Group);
                         FDescription = aXmlReader.GetAttribute(C_Description);
                    }

                    // This loop runs even when gotoNode returned false; in that case only the
                    // quota elements can be filled.
                    do
                    {
                         if (aXmlReader.NodeType == XmlNodeType.Element)
                         {
                              if (aXmlReader.Name.Equals(C_Quota))
                              {
                                   // int.Parse throws FormatException on empty or non-numeric text
                                   // and OverflowException beyond the Int32 range; either one
                                   // aborts the rest of the load but keeps the fields already
                                   // read.
                                   FQuota = int.Parse(TXMLOperator.readNodeValue(aXmlReader), CultureInfo.InvariantCulture.NumberFormat);
                              }
                              else if (aXmlReader.Name.Equals(C_QuotaInRule))
                              {
                                   FQuotaInRule = int.Parse(TXMLOperator.readNodeValue(aXmlReader), CultureInfo.InvariantCulture.NumberFormat);
                              }
                              else if (aXmlReader.Name.Equals(C_QuotaInRulePercentage))
                              {
                                   // The invariant format accepts "0.25" but not "0,25", matching
                                   // what toXML writes.
                                   FQuotaInRulePercentage = decimal.Parse(TXMLOperator.readNodeValue(aXmlReader), CultureInfo.InvariantCulture.NumberFormat);
                              }
                              else if (aXmlReader.Name.Equals(C_QuotaPercentage))
                              {
                                   FQuotaPercentage = decimal.Parse(TXMLOperator.readNodeValue(aXmlReader), CultureInfo.InvariantCulture.NumberFormat);
                              }
                         }
                    } while (aXmlReader.Read());
               }
          }

          /// <summary>
          /// Returns the rcSQLab display text for a group; a value outside the six members, such as
          /// (BaselineHintsGroup)9, returns an empty string.
          /// </summary>
          public static string GetBaselineHintGroupName(BaselineHint.BaselineHintsGroup aGroup)
          {
               string aRetVal = string.Empty;
               switch (aGroup)
               {
                    case BaselineHint.BaselineHintsGroup.AccessPaths:
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.AccessPaths;
                         break;
                    case BaselineHint.BaselineHintsGroup.JoinOrderOperation:
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.JoinOrdersOperations;
                         break;
                    case BaselineHint.BaselineHintsGroup.OptimizationApproach:
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.OptimizationApproaches;
                         break;
                    case BaselineHint.BaselineHintsGroup.Other:
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.Other;
                         break;
                    case BaselineHint.BaselineHintsGroup.ParallelExecution:
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.ParallelExecution;
                         break;
                    case BaselineHint.BaselineHintsGroup.QueryTransformations:
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.QueryTransformations;
                         break;
               }

               return aRetVal;
          }

          /// <summary>
          /// Reverse of GetBaselineHintGroupName: compares with == (ordinal, case-sensitive)
          /// against each display string in turn and takes the first match. Text matching none of
          /// them, including null, yields Other.
          /// </summary>
          public static BaselineHint.BaselineHintsGroup GetBaselineHintGroupEnum(string aGroupDisplayString)
          {
               BaselineHint.BaselineHintsGroup aRetVal = BaselineHint.BaselineHintsGroup.Other;
               if (aGroupDisplayString == ZenmeMex.Oracle.SQLab.rcSQLab.AccessPaths)
               {
                    aRetVal = BaselineHint.BaselineHintsGroup.AccessPaths;
               }
               else if (aGroupDisplayString == ZenmeMex.Oracle.SQLab.rcSQLab.JoinOrdersOperations)
               {
                    aRetVal = BaselineHint.BaselineHintsGroup.JoinOrderOperation;
               }
               else if (aGroupDisplayString == ZenmeMex.Oracle.SQLab.rcSQLab.OptimizationApproaches)
               {
                    aRetVal = BaselineHint.BaselineHintsGroup.OptimizationApproach;
               }
               else if (aGroupDisplayString == ZenmeMex.Oracle.SQLab.rcSQLab.Other)
               {
                    aRetVal = BaselineHint.BaselineHintsGroup.Other;
               }
               else if (aGroupDisplayString == ZenmeMex.Oracle.SQLab.rcSQLab.ParallelExecution)
               {
                    aRetVal = BaselineHint.BaselineHintsGroup.ParallelExecution;
               }
               else if (aGroupDisplayString == ZenmeMex.Oracle.SQLab.rcSQLab.QueryTransformations)
               {
                    aRetVal = BaselineHint.BaselineHintsGroup.QueryTransformations;
               }
               else if (aGroupDisplayString == ZenmeMex.Oracle.SQLab.rcSQLab.XMLRelated)
               {
                    aRetVal = BaselineHint.BaselineHintsGroup.QueryTransformations;
               }

               return aRetVal;
          }

          /// <summary>
          /// Takes a group's enum member name as text, such as "AccessPaths" from
          /// aGroup.ToString(), and returns the same display string as the enum overload. The match
          /// is case-sensitive, and unknown text returns an empty string.
          /// </summary>
          public static string GetBaselineHintGroupName(string aGroupEnumString)
          {
               string aRetVal = string.Empty;
               switch (aGroupEnumString)
               {
                    case "AccessPaths":
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.AccessPaths;
                         break;
                    case "JoinOrderOperation":
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.JoinOrdersOperations;
                         break;
                    case "OptimizationApproach":
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.OptimizationApproaches;
                         break;
                    case "Other":
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.Other;
                         break;
                    case "ParallelExecution":
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.ParallelExecution;
                         break;
                    case "QueryTransformations":
                         aRetVal = ZenmeMex.Oracle.SQLab.rcSQLab.QueryTransformations;
                         break;
               }
               return aRetVal;
          }

          /// <summary>
          /// Same parse as the string overload, plus the level tag. The loop reads the given reader
          /// to its end, so with the ReadSubtree reader from BaselineHints it stops at the close of
          /// that Hint element. The reader is neither created nor disposed here; the caller owns
          /// it.
          /// </summary>
          public void FillDataFromXML(XmlReader aXmlReader, int aLevel)
          {
               XmlReader aXR = aXmlReader;
               if (TXMLOperator.gotoNode(aXR, C_Hint))
               {
                    FHintID = aXR.GetAttribute(C_HintID);
                    FType = aXR.GetAttribute(C_Type);
                    FEnabled = GetEnabledBoolFromString(aXR.GetAttribute(C_Enabled));
                    FDescription = aXR.GetAttribute(C_Description);
                    FGroup = aXR.GetAttribute(C_Group);
                    // Level is recorded only when the Hint node is found; otherwise it stays -1
                    // from Init.
                    FLevel = aLevel;
               }

               // Element order inside a Hint does not matter, because each quota element is
               // recognised by name wherever it appears.
               do
               {
                    if (aXR.NodeType == XmlNodeType.Element)
                    {
                         if (aXR.Name.Equals(C_Quota))
                         {
                              FQuota = int.Parse(TXMLOperator.readNodeValue(aXR), CultureInfo.InvariantCulture.NumberFormat);
                         }
                         else if (aXR.Name.Equals(C_QuotaInRule))
                         {
                              FQuotaInRule = int.Parse(TXMLOperator.readNodeValue(aXR), CultureInfo.InvariantCulture.NumberFormat);
                         }
                         else if (aXR.Name.Equals(C_QuotaPercentage))
                         {
                              FQuotaPercentage = decimal.Parse(TXMLOperator.readNodeValue(aXR), CultureInfo.InvariantCulture.NumberFormat);
                         }
                         else if (aXR.Name.Equals(C_QuotaInRulePercentage))
                         {
                              FQuotaInRulePercentage = decimal.Parse(TXMLOperator.readNodeValue(aXR), CultureInfo.InvariantCulture.NumberFormat);
                         }
                    }

               } while (aXR.Read());
          }
          #endregion
     }
}
