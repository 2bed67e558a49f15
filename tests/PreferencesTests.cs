/*
 * Provides StoreTest, the base that empties the settings store before each test and reads page
 * controls by field name. The file also tests the index generation and test-run pages and the
 * store's defaults. Test parallelization is switched off for the assembly, and every test class
 * shares one collection, so no two tests touch the registry subtrees at once. Each test changes
 * controls through Part, saves with ValidateAndSave, then checks the stored values and often a
 * fresh window.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SQLabHost;
using Xunit;
using ZenmeMex.Common;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Oracle.ConnectionPoolWrapper;
using ZenmeMex.Oracle.SQLab;
using ZenmeMex.Preferences;
using Key = ZenmeMex.Preferences.TParaBase.ParameterKey;

// WinForms and its fonts are not for several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SQLab.Tests
{
    /// <summary>
    /// Base of the tests that use the settings store: they run one at a time, each on an empty
    /// store, with the pages as the Preferences window shows them.
    /// </summary>
    [Collection("settings store")]
    public abstract class StoreTest
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this runs before every one. Deleting both
        /// subtrees leaves reads to return defaults, and passing false keeps an already missing
        /// subtree from throwing.
        /// </summary>
        protected StoreTest()
        {
            TParaBase.regHKCUParameter.DeleteSubKeyTree("Parameter Store", false);
            TParaBase.regHKCUParameter.DeleteSubKeyTree("Best Practice", false);
        }

        /// <summary>
        /// GetField searches only the page's own runtime type for private fields. A wrong name
        /// returns null, and GetValue then throws.
        /// </summary>
        protected static T Part<T>(ucPrefBase aPage, string aName)
        {
            return (T)aPage.GetType().GetField(aName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(aPage);
        }

        /// <summary>
        /// Fails the test if any page reports a validation error.
        /// </summary>
        protected static void SavedWithoutError(PreferencesWindow aWindow)
        {
            string msg;
            Assert.Null(aWindow.ValidateAndSave(out msg));
        }
    }

    public class IndexPagesTests : StoreTest
    {
        const string Main = "Index Generation - Intelligence - Main";
        const string Option = "Index Generation - Intelligence - Index Option";
        const string Type = "Index Generation - Intelligence - Index Type";

        [Fact]
        public void IndexTypeSavesItsChoicesAndTheNextStartShowsThem()
        {
            var window = new PreferencesWindow();
            var page = window.Select(Type);
            // B-tree creation starts checked on an empty store.
            Assert.True(Part<CheckEdit>(page, "chkBTree").Checked);
            Part<CheckEdit>(page, "chkParallelIndex").Checked = true;
            // The degree is saved as an integer and shows again as the decimal 8 in a fresh
            // window.
            Part<SpinEdit>(page, "speParallelDeg").Value = 8;
            SavedWithoutError(window);

            Assert.True(TConnectionManager.GetBolParameterValue(Key.ParallelIndex));
            Assert.Equal(8, TConnectionManager.GetIntParameterValue(Key.ParallelDeg));
            var again = new PreferencesWindow().Select(Type);
            Assert.True(Part<CheckEdit>(again, "chkParallelIndex").Checked);
            Assert.Equal(8m, Part<SpinEdit>(again, "speParallelDeg").Value);
        }

        [Fact]
        public void AnOutOfRangeDegreeShowsThePagesMessageAndNothingIsSaved()
        {
            var window = new PreferencesWindow();
            var page = window.Select(Type);
            // Bitmap is checked on the same page before the bad degree, so its false stored value
            // afterwards shows that none of the page's changes were saved.
            Part<CheckEdit>(page, "chkBitmap").Checked = true;
            Part<SpinEdit>(page, "speParallelDeg").EditValue = 65m;

            string msg;
            Assert.Same(page, window.ValidateAndSave(out msg));
            // The index type page's message here differs from the optimization page's degree
            // message in the other test class.
            Assert.Equal(rcLabPre.ParallelDegreeIsIncorrect, msg);
            Assert.False(TConnectionManager.GetBolParameterValue(Key.CreateBitmap));
        }

        [Fact]
        public void ABlankIndexPrefixIsRefused()
        {
            var window = new PreferencesWindow();
            var page = window.Select(Option);
            // The store's default prefix is IDX_, so this blank entry comes only from the edit.
            Part<TextEdit>(page, "edtIndexPrefix").Text = "";

            string msg;
            Assert.Same(page, window.ValidateAndSave(out msg));
            Assert.Equal(rcLabPre.IndexNamePrefixCannotBeBlank, msg);
        }

        [Fact]
        public void TheIntelligencePageDrivesTheIndexOptionPage()
        {
            var window = new PreferencesWindow();
            var main = window.Select(Main);
            // Level 5 sets the index option page's sampling to 600 and disables the spin edit
            // while the level decides it.
            Part<TrackBarControl>(main, "tkbIndexIntLevel").Value = 5;
            var option = window.Select(Option);
            Assert.Equal(600m, Part<SpinEdit>(option, "speIndexSampling").Value);
            Assert.False(Part<SpinEdit>(option, "speIndexSampling").Enabled);

            window.Select(Main);
            // On this page index 0 is the custom choice, unlike index 1 on the optimization
            // intelligence page; it re-enables sampling.
            Part<RadioGroup>(main, "rdgCustomIndexInt").SelectedIndex = 0;
            Assert.True(Part<SpinEdit>(option, "speIndexSampling").Enabled);
            Part<SpinEdit>(option, "speIndexSampling").Value = 700;
            SavedWithoutError(window);

            // The mode is saved as the text Custom, while the chosen level 5 is kept alongside the
            // custom sampling value.
            Assert.Equal("Custom", TConnectionManager.GetStrParameterValue(Key.CustomIndexInt));
            Assert.Equal(5, TConnectionManager.GetIntParameterValue(Key.IndexIntLelvel));
            Assert.Equal(700, TConnectionManager.GetIntParameterValue(Key.IndexSampling));
        }

        [Fact]
        public void TheTestRunPageSavesItsValuesAndTheNextStartShowsThem()
        {
            var window = new PreferencesWindow();
            var page = window.Select("SQL Tuning Lab - Test Run");
            // Rows retrieved default to 1000 on an empty store.
            Assert.Equal(1000m, Part<SpinEdit>(page, "speNumRowRetrieve").Value);
            Part<SpinEdit>(page, "speNumRowRetrieve").Value = 500;
            Part<CheckEdit>(page, "chkIgnoreRowCountMismatched").Checked = true;
            SavedWithoutError(window);

            Assert.Equal(500, TConnectionManager.GetIntParameterValue(Key.SQLabTestRun_NumberOfRowsRetrieve));
            // This check box is stored as the text T rather than as a boolean read.
            Assert.Equal("T", TConnectionManager.GetStrParameterValue(Key.SQLabTestRun_IgnoreRowCountMismatchedBecauseOfDifferentPlans));
            var again = new PreferencesWindow().Select("SQL Tuning Lab - Test Run");
            Assert.Equal(500m, Part<SpinEdit>(again, "speNumRowRetrieve").Value);
        }

        [Fact]
        public void AClickOnAnInformationIconLeavesItsPopupShownWithItsHeader()
        {
            var window = new PreferencesWindow();
            // Showing the window gives the icon a handle for the messages and lets the popup
            // become visible.
            window.Show();
            var page = window.Select("SQL Tuning Lab - Test Run");
            // Pending messages run before the click so the page is laid out.
            Application.DoEvents();
            // The click as the window delivers it: the left button's down and up messages.
            Control icon = Part<PictureEdit>(page, "imgDefaultThresholdToRun_Second");
            // WndProc is protected on Control, so the messages are delivered to it through
            // reflection instead of being posted.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // On the down message wParam is 1, the left-button flag; lParam packs x in its low
            // word and y in its high word, both 5.
            foreach (int msg in new[] { 0x201, 0x202 })
                wndProc.Invoke(icon, new object[] { Message.Create(icon.Handle, msg, (IntPtr)(msg == 0x201 ? 1 : 0), (IntPtr)0x00050005) });
            // Handlers queued by the click run here before the popup is checked.
            Application.DoEvents();

            Assert.True(Part<DevExpressPopupContainerControl>(page, "popInformation").Visible);
            Assert.Equal(rcSQLab.TestRunSettings_Info_DefaultThresholdForRunSecondTime_Header, Part<LabelControl>(page, "lblInformation_Header").Text);
            window.Close();
        }

        [Fact]
        public void TheStoreGivesTheDefaultUntilAValueIsWritten()
        {
            // Before any write the store answers with defaults: prefix IDX_ and B-tree creation
            // on.
            Assert.Equal("IDX_", TConnectionManager.GetStrParameterValue(Key.IndexNamePrefix));
            Assert.True(TConnectionManager.GetBolParameterValue(Key.CreateBTree));
            TConnectionManager.SetParameterValue(Key.CreateBTree, "F");
            // An integer key written as a decimal's text with a fraction digit still reads back as
            // 1200.
            TConnectionManager.SetParameterValue(Key.IndexRecord, 1200.0m.ToString());
            Assert.False(TConnectionManager.GetBolParameterValue(Key.CreateBTree));
            Assert.Equal(1200, TConnectionManager.GetIntParameterValue(Key.IndexRecord));
        }
    }
}
