namespace ZenmeMex.Oracle.SQLab
{
    using ZenmeMex.Common;
    using ZenmeMex.Common.Business.DebugLog;
    using ZenmeMex.Common.DebugLog;
    using ZenmeMex.Common.DevExpressCtrls;
    using ZenmeMex.MessageBox;
    using ZenmeMex.Oracle.Common;
    using ZenmeMex.Preferences;
    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Resources;
    using System.Windows.Forms;

    public class ucPrefPracTbl : ucPrefBase
    {
        // designer code
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.SpinEdit spePartitionSkewRate;
        private System.Windows.Forms.Label lblPartitionSkewRate;
        private DevExpress.XtraEditors.SpinEdit spePartitionTableSize;
        private System.Windows.Forms.Label lblPartitionTableSize;
        private DevExpress.XtraEditors.SpinEdit speTableExtents;
        private System.Windows.Forms.Label lblTableExtents;
        private System.Windows.Forms.Label labChainedRows;
        private System.Windows.Forms.HelpProvider hpOptions;
        private BaseTableLayoutPanel baseTableLayoutPanel1;
        private DevExpressImageComboBoxEdit cmbChainedRows;

        #region construction, initialization, and setting methods
        public ucPrefPracTbl()
        {
            this.InitializeComponent();
        }

        public override bool LoadSetting(out string aErrMsg)
        {
            try
            {
                TLogMessage.SendLog(LogCategory.UiRelated, "Best Practice - Table: Load Setting");

                // collect 'chained rows' setting
                this.cmbChainedRows.EditValue = TParaPrac.Instance.CheckChainedRows;

                // collect 'skew rate' setting
                this.spePartitionSkewRate.Properties.MinValue = (decimal)TParaPrac.Instance.PartitionSkewRateMin;
                this.spePartitionSkewRate.Properties.MaxValue = (decimal)TParaPrac.Instance.PartitionSkewRateMax;
                this.spePartitionSkewRate.Value = (decimal)TParaPrac.Instance.PartitionSkewRate;

                // collect 'table size' setting
                this.spePartitionTableSize.Properties.MinValue = (decimal)TParaPrac.Instance.PartitionTableSizeMin;
                this.spePartitionTableSize.Properties.MaxValue = (decimal)TParaPrac.Instance.PartitionTableSizeMax;
                this.spePartitionTableSize.Value = (decimal)TParaPrac.Instance.PartitionTableSize;

                // collect table extents
                this.speTableExtents.Properties.MinValue = (decimal)TParaPrac.Instance.TableExtentsMin;
                this.speTableExtents.Properties.MaxValue = (decimal)TParaPrac.Instance.TableExtentsMax;
                this.speTableExtents.Value = (decimal)TParaPrac.Instance.TableExtents;

                this.initHelp();

                aErrMsg = "";
                return true;
            }
            catch (Exception e)
            {
                TLogMessage.SendException(LogCategory.UiRelated, e);
                aErrMsg = e.Message;
                return false;
            }
        }

        public override ValidateResult ValidateInput(out string aErrMsg)
        {
            aErrMsg = "";
            try
            {
                TLogMessage.SendLog(LogCategory.UiRelated, "Best Practice - Table: Validate input.");

                if (this.spePartitionSkewRate.Value < this.spePartitionSkewRate.Properties.MinValue ||
                    this.spePartitionSkewRate.Value > this.spePartitionSkewRate.Properties.MaxValue)
                {
                    aErrMsg = rcLabPre.InputIsOutOfBound;
                    TLogMessage.SendWarning(LogCategory.UiRelated, aErrMsg);
                    this.spePartitionSkewRate.Focus();
                    return ValidateResult.Error;
                }

                if ((this.cmbChainedRows.EditValue as string) == "")
                {
                    aErrMsg = rcLabPre.ChainedRowsCannotBeBlank;
                    TLogMessage.SendWarning(LogCategory.UiRelated, aErrMsg);
                    this.cmbChainedRows.Focus();
                    return ValidateResult.Error;
                }
            }
            catch (Exception e)
            {
                aErrMsg = e.Message;
                TLogMessage.SendException(LogCategory.UiRelated, e);
                return ValidateResult.Error;
            }

            return ValidateResult.Success;
        }

        public override bool SaveSetting(out string aErrMsg)
        {
            TLogMessage.SendLog(LogCategory.UiRelated, "Best Practice - Table: Save setting.");
            try
            {
                if(!this.SettingChanged())
                {
                    aErrMsg = "";
                    return true;
                }

                TParaPrac.Instance.PartitionSkewRate = (int)this.spePartitionSkewRate.Value;
                TParaPrac.Instance.PartitionTableSize = (int)this.spePartitionTableSize.Value;
                TParaPrac.Instance.TableExtents = (int)this.speTableExtents.Value;
                TParaPrac.Instance.CheckChainedRows = this.cmbChainedRows.EditValue as string;
                TParaPrac.Instance.SaveTableGroupValuesToReg();

                aErrMsg = "";
                return true;
            }
            catch (Exception e)
            {
                TLogMessage.SendException(LogCategory.UiRelated, e);
                aErrMsg = e.Message;
                return false;
            }
        }


        private bool SettingChanged()
        {
            return TParaPrac.Instance.PartitionSkewRate != (int)this.spePartitionSkewRate.Value
                || TParaPrac.Instance.PartitionTableSize != (int)this.spePartitionTableSize.Value
                || TParaPrac.Instance.TableExtents != (int)this.speTableExtents.Value
                || TParaPrac.Instance.CheckChainedRows != (this.cmbChainedRows.EditValue as string);
        }
        #endregion

        private void initHelp()
        {
            this.hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(this.hpOptions, this, HelpTopics.Pf_SQLAnalyst);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefPracTbl));
            spePartitionSkewRate = new DevExpress.XtraEditors.SpinEdit();
            lblPartitionSkewRate = new System.Windows.Forms.Label();
            spePartitionTableSize = new DevExpress.XtraEditors.SpinEdit();
            lblPartitionTableSize = new System.Windows.Forms.Label();
            speTableExtents = new DevExpress.XtraEditors.SpinEdit();
            lblTableExtents = new System.Windows.Forms.Label();
            labChainedRows = new System.Windows.Forms.Label();
            hpOptions = new System.Windows.Forms.HelpProvider();
            baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            cmbChainedRows = new ZenmeMex.Common.DevExpressCtrls.DevExpressImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)grpContent).BeginInit();
            grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlSpace).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spePartitionSkewRate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spePartitionTableSize.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)speTableExtents.Properties).BeginInit();
            baseTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbChainedRows.Properties).BeginInit();
            SuspendLayout();
            // 
            // grpContent
            // 
            grpContent.AppearanceCaption.Options.UseTextOptions = true;
            grpContent.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            grpContent.Controls.Add(baseTableLayoutPanel1);
            hpOptions.SetShowHelp(grpContent, ((bool)(resources.GetObject("grpContent.ShowHelp"))));
            resources.ApplyResources(grpContent, "grpContent");
            // 
            // pnlSpace
            // 
            pnlSpace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlSpace.Appearance.Font")));
            pnlSpace.Appearance.Options.UseFont = true;
            resources.ApplyResources(pnlSpace, "pnlSpace");
            hpOptions.SetShowHelp(pnlSpace, ((bool)(resources.GetObject("pnlSpace.ShowHelp"))));
            // 
            // spePartitionSkewRate
            // 
            resources.ApplyResources(spePartitionSkewRate, "spePartitionSkewRate");
            spePartitionSkewRate.Name = "spePartitionSkewRate";
            spePartitionSkewRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spePartitionSkewRate.Properties.Mask.EditMask = resources.GetString("spePartitionSkewRate.Properties.Mask.EditMask");
            spePartitionSkewRate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spePartitionSkewRate.Properties.Mask.UseMaskAsDisplayFormat")));
            hpOptions.SetShowHelp(spePartitionSkewRate, ((bool)(resources.GetObject("spePartitionSkewRate.ShowHelp"))));
            // 
            // lblPartitionSkewRate
            // 
            resources.ApplyResources(lblPartitionSkewRate, "lblPartitionSkewRate");
            lblPartitionSkewRate.Name = "lblPartitionSkewRate";
            hpOptions.SetShowHelp(lblPartitionSkewRate, ((bool)(resources.GetObject("lblPartitionSkewRate.ShowHelp"))));
            // 
            // spePartitionTableSize
            // 
            resources.ApplyResources(spePartitionTableSize, "spePartitionTableSize");
            spePartitionTableSize.Name = "spePartitionTableSize";
            spePartitionTableSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            spePartitionTableSize.Properties.Mask.EditMask = resources.GetString("spePartitionTableSize.Properties.Mask.EditMask");
            spePartitionTableSize.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spePartitionTableSize.Properties.Mask.UseMaskAsDisplayFormat")));
            hpOptions.SetShowHelp(spePartitionTableSize, ((bool)(resources.GetObject("spePartitionTableSize.ShowHelp"))));
            // 
            // lblPartitionTableSize
            // 
            resources.ApplyResources(lblPartitionTableSize, "lblPartitionTableSize");
            lblPartitionTableSize.Name = "lblPartitionTableSize";
            hpOptions.SetShowHelp(lblPartitionTableSize, ((bool)(resources.GetObject("lblPartitionTableSize.ShowHelp"))));
            // 
            // speTableExtents
            // 
            resources.ApplyResources(speTableExtents, "speTableExtents");
            speTableExtents.Name = "speTableExtents";
            speTableExtents.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            speTableExtents.Properties.Mask.EditMask = resources.GetString("speTableExtents.Properties.Mask.EditMask");
            speTableExtents.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speTableExtents.Properties.Mask.UseMaskAsDisplayFormat")));
            hpOptions.SetShowHelp(speTableExtents, ((bool)(resources.GetObject("speTableExtents.ShowHelp"))));
            // 
            // lblTableExtents
            // 
            resources.ApplyResources(lblTableExtents, "lblTableExtents");
            lblTableExtents.Name = "lblTableExtents";
            hpOptions.SetShowHelp(lblTableExtents, ((bool)(resources.GetObject("lblTableExtents.ShowHelp"))));
            // 
            // labChainedRows
            // 
            resources.ApplyResources(labChainedRows, "labChainedRows");
            labChainedRows.Name = "labChainedRows";
            hpOptions.SetShowHelp(labChainedRows, ((bool)(resources.GetObject("labChainedRows.ShowHelp"))));
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(baseTableLayoutPanel1, "baseTableLayoutPanel1");
            baseTableLayoutPanel1.Controls.Add(cmbChainedRows, 1, 0);
            baseTableLayoutPanel1.Controls.Add(lblTableExtents, 0, 3);
            baseTableLayoutPanel1.Controls.Add(labChainedRows, 0, 0);
            baseTableLayoutPanel1.Controls.Add(lblPartitionTableSize, 0, 2);
            baseTableLayoutPanel1.Controls.Add(spePartitionSkewRate, 1, 1);
            baseTableLayoutPanel1.Controls.Add(lblPartitionSkewRate, 0, 1);
            baseTableLayoutPanel1.Controls.Add(speTableExtents, 1, 3);
            baseTableLayoutPanel1.Controls.Add(spePartitionTableSize, 1, 2);
            baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            hpOptions.SetShowHelp(baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // cmbChainedRows
            // 
            resources.ApplyResources(cmbChainedRows, "cmbChainedRows");
            cmbChainedRows.Name = "cmbChainedRows";
            cmbChainedRows.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbChainedRows.Properties.Buttons")))) });
            cmbChainedRows.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cmbChainedRows.Properties.Items"), resources.GetString("cmbChainedRows.Properties.Items1"), ((int)(resources.GetObject("cmbChainedRows.Properties.Items2")))), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("cmbChainedRows.Properties.Items3"), resources.GetString("cmbChainedRows.Properties.Items4"), ((int)(resources.GetObject("cmbChainedRows.Properties.Items5")))) });
            hpOptions.SetShowHelp(cmbChainedRows, ((bool)(resources.GetObject("cmbChainedRows.ShowHelp"))));
            // 
            // ucPrefPracTbl
            // 
            Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefPracTbl.Appearance.Font")));
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            Name = "ucPrefPracTbl";
            hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)grpContent).EndInit();
            grpContent.ResumeLayout(false);
            grpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pnlSpace).EndInit();
            ((System.ComponentModel.ISupportInitialize)spePartitionSkewRate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spePartitionTableSize.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)speTableExtents.Properties).EndInit();
            baseTableLayoutPanel1.ResumeLayout(false);
            baseTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbChainedRows.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
