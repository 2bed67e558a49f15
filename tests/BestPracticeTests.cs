/*
 * Drives the preferences window's best-practice pages through a save and a reload, checking both
 * the controls and the values that land under the "Best Practice" registry key, which Stored
 * reads. Each test opens a PreferencesWindow, selects a page by its caption and changes controls
 * found by name through Part. It then either saves through SavedWithoutError or calls
 * ValidateAndSave itself to see a refusal. A second PreferencesWindow acts as the next start: what
 * it shows must match what was stored. The constructor first hands TParaPrac the freshly created
 * key, so every test starts from defaults.
 */
using System;
using System.Reflection;
using DevExpress.XtraEditors;
using SQLabHost;
using Xunit;
using ZenmeMex.Oracle.SQLab;
using ZenmeMex.Preferences;

namespace SQLab.Tests
{
    public class BestPracticeTests : StoreTest
    {
        /// <summary>
        /// Captions by which PreferencesWindow.Select finds each best-practice page.
        /// </summary>
        const string General = "Optimization - Best Practice - General";
        const string Table = "Optimization - Best Practice - Table";
        const string Index = "Optimization - Best Practice - Index";
        const string Statistics = "Optimization - Best Practice - Statistics";
        const string Plan = "Optimization - Best Practice - Execution Plan";

        /// <summary>
        /// TParaPrac keeps the "Best Practice" key open for the program's life, and the base has
        /// just deleted that key (under Mono the old handle then refuses every write): it gets the
        /// new empty key, as at a start.
        /// </summary>
        public BestPracticeTests()
        {
            // If the private field is renamed, GetField returns null and SetValue throws
            // NullReferenceException, so every test in this class fails at construction.
            typeof(TParaPrac).GetField("regHKCUPractice", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(TParaPrac.Instance, TParaBase.regHKCUParameter.CreateSubKey("Best Practice"));
        }

        /// <summary>
        /// A value under the "Best Practice" key; null when it was never written.
        /// </summary>
        static object Stored(string aName)
        {
            // The key is opened afresh on each read, so a read shows what reached the registry
            // rather than what TParaPrac holds; a key not yet created gives null instead of
            // throwing.
            using (var key = TParaBase.regHKCUParameter.OpenSubKey("Best Practice"))
                return key == null ? null : key.GetValue(aName);
        }

        [Fact]
        public void ShowBestPracticesIsSavedAsOneAndTheNextStartShowsIt()
        {
            var window = new PreferencesWindow();
            var page = window.Select(General);
            // On a fresh key the box starts unchecked.
            Assert.False(Part<CheckEdit>(page, "chkShowBestPractice").Checked);
            Part<CheckEdit>(page, "chkShowBestPractice").Checked = true;
            SavedWithoutError(window);

            // The check box is stored as the integer 1; the unboxing cast throws
            // InvalidCastException if the stored type ever changes.
            Assert.Equal(1, (int)Stored("Show Best Practice"));
            // A new window reads the stored value back, so its box must come up checked.
            Assert.True(Part<CheckEdit>(new PreferencesWindow().Select(General), "chkShowBestPractice").Checked);

            // As at a start, before the value was ever read: nothing to save, and no failure.
            ((TParaPrac)Activator.CreateInstance(typeof(TParaPrac), true)).SaveShowPracticeToReg();
            // The instance built through Activator with nonPublic true has never read the value,
            // and its save must leave the stored 1 as it was.
            Assert.Equal(1, (int)Stored("Show Best Practice"));
        }

        [Fact]
        public void TheTablePageSavesItsGroupAndTheNextStartShowsIt()
        {
            var window = new PreferencesWindow();
            var page = window.Select(Table);
            // Defaults on a fresh key: chained rows "Ignore" and a partition skew rate of 40.
            Assert.Equal("Ignore", Part<ImageComboBoxEdit>(page, "cmbChainedRows").EditValue);
            Assert.Equal(40m, Part<SpinEdit>(page, "spePartitionSkewRate").Value);
            // Index 1 of the chained-rows list is the "Check" item, as the stored value below
            // shows.
            Part<ImageComboBoxEdit>(page, "cmbChainedRows").SelectedIndex = 1;
            Part<SpinEdit>(page, "speTableExtents").Value = 25;
            SavedWithoutError(window);

            // Choices are stored as their text and counts as integers.
            Assert.Equal("Check", Stored("Check whether there are chained rows"));
            Assert.Equal(25, (int)Stored("Table Extents"));
            // The skew rate was never touched, yet the test expects its default 40 to be written,
            // so a save writes the page's whole group and not only the changed fields.
            Assert.Equal(40, (int)Stored("Partition skew rate"));
            var again = new PreferencesWindow().Select(Table);
            Assert.Equal("Check", Part<ImageComboBoxEdit>(again, "cmbChainedRows").EditValue);
            Assert.Equal(25m, Part<SpinEdit>(again, "speTableExtents").Value);

            // A value read back before its group is saved is still the one saved.
            TParaPrac.Instance.TableExtents = 30;
            // Setting the property does not change what it reads: the getter still gives the saved
            // 25 until SaveTableGroupValuesToReg writes the group, after which the store holds 30.
            Assert.Equal(25, TParaPrac.Instance.TableExtents);
            TParaPrac.Instance.SaveTableGroupValuesToReg();
            Assert.Equal(30, (int)Stored("Table Extents"));
        }

        [Fact]
        public void ABlankChainedRowsChoiceIsRefused()
        {
            var window = new PreferencesWindow();
            var page = window.Select(Table);
            // An empty EditValue matches no item in the list, which gives the blank choice that
            // validation must refuse.
            Part<ImageComboBoxEdit>(page, "cmbChainedRows").EditValue = "";

            string msg;
            // ValidateAndSave returns the page that failed, here the very page object, and puts
            // the reason in msg.
            Assert.Same(page, window.ValidateAndSave(out msg));
            Assert.Equal(rcLabPre.ChainedRowsCannotBeBlank, msg);
            // The refusal writes nothing: the chained-rows value stays absent from the key.
            Assert.Null(Stored("Check whether there are chained rows"));
        }

        [Fact]
        public void ASkewRateAboveAHundredIsRefused()
        {
            var window = new PreferencesWindow();
            var page = window.Select(Table);
            // 101 is one above the allowed 100; it is set as a decimal, as SpinEdit values are
            // compared as decimals throughout.
            Part<SpinEdit>(page, "spePartitionSkewRate").EditValue = 101m;

            string msg;
            Assert.Same(page, window.ValidateAndSave(out msg));
            Assert.Equal(rcLabPre.InputIsOutOfBound, msg);
            Assert.Null(Stored("Partition skew rate"));
        }

        [Fact]
        public void TheIndexPageSavesItsGroupAndTheNextStartShowsIt()
        {
            var window = new PreferencesWindow();
            var page = window.Select(Index);
            // The sample percent is a decimal, and its default is 0.1.
            Assert.Equal(0.1m, Part<SpinEdit>(page, "speSamplePercent").Value);
            Part<SpinEdit>(page, "speSamplePercent").Value = 2.5m;
            Part<ImageComboBoxEdit>(page, "cmbComputeSelectivity").EditValue = "Estimate";
            SavedWithoutError(window);

            // Unlike the integer fields, the sample percent is stored as the string "2.5", so a
            // reader must parse it. The untouched unbalanced-tree choice is still written with its
            // default "Ignore".
            Assert.Equal("2.5", Stored("Sample Percent"));
            Assert.Equal("Estimate", Stored("Compute Selectivity"));
            Assert.Equal("Ignore", Stored("Determine Unbalance Index Tree"));
            var again = new PreferencesWindow().Select(Index);
            Assert.Equal(2.5m, Part<SpinEdit>(again, "speSamplePercent").Value);
            Assert.Equal("Estimate", Part<ImageComboBoxEdit>(again, "cmbComputeSelectivity").EditValue);
        }

        [Fact]
        public void ABlankUnbalancedIndexTreeChoiceIsRefused()
        {
            var window = new PreferencesWindow();
            var page = window.Select(Index);
            // Blanking the unbalanced-tree choice must fail validation with its own message.
            Part<ImageComboBoxEdit>(page, "cmbUnbalancedIndexTree").EditValue = "";

            string msg;
            Assert.Same(page, window.ValidateAndSave(out msg));
            Assert.Equal(rcLabPre.UnbalanceIndexTreeCannotBeBlank, msg);
            Assert.Null(Stored("Determine Unbalance Index Tree"));
        }

        [Fact]
        public void TheStatisticsPageSavesItsThreshold()
        {
            var window = new PreferencesWindow();
            var page = window.Select(Statistics);
            // The stale-statistics warning defaults to 10.
            Assert.Equal(10m, Part<SpinEdit>(page, "speWarningStaleStats").Value);
            Part<SpinEdit>(page, "speWarningStaleStats").Value = 35;
            SavedWithoutError(window);

            // The threshold is stored as an integer, and a new window shows it again.
            Assert.Equal(35, (int)Stored("Warning Stale Stats"));
            Assert.Equal(35m, Part<SpinEdit>(new PreferencesWindow().Select(Statistics), "speWarningStaleStats").Value);
        }

        [Fact]
        public void ThePlanPageSavesBothBlockSizes()
        {
            var window = new PreferencesWindow();
            var page = window.Select(Plan);
            // The big-table size defaults to 200.
            Assert.Equal(200m, Part<SpinEdit>(page, "speBigTableBlocks").Value);
            Part<SpinEdit>(page, "speBigTableBlocks").Value = 800;
            SavedWithoutError(window);

            Assert.Equal(800, (int)Stored("Big table blocks"));
            // The small-table size was never touched but must still be stored with its default 10,
            // because the page saves both sizes.
            Assert.Equal(10, (int)Stored("Small table blocks"));
            Assert.Equal(800m, Part<SpinEdit>(new PreferencesWindow().Select(Plan), "speBigTableBlocks").Value);
        }
    }
}
