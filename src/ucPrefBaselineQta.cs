/*
 * Edits the baseline hint list of a session preference page: hints loaded through
 * TParaOptz.Instance are copied into tblBaselineHints, bound to a grouped grid, and written back
 * row by row when SaveSetting runs. The total quota spin edit drives the per-hint numbers: when
 * its value changes outside a grid edit, speTotalQuota_EditValueChanged spreads the total over the
 * enabled rows by their stored percentages. Grid edits to Enabled and Quota go through
 * CellValueChanging and CellValueChanged, which keep enabled hints at a quota of at least one and
 * refuse changes that would push the total past MAX_TOTAL_QUOTA, restoring values captured when
 * the cell editor was entered. The flags IsResetBySystem and ModifiedQuotaOrEnabled and the field
 * tempOldTotalValue are shared between these handlers and InitBaselineDataTable, so a programmatic
 * write to speTotalQuota has to set them before the assignment. Percentages are kept as fractions
 * outside the control and multiplied by 100 inside the table.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using ZenmeMex.Oracle.Common;
using ZenmeMex.Common;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.SQLab
{
    /// <summary>
    /// Depends on the designer-built column types of tblBaselineHints: Enabled is bool defaulting
    /// to true, Quota and QuotaInRule are int defaulting to 0, and both percentage columns are
    /// decimal; the handlers cast and parse values against exactly these types.
    /// </summary>
    public class ucPrefBaselineQta : ucSessionPrefBase
    {
        private bool TotalQuotaModifiedByUser = false;

        /// <summary>
        /// Set to true after a grid edit of Enabled or Quota; while it is true, the next
        /// speTotalQuota_EditValueChanged skips every check and the redistribution and only clears
        /// the flag again.
        /// </summary>
        private bool ModifiedQuotaOrEnabled = false;

        //BASSEN-1894
        private const int MAX_HINT_QUOTA = 99999;
        /// <summary>
        /// Upper bound for the total quota; it is also the MaxValue of speTotalQuota and of the
        /// per-row quota editor, and overflow checks compare long sums against it. MAX_HINT_QUOTA
        /// bounds the quota-in-rule editor.
        /// </summary>
        private const int MAX_TOTAL_QUOTA = 999999999;
        /// <summary>
        /// Prefix for the log line written by SaveSetting.
        /// </summary>
        private string FModule = "Plan Control - Quota";
        private bool FAtLeastOneHintEnabled = false;
        /// <summary>
        /// Recounted from the loaded rows in InitBaselineDataTable and moved up or down by one on
        /// every Enabled change in CellValueChanging.
        /// </summary>
        private int NumberOfEnabledHints = 0;
        /// <summary>
        /// Quota of the row being edited, captured when the quota editor is entered or before an
        /// Enabled change; the overflow check subtracts it and a refused change writes it back.
        /// Starts at -1 until the first capture.
        /// </summary>
        private int PreviousQuotaValueBeforeChanged = -1;
        /// <summary>
        /// Enabled value captured when the check editor is entered; written back when enabling a
        /// row is refused for overflow.
        /// </summary>
        private bool PreviousEanbledValueBeforeChanged = false;
        /// <summary>
        /// Total written into speTotalQuota on each load; set from options in the constructor and
        /// from the caller in UpdateSetting.
        /// </summary>
        private int TotalQuota = 0;

        /// <summary>
        /// Only the exact string "Custom" switches UpdateUI to its second branch; the value is also
        /// passed to LoadBaselineHintsFromRegistry.
        /// </summary>
        private string CustomIntelligence = TParaOptz.Instance.CustomBaselineInt;

        /// <summary>
        /// Last accepted total; every rejected or emptied total is put back to this value.
        /// </summary>
        private int tempOldTotalValue;
        private int tempNewTotalValue;
        private bool IsFirstTimeFocusTotalQuota = true;
        /// <summary>
        /// When true, a total of zero is accepted without the confirmation question.
        /// speTotalQuota_EditValueChanged clears it at the end of each non-empty pass, so callers
        /// set it again before every assignment.
        /// </summary>
        private bool IsResetBySystem = false;
        //BASSEN-1894 - END

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private LabelControl lblWarningHints;
        private HelpProvider hpOptions;
        private DevExpressGridControl gridControlBaselineHints;
        private DevExpressGridView gridViewBaselineHints;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolHintID;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolType;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolEnabled;
        private RepositoryItemCheckEdit repositoryItemCheckEdit_Enabled;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolQuota;
        private RepositoryItemSpinEdit repositoryItemSpinEdit_Quota;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolGroup;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolQuotaInRule;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolDescription;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolPercentage;
        private System.Data.DataSet dsBaselineHints;
        private DataTable tblBaselineHints;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private ToolTip toolTip1;
        private PopupContainerEdit popupContainerEdit_HintDescription;
        private PopupContainerControl popupContainerControl_HintDescription;
        private MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit edtTotalPercentage;
        private SpinEdit speTotalQuota;
        private LabelControl lblTotalPercentage;
        private LabelControl lblTotalQuota;
        private RepositoryItemSpinEdit repositoryItemSpinEdit_QuotaInRule;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private LabelControl lblNotAllowChangeTotalQuota;
        private DataColumn dataColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolQuotaInRulePercentage;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent has to run first, because InitBaselineDataTable writes into the
        /// grid, the table and the spin edit it creates.
        /// </summary>
        public ucPrefBaselineQta()
        {
            InitializeComponent();
            // TotalQuota must be assigned before InitBaselineDataTable, which pushes it into
            // speTotalQuota.
            TotalQuota = TParaOptz.Instance.BaselineTotalQuota;
            InitBaselineDataTable(TParaOptz.Instance.BaselineSetName, TParaOptz.Instance.BaselineIntLevelName);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Save settings to Registry
        /// </summary>
        /// <returns></returns>
        public override bool SaveSetting(out string aErrMsg)
        {
            // Logs the attempt before anything is written.
            TLogMessage.SendLog(LogCategory.ClientPreferences, FModule + ": Save setting.");
            // Any exception from the save loop is logged and turned into a false result with the
            // exception message; rows handed to SaveBaselineHintsValuesToReg before the failing
            // row are not rolled back here.
            try
            {
                SaveAllHintToRegistry();
                aErrMsg = "";
                return true;
            }
            catch (Exception err)
            {
                TLogMessage.SendException(LogCategory.ClientPreferences, err);
                aErrMsg = err.Message;
                return false;
            }
        }

        /// <summary>
        /// The body is empty, so calling it leaves the control unchanged.
        /// </summary>
        public void UpdateControl(string aIntelligenceLevelString)
        {
        }
        

        /// <summary>
        /// Update User Interface
        /// </summary>
        /// <param name="aCustomIntelligence"></param>
        /// <param name="aSetName"></param>
        /// <param name="aLevel"></param>
        /// <param name="aTotalQuota"></param>
        public void UpdateSetting(string aCustomIntelligence, string aSetName, string aLevel, int aTotalQuota)
        {
            // Both fields are read by InitBaselineDataTable (CustomIntelligence for loading and
            // for UpdateUI, TotalQuota for the spin edit), so they are assigned before the reload.
            CustomIntelligence = aCustomIntelligence;
            TotalQuota = aTotalQuota;
            InitBaselineDataTable(aSetName, aLevel);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Update User Interface by the Custom Intelligence flag
        /// </summary>
        private void UpdateUI()
        {
            // The comparison is ordinal and case-sensitive. Both branches leave the grid
            // read-only, drop the column editors and disable speTotalQuota; they differ only in
            // which labels are shown.
            if (CustomIntelligence != "Custom")
            {
                gridViewBaselineHints.OptionsBehavior.Editable = false;
                // Clearing ColumnEdit detaches the designer's check and spin repository items, and
                // with them the Enter handlers that capture the previous Enabled and Quota values.
                grdcolEnabled.ColumnEdit = null;
                grdcolQuota.ColumnEdit = null;
                grdcolQuotaInRule.ColumnEdit = null;

                lblWarningHints.Visible = true;
                
                //BASSEN-1894
                speTotalQuota.Enabled = false;
                lblNotAllowChangeTotalQuota.Visible = false;
                speTotalQuota.Enabled = false;
            }
            else
            {
                gridViewBaselineHints.OptionsBehavior.Editable = false;
                grdcolEnabled.ColumnEdit = null;
                grdcolQuota.ColumnEdit = null;
                grdcolQuotaInRule.ColumnEdit = null;
                
                lblWarningHints.Visible = false;

                //BASSEN-1894
                speTotalQuota.Enabled = false;
            }
        }

        /// <summary>
        /// Initialize Base line data table
        /// </summary>
        /// <param name="aSetName"></param>
        /// <param name="aLevelName"></param>
        private void InitBaselineDataTable(string aSetName, string aLevelName)
        {
            // The count is rebuilt from scratch because the rows are reloaded below.
            NumberOfEnabledHints = 0;
            DataRow wNewRow;

            // Old rows are removed so that a reload from UpdateSetting does not append duplicates.
            tblBaselineHints.Rows.Clear();

            //BASSEN-1894
            BaselineHints wHints = TParaOptz.Instance.LoadBaselineHintsFromRegistry(CustomIntelligence, aSetName, aLevelName, true);
            // One table row per loaded hint, in the order the Hints dictionary enumerates its
            // values.
            foreach (BaselineHint hint in wHints.Hints.Values)
            {
                wNewRow = tblBaselineHints.NewRow();
                wNewRow["HintID"] = hint.HintID;
                wNewRow["Type"] = hint.Type;
                wNewRow["Enabled"] = hint.Enabled;
                wNewRow["Quota"] = hint.Quota;
                wNewRow["QuotaInRule"] = hint.QuotaInRule;
                //BASSEN-1894
                wNewRow["QuotaInRulePercentage"] = hint.QuotaInRulePercentage * 100;
                wNewRow["QuotaPercentage"] = hint.QuotaPercentage * 100;
                // The row holds the group's display name; saving and the custom group sort turn it
                // back into the enum with GetBaselineHintGroupEnum.
                wNewRow["Group"] = BaselineHint.GetBaselineHintGroupName(hint.Group);
                wNewRow["Description"] = hint.Description;

                tblBaselineHints.Rows.Add(wNewRow);
                if (hint.Enabled)
                {
                    NumberOfEnabledHints++;
                }
            }

            gridControlBaselineHints.DataSource = dsBaselineHints;
            // "Table1" is the TableName given to tblBaselineHints in the designer code.
            gridControlBaselineHints.DataMember = "Table1";

            gridViewBaselineHints.RefreshData();

            TotalQuotaModifiedByUser = true;
            // Cleared so that the total assignments below take the full path of
            // speTotalQuota_EditValueChanged, which recomputes the Quota and QuotaInRule of every
            // enabled row from the total.
            ModifiedQuotaOrEnabled = false;

            //BASSEN-1894
            #region Ensure the total quota value is displayed correctly
            IsResetBySystem = true;
            // The total is written, then TotalQuota + 1, then TotalQuota again, so the last
            // assignment is always a real change and raises EditValueChanged even when the editor
            // already held TotalQuota. IsResetBySystem is set before each write because the
            // handler clears it every time.
            speTotalQuota.EditValue = TotalQuota;

            IsResetBySystem = true;
            speTotalQuota.EditValue = TotalQuota + 1;

            // With a total of zero, the final write would otherwise ask the user whether to
            // disable all hints; the flag accepts zero silently.
            if (TotalQuota == 0)
            {
                IsResetBySystem = true;
            }

            speTotalQuota.EditValue = TotalQuota;
            #endregion

            // Row handle 0 is the first data row; the guard skips focusing and summary updates
            // when nothing was loaded.
            if (gridViewBaselineHints.RowCount > 0)
            {
                gridViewBaselineHints.FocusedRowHandle = 0;
                gridViewBaselineHints.UpdateTotalSummary();
            }
            // Runs last so the editability matches the CustomIntelligence value used for this
            // load.
            UpdateUI();
        }

        /// <summary>
        /// Handle function key event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucPrefBaselineQta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F1 opens the help topic for this page through TOracleCommon.
            if (e.KeyCode == Keys.F1)
            {
                TOracleCommon.ShowOracleHelpTopic(this, 450901);
            }
        }

        /// <summary>
        /// Custom Draw Group Row event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewBaselineHints_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // The handler also receives non-group rows; only grid group rows are changed.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo gInfo = e.Info as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo;
            if (gInfo == null)
            {
                return;
            }

            if (gInfo.Column == grdcolGroup)
            {
                // The group header is replaced by the row's Group value alone, the display name
                // set in InitBaselineDataTable.
                object group = gridViewBaselineHints.GetRowCellValue(e.RowHandle, grdcolGroup);
                if (group != null)
                {
                    gInfo.GroupText = group.ToString();
                }
            }
        }

        /// <summary>
        /// Cell value changing test
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewBaselineHints_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The matching ResumeLayout is at the end of gridViewBaselineHints_CellValueChanged.
            gridControlBaselineHints.SuspendLayout();

            // Only the Enabled checkbox is handled while it changes; Quota and QuotaInRule are
            // handled after the value is committed in CellValueChanged.
            if (e.Column == grdcolEnabled)
            {
                DataRow updatedRow = this.gridViewBaselineHints.GetDataRow(e.RowHandle);

                if (updatedRow != null)
                {
                    //BASSEN-1568 - Hide the grouping bar once update the local setting in Registry for bug #1568
                    DevExpress.Data.ColumnSortOrder tempOrder = grdcolEnabled.SortOrder;
                    // Sorting on Enabled is switched off while the row is updated and the saved
                    // sort order is restored at the end of this block.
                    grdcolEnabled.SortOrder = DevExpress.Data.ColumnSortOrder.None;
                    grdcolEnabled.OptionsColumn.AllowSort = DefaultBoolean.False;
                    
                    // Kept so a refused change can write the old quota back, and so the overflow
                    // check in CellValueChanged can subtract it.
                    PreviousQuotaValueBeforeChanged = int.Parse(updatedRow["Quota"].ToString());
                    // An enabled hint needs a quota of at least 1, so enabling a row that has 0
                    // sets it to 1 before the overflow check below.
                    if ((bool)e.Value == true && int.Parse(updatedRow["Quota"].ToString()) == 0)
                    {
                        gridViewBaselineHints.SetRowCellValue(e.RowHandle, grdcolQuota, 1);
                    }

                    gridViewBaselineHints.RefreshRowCell(e.RowHandle, e.Column);

                    //BASSEN-1894
                    #region If overflow return the previous value for the Enabled column.
                    long totalQuota = long.Parse(updatedRow["Quota"].ToString()) + long.Parse(speTotalQuota.EditValue.ToString());
                    // The sum is built in long so it cannot wrap. With a total of 999999990 and a
                    // row quota of 20 the sum is 1000000010, above 999999999, so the user is told
                    // and the previous Enabled and Quota values are written back.
                    if ((bool)e.Value == true && totalQuota > MAX_TOTAL_QUOTA)
                    {
                        ZenmeMex.MessageBox.ShowMessage.Error(string.Format(rcLabPre.TheNewQuotaValueWillMakeTheTotalQuotaValueExceedsTheMaximumQuotaValue, MAX_TOTAL_QUOTA), rcLabPre.TotalQuotaValueExceedsMaximum, MessageBoxButtons.OK);
                        updatedRow["Enabled"] = PreviousEanbledValueBeforeChanged;
                        updatedRow["Quota"] = PreviousQuotaValueBeforeChanged;
                    }
                    else
                    {
                        updatedRow["Enabled"] = (bool)e.Value;
                    }
                    
                    // Makes the next speTotalQuota_EditValueChanged, if one follows, skip
                    // redistribution.
                    ModifiedQuotaOrEnabled = true;

                    if ((bool)e.Value)
                    {
                        NumberOfEnabledHints = NumberOfEnabledHints + 1;
                    }
                    else
                    {
                        NumberOfEnabledHints = NumberOfEnabledHints - 1;
                    }
                    #endregion

                    // Redraws the grid and recalculates the Total summary after the row's values
                    // changed.
                    gridControlBaselineHints.Refresh();
                    gridViewBaselineHints.UpdateTotalSummary();

                    //BASSEN-1568 - Show back the grouping bar
                    grdcolEnabled.SortOrder = tempOrder;
                    grdcolEnabled.OptionsColumn.AllowSort = DefaultBoolean.True;
                }
            }
        }

        /// <summary>
        /// Check at least one hint enabled
        /// </summary>
        /// <returns></returns>
        private bool IsAtLeastOneHintEnabled()
        {
            bool IsAtLeastOneHintEnabled = false;

            // Scans rows in order and stops at the first enabled one; an empty table gives false.
            for (int i = 0; i < tblBaselineHints.Rows.Count; i++)
            {
                if ((bool)tblBaselineHints.Rows[i]["Enabled"])
                {
                    IsAtLeastOneHintEnabled = true;
                    break;
                }
            }

            return IsAtLeastOneHintEnabled;
        }

        /// <summary>
        /// Save all hint to registry
        /// </summary>
        private void SaveAllHintToRegistry()
        {
            DataRow curDataRow;

            // One BaselineHint is built per row and saved under its HintID, turning display forms
            // back: 25 in a percentage column becomes 0.25, and the group display name becomes the
            // enum's name.
            for (int i = 0; i < tblBaselineHints.Rows.Count; i++)
            {
                curDataRow = tblBaselineHints.Rows[i];
                BaselineHint hint  = new BaselineHint();
                hint.HintID = curDataRow["HintID"].ToString();
                hint.Type = curDataRow["Type"].ToString();
                hint.Enabled = (bool)curDataRow["Enabled"];
                hint.Quota = int.Parse(curDataRow["Quota"].ToString());
                hint.QuotaInRule = int.Parse(curDataRow["QuotaInRule"].ToString());
                hint.QuotaPercentage = decimal.Parse(curDataRow["QuotaPercentage"].ToString()) / 100;
                hint.QuotaInRulePercentage = decimal.Parse(curDataRow["QuotaInRulePercentage"].ToString()) / 100;
                // Converts the display name back to the enum and stores its name as a string.
                hint.Group = BaselineHint.GetBaselineHintGroupEnum(curDataRow["Group"].ToString()).ToString();
                hint.Description = curDataRow["Description"].ToString();
                
                TParaOptz.Instance.SaveBaselineHintsValuesToReg(hint.HintID, hint);
            }
        }

        /// <summary>
        /// Save current focused hint to registry
        /// </summary>
        private void SaveCurrentFocusedHintToRegistry()
        {
            // Negative handles are group rows and have no DataRow, so only a focused data row is
            // saved, with the same conversions as SaveAllHintToRegistry.
            if (this.gridViewBaselineHints.FocusedRowHandle >= 0 && this.gridViewBaselineHints.GetDataRow(this.gridViewBaselineHints.FocusedRowHandle) != null)
            {
                DataRow curDataRow = this.gridViewBaselineHints.GetDataRow(this.gridViewBaselineHints.FocusedRowHandle);
                BaselineHint hint = new BaselineHint();
                hint.HintID = curDataRow["HintID"].ToString();
                hint.Type = curDataRow["Type"].ToString();
                hint.Enabled = (bool)curDataRow["Enabled"];
                hint.Quota = int.Parse(curDataRow["Quota"].ToString());
                hint.QuotaInRule = int.Parse(curDataRow["QuotaInRule"].ToString());
                hint.QuotaPercentage = decimal.Parse(curDataRow["QuotaPercentage"].ToString()) / 100;
                hint.QuotaInRulePercentage = decimal.Parse(curDataRow["QuotaInRulePercentage"].ToString()) / 100;
                hint.Group = BaselineHint.GetBaselineHintGroupEnum(curDataRow["Group"].ToString()).ToString();
                hint.Description = curDataRow["Description"].ToString();
                
                TParaOptz.Instance.SaveBaselineHintsValuesToReg(hint.HintID, hint);
            }
        }

        /// <summary>
        /// Cell Value Changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewBaselineHints_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Accepted values: at least 0 for a disabled row, at least 1 for an enabled row. An
            // enabled row set to 0 is raised to 1 and a disabled row set to -3 becomes 0 in the
            // second branch below.
            if (e.Column == grdcolQuota)
            {
                if ((e.Value != null && !String.IsNullOrEmpty(e.Value.ToString())) && ((int.Parse(e.Value.ToString()) >= 0 && !(bool)this.gridViewBaselineHints.GetRowCellValue(e.RowHandle, this.grdcolEnabled)) || (int.Parse(e.Value.ToString()) >= 1 && (bool)this.gridViewBaselineHints.GetRowCellValue(e.RowHandle, this.grdcolEnabled))))
                {
                    //BASSEN-1894
                    #region Handle overflow condition
                    if ((bool)this.gridViewBaselineHints.GetRowCellValue(e.RowHandle, this.grdcolEnabled) && long.Parse(e.Value.ToString()) + long.Parse(speTotalQuota.EditValue.ToString()) - PreviousQuotaValueBeforeChanged > MAX_TOTAL_QUOTA)
                    {
                        // The new quota plus the total minus the row's previous quota must stay
                        // within the maximum: with a total of 999999000, a previous quota of 100
                        // and a new quota of 2000 the result is 1000000900, so the previous quota
                        // is written back.
                        ZenmeMex.MessageBox.ShowMessage.Error(string.Format(rcLabPre.TheNewQuotaValueWillMakeTheTotalQuotaValueExceedsTheMaximumQuotaValue, MAX_TOTAL_QUOTA), rcLabPre.TotalQuotaValueExceedsMaximum, MessageBoxButtons.OK);
                        // SetRowCellValue raises CellValueChanged again with the restored value,
                        // which passes through the same validation.
                        this.gridViewBaselineHints.SetRowCellValue(e.RowHandle, e.Column, PreviousQuotaValueBeforeChanged);
                    }
                    #endregion
                    ModifiedQuotaOrEnabled = true;
                }
                else if((e.Value != null && !String.IsNullOrEmpty(e.Value.ToString())))
                {
                    // Out-of-range values are set to the lowest value allowed for the row's
                    // Enabled state.
                    if ((bool)this.gridViewBaselineHints.GetRowCellValue(e.RowHandle, this.grdcolEnabled))
                    {
                        this.gridViewBaselineHints.SetRowCellValue(e.RowHandle, e.Column, 1);
                    }
                    else
                    {
                        this.gridViewBaselineHints.SetRowCellValue(e.RowHandle, e.Column, 0);
                    }

                    ModifiedQuotaOrEnabled = true;
                }
                // The Total summary and the row are refreshed after any change, including a
                // restored or adjusted value.
                this.gridViewBaselineHints.UpdateTotalSummary();

                this.gridViewBaselineHints.RefreshData();
                this.gridViewBaselineHints.RefreshRowCell(e.RowHandle, e.Column);
            }
            else if (e.Column == grdcolQuotaInRule)
            {
                // An emptied quota-in-rule cell becomes 0; other values are kept as entered.
                if (e.Value == null || String.IsNullOrEmpty(e.Value.ToString()))
                {
                    this.gridViewBaselineHints.SetRowCellValue(e.RowHandle, e.Column, 0);
                }

                this.gridViewBaselineHints.UpdateTotalSummary();

                this.gridViewBaselineHints.RefreshData();
                this.gridViewBaselineHints.RefreshRowCell(e.RowHandle, e.Column);
            }

            // Pairs with SuspendLayout in CellValueChanging.
            gridControlBaselineHints.ResumeLayout();
        }

        /// <summary>
        /// Custom draw cell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewBaselineHints_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Every cell's text is drawn dark gray, whatever its row or column.
            e.Appearance.ForeColor = Color.DarkGray;
        }

        /// <summary>
        /// Custom calculate summary
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewBaselineHints_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }

        /// <summary>
        /// Focus Row Changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewBaselineHints_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Mouse Move event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewBaselineHints_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion

        //BASSEN-1568 - Sort the hints by group
        /// <summary>
        /// Custom column sort event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewBaselineHints_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // The Group column has SortMode Custom, so groups are ordered by their enum values
            // rather than by their display names.
            if (e.Column == grdcolGroup)
            {
                DataRow wRow1 = gridViewBaselineHints.GetDataRow(e.ListSourceRowIndex1);
                DataRow wRow2 = gridViewBaselineHints.GetDataRow(e.ListSourceRowIndex2);
                // The three branches cover every comparison result, so every Group comparison is
                // marked handled.
                if (BaselineHint.GetBaselineHintGroupEnum((string)e.Value1) < BaselineHint.GetBaselineHintGroupEnum((string)e.Value2))
                {
                    e.Result = -1;
                    e.Handled = true;
                }
                else if (BaselineHint.GetBaselineHintGroupEnum((string)e.Value1) > BaselineHint.GetBaselineHintGroupEnum((string)e.Value2))
                {
                    e.Result = 1;
                    e.Handled = true;
                }
                else if (BaselineHint.GetBaselineHintGroupEnum((string)e.Value1) == BaselineHint.GetBaselineHintGroupEnum((string)e.Value2))
                {
                    e.Result = 0;
                    e.Handled = true;
                }
            }
        }

        //BASSEN-1894
        /// <summary>
        /// SpinEdit Value Changed handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void speTotalQuota_EditValueChanged(object sender, EventArgs e)
        {
            // An empty or null value goes to the last branch, which puts the last accepted total
            // back.
            if (speTotalQuota.EditValue != null && !String.IsNullOrEmpty(speTotalQuota.EditValue.ToString()))
            {
                // After a grid edit the change is not validated or redistributed; only the flags
                // are reset below.
                if (!ModifiedQuotaOrEnabled)
                {
                    tempNewTotalValue = (int)speTotalQuota.Value;
                    // A zero entered by the user needs confirmation. "No" restores the previous
                    // total and returns early, leaving the rest to the nested run that the restore
                    // raises. "Yes" disables every row but leaves the quotas as they are.
                    if (tempNewTotalValue == 0)
                    {
                        if (IsResetBySystem == false)
                        {
                            if (ZenmeMex.MessageBox.ShowMessage.Question(rcLabPre.SettingTheTotalQuotaToBeZeroWillDisableAllHintsAppliedDoYouWantToContinue, MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                IsResetBySystem = true;
                                speTotalQuota.EditValue = tempOldTotalValue;
                                return;
                            }
                            else
                            {
                                for (int i = 0; i < tblBaselineHints.Rows.Count; i++ )
                                {
                                    tblBaselineHints.Rows[i]["Enabled"] = false;
                                }
                            }
                        }
                    }
                    else if (tempNewTotalValue > MAX_TOTAL_QUOTA)
                    {
                        // The total is limited to MAX_TOTAL_QUOTA; a larger value is refused and
                        // the previous total is restored.
                        ZenmeMex.MessageBox.ShowMessage.Error(string.Format(rcLabPre.TheTotalQuotaCannotBeGreaterThan, MAX_TOTAL_QUOTA),MessageBoxButtons.OK);
                        IsResetBySystem = true;
                        speTotalQuota.EditValue = tempOldTotalValue;
                    }
                    else
                    {
                        // Disabled rows keep their quotas; each enabled row gets its share of the
                        // new total.
                        bool wOneHintHasBeenChecked = false;

                        decimal wOverflow = 0;
                        for (var i = 0; i < tblBaselineHints.Rows.Count; i++)
                        {
                            if ((bool)tblBaselineHints.Rows[i]["Enabled"])
                            {
                                // The share is total × percentage / 100 plus the rounding
                                // remainder carried from the previous enabled row. With 60% and
                                // 40% and a total of 7: 4.2 becomes 4 with 0.2 carried, then 2.8 +
                                // 0.2 = 3.0 becomes 3, so the parts add up to 7.
                                var wNewQuota = (decimal)tempNewTotalValue * decimal.Parse(tblBaselineHints.Rows[i]["QuotaPercentage"].ToString()) / 100 + wOverflow;
                                // Math.Round on a decimal rounds halves to even (2.5 becomes 2).
                                // Any positive share is raised to at least 1, so 0.3 becomes 1 and
                                // the negative remainder of -0.7 is carried to the next row.
                                var wQuota = wNewQuota > 0 ? int.Parse(Math.Round(wNewQuota, 0).ToString()) >= 1 ? int.Parse(Math.Round(wNewQuota, 0).ToString()) : 1 : 0;
                                
                                // Quota in rule is the row's new quota × its percentage / 100,
                                // rounded the same way with a minimum of 1 when positive; no
                                // remainder is carried between rows for this value.
                                var wQuotaInRuleNew = (decimal)wQuota * decimal.Parse(tblBaselineHints.Rows[i]["QuotaInRulePercentage"].ToString()) / 100;
                                var wQuotaInRule = wQuotaInRuleNew > 0 ? int.Parse(Math.Round(wQuotaInRuleNew, 0).ToString()) >= 1 ? int.Parse(Math.Round(wQuotaInRuleNew, 0).ToString()) : 1 : 0;
                                
                                tblBaselineHints.Rows[i]["Quota"] = wQuota;
                                tblBaselineHints.Rows[i]["QuotaInRule"] = wQuotaInRule;

                                // The remainder can be negative after a share was raised to 1.
                                wOverflow = wNewQuota - wQuota;
                                wOneHintHasBeenChecked = true;
                            }
                        }

                        //Then ensure at least one hint has been enabled after the total quota has been changed
                        if (tblBaselineHints.Rows.Count > 0 && !wOneHintHasBeenChecked)
                        {
                            ZenmeMex.MessageBox.ShowMessage.Error(rcLabPre.AtLeastOneHintShouldBeEnabledForChangingTheTotalQuotaGreaterThanZero, rcLabPre.TotalQuotaValueExceedsMaximum, MessageBoxButtons.OK);
                            IsResetBySystem = true;
                            speTotalQuota.EditValue = tempOldTotalValue;
                        }
                    }
                }

                // Both flags are cleared after every non-empty pass, so the next user change is
                // validated again.
                IsResetBySystem = false;
                ModifiedQuotaOrEnabled = false;

                this.gridControlBaselineHints.RefreshDataSource();
                this.gridViewBaselineHints.RefreshData();
                
                // After a restore the editor already holds the old value, so the stored total
                // stays the same.
                tempOldTotalValue = (int)speTotalQuota.Value;
            }
            else
            {
                // An emptied editor is filled again with the last accepted total.
                speTotalQuota.EditValue = tempOldTotalValue;
                IsResetBySystem = true;
                return;
            }
        }

        private void speTotalQuota_Enter(object sender, EventArgs e)
        {
            // Records the total on entering the editor as the value that later rejections restore.
            if (speTotalQuota.EditValue != null && !String.IsNullOrEmpty(speTotalQuota.EditValue.ToString()))
            {
                tempOldTotalValue = (int)speTotalQuota.Value;

                speTotalQuota.EditValue = tempOldTotalValue;
            }
            edtTotalPercentage.Focus();
            speTotalQuota.Focus();
        }

        private void gridViewBaselineHints_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column != grdcolEnabled && e.Column != grdcolQuota)
            {
            }
        }

        private void repositoryItemSpinEdit_Quota_Enter(object sender, EventArgs e)
        {
            // Captures the focused row's quota when the quota editor opens, for the overflow check
            // and the restore in CellValueChanged.
            DisplayFormat.TryParse(this.gridViewBaselineHints.GetRowCellValue(this.gridViewBaselineHints.FocusedRowHandle, this.grdcolQuota).ToString(), out PreviousQuotaValueBeforeChanged);
        }

        private void repositoryItemCheckEdit_Enabled_Enter(object sender, EventArgs e)
        {
            // Captures the focused row's Enabled value when the checkbox editor opens, for the
            // restore in CellValueChanging.
            PreviousEanbledValueBeforeChanged = (bool)this.gridViewBaselineHints.GetRowCellValue(this.gridViewBaselineHints.FocusedRowHandle, this.grdcolEnabled);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose; the base class is called in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButton editorButton1 = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true);
            DevExpress.XtraEditors.Controls.EditorButton editorButton2 = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true);
            DevExpress.XtraEditors.Controls.EditorButton editorButton3 = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true);
            this.lblWarningHints = new DevExpress.XtraEditors.LabelControl();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.gridControlBaselineHints = new ZenmeMex.Common.DevExpressGridControl();
            this.gridViewBaselineHints = new ZenmeMex.Common.DevExpressGridView();
            this.grdcolGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit_Enabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdcolHintID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolQuota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_Quota = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.grdcolQuotaInRule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit_QuotaInRule = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.grdcolPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolQuotaInRulePercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.dsBaselineHints = new System.Data.DataSet();
            this.tblBaselineHints = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.popupContainerControl_HintDescription = new DevExpress.XtraEditors.PopupContainerControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.popupContainerEdit_HintDescription = new DevExpress.XtraEditors.PopupContainerEdit();
            this.lblTotalQuota = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalPercentage = new DevExpress.XtraEditors.LabelControl();
            this.speTotalQuota = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalPercentage = new DevExpress.XtraEditors.TextEdit();
            this.lblNotAllowChangeTotalQuota = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBaselineHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBaselineHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Enabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Quota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_QuotaInRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBaselineHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBaselineHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_HintDescription)).BeginInit();
            this.popupContainerControl_HintDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_HintDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTotalQuota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPercentage.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpContent
            // 
            this.grpContent.AppearanceCaption.Options.UseTextOptions = true;
            this.grpContent.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.grpContent.Controls.Add(this.edtTotalPercentage);
            this.grpContent.Controls.Add(this.speTotalQuota);
            this.grpContent.Controls.Add(this.lblTotalPercentage);
            this.grpContent.Controls.Add(this.lblTotalQuota);
            this.grpContent.Controls.Add(this.popupContainerEdit_HintDescription);
            this.grpContent.Controls.Add(this.popupContainerControl_HintDescription);
            this.grpContent.Controls.Add(this.lblWarningHints);
            this.grpContent.Controls.Add(this.gridControlBaselineHints);
            this.grpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpContent.Padding = new System.Windows.Forms.Padding(0);
            this.grpContent.Text = "Hints and Quotas";
            // 
            // pnlSpace
            // 
            this.pnlSpace.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.pnlSpace.Appearance.Options.UseFont = true;
            this.pnlSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpace.Location = new System.Drawing.Point(0, 0);
            this.pnlSpace.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSpace.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.pnlSpace.Size = new System.Drawing.Size(468, 432);
            this.pnlSpace.Visible = false;
            // 
            // lblWarningHints
            // 
            this.lblWarningHints.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblWarningHints.Location = new System.Drawing.Point(362, 3);
            this.lblWarningHints.Name = "lblWarningHints";
            this.lblWarningHints.Size = new System.Drawing.Size(101, 13);
            this.lblWarningHints.TabIndex = 19;
            this.lblWarningHints.Text = "(Cannot be modified)";
            this.lblWarningHints.Visible = false;
            // 
            // gridControlBaselineHints
            // 
            this.gridControlBaselineHints.Location = new System.Drawing.Point(6, 25);
            this.gridControlBaselineHints.MainView = this.gridViewBaselineHints;
            this.gridControlBaselineHints.Name = "gridControlBaselineHints";
            this.gridControlBaselineHints.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_Enabled,
            this.repositoryItemSpinEdit_Quota,
            this.repositoryItemSpinEdit_QuotaInRule,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControlBaselineHints.Size = new System.Drawing.Size(453, 354);
            this.gridControlBaselineHints.TabIndex = 0;
            this.gridControlBaselineHints.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBaselineHints});
            // 
            // gridViewBaselineHints
            // 
            this.gridViewBaselineHints.Appearance.EvenRow.BackColor = System.Drawing.Color.Lavender;
            this.gridViewBaselineHints.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewBaselineHints.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolGroup,
            this.grdcolEnabled,
            this.grdcolHintID,
            this.grdcolQuota,
            this.grdcolQuotaInRule,
            this.grdcolPercentage,
            this.grdcolQuotaInRulePercentage,
            this.grdcolDescription,
            this.grdcolType});
            this.gridViewBaselineHints.GridControl = this.gridControlBaselineHints;
            this.gridViewBaselineHints.GroupCount = 1;
            this.gridViewBaselineHints.Name = "gridViewBaselineHints";
            this.gridViewBaselineHints.OptionsCustomization.AllowFilter = false;
            this.gridViewBaselineHints.OptionsCustomization.AllowGroup = false;
            this.gridViewBaselineHints.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewBaselineHints.OptionsPrint.EnableAppearanceEvenRow = true;
            this.gridViewBaselineHints.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBaselineHints.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewBaselineHints.OptionsView.ShowIndicator = false;
            this.gridViewBaselineHints.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.grdcolGroup, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewBaselineHints.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewBaselineHints_CustomDrawCell);
            this.gridViewBaselineHints.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewBaselineHints_CustomDrawGroupRow);
            this.gridViewBaselineHints.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewBaselineHints_CustomSummaryCalculate);
            this.gridViewBaselineHints.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewBaselineHints_FocusedRowChanged);
            this.gridViewBaselineHints.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewBaselineHints_CellValueChanged);
            this.gridViewBaselineHints.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewBaselineHints_CellValueChanging);
            this.gridViewBaselineHints.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridViewBaselineHints_CustomColumnSort);
            this.gridViewBaselineHints.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridViewBaselineHints_MouseMove);
            // 
            // grdcolGroup
            // 
            this.grdcolGroup.Caption = "Hint Group";
            this.grdcolGroup.FieldName = "Group";
            this.grdcolGroup.Name = "grdcolGroup";
            this.grdcolGroup.OptionsColumn.AllowEdit = false;
            this.grdcolGroup.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.grdcolGroup.OptionsColumn.AllowShowHide = false;
            this.grdcolGroup.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.grdcolGroup.OptionsColumn.ReadOnly = true;
            this.grdcolGroup.OptionsColumn.ShowCaption = false;
            this.grdcolGroup.OptionsColumn.ShowInCustomizationForm = false;
            this.grdcolGroup.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // grdcolEnabled
            // 
            this.grdcolEnabled.Caption = "Enabled";
            this.grdcolEnabled.ColumnEdit = this.repositoryItemCheckEdit_Enabled;
            this.grdcolEnabled.FieldName = "Enabled";
            this.grdcolEnabled.Name = "grdcolEnabled";
            this.grdcolEnabled.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolEnabled.Visible = true;
            this.grdcolEnabled.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit_Enabled
            // 
            this.repositoryItemCheckEdit_Enabled.AutoHeight = false;
            this.repositoryItemCheckEdit_Enabled.Name = "repositoryItemCheckEdit_Enabled";
            this.repositoryItemCheckEdit_Enabled.Enter += new System.EventHandler(this.repositoryItemCheckEdit_Enabled_Enter);
            // 
            // grdcolHintID
            // 
            this.grdcolHintID.Caption = "Hint";
            this.grdcolHintID.FieldName = "HintID";
            this.grdcolHintID.Name = "grdcolHintID";
            this.grdcolHintID.OptionsColumn.AllowEdit = false;
            this.grdcolHintID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolHintID.OptionsColumn.ReadOnly = true;
            this.grdcolHintID.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.grdcolHintID.Visible = true;
            this.grdcolHintID.VisibleIndex = 1;
            // 
            // grdcolQuota
            // 
            this.grdcolQuota.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolQuota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grdcolQuota.Caption = "Quota";
            this.grdcolQuota.ColumnEdit = this.repositoryItemSpinEdit_Quota;
            this.grdcolQuota.FieldName = "Quota";
            this.grdcolQuota.Name = "grdcolQuota";
            this.grdcolQuota.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolQuota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Quota", "Total = {0}")});
            this.grdcolQuota.Visible = true;
            this.grdcolQuota.VisibleIndex = 2;
            // 
            // repositoryItemSpinEdit_Quota
            // 
            this.repositoryItemSpinEdit_Quota.AutoHeight = false;
            this.repositoryItemSpinEdit_Quota.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            editorButton1});
            this.repositoryItemSpinEdit_Quota.Mask.EditMask = "\\d{1,9}";
            this.repositoryItemSpinEdit_Quota.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit_Quota.MaxLength = 5;
            this.repositoryItemSpinEdit_Quota.MaxValue = new decimal(new int[] {
            MAX_TOTAL_QUOTA,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_Quota.Name = "repositoryItemSpinEdit_Quota";
            this.repositoryItemSpinEdit_Quota.Enter += new System.EventHandler(this.repositoryItemSpinEdit_Quota_Enter);
            // 
            // grdcolQuotaInRule
            // 
            this.grdcolQuotaInRule.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolQuotaInRule.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grdcolQuotaInRule.Caption = "Quota In Rule";
            this.grdcolQuotaInRule.ColumnEdit = this.repositoryItemSpinEdit_QuotaInRule;
            this.grdcolQuotaInRule.FieldName = "QuotaInRule";
            this.grdcolQuotaInRule.Name = "grdcolQuotaInRule";
            this.grdcolQuotaInRule.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolQuotaInRule.OptionsColumn.ShowInCustomizationForm = false;
            this.grdcolQuotaInRule.Visible = true;
            this.grdcolQuotaInRule.VisibleIndex = 5;
            // 
            // repositoryItemSpinEdit_QuotaInRule
            // 
            this.repositoryItemSpinEdit_QuotaInRule.AutoHeight = false;
            this.repositoryItemSpinEdit_QuotaInRule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            editorButton2});
            this.repositoryItemSpinEdit_QuotaInRule.Mask.EditMask = "\\d{1,5}";
            this.repositoryItemSpinEdit_QuotaInRule.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemSpinEdit_QuotaInRule.MaxLength = 5;
            this.repositoryItemSpinEdit_QuotaInRule.MaxValue = new decimal(new int[] {
            MAX_HINT_QUOTA,
            0,
            0,
            0});
            this.repositoryItemSpinEdit_QuotaInRule.Name = "repositoryItemSpinEdit_QuotaInRule";
            // 
            // grdcolPercentage
            // 
            this.grdcolPercentage.AppearanceCell.Options.UseTextOptions = true;
            this.grdcolPercentage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.grdcolPercentage.Caption = "Percentage (%)";
            this.grdcolPercentage.DisplayFormat.FormatString = "{0:n2}%";
            this.grdcolPercentage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.grdcolPercentage.FieldName = "QuotaPercentage";
            this.grdcolPercentage.Name = "grdcolPercentage";
            this.grdcolPercentage.OptionsColumn.AllowEdit = false;
            this.grdcolPercentage.OptionsColumn.ReadOnly = true;
            this.grdcolPercentage.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Percentage", "{0:n2}%", 100)});
            this.grdcolPercentage.Visible = true;
            this.grdcolPercentage.VisibleIndex = 3;
            // 
            // grdcolQuotaInRulePercentage
            // 
            this.grdcolQuotaInRulePercentage.Caption = "Quota In Rule Percentage (%)";
            this.grdcolQuotaInRulePercentage.DisplayFormat.FormatString = "{0:n2}%";
            this.grdcolQuotaInRulePercentage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.grdcolQuotaInRulePercentage.FieldName = "QuotaInRulePercentage";
            this.grdcolQuotaInRulePercentage.Name = "grdcolQuotaInRulePercentage";
            this.grdcolQuotaInRulePercentage.Visible = true;
            this.grdcolQuotaInRulePercentage.VisibleIndex = 4;
            // 
            // grdcolDescription
            // 
            this.grdcolDescription.Caption = "Description";
            this.grdcolDescription.FieldName = "Description";
            this.grdcolDescription.Name = "grdcolDescription";
            this.grdcolDescription.OptionsColumn.AllowEdit = false;
            this.grdcolDescription.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolDescription.OptionsColumn.ReadOnly = true;
            // 
            // grdcolType
            // 
            this.grdcolType.Caption = "Type";
            this.grdcolType.FieldName = "Type";
            this.grdcolType.Name = "grdcolType";
            this.grdcolType.OptionsColumn.AllowEdit = false;
            this.grdcolType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolType.OptionsColumn.ReadOnly = true;
            this.grdcolType.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // dsBaselineHints
            // 
            this.dsBaselineHints.DataSetName = "BaselineHints";
            this.dsBaselineHints.Tables.AddRange(new System.Data.DataTable[] {
            this.tblBaselineHints});
            // 
            // tblBaselineHints
            // 
            this.tblBaselineHints.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.tblBaselineHints.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "HintID";
            this.dataColumn1.ColumnName = "HintID";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Type";
            this.dataColumn2.ColumnName = "Type";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Enabled";
            this.dataColumn3.ColumnName = "Enabled";
            this.dataColumn3.DataType = typeof(bool);
            this.dataColumn3.DefaultValue = true;
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "Quota";
            this.dataColumn4.ColumnName = "Quota";
            this.dataColumn4.DataType = typeof(int);
            this.dataColumn4.DefaultValue = 0;
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "QuotaInRule";
            this.dataColumn5.ColumnName = "QuotaInRule";
            this.dataColumn5.DataType = typeof(int);
            this.dataColumn5.DefaultValue = 0;
            // 
            // dataColumn6
            // 
            this.dataColumn6.Caption = "Group";
            this.dataColumn6.ColumnName = "Group";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "Description";
            this.dataColumn7.ColumnName = "Description";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "QuotaPercentage";
            this.dataColumn8.DataType = typeof(decimal);
            this.dataColumn8.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "QuotaInRulePercentage";
            this.dataColumn9.DataType = typeof(decimal);
            this.dataColumn9.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // popupContainerControl_HintDescription
            // 
            this.popupContainerControl_HintDescription.Controls.Add(this.memoEdit1);
            this.popupContainerControl_HintDescription.Location = new System.Drawing.Point(218, 133);
            this.popupContainerControl_HintDescription.Name = "popupContainerControl_HintDescription";
            this.popupContainerControl_HintDescription.Size = new System.Drawing.Size(200, 37);
            this.popupContainerControl_HintDescription.TabIndex = 20;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.memoEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit1.Size = new System.Drawing.Size(200, 37);
            this.memoEdit1.TabIndex = 0;
            // 
            // popupContainerEdit_HintDescription
            // 
            this.popupContainerEdit_HintDescription.Location = new System.Drawing.Point(184, 130);
            this.popupContainerEdit_HintDescription.Name = "popupContainerEdit_HintDescription";
            this.popupContainerEdit_HintDescription.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEdit_HintDescription.Properties.PopupControl = this.popupContainerControl_HintDescription;
            this.popupContainerEdit_HintDescription.Size = new System.Drawing.Size(100, 20);
            this.popupContainerEdit_HintDescription.TabIndex = 21;
            this.popupContainerEdit_HintDescription.Visible = false;
            // 
            // lblTotalQuota
            // 
            this.lblTotalQuota.Location = new System.Drawing.Point(102, 393);
            this.lblTotalQuota.Name = "lblTotalQuota";
            this.lblTotalQuota.Size = new System.Drawing.Size(61, 13);
            this.lblTotalQuota.TabIndex = 22;
            this.lblTotalQuota.Text = "Total Quota:";
            // 
            // lblTotalPercentage
            // 
            this.lblTotalPercentage.Location = new System.Drawing.Point(287, 393);
            this.lblTotalPercentage.Name = "lblTotalPercentage";
            this.lblTotalPercentage.Size = new System.Drawing.Size(86, 13);
            this.lblTotalPercentage.TabIndex = 23;
            this.lblTotalPercentage.Text = "Total Percentage:";
            // 
            // speTotalQuota
            // 
            this.speTotalQuota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speTotalQuota.Location = new System.Drawing.Point(169, 390);
            this.speTotalQuota.Name = "speTotalQuota";
            this.speTotalQuota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            editorButton3});
            this.speTotalQuota.Properties.IsFloatValue = false;
            this.speTotalQuota.Properties.Mask.EditMask = "\\d{1,9}";
            this.speTotalQuota.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speTotalQuota.Properties.MaxLength = 9;
            this.speTotalQuota.Properties.MaxValue = new decimal(new int[] {
            MAX_TOTAL_QUOTA,
            0,
            0,
            0});
            this.speTotalQuota.Properties.NullValuePromptShowForEmptyValue = true;
            this.speTotalQuota.Size = new System.Drawing.Size(100, 20);
            this.speTotalQuota.TabIndex = 24;
            this.speTotalQuota.EditValueChanged += new System.EventHandler(this.speTotalQuota_EditValueChanged);
            this.speTotalQuota.Enter += new System.EventHandler(this.speTotalQuota_Enter);
            // 
            // edtTotalPercentage
            // 
            this.edtTotalPercentage.Location = new System.Drawing.Point(379, 390);
            this.edtTotalPercentage.Name = "edtTotalPercentage";
            this.edtTotalPercentage.Properties.AllowFocused = false;
            this.edtTotalPercentage.Properties.ReadOnly = true;
            this.edtTotalPercentage.Size = new System.Drawing.Size(79, 20);
            this.edtTotalPercentage.TabIndex = 25;
            this.edtTotalPercentage.TabStop = false;
            // 
            // lblNotAllowChangeTotalQuota
            // 
            this.lblNotAllowChangeTotalQuota.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblNotAllowChangeTotalQuota.Location = new System.Drawing.Point(0, 0);
            this.lblNotAllowChangeTotalQuota.Name = "lblNotAllowChangeTotalQuota";
            this.lblNotAllowChangeTotalQuota.Size = new System.Drawing.Size(401, 13);
            this.lblNotAllowChangeTotalQuota.TabIndex = 26;
            this.lblNotAllowChangeTotalQuota.Text = "Note: At least one hint should be checked as enabled for changing the Total Quota.";
            this.lblNotAllowChangeTotalQuota.Visible = false;
            // 
            // ucPrefBaselineQta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.lblNotAllowChangeTotalQuota);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ucPrefBaselineQta";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucPrefBaselineQta_KeyDown);
            this.Controls.SetChildIndex(this.pnlSpace, 0);
            this.Controls.SetChildIndex(this.lblNotAllowChangeTotalQuota, 0);
            this.Controls.SetChildIndex(this.grpContent, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            this.grpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBaselineHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBaselineHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Enabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_Quota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit_QuotaInRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBaselineHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBaselineHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl_HintDescription)).EndInit();
            this.popupContainerControl_HintDescription.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit_HintDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTotalQuota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPercentage.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }	
        #endregion
    }
}
