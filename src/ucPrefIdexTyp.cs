/*
 * Preference page for index-type options that moves values between its controls and the shared
 * TParaIdex.Instance settings. LoadSetting fills four check boxes, two spin editors and the plan
 * check box from those settings, ValidateInput checks both spin editors, and SaveSetting writes
 * the controls back and persists them with SaveTypeGroupValuesToReg. Each spin editor is enabled
 * only while its paired check box is checked, set at load and kept in sync by the CheckedChanged
 * handlers. Failures are logged and returned through aErrMsg rather than thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZenmeMex.Common;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.SQLab
{
    public partial class ucPrefIdexTyp : ucSessionPrefBase
    {
        #region Private attributes

        /// <summary>
        /// Prefix for every log message this page sends.
        /// </summary>
        private readonly string FModule = "Index Generation - Intelligence - Index Type";
        #endregion

        #region Constructor

        public ucPrefIdexTyp()
        {
            InitializeComponent();
        }
        #endregion

        #region Public functions

        /// <summary>
        /// Returns false with the exception text if any step throws, leaving the controls partly
        /// filled.
        /// </summary>
        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.SQLTuning, this.FModule + ": Load Setting");
                SetCheckBox(chkBTree, TParaIdex.Instance.BTree);
                SetCheckBox(chkBitmap, TParaIdex.Instance.Bitmap);

                SetCheckBox(chkParallelIndex, TParaIdex.Instance.ParallelIndex);
                SetSpinEdit(speParallelDeg, TParaIdex.Instance.ParallelDeg);
                SetCheckBox(chkKeyCompressed, TParaIdex.Instance.KeyCompressed);
                SetSpinEdit(speIndexSelectivity, TParaIdex.Instance.IndexSelectivity);
                // These must follow the SetCheckBox calls because they read the Checked state just
                // loaded.
                speParallelDeg.Enabled = chkParallelIndex.Checked;
                speIndexSelectivity.Enabled = chkKeyCompressed.Checked;

                SetCheckBox(chkGetPlan, TParaIdex.Instance.GetPlan);

                // Help is wired only after the controls hold their values.
                initHelp();

                aErrMsg = "";
                return true;
            }
            catch (Exception e)
            {
                TLogMessage.SendException(LogCategory.SQLTuning, e);
                aErrMsg = e.Message;
                return false;
            }
        }

        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.SQLTuning, this.FModule + ": Validate input.");

                // The message from ValidSpinEditValue is replaced with a page-specific one. The
                // parallel degree is tested first, so if both editors are bad only its message is
                // returned. Both editors are tested whether or not they are enabled.
                if (!ValidSpinEditValue(speParallelDeg, out aErrMsg))
                {
                    aErrMsg = rcLabPre.ParallelDegreeIsIncorrect;
                    return ValidateResult.InvalidInput;
                }

                if (!ValidSpinEditValue(speIndexSelectivity, out aErrMsg))
                {
                    aErrMsg = rcLabPre.SelectivityIsIncorrect;
                    return ValidateResult.InvalidInput;
                }

                aErrMsg = "";
                return ValidateResult.Yes;
            }
            catch (Exception e)
            {
                aErrMsg = e.Message;
                TLogMessage.SendException(LogCategory.SQLTuning, e);
                return ValidateResult.InvalidInput;
            }
        }

        public override bool SaveSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.SQLTuning, this.FModule + ": Save setting.");

                // Outside session mode, an unchanged page returns success without writing anything
                // or touching the registry. In session mode the values are always written.
                if (!IsSessionBased && !SettingChanged())
                {
                    aErrMsg = "";
                    return true;
                }

                TParaIdex.Instance.BTree.Value = chkBTree.Checked;
                TParaIdex.Instance.Bitmap.Value = chkBitmap.Checked;

                TParaIdex.Instance.ParallelIndex.Value = chkParallelIndex.Checked;
                // Spin values are copied even when their editor is disabled, so the stored degree
                // and selectivity survive an unchecked box.
                TParaIdex.Instance.ParallelDeg.Value = speParallelDeg.Value;
                TParaIdex.Instance.KeyCompressed.Value = chkKeyCompressed.Checked;
                TParaIdex.Instance.IndexSelectivity.Value = speIndexSelectivity.Value;
                TParaIdex.Instance.GetPlan.Value = chkGetPlan.Checked;

                // Persists only after all seven values are assigned.
                TParaIdex.Instance.SaveTypeGroupValuesToReg();

                aErrMsg = "";
                return true;
            }
            catch (Exception e)
            {
                TLogMessage.SendException(LogCategory.SQLTuning, e);
                aErrMsg = e.Message;
                return false;
            }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// True if any of the seven stored values differs from its control; used by SaveSetting to
        /// skip unchanged saves.
        /// </summary>
        private bool SettingChanged()
        {
            TLogMessage.SendLog(LogCategory.SQLTuning, this.FModule + ": SettingChanged");

            return TParaIdex.Instance.BTree.Value != chkBTree.Checked ||
                   TParaIdex.Instance.Bitmap.Value != chkBitmap.Checked ||
                   TParaIdex.Instance.ParallelIndex.Value != chkParallelIndex.Checked ||
                   TParaIdex.Instance.ParallelDeg.Value != speParallelDeg.Value ||
                   TParaIdex.Instance.KeyCompressed.Value != chkKeyCompressed.Checked ||
                   TParaIdex.Instance.IndexSelectivity.Value != speIndexSelectivity.Value ||
                   TParaIdex.Instance.GetPlan.Value != chkGetPlan.Checked;
        }

        /// <summary>
        /// Keeps the degree editor enabled only while parallel indexing is checked.
        /// </summary>
        private void chkParallelIndex_CheckedChanged(object sender, EventArgs e)
        {
            speParallelDeg.Enabled = chkParallelIndex.Checked;
        }

        /// <summary>
        /// Keeps the selectivity editor enabled only while key compression is checked.
        /// </summary>
        private void chkKeyCompressed_CheckedChanged(object sender, EventArgs e)
        {
            speIndexSelectivity.Enabled = chkKeyCompressed.Checked;
        }

        /// <summary>
        /// Points the help provider at the Oracle help file and binds this page's topic.
        /// </summary>
        private void initHelp()
        {
            hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.SQLabPrefIdexTyp);
        }
        #endregion

        /// <summary>
        /// Forces the table layout once the control loads.
        /// </summary>
        private void ucPrefIdexTyp_Load(object sender, EventArgs e)
        {
            TCommon.ForcePerformLayout(baseTableLayoutPanel1);
        }
    }
}
