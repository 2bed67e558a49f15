/*
 * Checks the optimization pages of the Preferences window against the settings store. The tests
 * cover the intelligence page's set, level and chart; how that page reloads the quota grid and
 * locks or unlocks the hint pages; each hint page's saved check box; and the messages for values
 * out of range. Each test builds a PreferencesWindow and reaches controls by field name through
 * StoreTest's Part helper. It changes them, then calls ValidateAndSave and reads the stored values
 * back through TConnectionManager. Several tests also open a second window to see the saved values
 * shown again.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using SQLabHost;
using Xunit;
using ZenmeMex.Common;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Oracle.ConnectionPoolWrapper;
using ZenmeMex.Oracle.SQLab;
using Key = ZenmeMex.Preferences.TParaBase.ParameterKey;

namespace SQLab.Tests
{
    public class OptimizationPagesTests : StoreTest
    {
        /// <summary>
        /// Page captions as passed to PreferencesWindow.Select, followed by two predefined set
        /// names exactly as the set combo box lists them.
        /// </summary>
        const string Main = "Optimization - Intelligence Level - Main";
        const string Quota = "Plan Control - Quota";
        const string Optimization = "Optimization - Intelligence - Optimization";
        const string Approach = "Optimization - Intelligence - Optimization Approach Hints";
        const string Parallel = "Optimization - Intelligence - Parallel Execution Hints";
        const string DefaultSet = "Use default intelligence levels";
        const string ParallelSet = "Use Parallel Execution hints only";

        /// <summary>
        /// Chooses "Use extended total quota" (Custom) on the intelligence page.
        /// </summary>
        static void ChooseCustom(PreferencesWindow aWindow)
        {
            // Index 1 of this radio group is the custom choice; the hint-page tests depend on it
            // to enable their check boxes.
            Part<RadioGroup>(aWindow.Select(Main), "rdgCustomOptzInt").SelectedIndex = 1;
        }

        /// <summary>
        /// The total quota of each point of the intelligence page's chart, as drawn.
        /// </summary>
        static double[] Totals(ucPrefBase aMain)
        {
            // The lookup asks only for a non-public instance property, so the drawn value is read
            // through reflection; the array follows the point order of the first series.
            PropertyInfo value = typeof(SeriesPoint).GetProperty("Value", BindingFlags.NonPublic | BindingFlags.Instance);
            return Part<ChartControl>(aMain, "chartControl1").Series[0].Points.Select(p => (double)value.GetValue(p)).ToArray();
        }

        /// <summary>
        /// The cell of a hint's row in a column of the quota page's grid, as the user sees it.
        /// </summary>
        static DataGridViewCell Cell(ucPrefBase aQuota, string aHintID, string aColumn)
        {
            // Single requires exactly one DataGridView among the grid control's children; none or
            // several makes it throw, failing the test here.
            DataGridView grid = Part<DevExpressGridControl>(aQuota, "gridControlBaselineHints").Controls.OfType<DataGridView>().Single();
            // Rows are matched by object Equals on the hint ID cell, so the ID must match exactly;
            // a missing or repeated ID makes Single throw.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["grdcolHintID"].Value, aHintID));
            return row.Cells[aColumn];
        }

        [Fact]
        public void TheIntelligencePageSavesItsSetAndLevelAndItsChartShowsTheSetsTotalQuotas()
        {
            // On an empty store the page shows the default set, seven sets and level 3, and its
            // chart has five points, one per level, with the default set's totals.
            var window = new PreferencesWindow();
            var main = window.Select(Main);
            var sets = Part<ComboBoxEdit>(main, "cbeSetName1");
            Assert.Equal(DefaultSet, sets.Text);
            Assert.Equal(7, sets.Properties.Items.Count);
            Assert.Equal(3, Part<TrackBarControl>(main, "tkbIntLevel").Value);
            Assert.Equal(new double[] { 40, 150, 350, 725, 1770 }, Totals(main));

            // Choosing the parallel set redraws the chart with its own totals; at level 4 the
            // total quota shows 100, the fourth point.
            sets.SelectedIndex = sets.Properties.Items.IndexOf(ParallelSet);
            Assert.Equal(new double[] { 5, 20, 50, 100, 200 }, Totals(main));
            Part<TrackBarControl>(main, "tkbIntLevel").Value = 4;
            Assert.Equal(100m, Part<SpinEdit>(main, "speTotalQuota").Value);
            SavedWithoutError(window);

            // Both set name and level are stored as text, the level as its digit.
            Assert.Equal(ParallelSet, TConnectionManager.GetStrParameterValue(Key.BaselineHints_IntSetName));
            Assert.Equal("4", TConnectionManager.GetStrParameterValue(Key.BaselineHints_IntLevelName));
            // A second window must read the saved set and level back from the store, not keep them
            // in memory.
            var again = new PreferencesWindow().Select(Main);
            Assert.Equal(ParallelSet, Part<ComboBoxEdit>(again, "cbeSetName1").Text);
            Assert.Equal(4, Part<TrackBarControl>(again, "tkbIntLevel").Value);
        }

        [Fact]
        public void TheIntelligencePageReloadsTheQuotaGridAndLocksOrUnlocksTheHintPages()
        {
            // The window is shown because a control's Visible reports false while its parent form
            // is hidden, and the warning label is checked below.
            var window = new PreferencesWindow();
            window.Show();
            // A predefined set: the hint pages locked, even one shown first; its hints at the
            // chosen level, read-only, under the warning.
            var parallel = window.Select(Parallel);
            var quota = window.Select(Quota);
            // With the default set at level 3 the total is 350, and FULL's share of 0.0147 gives
            // 5.145, so the grid shows 5.
            Assert.Equal(5, Cell(quota, "FULL", "grdcolQuota").Value);
            Assert.True(Cell(quota, "FULL", "grdcolEnabled").ReadOnly);
            Assert.True(Part<LabelControl>(quota, "lblWarningHints").Visible);
            Assert.False(Part<CheckEdit>(parallel, "chkParallel").Enabled);

            var main = window.Select(Main);
            Part<TrackBarControl>(main, "tkbIntLevel").Value = 5;
            // Moving the level reloads the grid at once: level 5's total of 1770 times 0.0147 is
            // 26.02, shown as 26.
            Assert.Equal(26, Cell(quota, "FULL", "grdcolQuota").Value);

            // Custom: the hint pages unlocked; the grid reloaded, without the warning, still read-only.
            Part<RadioGroup>(main, "rdgCustomOptzInt").SelectedIndex = 1;
            // The quota page is selected again after the switch to custom, and then the warning
            // label hides.
            window.Select(Quota);
            Assert.False(Part<LabelControl>(quota, "lblWarningHints").Visible);
            Assert.True(Cell(quota, "FULL", "grdcolEnabled").ReadOnly);
            Assert.True(Cell(quota, "INDEX", "grdcolQuota").ReadOnly);
            Assert.True(Part<CheckEdit>(parallel, "chkParallel").Enabled);
            SavedWithoutError(window);
            // Choosing custom stores the text Custom under this key.
            Assert.Equal("Custom", TConnectionManager.GetStrParameterValue(Key.BaselineHints_COUNT));
            window.Close();
        }

        /// <summary>
        /// Each row names a hint page, one check box on it and the key that check box is saved
        /// under.
        /// </summary>
        [Theory]
        [InlineData(Optimization, "chkOptTransformView", Key.OptzHints_TransformView)]
        [InlineData(Approach, "chkFirstRowsN", Key.OptzHints_FirstRowsN)]
        [InlineData("Optimization - Intelligence - Query Transformation Hints", "chkUnnest", Key.OptzHints_Unnest)]
        [InlineData("Optimization - Intelligence - Join Order Hints", "chkLeading", Key.OptzHints_Leading)]
        [InlineData("Optimization - Intelligence - Access Path Hints", "chkFull", Key.OptzHints_Full)]
        [InlineData(Parallel, "chkParallel", Key.OptzHints_Parallel)]
        [InlineData("Optimization - Intelligence - Other Hints", "chkDriveSite", Key.OptzHints_DriveSite)]
        public void AHintPageUnlockedByCustomSavesItsChoiceAndTheNextStartShowsIt(string aCaption, string aCheck, Key aKey)
        {
            var window = new PreferencesWindow();
            ChooseCustom(window);
            var page = window.Select(aCaption);
            // Every hint page points its help provider at the Oracle help file.
            Assert.Equal(TOracleCommon.GetOracleHelpFile(), Part<HelpProvider>(page, "hpOptions").HelpNamespace);
            Assert.True(Part<CheckEdit>(page, aCheck).Enabled);
            // The check box must be enabled first, or setting Checked would test a locked control.
            Part<CheckEdit>(page, aCheck).Checked = true;
            SavedWithoutError(window);

            // The choice is stored as a boolean under the row's key, and a fresh window shows it
            // checked.
            Assert.True(TConnectionManager.GetBolParameterValue(aKey));
            Assert.True(Part<CheckEdit>(new PreferencesWindow().Select(aCaption), aCheck).Checked);
        }

        /// <summary>
        /// Each row gives a spin edit, a value its page rejects, the key it would save to and the
        /// resource name of the expected message.
        /// </summary>
        [Theory]
        [InlineData(Optimization, "speOptTransformLevel", 100, Key.OptzHints_TransformLevel, "TransformationLevelIsIncorrect")]
        [InlineData(Approach, "speFirstRowsN", 5, Key.OptzHints_FirstRowsNNumber, "ParameterForFIRST_ROWSNIsIncorrect")]
        [InlineData(Parallel, "speParallelIndexDeg", 65, Key.OptzHints_ParallelIndexDegree, "ParrallelIndexDegreeIsIncorrect")]
        public void AnOutOfRangeValueIsRefusedWithThePagesMessageAndNotSaved(string aCaption, string aSpin, int aValue, Key aKey, string aMessage)
        {
            var window = new PreferencesWindow();
            var page = window.Select(aCaption);
            Part<SpinEdit>(page, aSpin).EditValue = (decimal)aValue;

            string msg;
            // ValidateAndSave returns the page that failed along with its message; a null return
            // means success.
            Assert.Same(page, window.ValidateAndSave(out msg));
            Assert.Equal(rcLabPre.ResourceManager.GetString(aMessage), msg);
            // Only the rejected value is ruled out; the test accepts whatever else the store
            // holds.
            Assert.NotEqual(aValue, TConnectionManager.GetIntParameterValue(aKey));
        }
    }
}
