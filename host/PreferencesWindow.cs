using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenmeMex.MessageBox;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Oracle.SQLab;

namespace SQLabHost
{
    /// <summary>
    /// The host's Preferences window for this module's pages: the pages listed by caption, the
    /// selected one shown beside the list. A page loads its settings when it is first shown; OK
    /// validates and saves every page that was loaded, Cancel saves nothing. The window also joins
    /// what the pages hand out for each other.
    /// </summary>
    public class PreferencesWindow : Form
    {
        private readonly ListBox FPageList = new ListBox { Dock = DockStyle.Left, Width = 360, IntegralHeight = false };
        private readonly Panel FPageHost = new Panel { Dock = DockStyle.Fill };
        private readonly List<KeyValuePair<string, ucPrefBase>> FPages = new List<KeyValuePair<string, ucPrefBase>>();
        private readonly List<ucPrefBase> FLoaded = new List<ucPrefBase>();

        public PreferencesWindow()
        {
            Text = "Preferences";
            ClientSize = new Size(1080, 680);
            StartPosition = FormStartPosition.CenterScreen;

            var idexInt = Add("Index Generation - Intelligence - Main", new ucPrefIdexInt());
            var idexOpt = Add("Index Generation - Intelligence - Index Option", new ucPrefIdexOpt());
            Add("Index Generation - Intelligence - Index Type", new ucPrefIdexTyp());
            Add("SQL Tuning Lab - Test Run", new ucPrefSQLLLabTestRunSettings());
            var optzInt = Add("Optimization - Intelligence Level - Main", new ucPrefBaselineInt());
            var optzOpt = Add("Optimization - Intelligence - Optimization", new ucPrefOptzOpt());
            var optzApp = Add("Optimization - Intelligence - Optimization Approach Hints", new ucPrefOptzApp());
            var optzQry = Add("Optimization - Intelligence - Query Transformation Hints", new ucPrefOptzQry());
            var optzJon = Add("Optimization - Intelligence - Join Order Hints", new ucPrefOptzJon());
            var optzAcc = Add("Optimization - Intelligence - Access Path Hints", new ucPrefOptzAcc());
            var optzPll = Add("Optimization - Intelligence - Parallel Execution Hints", new ucPrefOptzPll());
            var optzOth = Add("Optimization - Intelligence - Other Hints", new ucPrefOptzOth());
            var quota = Add("Plan Control - Quota", new ucPrefBaselineQta());
            Add("Optimization - Best Practice - General", new ucPrefPracShow());
            Add("Optimization - Best Practice - Table", new ucPrefPracTbl());
            Add("Optimization - Best Practice - Index", new ucPrefPracIdx());
            Add("Optimization - Best Practice - Statistics", new ucPrefPracSts());
            Add("Optimization - Best Practice - Execution Plan", new ucPrefPracPln());

            // The index intelligence page's level and mode reach the index option page.
            idexInt.LevelChange = aLevel => Loaded(idexOpt).UpdateSetting(false, aLevel);
            idexInt.IndexIntChange = aIndexInt => Loaded(idexOpt).UpdateControl(aIndexInt);
            // The optimization intelligence page's set, level and total quota reload the quota grid;
            // its choice of predefined or custom reaches the quota page and unlocks or locks the hint pages.
            optzInt.LevelChange = (aCustom, aSetName, aLevelName, aTotalQuota) => Loaded(quota).UpdateSetting(aCustom, aSetName, aLevelName, aTotalQuota);
            optzInt.OptzIntChange = aOptzInt =>
            {
                Loaded(quota).UpdateControl(aOptzInt);
                Loaded(optzOpt).UpdateControl(aOptzInt);
                Loaded(optzApp).UpdateControl(aOptzInt);
                Loaded(optzQry).UpdateControl(aOptzInt);
                Loaded(optzJon).UpdateControl(aOptzInt);
                Loaded(optzAcc).UpdateControl(aOptzInt);
                Loaded(optzPll).UpdateControl(aOptzInt);
                Loaded(optzOth).UpdateControl(aOptzInt);
            };
            // A hint or quota page shown before the intelligence page takes its lock from it.
            foreach (ucPrefBase page in new ucPrefBase[] { optzOpt, optzApp, optzQry, optzJon, optzAcc, optzPll, optzOth, quota })
                page.ParentChanged += delegate { Loaded(optzInt); };

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            cancel.Click += delegate { Close(); };
            var ok = new Button { Text = "OK" };
            ok.Click += delegate { OnOK(); };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;

            Controls.Add(FPageHost);
            Controls.Add(FPageList);
            Controls.Add(buttons);
            FPageList.Items.AddRange(FPages.Select(p => (object)p.Key).ToArray());
            FPageList.SelectedIndexChanged += delegate { ShowPage(FPageList.SelectedIndex); };
            FPageList.SelectedIndex = 0;
        }

        private T Add<T>(string aCaption, T aPage) where T : ucPrefBase
        {
            aPage.Dock = DockStyle.Fill;
            FPages.Add(new KeyValuePair<string, ucPrefBase>(aCaption, aPage));
            return aPage;
        }

        public ucPrefBase SelectedPage
        {
            get { return FPageHost.Controls.OfType<ucPrefBase>().FirstOrDefault(); }
        }

        /// <summary>
        /// Shows the page with that caption, as a click in the list does.
        /// </summary>
        public ucPrefBase Select(string aCaption)
        {
            FPageList.SelectedIndex = FPages.FindIndex(p => p.Key == aCaption);
            return SelectedPage;
        }

        private void ShowPage(int aIndex)
        {
            if (aIndex < 0)
                return;
            ucPrefBase page = Loaded(FPages[aIndex].Value);
            FPageHost.Controls.Clear();
            FPageHost.Controls.Add(page);
        }

        /// <summary>
        /// The page, its settings loaded once (a failed load shows its message).
        /// </summary>
        private T Loaded<T>(T aPage) where T : ucPrefBase
        {
            if (!FLoaded.Contains(aPage))
            {
                FLoaded.Add(aPage);
                string errMsg;
                if (!aPage.LoadSetting(out errMsg))
                    ShowMessage.Error(errMsg, MessageBoxButtons.OK);
            }
            return aPage;
        }

        /// <summary>
        /// Validates every loaded page and, when all pass, saves each. Returns the first page that
        /// fails, with its message, and then saves nothing; null when all were saved.
        /// </summary>
        public ucPrefBase ValidateAndSave(out string aErrMsg)
        {
            foreach (ucPrefBase page in FLoaded)
            {
                if (page.ValidateInput(out aErrMsg) != ValidateResult.Success)
                    return page;
            }
            foreach (ucPrefBase page in FLoaded)
            {
                if (!page.SaveSetting(out aErrMsg))
                    return page;
            }
            aErrMsg = "";
            return null;
        }

        private void OnOK()
        {
            string errMsg;
            ucPrefBase failed = ValidateAndSave(out errMsg);
            if (failed == null)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            ShowMessage.Error(errMsg, MessageBoxButtons.OK);
            FPageList.SelectedIndex = FPages.FindIndex(p => p.Value == failed);
        }
    }
}
