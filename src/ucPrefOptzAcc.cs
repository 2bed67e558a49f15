/*
 * Backs a preferences page of seventeen check boxes, each mirroring one boolean hint setting on
 * the shared TParaOptz.Instance object. LoadSetting copies the stored values into the boxes.
 * SaveSetting writes them back and persists them through SaveAccGroupValuesToReg, but only when
 * running session based or when SettingChanged finds a difference. UpdateSetting overwrites the
 * boxes from an "Access Path" XML element. UpdateControl enables the boxes only for the "Custom"
 * mode, and SelectedHints counts how many boxes are ticked.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using DevExpress.XtraEditors;

using ZenmeMex.Common;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Preferences;

namespace ZenmeMex.Oracle.SQLab
{
	/// <summary>
	/// The page lays its check boxes and labels out in one table panel. UpdateControl and
	/// ucPrefOptzAcc_Load work on that whole panel.
	/// </summary>
	public class ucPrefOptzAcc : ucSessionPrefBase
	{
		private System.ComponentModel.IContainer components = null;
		private LabelControl lblWarningMain;
		private CheckEdit chkFull;
		private LabelControl lblFull;
		private LabelControl lblIndexSS;
		private CheckEdit chkIndexSS;
		private LabelControl lblNoIndexFSS;
		private CheckEdit chkNoIndexFSS;
		private LabelControl lblIndexFFS;
		private CheckEdit chkIndexFSS;
		private LabelControl lblIndexJoin;
		private CheckEdit chkIndexJoin;
		private LabelControl lblIndexCombine;
		private CheckEdit chkIndexCombine;
		private LabelControl lblIndexDesc;
		private CheckEdit chkIndexDesc;
		private LabelControl lblIndexAsc;
		private CheckEdit chkIndexAsc;
		private LabelControl lblNoIndex;
		private CheckEdit chkNoIndex;
		private LabelControl lblIndex;
		private CheckEdit chkIndex;
		private LabelControl lblHash;
		private CheckEdit chkHash;
		private LabelControl lblCluster;
		private CheckEdit chkCluster;
		private CheckEdit chkIndexSSDesc;
		private CheckEdit chkIndexSSAsc;
		private CheckEdit chkNoIndexSS;
		private LabelControl lblIndexSSDesc;
		private LabelControl lblIndexSSAsc;
		private LabelControl lblNoIndexSS;
		private HelpProvider hpOptions;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private CheckEdit chkNoNativeFullOuterJoin;
		private CheckEdit chkNativeFullOuterJoin;
		private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;

		/// <summary>
		/// Prefix for every log line this page sends, so its entries can be told apart in the
		/// setting log.
		/// </summary>
		private string FModule = "Optimization - Intelligence - Join Order Hints";

		public ucPrefOptzAcc()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region ucBase implementation

		#region Load
		/// <summary>
		/// Fills each check box from the matching TParaOptz hint and then assigns the help topic.
		/// On any exception it logs the error, returns false and puts the exception text in
		/// aErrMsg. Boxes filled before the failing call keep their new state.
		/// </summary>
		public override bool LoadSetting(out string aErrMsg)
		{
			try
			{
				TLogMessage.SendLog(LogCategory.Setting, FModule + ": Load Setting");
				// The whole hint object is passed rather than its Value. SetCheckBox comes from
				// the base class and decides how the box is set from it.
				SetCheckBox(chkFull, TParaOptz.Instance.HintFull);
				SetCheckBox(chkCluster, TParaOptz.Instance.HintCluster);
				SetCheckBox(chkHash, TParaOptz.Instance.HintHash);
				SetCheckBox(chkIndex, TParaOptz.Instance.HintIndex);
				SetCheckBox(chkNoIndex, TParaOptz.Instance.HintNoIndex);
				SetCheckBox(chkIndexAsc, TParaOptz.Instance.HintIndexAsc);
				SetCheckBox(chkIndexDesc, TParaOptz.Instance.HintIndexDesc);
				SetCheckBox(chkIndexCombine, TParaOptz.Instance.HintIndexCombine);
				SetCheckBox(chkIndexJoin, TParaOptz.Instance.HintIndexJoin);
				SetCheckBox(chkIndexFSS, TParaOptz.Instance.HintIndexFSS);
				SetCheckBox(chkNoIndexFSS, TParaOptz.Instance.HintNoIndexFSS);
				SetCheckBox(chkIndexSS, TParaOptz.Instance.HintIndexSS);
				SetCheckBox(chkNoIndexSS, TParaOptz.Instance.HintNoIndexSS);
				SetCheckBox(chkIndexSSAsc, TParaOptz.Instance.HintIndexSSAsc);
				SetCheckBox(chkIndexSSDesc, TParaOptz.Instance.HintIndexSSDesc);
				SetCheckBox(chkNativeFullOuterJoin, TParaOptz.Instance.HintNativeFullOuterJoin);
				SetCheckBox(chkNoNativeFullOuterJoin, TParaOptz.Instance.HintNoNativeFullOuterJoin);
				// Runs last, so help is only assigned after every box has loaded without throwing.
				initHelp();
				aErrMsg = "";
				return true;
			}
			catch (Exception ex)
			{
				TLogMessage.SendException(LogCategory.Setting, ex);
				aErrMsg = ex.Message;
				return false;
			}
		}
		#endregion

		#region Validate
        /// <summary>
        /// No field on this page can be invalid. Outside the catch it always returns
        /// ValidateResult.OK with an empty message, and it only logs before doing so.
        /// </summary>
        public override ValidateResult ValidateInput(out string aErrMsg)
		{
			try
			{
				TLogMessage.SendLog(LogCategory.Setting, FModule + ": Validate input.");

				aErrMsg = "";
                return ValidateResult.OK;
			}
			catch (Exception ex)
			{
				aErrMsg = ex.Message;
				TLogMessage.SendException(LogCategory.Setting, ex);
                return ValidateResult.Error;
			}
		}
		#endregion

		#region Save
		/// <summary>
		/// Returns true with an empty message both when it saves and when it skips saving. It
		/// returns false only when something throws, in which case some hints may already hold the
		/// new values.
		/// </summary>
		public override bool SaveSetting(out string aErrMsg)
		{
			try
			{
				TLogMessage.SendLog(LogCategory.Setting, FModule + ": Save setting.");

				// Outside session mode, an unchanged page skips both the assignments and the
				// persist call. In session mode it always writes and persists, even when nothing
				// differs.
				if (!IsSessionBased && !SettingChanged())
				{
					aErrMsg = "";
					return true;
				}

				// The order of these seventeen assignments does not matter, because each box maps
				// to its own hint. A box added to the page must be added here, to LoadSetting, to
				// SettingChanged and to SelectedHints as well.
				TParaOptz.Instance.HintFull.Value = chkFull.Checked;
				TParaOptz.Instance.HintCluster.Value = chkCluster.Checked;
				TParaOptz.Instance.HintHash.Value = chkHash.Checked;
				TParaOptz.Instance.HintIndex.Value = chkIndex.Checked;
				TParaOptz.Instance.HintNoIndex.Value = chkNoIndex.Checked;
				TParaOptz.Instance.HintIndexAsc.Value = chkIndexAsc.Checked;
				TParaOptz.Instance.HintIndexDesc.Value = chkIndexDesc.Checked;
				TParaOptz.Instance.HintIndexCombine.Value = chkIndexCombine.Checked;
				TParaOptz.Instance.HintIndexJoin.Value = chkIndexJoin.Checked;
				TParaOptz.Instance.HintIndexFSS.Value = chkIndexFSS.Checked;
				TParaOptz.Instance.HintNoIndexFSS.Value = chkNoIndexFSS.Checked;
				TParaOptz.Instance.HintIndexSS.Value = chkIndexSS.Checked;
				TParaOptz.Instance.HintNoIndexSS.Value = chkNoIndexSS.Checked;
				TParaOptz.Instance.HintIndexSSAsc.Value = chkIndexSSAsc.Checked;
				TParaOptz.Instance.HintIndexSSDesc.Value = chkIndexSSDesc.Checked;
				TParaOptz.Instance.HintNativeFullOuterJoin.Value = chkNativeFullOuterJoin.Checked;
				TParaOptz.Instance.HintNoNativeFullOuterJoin.Value = chkNoNativeFullOuterJoin.Checked;

				// Persists only after every Value has been assigned, so the stored group reflects
				// the full set of boxes.
				TParaOptz.Instance.SaveAccGroupValuesToReg();
				aErrMsg = "";

				return true;
			}
			catch (Exception ex)
			{
				TLogMessage.SendException(LogCategory.Setting, ex);
				aErrMsg = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// True as soon as any one of the seventeen box states differs from its stored hint. For
		/// example, only chkHash ticked against a stored false gives true.
		/// </summary>
		private bool SettingChanged()
		{
			TLogMessage.SendLog(LogCategory.Setting, FModule + ": SettingChanged");

			// Short-circuit OR stops at the first mismatch. The order of the terms does not change
			// the result.
			return (TParaOptz.Instance.HintFull.Value != chkFull.Checked) || 
				(TParaOptz.Instance.HintCluster.Value != chkCluster.Checked) ||
				(TParaOptz.Instance.HintHash.Value != chkHash.Checked) || 
				(TParaOptz.Instance.HintIndex.Value != chkIndex.Checked) || 
				(TParaOptz.Instance.HintNoIndex.Value != chkNoIndex.Checked) ||
				(TParaOptz.Instance.HintIndexAsc.Value != chkIndexAsc.Checked) ||
				(TParaOptz.Instance.HintIndexDesc.Value != chkIndexDesc.Checked) || 
				(TParaOptz.Instance.HintIndexCombine.Value != chkIndexCombine.Checked) || 
				(TParaOptz.Instance.HintIndexJoin.Value != chkIndexJoin.Checked) || 
				(TParaOptz.Instance.HintIndexFSS.Value != chkIndexFSS.Checked) || 
				(TParaOptz.Instance.HintNoIndexFSS.Value != chkNoIndexFSS.Checked) || 
				(TParaOptz.Instance.HintIndexSS.Value != chkIndexSS.Checked) || 
				(TParaOptz.Instance.HintNoIndexSS.Value != chkNoIndexSS.Checked) || 
				(TParaOptz.Instance.HintIndexSSAsc.Value != chkIndexSSAsc.Checked) ||
				(TParaOptz.Instance.HintNoNativeFullOuterJoin.Value != chkNoNativeFullOuterJoin.Checked) ||
				(TParaOptz.Instance.HintNativeFullOuterJoin.Value != chkNativeFullOuterJoin.Checked) ||
				(TParaOptz.Instance.HintIndexSSDesc.Value != chkIndexSSDesc.Checked);
		}
		#endregion

		#endregion

		#region Form Control Event
        /// <summary>
        /// Any string other than exactly "Custom", compared case-sensitively, locks the page. For
        /// example, "custom" or null disables every child of the panel.
        /// </summary>
        public void UpdateControl(string aOptzInt) 
		{
			TLogMessage.SendLog(LogCategory.Setting, FModule + ": UpdateControl");

			// In this branch the warning label is enabled along with the other children but is
			// hidden, so it shows only in the locked state.
			if (aOptzInt == "Custom") 
			{
				foreach (Control con in baseTableLayoutPanel1.Controls) 
				{                       
					con.Enabled = true;
				}
				lblWarningMain.Visible = false;        
			}
			else
			{
				// lblWarningMain is itself a child of the panel, so it is disabled here too while
				// being made visible.
				foreach(Control con in baseTableLayoutPanel1.Controls)        
				{                       
					con.Enabled = false;
				}
				lblWarningMain.Visible = true;        
			}
        }
        #endregion
        #region XML Related Method
        /// <summary>
        /// Applies option values from an XML element to the check boxes only. TParaOptz is not
        /// touched until SaveSetting runs. A null element fails on OuterXml, and the exception is
        /// not caught here.
        /// </summary>
        public void UpdateSetting(XmlElement aXmlNode)
        {
            TLogMessage.SendLog(LogCategory.Setting, FModule + ": UpdateSetting");

            // Copying the element's markup into a new reader lets the scan start at this element,
            // whatever document it came from.
            using (XmlReader reader = XmlReader.Create(new StringReader(aXmlNode.OuterXml)))
            {
                // Moves the reader onto its first node before searching for the section.
                reader.Read();
                string accessPath = "Access Path";
                // If no "Access Path" element is found, the method returns with every box
                // unchanged.
                if (TParaHelper.ReadToNode(reader, TParaNodeType.Element, accessPath))
                {
                    string attributeName, attributeValue;
                    string accessPathFO = "Set Full on";
                    string accessPathCL = "Set Cluster on";
                    string accessPathHA = "Set Hash on";
                    string accessPathIN = "Set Index on";
                    string accessPathNI = "Set No Index on";
                    string accessPathIA = "Set Index Ascending on";
                    string accessPathID = "Set Index Descending on";
                    string accessPathIC = "Set Index Combine on";
                    string accessPathIJ = "Set Index Join on";
                    string accessPathIFFS = "Set Index FFS on";
                    string accessPathNIFFS = "Set No IndexFFS";
                    string accessPathIIXSS = "Set IndexSS on";
                    string accessPathNIXSS = "Set No IndexSS";
                    string accessPathAIXSS = "Set IndexSS Asc on";
                    string accessPathDIXSS = "Set IndexSS Desc on";
                    string accessPathNativeFOJ = "Set Native Full Outer Join on";
                    string accessPathNoNativeFOJ = "Set No Native Full Outer Join on";
                    // Reads name and value pairs until TParaHelper.ReadNextOption returns false.
                    // Each pair is matched against the names below.
                    while (TParaHelper.ReadNextOption(reader, out attributeName, out attributeValue))
                    {
                        // Names must match exactly. A name that matches none of them is skipped.
                        // If a name appears twice, the later value wins, because each match is
                        // applied as it is read.
                        if (attributeName == accessPathFO)
                        {
                            UpdateCheckBox(chkFull, attributeValue);
                            // Skips the remaining comparisons once an option has been applied.
                            continue;
                        }
                        else if (attributeName == accessPathCL)
                        {
                            UpdateCheckBox(chkCluster, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathHA)
                        {
                            UpdateCheckBox(chkHash, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathIN)
                        {
                            UpdateCheckBox(chkIndex, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathNI)
                        {
                            UpdateCheckBox(chkNoIndex, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathIA)
                        {
                            UpdateCheckBox(chkIndexAsc, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathID)
                        {
                            UpdateCheckBox(chkIndexDesc, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathIC)
                        {
                            UpdateCheckBox(chkIndexCombine, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathIJ)
                        {
                            UpdateCheckBox(chkIndexJoin, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathIFFS)
                        {
                            UpdateCheckBox(chkIndexFSS, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathNIFFS)
                        {
                            UpdateCheckBox(chkNoIndexFSS, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathIIXSS)
                        {
                            UpdateCheckBox(chkIndexSS, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathNIXSS)
                        {
                            UpdateCheckBox(chkNoIndexSS, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathAIXSS)
                        {
                            UpdateCheckBox(chkIndexSSAsc, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathDIXSS)
                        {
                            UpdateCheckBox(chkIndexSSDesc, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathNativeFOJ)
                        {
                            UpdateCheckBox(chkNativeFullOuterJoin, attributeValue);
                            continue;
                        }
                        else if (attributeName == accessPathNoNativeFOJ)
                        {
                            UpdateCheckBox(chkNoNativeFullOuterJoin, attributeValue);
                            continue;
                        }
                    }
                }
            }
        }
		#endregion

		/// <summary>
		/// Counts the ticked boxes among the same seventeen boxes the other methods use. For
		/// example, chkFull, chkIndex and chkIndexSS ticked gives 3, and none ticked gives 0. The
		/// result ranges from 0 to 17.
		/// </summary>
		public int SelectedHints()
		{
			int selectedCount = 0;
			// The array is built fresh on every call, so its order has no effect on the count.
			foreach (CheckEdit ck in new CheckEdit[] {chkFull,chkCluster,chkHash,chkIndex,chkNoIndex,
						chkIndexAsc,chkIndexDesc,chkIndexCombine,chkIndexJoin,chkIndexFSS,chkNoIndexFSS,
						chkIndexSS,chkNoIndexSS,chkIndexSSAsc, chkNoNativeFullOuterJoin, chkNativeFullOuterJoin,
						chkIndexSSDesc})
			{
				if (ck.Checked)
				{
					selectedCount++;
				}
			}
			return selectedCount;
		}

		#region Help
        /// <summary>
        /// Points the help provider at the Oracle help file, then binds this control to the hint
        /// preferences topic.
        /// </summary>
        private void initHelp()
        {
            hpOptions.HelpNamespace= TOracleCommon.GetOracleHelpFile();
            THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.SQLORAPrefHint);
		}
		#endregion

		/// <summary>
		/// Handler wired to the Load event in InitializeComponent.
		/// </summary>
		private void ucPrefOptzAcc_Load(object sender, EventArgs e)
		{
			// Makes the table panel lay out its children as soon as the page loads.
			TCommon.ForcePerformLayout(baseTableLayoutPanel1);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always reached, whether or not disposing is true, so the base class can release its
			// own resources.
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrefOptzAcc));
            this.lblIndexSSDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblIndexSSAsc = new DevExpress.XtraEditors.LabelControl();
            this.lblNoIndexSS = new DevExpress.XtraEditors.LabelControl();
            this.chkIndexSSDesc = new DevExpress.XtraEditors.CheckEdit();
            this.chkIndexSSAsc = new DevExpress.XtraEditors.CheckEdit();
            this.chkNoIndexSS = new DevExpress.XtraEditors.CheckEdit();
            this.lblIndexSS = new DevExpress.XtraEditors.LabelControl();
            this.chkIndexSS = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoIndexFSS = new DevExpress.XtraEditors.LabelControl();
            this.chkNoIndexFSS = new DevExpress.XtraEditors.CheckEdit();
            this.lblIndexFFS = new DevExpress.XtraEditors.LabelControl();
            this.chkIndexFSS = new DevExpress.XtraEditors.CheckEdit();
            this.lblIndexJoin = new DevExpress.XtraEditors.LabelControl();
            this.chkIndexJoin = new DevExpress.XtraEditors.CheckEdit();
            this.lblIndexCombine = new DevExpress.XtraEditors.LabelControl();
            this.chkIndexCombine = new DevExpress.XtraEditors.CheckEdit();
            this.lblIndexDesc = new DevExpress.XtraEditors.LabelControl();
            this.chkIndexDesc = new DevExpress.XtraEditors.CheckEdit();
            this.lblIndexAsc = new DevExpress.XtraEditors.LabelControl();
            this.chkIndexAsc = new DevExpress.XtraEditors.CheckEdit();
            this.lblNoIndex = new DevExpress.XtraEditors.LabelControl();
            this.chkNoIndex = new DevExpress.XtraEditors.CheckEdit();
            this.lblIndex = new DevExpress.XtraEditors.LabelControl();
            this.chkIndex = new DevExpress.XtraEditors.CheckEdit();
            this.lblHash = new DevExpress.XtraEditors.LabelControl();
            this.chkHash = new DevExpress.XtraEditors.CheckEdit();
            this.lblCluster = new DevExpress.XtraEditors.LabelControl();
            this.chkCluster = new DevExpress.XtraEditors.CheckEdit();
            this.lblFull = new DevExpress.XtraEditors.LabelControl();
            this.chkFull = new DevExpress.XtraEditors.CheckEdit();
            this.lblWarningMain = new DevExpress.XtraEditors.LabelControl();
            this.hpOptions = new System.Windows.Forms.HelpProvider();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkNoNativeFullOuterJoin = new DevExpress.XtraEditors.CheckEdit();
            this.chkNativeFullOuterJoin = new DevExpress.XtraEditors.CheckEdit();
            this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).BeginInit();
            this.grpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexSSDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexSSAsc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoIndexSS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexSS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoIndexFSS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexFSS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexJoin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexCombine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexAsc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCluster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFull.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoNativeFullOuterJoin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNativeFullOuterJoin.Properties)).BeginInit();
            this.baseTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpContent
            // 
            this.grpContent.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("grpContent.Appearance.Font")));
            this.grpContent.Appearance.Options.UseFont = true;
            this.grpContent.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("grpContent.AppearanceCaption.Font")));
            this.grpContent.AppearanceCaption.Options.UseFont = true;
            this.grpContent.AppearanceCaption.Options.UseTextOptions = true;
            this.grpContent.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grpContent.Controls.Add(this.baseTableLayoutPanel1);
            resources.ApplyResources(this.grpContent, "grpContent");
            this.hpOptions.SetShowHelp(this.grpContent, ((bool)(resources.GetObject("grpContent.ShowHelp"))));
            // 
            // pnlSpace
            // 
            this.pnlSpace.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("pnlSpace.Appearance.Font")));
            this.pnlSpace.Appearance.Options.UseFont = true;
            this.hpOptions.SetShowHelp(this.pnlSpace, ((bool)(resources.GetObject("pnlSpace.ShowHelp"))));
            resources.ApplyResources(this.pnlSpace, "pnlSpace");
            // 
            // lblIndexSSDesc
            // 
            resources.ApplyResources(this.lblIndexSSDesc, "lblIndexSSDesc");
            this.lblIndexSSDesc.Name = "lblIndexSSDesc";
            this.hpOptions.SetShowHelp(this.lblIndexSSDesc, ((bool)(resources.GetObject("lblIndexSSDesc.ShowHelp"))));
            // 
            // lblIndexSSAsc
            // 
            resources.ApplyResources(this.lblIndexSSAsc, "lblIndexSSAsc");
            this.lblIndexSSAsc.Name = "lblIndexSSAsc";
            this.hpOptions.SetShowHelp(this.lblIndexSSAsc, ((bool)(resources.GetObject("lblIndexSSAsc.ShowHelp"))));
            // 
            // lblNoIndexSS
            // 
            resources.ApplyResources(this.lblNoIndexSS, "lblNoIndexSS");
            this.lblNoIndexSS.Name = "lblNoIndexSS";
            this.hpOptions.SetShowHelp(this.lblNoIndexSS, ((bool)(resources.GetObject("lblNoIndexSS.ShowHelp"))));
            // 
            // chkIndexSSDesc
            // 
            resources.ApplyResources(this.chkIndexSSDesc, "chkIndexSSDesc");
            this.chkIndexSSDesc.Name = "chkIndexSSDesc";
            this.chkIndexSSDesc.Properties.Appearance.Options.UseFont = true;
            this.chkIndexSSDesc.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIndexSSDesc.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkIndexSSDesc.Properties.Caption = resources.GetString("chkIndexSSDesc.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkIndexSSDesc, ((bool)(resources.GetObject("chkIndexSSDesc.ShowHelp"))));
            // 
            // chkIndexSSAsc
            // 
            resources.ApplyResources(this.chkIndexSSAsc, "chkIndexSSAsc");
            this.chkIndexSSAsc.Name = "chkIndexSSAsc";
            this.chkIndexSSAsc.Properties.Appearance.Options.UseFont = true;
            this.chkIndexSSAsc.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIndexSSAsc.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkIndexSSAsc.Properties.Caption = resources.GetString("chkIndexSSAsc.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkIndexSSAsc, ((bool)(resources.GetObject("chkIndexSSAsc.ShowHelp"))));
            // 
            // chkNoIndexSS
            // 
            resources.ApplyResources(this.chkNoIndexSS, "chkNoIndexSS");
            this.chkNoIndexSS.Name = "chkNoIndexSS";
            this.chkNoIndexSS.Properties.Appearance.Options.UseFont = true;
            this.chkNoIndexSS.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoIndexSS.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoIndexSS.Properties.Caption = resources.GetString("chkNoIndexSS.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoIndexSS, ((bool)(resources.GetObject("chkNoIndexSS.ShowHelp"))));
            // 
            // lblIndexSS
            // 
            resources.ApplyResources(this.lblIndexSS, "lblIndexSS");
            this.lblIndexSS.Name = "lblIndexSS";
            this.hpOptions.SetShowHelp(this.lblIndexSS, ((bool)(resources.GetObject("lblIndexSS.ShowHelp"))));
            // 
            // chkIndexSS
            // 
            resources.ApplyResources(this.chkIndexSS, "chkIndexSS");
            this.chkIndexSS.Name = "chkIndexSS";
            this.chkIndexSS.Properties.Appearance.Options.UseFont = true;
            this.chkIndexSS.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIndexSS.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkIndexSS.Properties.Caption = resources.GetString("chkIndexSS.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkIndexSS, ((bool)(resources.GetObject("chkIndexSS.ShowHelp"))));
            // 
            // lblNoIndexFSS
            // 
            resources.ApplyResources(this.lblNoIndexFSS, "lblNoIndexFSS");
            this.lblNoIndexFSS.Name = "lblNoIndexFSS";
            this.hpOptions.SetShowHelp(this.lblNoIndexFSS, ((bool)(resources.GetObject("lblNoIndexFSS.ShowHelp"))));
            // 
            // chkNoIndexFSS
            // 
            resources.ApplyResources(this.chkNoIndexFSS, "chkNoIndexFSS");
            this.chkNoIndexFSS.Name = "chkNoIndexFSS";
            this.chkNoIndexFSS.Properties.Appearance.Options.UseFont = true;
            this.chkNoIndexFSS.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoIndexFSS.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoIndexFSS.Properties.Caption = resources.GetString("chkNoIndexFSS.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoIndexFSS, ((bool)(resources.GetObject("chkNoIndexFSS.ShowHelp"))));
            // 
            // lblIndexFFS
            // 
            resources.ApplyResources(this.lblIndexFFS, "lblIndexFFS");
            this.lblIndexFFS.Name = "lblIndexFFS";
            this.hpOptions.SetShowHelp(this.lblIndexFFS, ((bool)(resources.GetObject("lblIndexFFS.ShowHelp"))));
            // 
            // chkIndexFSS
            // 
            resources.ApplyResources(this.chkIndexFSS, "chkIndexFSS");
            this.chkIndexFSS.Name = "chkIndexFSS";
            this.chkIndexFSS.Properties.Appearance.Options.UseFont = true;
            this.chkIndexFSS.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIndexFSS.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkIndexFSS.Properties.Caption = resources.GetString("chkIndexFSS.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkIndexFSS, ((bool)(resources.GetObject("chkIndexFSS.ShowHelp"))));
            // 
            // lblIndexJoin
            // 
            resources.ApplyResources(this.lblIndexJoin, "lblIndexJoin");
            this.lblIndexJoin.Name = "lblIndexJoin";
            this.hpOptions.SetShowHelp(this.lblIndexJoin, ((bool)(resources.GetObject("lblIndexJoin.ShowHelp"))));
            // 
            // chkIndexJoin
            // 
            resources.ApplyResources(this.chkIndexJoin, "chkIndexJoin");
            this.chkIndexJoin.Name = "chkIndexJoin";
            this.chkIndexJoin.Properties.Appearance.Options.UseFont = true;
            this.chkIndexJoin.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIndexJoin.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkIndexJoin.Properties.Caption = resources.GetString("chkIndexJoin.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkIndexJoin, ((bool)(resources.GetObject("chkIndexJoin.ShowHelp"))));
            // 
            // lblIndexCombine
            // 
            resources.ApplyResources(this.lblIndexCombine, "lblIndexCombine");
            this.lblIndexCombine.Name = "lblIndexCombine";
            this.hpOptions.SetShowHelp(this.lblIndexCombine, ((bool)(resources.GetObject("lblIndexCombine.ShowHelp"))));
            // 
            // chkIndexCombine
            // 
            resources.ApplyResources(this.chkIndexCombine, "chkIndexCombine");
            this.chkIndexCombine.Name = "chkIndexCombine";
            this.chkIndexCombine.Properties.Appearance.Options.UseFont = true;
            this.chkIndexCombine.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIndexCombine.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkIndexCombine.Properties.Caption = resources.GetString("chkIndexCombine.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkIndexCombine, ((bool)(resources.GetObject("chkIndexCombine.ShowHelp"))));
            // 
            // lblIndexDesc
            // 
            resources.ApplyResources(this.lblIndexDesc, "lblIndexDesc");
            this.lblIndexDesc.Name = "lblIndexDesc";
            this.hpOptions.SetShowHelp(this.lblIndexDesc, ((bool)(resources.GetObject("lblIndexDesc.ShowHelp"))));
            // 
            // chkIndexDesc
            // 
            resources.ApplyResources(this.chkIndexDesc, "chkIndexDesc");
            this.chkIndexDesc.Name = "chkIndexDesc";
            this.chkIndexDesc.Properties.Appearance.Options.UseFont = true;
            this.chkIndexDesc.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIndexDesc.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkIndexDesc.Properties.Caption = resources.GetString("chkIndexDesc.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkIndexDesc, ((bool)(resources.GetObject("chkIndexDesc.ShowHelp"))));
            // 
            // lblIndexAsc
            // 
            resources.ApplyResources(this.lblIndexAsc, "lblIndexAsc");
            this.lblIndexAsc.Name = "lblIndexAsc";
            this.hpOptions.SetShowHelp(this.lblIndexAsc, ((bool)(resources.GetObject("lblIndexAsc.ShowHelp"))));
            // 
            // chkIndexAsc
            // 
            resources.ApplyResources(this.chkIndexAsc, "chkIndexAsc");
            this.chkIndexAsc.Name = "chkIndexAsc";
            this.chkIndexAsc.Properties.Appearance.Options.UseFont = true;
            this.chkIndexAsc.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIndexAsc.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkIndexAsc.Properties.Caption = resources.GetString("chkIndexAsc.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkIndexAsc, ((bool)(resources.GetObject("chkIndexAsc.ShowHelp"))));
            // 
            // lblNoIndex
            // 
            resources.ApplyResources(this.lblNoIndex, "lblNoIndex");
            this.lblNoIndex.Name = "lblNoIndex";
            this.hpOptions.SetShowHelp(this.lblNoIndex, ((bool)(resources.GetObject("lblNoIndex.ShowHelp"))));
            // 
            // chkNoIndex
            // 
            resources.ApplyResources(this.chkNoIndex, "chkNoIndex");
            this.chkNoIndex.Name = "chkNoIndex";
            this.chkNoIndex.Properties.Appearance.Options.UseFont = true;
            this.chkNoIndex.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoIndex.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoIndex.Properties.Caption = resources.GetString("chkNoIndex.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoIndex, ((bool)(resources.GetObject("chkNoIndex.ShowHelp"))));
            // 
            // lblIndex
            // 
            resources.ApplyResources(this.lblIndex, "lblIndex");
            this.lblIndex.Name = "lblIndex";
            this.hpOptions.SetShowHelp(this.lblIndex, ((bool)(resources.GetObject("lblIndex.ShowHelp"))));
            // 
            // chkIndex
            // 
            resources.ApplyResources(this.chkIndex, "chkIndex");
            this.chkIndex.Name = "chkIndex";
            this.chkIndex.Properties.Appearance.Options.UseFont = true;
            this.chkIndex.Properties.Appearance.Options.UseTextOptions = true;
            this.chkIndex.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkIndex.Properties.Caption = resources.GetString("chkIndex.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkIndex, ((bool)(resources.GetObject("chkIndex.ShowHelp"))));
            // 
            // lblHash
            // 
            resources.ApplyResources(this.lblHash, "lblHash");
            this.lblHash.Name = "lblHash";
            this.hpOptions.SetShowHelp(this.lblHash, ((bool)(resources.GetObject("lblHash.ShowHelp"))));
            // 
            // chkHash
            // 
            resources.ApplyResources(this.chkHash, "chkHash");
            this.chkHash.Name = "chkHash";
            this.chkHash.Properties.Appearance.Options.UseFont = true;
            this.chkHash.Properties.Appearance.Options.UseTextOptions = true;
            this.chkHash.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkHash.Properties.Caption = resources.GetString("chkHash.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkHash, ((bool)(resources.GetObject("chkHash.ShowHelp"))));
            // 
            // lblCluster
            // 
            resources.ApplyResources(this.lblCluster, "lblCluster");
            this.lblCluster.Name = "lblCluster";
            this.hpOptions.SetShowHelp(this.lblCluster, ((bool)(resources.GetObject("lblCluster.ShowHelp"))));
            // 
            // chkCluster
            // 
            resources.ApplyResources(this.chkCluster, "chkCluster");
            this.chkCluster.Name = "chkCluster";
            this.chkCluster.Properties.Appearance.Options.UseFont = true;
            this.chkCluster.Properties.Appearance.Options.UseTextOptions = true;
            this.chkCluster.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkCluster.Properties.Caption = resources.GetString("chkCluster.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkCluster, ((bool)(resources.GetObject("chkCluster.ShowHelp"))));
            // 
            // lblFull
            // 
            resources.ApplyResources(this.lblFull, "lblFull");
            this.lblFull.Name = "lblFull";
            this.hpOptions.SetShowHelp(this.lblFull, ((bool)(resources.GetObject("lblFull.ShowHelp"))));
            // 
            // chkFull
            // 
            resources.ApplyResources(this.chkFull, "chkFull");
            this.chkFull.Name = "chkFull";
            this.chkFull.Properties.Appearance.Options.UseFont = true;
            this.chkFull.Properties.Appearance.Options.UseTextOptions = true;
            this.chkFull.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkFull.Properties.Caption = resources.GetString("chkFull.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkFull, ((bool)(resources.GetObject("chkFull.ShowHelp"))));
            // 
            // lblWarningMain
            // 
            resources.ApplyResources(this.lblWarningMain, "lblWarningMain");
            this.lblWarningMain.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblWarningMain.Appearance.ForeColor")));
            this.baseTableLayoutPanel1.SetColumnSpan(this.lblWarningMain, 2);
            this.lblWarningMain.Name = "lblWarningMain";
            this.hpOptions.SetShowHelp(this.lblWarningMain, ((bool)(resources.GetObject("lblWarningMain.ShowHelp"))));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.hpOptions.SetShowHelp(this.labelControl1, ((bool)(resources.GetObject("labelControl1.ShowHelp"))));
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.hpOptions.SetShowHelp(this.labelControl2, ((bool)(resources.GetObject("labelControl2.ShowHelp"))));
            // 
            // chkNoNativeFullOuterJoin
            // 
            resources.ApplyResources(this.chkNoNativeFullOuterJoin, "chkNoNativeFullOuterJoin");
            this.chkNoNativeFullOuterJoin.Name = "chkNoNativeFullOuterJoin";
            this.chkNoNativeFullOuterJoin.Properties.Appearance.Options.UseFont = true;
            this.chkNoNativeFullOuterJoin.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNoNativeFullOuterJoin.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNoNativeFullOuterJoin.Properties.Caption = resources.GetString("chkNoNativeFullOuterJoin.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNoNativeFullOuterJoin, ((bool)(resources.GetObject("chkNoNativeFullOuterJoin.ShowHelp"))));
            // 
            // chkNativeFullOuterJoin
            // 
            resources.ApplyResources(this.chkNativeFullOuterJoin, "chkNativeFullOuterJoin");
            this.chkNativeFullOuterJoin.Name = "chkNativeFullOuterJoin";
            this.chkNativeFullOuterJoin.Properties.Appearance.Options.UseFont = true;
            this.chkNativeFullOuterJoin.Properties.Appearance.Options.UseTextOptions = true;
            this.chkNativeFullOuterJoin.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkNativeFullOuterJoin.Properties.Caption = resources.GetString("chkNativeFullOuterJoin.Properties.Caption");
            this.hpOptions.SetShowHelp(this.chkNativeFullOuterJoin, ((bool)(resources.GetObject("chkNativeFullOuterJoin.ShowHelp"))));
            // 
            // baseTableLayoutPanel1
            // 
            resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
            this.baseTableLayoutPanel1.Controls.Add(this.chkFull, 0, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.lblWarningMain, 0, 0);
            this.baseTableLayoutPanel1.Controls.Add(this.labelControl1, 1, 17);
            this.baseTableLayoutPanel1.Controls.Add(this.chkCluster, 0, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.labelControl2, 1, 16);
            this.baseTableLayoutPanel1.Controls.Add(this.chkHash, 0, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.lblIndexSSDesc, 1, 15);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoNativeFullOuterJoin, 0, 17);
            this.baseTableLayoutPanel1.Controls.Add(this.lblIndexSSAsc, 1, 14);
            this.baseTableLayoutPanel1.Controls.Add(this.lblIndexDesc, 1, 7);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoIndexSS, 1, 13);
            this.baseTableLayoutPanel1.Controls.Add(this.chkIndex, 0, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.lblIndexSS, 1, 12);
            this.baseTableLayoutPanel1.Controls.Add(this.lblIndexJoin, 1, 9);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoIndexFSS, 1, 11);
            this.baseTableLayoutPanel1.Controls.Add(this.lblIndexFFS, 1, 10);
            this.baseTableLayoutPanel1.Controls.Add(this.lblIndexCombine, 1, 8);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNativeFullOuterJoin, 0, 16);
            this.baseTableLayoutPanel1.Controls.Add(this.lblIndexAsc, 1, 6);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoIndex, 0, 5);
            this.baseTableLayoutPanel1.Controls.Add(this.chkIndexAsc, 0, 6);
            this.baseTableLayoutPanel1.Controls.Add(this.chkIndexDesc, 0, 7);
            this.baseTableLayoutPanel1.Controls.Add(this.lblNoIndex, 1, 5);
            this.baseTableLayoutPanel1.Controls.Add(this.lblFull, 1, 1);
            this.baseTableLayoutPanel1.Controls.Add(this.chkIndexCombine, 0, 8);
            this.baseTableLayoutPanel1.Controls.Add(this.lblIndex, 1, 4);
            this.baseTableLayoutPanel1.Controls.Add(this.chkIndexJoin, 0, 9);
            this.baseTableLayoutPanel1.Controls.Add(this.chkIndexFSS, 0, 10);
            this.baseTableLayoutPanel1.Controls.Add(this.chkIndexSSDesc, 0, 15);
            this.baseTableLayoutPanel1.Controls.Add(this.lblHash, 1, 3);
            this.baseTableLayoutPanel1.Controls.Add(this.lblCluster, 1, 2);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoIndexFSS, 0, 11);
            this.baseTableLayoutPanel1.Controls.Add(this.chkIndexSS, 0, 12);
            this.baseTableLayoutPanel1.Controls.Add(this.chkNoIndexSS, 0, 13);
            this.baseTableLayoutPanel1.Controls.Add(this.chkIndexSSAsc, 0, 14);
            this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
            this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, ((bool)(resources.GetObject("baseTableLayoutPanel1.ShowHelp"))));
            // 
            // ucPrefOptzAcc
            // 
            this.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ucPrefOptzAcc.Appearance.Font")));
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.Name = "ucPrefOptzAcc";
            this.hpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.ucPrefOptzAcc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpContent)).EndInit();
            this.grpContent.ResumeLayout(false);
            this.grpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexSSDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexSSAsc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoIndexSS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexSS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoIndexFSS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexFSS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexJoin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexCombine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndexAsc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCluster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFull.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoNativeFullOuterJoin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNativeFullOuterJoin.Properties)).EndInit();
            this.baseTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
