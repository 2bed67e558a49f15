/*
 * Edits the index best-practice settings held in the TParaPrac singleton. LoadSetting copies each
 * stored value and its min/max bounds into spin editors and combo boxes. ValidateInput checks the
 * editors against those same bounds, and SaveSetting writes the edits back and persists them only
 * when something differs. LoadSetting must run first, because validation reads the bounds it sets
 * and the change check compares against the stored values. Each method catches exceptions inside
 * its try block, logs them under SQLab and returns the message in aErrMsg.
 */
using System;
using System.Windows.Forms;

using ZenmeMex.Oracle.Common;

using ZenmeMex.Common;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;

using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.SQLab
{

    public partial class ucPrefPracIdx : ucPrefBase
    {

   /// <summary>
   /// The constructor only builds the controls; no values or bounds are loaded until LoadSetting
   /// runs.
   /// </summary>
   public ucPrefPracIdx()
        {
            InitializeComponent();
        }

        #region preference form handling interface
        public override bool LoadSetting(out string aErrMsg)
        {
   	        try
   	        {
                TLogMessage.SendLog(LogCategory.SQLab, "Best Practice - Index: Load Setting");

                // Each editor gets its minimum and maximum before its value, and ValidateInput
                // later reads these same bounds back from the editor properties.
                speIdxDelLeafRowsPercent.Properties.MinValue = TParaPrac.Instance.IndexDeletedRowsPercentMin;
                speIdxDelLeafRowsPercent.Properties.MaxValue = TParaPrac.Instance.IndexDeletedRowsPercentMax;
                speIdxDelLeafRowsPercent.Value = TParaPrac.Instance.IndexDeletedRowsPercent;

                speIdxPagesFrag.Properties.MinValue = TParaPrac.Instance.IndexPagesFragmentationMin;
                speIdxPagesFrag.Properties.MaxValue = TParaPrac.Instance.IndexPagesFragmentationMax;
                speIdxPagesFrag.Value = TParaPrac.Instance.IndexPagesFragmentation;

                speWarningSelectivity.Properties.MinValue = TParaPrac.Instance.WarningSelectivityMin;
                speWarningSelectivity.Properties.MaxValue = TParaPrac.Instance.WarningSelectivityMax;
                speWarningSelectivity.Value = TParaPrac.Instance.WarningSelectivity; ;

                speSamplePercent.Properties.MinValue = TParaPrac.Instance.SamplePercentMin;
                speSamplePercent.Properties.MaxValue = TParaPrac.Instance.SamplePercentMax;
                speSamplePercent.Value = TParaPrac.Instance.SamplePercent;

                // The combo receives the stored string as EditValue; the items it can match
                // against come from the designer resources.
                cmbComputeSelectivity.EditValue = TParaPrac.Instance.ComputeSelectivity;

                cmbUnbalancedIndexTree.EditValue =TParaPrac.Instance.DetermineUnbalance;

                // Help is wired only after every value has loaded; if any earlier assignment
                // throws, the catch block runs and help is never assigned.
                initHelp();

                aErrMsg = "";
                return true;
	        }
	        catch (Exception e)
	        {
                TLogMessage.SendException(LogCategory.SQLab, e);
		        aErrMsg = e.Message;
		        return false;
	        }
        }

        /// <summary>
        /// Fields are checked in a fixed order and the first failure wins: that control gets focus
        /// and the method returns Exception without checking the rest. For example, with bounds 0
        /// to 100 and a deleted-rows value of 150, InputIsOutOfBound is returned and
        /// speIdxDelLeafRowsPercent is focused.
        /// </summary>
        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            aErrMsg = "";

            try
            {
                TLogMessage.SendLog(LogCategory.SQLab, "Best Practice - Index: Validate input.");

                if ((speIdxDelLeafRowsPercent.Value < speIdxDelLeafRowsPercent.Properties.MinValue) || (speIdxDelLeafRowsPercent.Value > speIdxDelLeafRowsPercent.Properties.MaxValue))
                {
                    aErrMsg = rcLabPre.InputIsOutOfBound;
                    TLogMessage.SendWarning(LogCategory.SQLab, aErrMsg);
                    speIdxDelLeafRowsPercent.Focus();
                    return ValidateResult.Exception;
                }

                if ((speIdxPagesFrag.Value < speIdxPagesFrag.Properties.MinValue) || (speIdxPagesFrag.Value > speIdxPagesFrag.Properties.MaxValue))
                {
                    aErrMsg = rcLabPre.InputIsOutOfBound;
                    TLogMessage.SendWarning(LogCategory.SQLab, aErrMsg);
                    speIdxPagesFrag.Focus();
                    return ValidateResult.Exception;
                }

                if ((speWarningSelectivity.Value < speWarningSelectivity.Properties.MinValue) || (speWarningSelectivity.Value > speWarningSelectivity.Properties.MaxValue))
                {
                    aErrMsg = rcLabPre.InputIsOutOfBound;
                    TLogMessage.SendWarning(LogCategory.SQLab, aErrMsg);
                    speWarningSelectivity.Focus();
                    return ValidateResult.Exception;
                }

                if ((speSamplePercent.Value < speSamplePercent.Properties.MinValue) || (speSamplePercent.Value > speSamplePercent.Properties.MaxValue))
                {
                    aErrMsg = rcLabPre.InputIsOutOfBound;
                    TLogMessage.SendWarning(LogCategory.SQLab, aErrMsg);
                    speSamplePercent.Focus();
                    return ValidateResult.Exception;
                }



                // Only an empty string fails here; a null or non-string EditValue yields null from
                // the cast, which does not equal "". cmbComputeSelectivity has no check in this
                // method.
                if (cmbUnbalancedIndexTree.EditValue as string == "")
                {
                    aErrMsg = rcLabPre.UnbalanceIndexTreeCannotBeBlank;
                    TLogMessage.SendWarning(LogCategory.SQLab, aErrMsg);
                    cmbUnbalancedIndexTree.Focus();
                    return ValidateResult.Exception;
                }

                return ValidateResult.Success;
            }
            catch (Exception e)
            {
                aErrMsg = e.Message;
                TLogMessage.SendException(LogCategory.SQLab, e);
                return ValidateResult.Exception;
            }
        }

        /// <summary>
        /// When SettingChanged reports no difference, nothing is written or persisted, yet the
        /// method still returns true with an empty message.
        /// </summary>
        public override bool SaveSetting(out string aErrMsg)
        {
            TLogMessage.SendLog(LogCategory.SQLab, "Best Practice - Index: Save setting.");

            try
            {
                if (SettingChanged())
                {
                    // The (int) casts drop the fraction, so an editor value of 12.7 is stored as
                    // 12.
                    TParaPrac.Instance.IndexDeletedRowsPercent = (int)speIdxDelLeafRowsPercent.Value;
                    TParaPrac.Instance.IndexPagesFragmentation = (int)speIdxPagesFrag.Value;
                    TParaPrac.Instance.WarningSelectivity = (int)speWarningSelectivity.Value;
                    // SamplePercent takes the decimal Value uncast, so the 0.01 steps of its
                    // editor are kept.
                    TParaPrac.Instance.SamplePercent = speSamplePercent.Value;
                    TParaPrac.Instance.ComputeSelectivity = cmbComputeSelectivity.EditValue as string;
                    TParaPrac.Instance.DetermineUnbalance = cmbUnbalancedIndexTree.EditValue as string;
                    // Persisting happens once, after all six properties have been assigned.
                    TParaPrac.Instance.SaveIndexGroupValuesToReg();
                }

                aErrMsg = "";
                return true;
            }
            catch (Exception e)
            {
                TLogMessage.SendException(LogCategory.SQLab, e);
                aErrMsg = e.Message;
                return false;
            }
        }
        #endregion

        #region private method
        /// <summary>
        /// The int properties are widened to decimal for comparison, so a stored 20 against an
        /// editor value of 20.4 counts as a change even though SaveSetting then stores 20. The
        /// string comparisons use string equality, not reference identity.
        /// </summary>
        private bool SettingChanged()
        {
            return
                ( (speIdxDelLeafRowsPercent.Value           != TParaPrac.Instance.IndexDeletedRowsPercent)
                || (speIdxPagesFrag.Value                   != TParaPrac.Instance.IndexPagesFragmentation)
                || (speWarningSelectivity.Value             != TParaPrac.Instance.WarningSelectivity)
                || (speSamplePercent.Value                  != TParaPrac.Instance.SamplePercent)
                || (cmbComputeSelectivity.EditValue as string  != TParaPrac.Instance.ComputeSelectivity)
                || (cmbUnbalancedIndexTree.EditValue as string != TParaPrac.Instance.DetermineUnbalance));
        }

        /// <summary>
        /// Points the help provider at the Oracle help file and assigns this page's topic to the
        /// control.
        /// </summary>
        private void initHelp()
        {
            hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.ucPrefPracIdx);
        }
        #endregion
    }
}
