using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenmeMex.Common.DevExpressCtrls;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.Common
{
    /// <summary>
    /// Result of a preference page's ValidateInput. The pages name the same two results in their
    /// own words, so each result has several names.
    /// </summary>
    public enum ValidateResult
    {
        Success = 0, OK = 0, Ok = 0, Valid = 0, Yes = 0, IsOk = 0, Pass = 0, eValid = 0,
        Error = 1, Exception = 1, Fail = 1, Failed = 1, Failure = 1, Invalid = 1, InvalidInput = 1, IsIncorrect = 1, eInvalid = 1,
    }

    /// <summary>
    /// Base of a page of the Preferences window: a captioned content group (grpContent) at the top
    /// and a panel (pnlSpace) filling the rest. The window calls LoadSetting when the page is first
    /// shown, then ValidateInput and SaveSetting on OK.
    /// </summary>
    public abstract class ucPrefBase : XtraUserControl
    {
        protected GroupControl grpContent;
        protected PanelControl pnlSpace;

        protected ucPrefBase()
        {
            pnlSpace = new PanelControl { Name = "pnlSpace", Dock = DockStyle.Fill };
            grpContent = new GroupControl { Name = "grpContent", Dock = DockStyle.Top };
            Controls.Add(pnlSpace);
            Controls.Add(grpContent);
        }

        /// <summary>
        /// True where the page edits the settings of one session rather than the saved preferences;
        /// the Preferences window's pages are not.
        /// </summary>
        public bool IsSessionBased { get; set; }

        public virtual bool LoadSetting(out string aErrMsg)
        {
            aErrMsg = "";
            return true;
        }

        public virtual ValidateResult ValidateInput(out string aErrMsg)
        {
            aErrMsg = "";
            return ValidateResult.Success;
        }

        public abstract bool SaveSetting(out string aErrMsg);

        /// <summary>
        /// Takes the font chosen for a kind of text (see CustomFontUtil).
        /// </summary>
        public virtual void UseCustomFont(CustomFontUserType type, System.Drawing.Font font)
        {
        }

        protected void SetCheckBox(CheckEdit aCheck, TParaBase.ChkProp aProp)
        {
            aCheck.Checked = aProp.Value;
        }
    }

    /// <summary>
    /// Base of the pages whose values follow an intelligence level: helpers that show a setting,
    /// or its value at a level or in an option text, and that check a spin edit.
    /// </summary>
    public abstract class ucSessionPrefBase : ucPrefBase
    {
        protected void SetSpinEdit(SpinEdit aSpin, TParaBase.SpeProp aProp)
        {
            aSpin.Properties.MinValue = aProp.Min;
            aSpin.Properties.MaxValue = aProp.Max;
            aSpin.Properties.Increment = aProp.Increment;
            aSpin.Value = aProp.Value;
        }

        protected void SetRadioGroup(DevExpressRadioGroup aGroup, TParaBase.RadProp aProp)
        {
            UpdateRadioGroup(aGroup, aProp.Value);
        }

        /// <summary>
        /// An option text is "T" when the option is on.
        /// </summary>
        protected void UpdateCheckBox(CheckEdit aCheck, string aValue)
        {
            aCheck.Checked = aValue == "T";
        }

        protected void UpdateCheckBox(CheckEdit aCheck, TParaBase.ChkProp aProp, int aLevel)
        {
            aCheck.Checked = aProp.ValueAtLevel(aLevel);
        }

        protected void UpdateSpinEdit(SpinEdit aSpin, string aValue)
        {
            aSpin.Value = decimal.Parse(aValue, CultureInfo.InvariantCulture);
        }

        protected void UpdateSpinEdit(SpinEdit aSpin, TParaBase.SpeProp aProp, int aLevel)
        {
            aSpin.Value = aProp.ValueAtLevel(aLevel);
        }

        /// <summary>
        /// Selects the item whose value is aValue; none when no item has it.
        /// </summary>
        protected void UpdateRadioGroup(DevExpressRadioGroup aGroup, string aValue)
        {
            aGroup.SelectedIndex = -1;
            for (int i = 0; i < aGroup.Properties.Items.Count; i++)
            {
                if (Convert.ToString(aGroup.Properties.Items[i].Value) == aValue)
                    aGroup.SelectedIndex = i;
            }
        }

        /// <summary>
        /// False, with a message, when the spin edit is blank or its value is outside its range (a
        /// range of 0 to 0 sets no limit).
        /// </summary>
        protected bool ValidSpinEditValue(SpinEdit aSpin, out string aErrMsg)
        {
            decimal lMin = aSpin.Properties.MinValue, lMax = aSpin.Properties.MaxValue;
            aErrMsg = "";
            if (aSpin.EditValue == null || aSpin.EditValue.ToString() == "")
                aErrMsg = "The value cannot be blank.";
            else if ((lMin != 0 || lMax != 0) && (aSpin.Value < lMin || aSpin.Value > lMax))
                aErrMsg = string.Format("The value must be between {0} and {1}.", lMin, lMax);
            return aErrMsg == "";
        }
    }
}
