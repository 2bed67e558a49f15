/*
 * Binds eleven check boxes to the shared settings object TParaOptz.Instance. LoadSetting copies
 * each stored value into its box. SaveSetting writes the boxes back and persists the group with
 * SaveOthGroupValuesToReg. UpdateSetting sets the boxes from the "Others" category of an XML
 * element, and UpdateControl enables or locks the whole panel depending on the mode string.
 * SelectedHints counts the ticked boxes, so it reflects edits that have not been saved yet.
 */
using System;
using System.Windows.Forms;
using ZenmeMex.Preferences;
using ZenmeMex.Oracle.Common;
using ZenmeMex.Common.Business.DebugLog;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Common;
using System.Xml;
using System.IO;

namespace ZenmeMex.Oracle.SQLab
{
	public partial class ucPrefOptzOth : ucSessionPrefBase
	{

		/// <summary>
		/// Prefix put on every debug log line this control sends, so its entries can be told apart
		/// in the log.
		/// </summary>
		string FModule = "Optimization - Intelligence - Query Transformation Hints";
		private DevExpress.XtraEditors.CheckEdit chkDriveSite;
		private DevExpress.XtraEditors.LabelControl lblDriveSite;
		private DevExpress.XtraEditors.LabelControl lblSpreadMinAnalysis;
		private DevExpress.XtraEditors.CheckEdit chkSpreadMinAnalysis;
		private DevExpress.XtraEditors.LabelControl lblDynamicSampling;
		private DevExpress.XtraEditors.CheckEdit chkDynamicSampling;
		private DevExpress.XtraEditors.LabelControl lblNoPushPred;
		private DevExpress.XtraEditors.CheckEdit chkNoPushPred;
		private DevExpress.XtraEditors.LabelControl lblNoPushSubq;
		private DevExpress.XtraEditors.CheckEdit chkNoPushSubq;
		private DevExpress.XtraEditors.LabelControl lblPushPred;
		private DevExpress.XtraEditors.CheckEdit chkPushPred;
		private DevExpress.XtraEditors.LabelControl lblPushSubq;
		private DevExpress.XtraEditors.CheckEdit chkPushSubq;
		private DevExpress.XtraEditors.LabelControl lblOrderedPredicates;
		private DevExpress.XtraEditors.CheckEdit chkOrderedPredicates;
		private DevExpress.XtraEditors.LabelControl lblWarningMain;
		private HelpProvider hpOptions;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CheckEdit chkPXJoinFilter;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.CheckEdit chkModelMinAnalysis;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.CheckEdit chkNoPXJoinFilter;
		private BaseTableLayoutPanel baseTableLayoutPanel1;

		public ucPrefOptzOth()
		{
			InitializeComponent();
		}

		#region public function
		/// <summary>
		/// Any exception is logged, its message is returned in aErrMsg, and the method returns
		/// false. Boxes that were set before the failure keep their new state. initHelp runs only
		/// after all eleven boxes have loaded.
		/// </summary>
		public override bool LoadSetting(out string aErrMsg)
		{
			try
			{

				TLogMessage.SendLog(LogCategory.Debug, FModule + ": Load Setting");
				SetCheckBox(chkDriveSite, TParaOptz.Instance.HintDriveSite);
				SetCheckBox(chkOrderedPredicates, TParaOptz.Instance.HintOrderedPredicates);
				SetCheckBox(chkPushSubq, TParaOptz.Instance.HintPushSubq);
				SetCheckBox(chkPushPred, TParaOptz.Instance.HintPushPred);
				SetCheckBox(chkNoPushSubq, TParaOptz.Instance.HintNoPushSubq);
				SetCheckBox(chkNoPushPred, TParaOptz.Instance.HintNoPushPred);
				SetCheckBox(chkDynamicSampling, TParaOptz.Instance.HintDynamicSampling);
				SetCheckBox(chkSpreadMinAnalysis, TParaOptz.Instance.HintSpreadMinAnalysis);
				SetCheckBox(chkModelMinAnalysis, TParaOptz.Instance.ModelMinAnalysis);
				SetCheckBox(chkPXJoinFilter, TParaOptz.Instance.PXJoinFilter);
				SetCheckBox(chkNoPXJoinFilter, TParaOptz.Instance.NoPXJoinFilter);
				initHelp();
				aErrMsg = "";
				return true;
			}
			catch (Exception ex)
			{
				TLogMessage.SendException(LogCategory.Debug, ex);
				aErrMsg = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Performs no checks, so it returns Success unless the logging call itself throws.
		/// </summary>
		public override ValidateResult ValidateInput(out string aErrMsg)
		{
			try
			{

				TLogMessage.SendLog(LogCategory.Debug, FModule + ": Validate input.");


				aErrMsg = "";
				return ValidateResult.Success;
			}
			catch (Exception ex)
			{
				aErrMsg = ex.Message;
				TLogMessage.SendException(LogCategory.Debug, ex);
				return ValidateResult.Failed;
			}
		}

		public override bool SaveSetting(out string aErrMsg)
		{
			try
			{
				TLogMessage.SendLog(LogCategory.Debug, FModule + ": Save setting.");

				// Outside session mode, saving is skipped when no box differs from the stored
				// value, so nothing is persisted. In session mode the values are written and saved
				// even when nothing changed.
				if ((this.IsSessionBased == false) && (SettingChanged() == false))
				{
					aErrMsg = "";
					return true;
				}

				// All eleven values are assigned before the single persist call below, so the
				// saved group holds the complete set. A new hint needs a line here, in
				// LoadSetting, in SettingChanged and in SelectedHints.
				TParaOptz.Instance.HintDriveSite.Value = chkDriveSite.Checked;
				TParaOptz.Instance.HintOrderedPredicates.Value = chkOrderedPredicates.Checked;
				TParaOptz.Instance.HintPushSubq.Value = chkPushSubq.Checked;
				TParaOptz.Instance.HintPushPred.Value = chkPushPred.Checked;
				TParaOptz.Instance.HintNoPushSubq.Value = chkNoPushSubq.Checked;
				TParaOptz.Instance.HintNoPushPred.Value = chkNoPushPred.Checked;
				TParaOptz.Instance.HintDynamicSampling.Value = chkDynamicSampling.Checked;
				TParaOptz.Instance.HintSpreadMinAnalysis.Value = chkSpreadMinAnalysis.Checked;
				TParaOptz.Instance.ModelMinAnalysis.Value = chkModelMinAnalysis.Checked;
				TParaOptz.Instance.PXJoinFilter.Value = chkPXJoinFilter.Checked;
				TParaOptz.Instance.NoPXJoinFilter.Value = chkNoPXJoinFilter.Checked;

				// Runs after every assignment above. An exception here is caught below, leaving
				// the in-memory values already updated.
				TParaOptz.Instance.SaveOthGroupValuesToReg();
				aErrMsg = "";
				return true;
			}
			catch (Exception ex)
			{
				TLogMessage.SendException(LogCategory.Debug, ex);
				aErrMsg = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Compares each of the eleven stored values with its box; the first mismatch returns true.
		/// The comparison order differs from the save order but covers the same eleven settings.
		/// </summary>
		private bool SettingChanged()
		{
			TLogMessage.SendLog(LogCategory.Debug, FModule + ": SettingChanged");
			// Short-circuit OR: for example, if only the Drive Site box differs, the first
			// comparison is true and the rest are not evaluated.
			if (
					(TParaOptz.Instance.HintDriveSite.Value != chkDriveSite.Checked ) ||
					(TParaOptz.Instance.HintOrderedPredicates.Value != chkOrderedPredicates.Checked) ||
					(TParaOptz.Instance.HintPushSubq.Value != chkPushSubq.Checked) ||
					(TParaOptz.Instance.HintPushPred.Value != chkPushPred.Checked) ||
					(TParaOptz.Instance.HintNoPushSubq.Value != chkNoPushSubq.Checked) ||
					(TParaOptz.Instance.HintNoPushPred.Value != chkNoPushPred.Checked) ||
					(TParaOptz.Instance.HintDynamicSampling.Value != chkDynamicSampling.Checked) ||
					(TParaOptz.Instance.ModelMinAnalysis.Value != chkModelMinAnalysis.Checked) ||
					(TParaOptz.Instance.PXJoinFilter.Value != chkPXJoinFilter.Checked) ||
					(TParaOptz.Instance.NoPXJoinFilter.Value != chkNoPXJoinFilter.Checked) ||
					(TParaOptz.Instance.HintSpreadMinAnalysis.Value != chkSpreadMinAnalysis.Checked)
				)
			{
				return true;
			}

			return false;
		}

		#endregion

		#region private functions
		/// <summary>
		/// The help file namespace is set before the topic is assigned, so the topic lookup uses
		/// that file.
		/// </summary>
		private void initHelp()
		{
			hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
			THelpFile.AssignHelpTopic(hpOptions, this, HelpTopics.Preferences_Optimization_Intelligence_QueryTransformationHints);
		}

		/// <summary>
		/// Only the exact, case-sensitive string "Custom" unlocks the panel. Any other value locks
		/// it, including "custom" or an empty string.
		/// </summary>
		public void UpdateControl(string aOptzInt)
		{
			TLogMessage.SendLog(LogCategory.Debug, FModule + ": UpdateControl");

			if (aOptzInt == "Custom")
			{
				// Enables every control in the panel, labels included, not just the check boxes.
				foreach (Control ctl in baseTableLayoutPanel1.Controls)
				{
					ctl.Enabled = true;
				}
				lblWarningMain.Visible = false;
			}
			else
			{
				// lblWarningMain sits inside the panel, so it is disabled here as well, even
				// though it is then made visible.
				foreach (Control ctl in baseTableLayoutPanel1.Controls)
				{
					ctl.Enabled = false;
				}
				lblWarningMain.Visible = true;
			}

		}

		/// <summary>
		/// Reads the element's OuterXml through a fresh reader, so the caller's node is not
		/// advanced. If there is no "Others" category, no box changes.
		/// </summary>
		public void UpdateSetting(XmlElement aXmlNode)
		{
			TLogMessage.SendLog(LogCategory.Debug, FModule + ": UpdateSetting");

			using (var xmlReader = XmlReader.Create(new StringReader(aXmlNode.OuterXml)))
			{
				// Moves the reader onto the root element before the category search begins.
				xmlReader.Read();

				string category = "Others";

				if (TParaHelper.ReadToNode(xmlReader, TParaNodeType.Category, category))
				{
					string node;
					string sValue;

					string SET_DRIVING_SITE = "Set Driving Site on";
					string SET_ORDERED_PREDICATES = "Set Ordered Predicates on";
					string PUSH_SUBQ = "Set Push Subq on";
					string PUSH_PRED = "Set Push Pred on";
					string NO_PUSH_SUBQ = "Set No Push Subq on";
					string NO_PUSH_PRED = "Set No Push Pred on";
					string DYNAMIC_SAMPLING = "Set Dynamic Sampling on";
					string SPREAD_MIN_ANALYSIS = "Set Spread Min Analysis on";
					string MODEL_MIN_ANALYSIS = "Set Model Min Analysis on";
					string PX_JOIN_FILTER = "Set PX Join Filter on";
					string NO_PX_JOIN_FILTER = "Set No PX Join Filter on";

					// Options are handled in document order. Unknown option names are skipped, and
					// a repeated name is passed to UpdateCheckBox again, so the later occurrence
					// is applied after the earlier one.
					while (TParaHelper.ReadNextOption(xmlReader, out node, out sValue))
					{
						// Names must match exactly, including case and the trailing " on".
						if (node == SET_DRIVING_SITE)
						{
							UpdateCheckBox(chkDriveSite, sValue);
						}
						else if (node == SET_ORDERED_PREDICATES)
						{
							UpdateCheckBox(chkOrderedPredicates, sValue);
						}
						else if (node == PUSH_SUBQ)
						{
							UpdateCheckBox(chkPushSubq, sValue);
						}
						else if (node == PUSH_PRED)
						{
							UpdateCheckBox(chkPushPred, sValue);
						}
						else if (node == NO_PUSH_SUBQ)
						{
							UpdateCheckBox(chkNoPushSubq, sValue);
						}
						else if (node == NO_PUSH_PRED)
						{
							UpdateCheckBox(chkNoPushPred, sValue);
						}
						else if (node == DYNAMIC_SAMPLING)
						{
							UpdateCheckBox(chkDynamicSampling, sValue);
						}
						else if (node == SPREAD_MIN_ANALYSIS)
						{
							UpdateCheckBox(chkSpreadMinAnalysis, sValue);
						}
						else if (node == MODEL_MIN_ANALYSIS)
						{
							UpdateCheckBox(chkModelMinAnalysis, sValue);
						}
						else if (node == PX_JOIN_FILTER)
						{
							UpdateCheckBox(chkPXJoinFilter, sValue);
						}
						else if (node == NO_PX_JOIN_FILTER)
						{
							UpdateCheckBox(chkNoPXJoinFilter, sValue);
						}
					}
				}
			}
		}

		/// <summary>
		/// Counts the ticked boxes among the eleven, giving a result from 0 to 11. For example,
		/// with only Drive Site and Push Pred ticked, the loop increments twice and returns 2.
		/// </summary>
		public int SelectedHints()
		{
			int aCount = 0;
			DevExpress.XtraEditors.CheckEdit[] hintBoxes = new DevExpress.XtraEditors.CheckEdit[] { chkDriveSite, chkOrderedPredicates, chkPushSubq, chkPushPred, chkNoPushSubq, chkNoPushPred, chkDynamicSampling, chkSpreadMinAnalysis, chkModelMinAnalysis, chkPXJoinFilter, chkNoPXJoinFilter };
			foreach (DevExpress.XtraEditors.CheckEdit cb in hintBoxes)
			{
				if (cb.Checked)
					aCount++;
			}

			return aCount;
		}
		#endregion

		/// <summary>
		/// Forces the table panel to lay out once the control has loaded, so its rows are arranged
		/// before the control is first shown.
		/// </summary>
		private void ucPrefOptzOth_Load(object sender, EventArgs e)
		{
			TCommon.ForcePerformLayout(baseTableLayoutPanel1);
		}
	}
}
