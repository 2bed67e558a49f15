/*
 * Tests the baseline hint sets and the optimization options XML that TParaOptz and TParaSQLab
 * build from the settings store. A predefined set derives each hint's quota from its level's total
 * quota when forced, but otherwise keeps the hint the store holds. A custom set takes stored hints
 * unchanged and skips one stored as empty text. These tests write store keys directly, with no
 * window open. Each then compares the hints or the XML built from them.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;
using ZenmeMex.Oracle.ConnectionPoolWrapper;
using ZenmeMex.Oracle.SQLab;
using Key = ZenmeMex.Preferences.TParaBase.ParameterKey;

namespace SQLab.Tests
{
    public class BaselineHintsTests : StoreTest
    {
        const string DefaultSet = "Use default intelligence levels";
        const string ParallelSet = "Use Parallel Execution hints only";

        /// <summary>
        /// Sets every field, with a description holding XML special characters, so the XML round
        /// trip also covers escaping.
        /// </summary>
        static BaselineHint Hint(string aID, bool aEnabled, int aQuota, decimal aPercentage)
        {
            return new BaselineHint { HintID = aID, Type = "Table", Enabled = aEnabled, Group = "AccessPaths", Description = "Reads <all> & more.",
                Quota = aQuota, QuotaInRule = 2, QuotaPercentage = aPercentage, QuotaInRulePercentage = 0.125m };
        }

        [Fact]
        public void APresetDerivesEachQuotaFromTheLevelsTotalQuotaUnlessTheStoreHoldsTheHint()
        {
            // The default set's total quota at level 5 is 1770, the same value the intelligence
            // page's chart draws as its fifth point.
            Assert.Equal(1770, ucPrefBaselineInt.GetDefaultTotalQuota(DefaultSet, "5"));
            // Passing true forces each quota to be derived from the level, and the default set
            // holds 68 hints.
            BaselineHints level5 = TParaOptz.Instance.LoadBaselineHintsFromRegistry("Predefined", DefaultSet, "5", true);
            Assert.Equal(68, level5.Hints.Count);
            BaselineHint full = level5.Hints["FULL"];
            // 1770 × 0.0147 = 26.02 gives 26, and 26 × 0.1 = 2.6 gives 3.
            Assert.Equal(new object[] { "AccessPaths", 0.0147m, 26, 3 }, new object[] { full.Group, full.QuotaPercentage, full.Quota, full.QuotaInRule });

            // Halves round to even and nothing derives to less than 1: 50 × 0.25 = 12.5 gives 12,
            // 5 × 0.25 = 1.25 gives 1, and 1 × 0.1 gives 1.
            BaselineHints level3 = TParaOptz.Instance.LoadBaselineHintsFromRegistry("Predefined", ParallelSet, "3", true);
            // The parallel set holds just these four hints, in this key order.
            Assert.Equal(new[] { "PARALLEL", "NO_PARALLEL", "PARALLEL_INDEX", "NO_PARALLEL_INDEX" }, level3.Hints.Keys);
            Assert.All(level3.Hints.Values, h => Assert.Equal(new[] { 12, 1 }, new[] { h.Quota, h.QuotaInRule }));
            // At level 1 the parallel set's total is 5.
            BaselineHint parallel = TParaOptz.Instance.LoadBaselineHintsFromRegistry("Predefined", ParallelSet, "1", true).Hints["PARALLEL"];
            Assert.Equal(new[] { 1, 1 }, new[] { parallel.Quota, parallel.QuotaInRule });
            // A stored level name that is no number matches no level.
            Assert.Empty(TParaOptz.Instance.LoadBaselineHintsFromRegistry("Predefined", DefaultSet, "", true).Hints);

            // Not forced, each hint is the one the store holds: the default, or what was saved.
            TParaOptz.Instance.SaveBaselineHintsValuesToReg("FULL", Hint("FULL", false, 99, 0.5m));
            // Only FULL was saved, so other hints such as INDEX keep their default quota of 5.
            BaselineHints stored = TParaOptz.Instance.LoadBaselineHintsFromRegistry("Predefined", DefaultSet, "5", false);
            Assert.Equal(new object[] { false, 99 }, new object[] { stored.Hints["FULL"].Enabled, stored.Hints["FULL"].Quota });
            Assert.Equal(5, stored.Hints["INDEX"].Quota);
        }

        [Fact]
        public void ACustomSetTakesEveryStoredHintAsStoredAndSkipsOneStoredEmpty()
        {
            // FULL is saved with quota -1 so a derived quota could not pass unnoticed, and INDEX's
            // entry becomes empty text.
            TParaOptz.Instance.SaveBaselineHintsValuesToReg("FULL", Hint("FULL", true, -1, 0.5m));
            TConnectionManager.SetParameterValue(Key.BaselineHints_INDEX, "");
            // The set name and level do not affect quotas for a custom set.
            BaselineHints custom = TParaOptz.Instance.LoadBaselineHintsFromRegistry("Custom", "My own set", "5", true);

            // The 68 stored hints less the empty INDEX leave 67.
            Assert.Equal(67, custom.Hints.Count);
            Assert.DoesNotContain("INDEX", custom.Hints.Keys);
            // No quota is derived for a custom set.
            Assert.Equal(new object[] { -1, 2, 0.5m }, new object[] { custom.Hints["FULL"].Quota, custom.Hints["FULL"].QuotaInRule, custom.Hints["FULL"].QuotaPercentage });
            // HASH was never saved and keeps its default quota of 5.
            Assert.Equal(5, custom.Hints["HASH"].Quota);
        }

        [Fact]
        public void AHintReadsBackFromItsXmlWithEveryField()
        {
            foreach (BaselineHint hint in new[] { Hint("FIRST_ROWS(10)", true, 30, 12.5m), Hint("NO_INDEX", false, 0, 0m) })
            {
                // A new hint filled from toXML's output must match on all nine fields; the two
                // cases cover a parenthesised ID, a fractional percentage, false and zero.
                BaselineHint back = new BaselineHint();
                back.FillDataFromXML(hint.toXML());
                Assert.Equal(new object[] { hint.HintID, hint.Type, hint.Enabled, hint.Group, hint.Description, hint.Quota, hint.QuotaInRule, hint.QuotaPercentage, hint.QuotaInRulePercentage },
                    new object[] { back.HintID, back.Type, back.Enabled, back.Group, back.Description, back.Quota, back.QuotaInRule, back.QuotaPercentage, back.QuotaInRulePercentage });
            }
        }
    }

    public class OptimizationOptionsXmlTests : StoreTest
    {
        [Fact]
        public void APredefinedIntelligenceSendsItsLevelsAndTheNumberOfItsSet()
        {
            // A predefined intelligence sends the stored level list unchanged and the set's
            // position as OptSet; the access-paths set is number 4.
            TConnectionManager.SetParameterValue(Key.OptzHints_COUNT, "Predefined");
            TConnectionManager.SetParameterValue(Key.OptzHints_GridXmlList, "1,2,3");
            TConnectionManager.SetParameterValue(Key.OptzHints_IntSetName, "Use Access Paths hints only");
            Assert.Equal("<OptimizationOptions><IntelligenceLevel Level=\"1,2,3\" OptSet=\"4\" /></OptimizationOptions>", TParaSQLab.Instance.SaveOptimizationOptionsToXMLNode());

            // An unknown set name falls back to OptSet 1.
            TConnectionManager.SetParameterValue(Key.OptzHints_IntSetName, "No such set");
            Assert.Contains("OptSet=\"1\"", TParaSQLab.Instance.SaveOptimizationOptionsToXMLNode());
        }

        [Fact]
        public void CustomOptionsSendEveryOptionInTheGroupThatThePageOfItsCaptionReads()
        {
            // Options never written are sent with their defaults, which is why Set Ordered on
            // comes out as F.
            TConnectionManager.SetParameterValue(Key.OptzHints_COUNT, "Custom");
            TConnectionManager.SetParameterValue(Key.OptzHints_Leading, "T");
            TConnectionManager.SetParameterValue(Key.OptzHints_TransformLevel, "7");
            TConnectionManager.SetParameterValue(Key.OptzHints_TableJoin, "wTJ");
            TConnectionManager.SetParameterValue(Key.OptzHints_HintsSelected, "FULL,LEADING");
            XElement options = XElement.Parse(TParaSQLab.Instance.SaveOptimizationOptionsToXMLNode());

            // A page finds its group by its caption without spaces.
            string[] captions = { TParaOptz.cOptzOpt, TParaOptz.cOptzApp, TParaOptz.cOptzAcc, TParaOptz.cOptzQry, TParaOptz.cOptzJon, TParaOptz.cOptzPll, TParaOptz.cOptzOth, TParaOptz.cOptzQta };
            // Groups come out in exactly this caption order, one per page.
            Assert.Equal(captions.Select(c => c.Replace(" ", "")), options.Elements().Select(e => e.Name.LocalName));
            // Every child of a group is an Options element with Name and Value attributes.
            Assert.All(options.Elements().Elements(), o => Assert.Equal("Options", o.Name.LocalName));
            // Single throws if a group has no option with that name or more than one.
            string Value(string aGroup, string aName) =>
                (string)options.Element(aGroup).Elements().Single(o => (string)o.Attribute("Name") == aName).Attribute("Value");
            // Stored text values such as the hint list go out unchanged, each under its page's
            // group.
            Assert.Equal(new[] { "T", "F", "7", "wTJ", "FULL,LEADING" }, new[] { Value("JoinOrder", "Set Leading on"), Value("JoinOrder", "Set Ordered on"),
                Value("Optimization", "Transformation Level"), Value("Optimization", "Generate SQL with Table Join"), Value("Quota", "Hints Selected") });
        }
    }
}
