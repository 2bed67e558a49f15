/*
 * Runs a preferences page where the user either picks a named set of intelligence levels and a
 * level on a track bar, or switches to a custom total quota. LoadSetting reads the saved choices
 * from TParaOptz.Instance and fills the set combo from the XML given by LoadBaselineIntXML.
 * Choosing a set loads FLevels, rebuilds the track bar labels and redraws the chart. Track bar
 * moves go through TrackBarStepChange, which records the level for each set, sets the quota
 * spinner and raises LevelChange. SaveSetting writes the values back to TParaOptz.Instance, and
 * the XML text is cached in a static field shared by every instance and the static helpers.
 */
using System;
using ZenmeMex.Common;
using ZenmeMex.Common.DebugLog;
using ZenmeMex.Preferences;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using System.Collections.Generic;
using ZenmeMex.Oracle.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using ZenmeMex.Common.Business.DebugLog;
namespace ZenmeMex.Oracle.SQLab
{
	public class ucPrefBaselineInt : ZenmeMex.Oracle.Common.ucSessionPrefBase
	{
		/// <summary>
		/// Called with the selected radio item's value, the set name, the level name and the
		/// spinner's total quota.
		/// </summary>
		public delegate void LevelChangeHandler(string aCustomIntelligence, string aSetName, string aLevelName, int aTotalQuota);

		public delegate void OptzIntChangeHandler(string aOptzInt);

		/// <summary>
		/// Raised by TrackBarStepChange and LevelChangeAndQuotaRecalculated. While it has no
		/// subscriber, TrackBarStepChange skips all its work, including marking the page as
		/// changed.
		/// </summary>
		public ucPrefBaselineInt.LevelChangeHandler LevelChange;

		/// <summary>
		/// Localized sets in XML order. An entry is updated by reading it out, changing it and
		/// storing it back at the same index.
		/// </summary>
		private List<IntSet> FAllSets;

		/// <summary>
		/// Only ever set to true here: by a level change in TrackBarStepChange or by switching to
		/// custom mode. It lets SaveSetting skip writing for non-session pages.
		/// </summary>
		private bool FSettingChanged;

		/// <summary>
		/// Levels of the currently selected set. It stays null until a set is chosen or custom mode
		/// loads the default set.
		/// </summary>
		private List<IntLevel> FLevels;

		/// <summary>
		/// Cached XML text. It stays empty until GetBaselineIntXML returns non-empty text, so a
		/// failed read is retried on the next call.
		/// </summary>
		private static string FILDefaultSettingXml;

		private IContainer components;

		private ZenmeMex.Common.DevExpressCtrls.DevExpressRadioGroup rdgCustomOptzInt;


		private ZenmeMex.Common.BaseTableLayoutPanel baseTableLayoutPanel1;

		private ZenmeMex.Common.VSFlowLayoutPanel vsFlowLayoutPanel1;

		private ChartControl chartControl1;

		private LabelControl lblDesc1;

		private HelpProvider hpOptions;

		private ComboBoxEdit cbeSetName1;

		private PanelControl pnlCustomTrackBar1;

		public TrackBarControl tkbIntLevel;

		public List<IntSet> AllSets
		{
			get
			{
				return this.FAllSets;
			}
		}

		/// <summary>
		/// Prefix for every log message this page sends.
		/// </summary>
		string FModule = "Optimization - Intelligence Level - Main";

		/// <summary>
		/// The track bar value is 1-based. Value 3 returns FLevelNames[2], and an empty string is
		/// returned when the list has fewer entries.
		/// </summary>
		public string CurLevelName
		{
			get
			{
				if (this.FLevelNames.Count > this.tkbIntLevel.Value - 1)
				{
					return this.FLevelNames[this.tkbIntLevel.Value - 1];
				}
				return string.Empty;
			}
		}

		private LabelControl lblTotalQuota;

		private SpinEdit speTotalQuota;

		private LabelControl lblCustomTotalQuotaHints;

		private LabelControl lblGlobalMsg;

		/// <summary>
		/// Rebuilt by AddLabels from FLevels in order, so index i belongs to track bar value i + 1.
		/// </summary>
		public List<string> FLevelNames = new List<string>();

		public ucPrefBaselineInt()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Radio index 1 is custom mode, in which the set combo is locked.
		/// </summary>
		public override bool LoadSetting(out string aErrMsg)
		{
			try
			{
				TLogMessage.SendLog(LogCategory.Preference, this.FModule + ": Load Setting");
				if (TParaOptz.Instance.CustomBaselineInt == "Custom")
				{
					this.rdgCustomOptzInt.SelectedIndex = 1;
					this.cbeSetName1.Enabled = false;
				}
				else
				{
					this.rdgCustomOptzInt.SelectedIndex = 0;
					this.cbeSetName1.Enabled = true;
				}
				// Each LoadSetting call rebuilds the set list from the XML, replacing any unsaved
				// per-set level choices.
				this.FAllSets = TParaHelper.GetSetNames(LoadBaselineIntXML());
				this.FAllSets = this.Localize(this.FAllSets);
				this.cbeSetName1.Properties.Items.Clear();
				// Falls back to the first set when no set has the saved BaselineSetName.
				int selectedIndex = 0;
				for (int i = 0; i < this.FAllSets.Count; i++)
				{
					this.cbeSetName1.Properties.Items.Add(this.FAllSets[i].Name);
					IntSet intSet = this.FAllSets[i];
					// Every set first gets its remembered level from BaselineSelectedLvForSet, and
					// the saved set then gets the saved BaselineIntLevelName on top.
					intSet.SetSelectedLvName(TParaOptz.Instance.BaselineSelectedLvForSet);
					if (intSet.Name == TParaOptz.Instance.BaselineSetName)
					{
						intSet.SetLevelName(TParaOptz.Instance.BaselineIntLevelName);
					}
					this.FAllSets[i] = intSet;
					if (this.FAllSets[i].Name == TParaOptz.Instance.BaselineSetName)
					{
						selectedIndex = i;
					}
				}
				// When the index changes, this runs cbeSetName1_SelectedIndexChanged, which loads
				// that set's levels, chart and description.
				this.cbeSetName1.SelectedIndex = selectedIndex;
				this.TrackBarStepChange();
				this.initHelp();
				aErrMsg = "";
				return true;
			}
			catch (Exception ex)
			{
				TLogMessage.SendException(LogCategory.Preference, ex);
				aErrMsg = ex.Message;
				return false;
			}
		}

		/// <summary>
		/// Returns a new list. Sets whose names GetLocalizedBaselineInt does not know get an empty
		/// DisplayName and Desc.
		/// </summary>
		private List<IntSet> Localize(List<IntSet> sets)
		{
			List<IntSet> list = new List<IntSet>();
			foreach (IntSet current in sets)
			{
				IntSet item = current;
				string ori = current.Name;
				string aLocalizedName = string.Empty;
				string aLocalizedDesc = string.Empty;
				ucPrefBaselineInt.GetLocalizedBaselineInt(ori, out aLocalizedName, out aLocalizedDesc);
				item.DisplayName = aLocalizedName;
				item.Desc = aLocalizedDesc;
				list.Add(item);
			}
			return list;
		}

		/// <summary>
		/// Only the exact name "Use default intelligence levels" is mapped to resource strings. A
		/// null or any other name leaves both outputs empty.
		/// </summary>
		public static void GetLocalizedBaselineInt(string ori, out string aLocalizedName, out string aLocalizedDesc)
		{
			aLocalizedName = string.Empty;
			aLocalizedDesc = string.Empty;
			if (ori != null && ori == "Use default intelligence levels")
			{
				aLocalizedName = rcLabPre.BaselineInt_Name_UseDefaultIntelligenceLevels;
				aLocalizedDesc = rcLabPre.BaselineInt_Desc_ThePredefinedSettingsSetTheTotalQuotaForYouAsTheIntelligenceLevelIncreasesAHigherTotalQuotaWillBeUsedShouldYouWantToTryATotalQuotaEvenHigherThanThatInLevel5ChooseUseExtendedTotalQuotaNoteTheHigherTheLevelTheMorePlansCanBeGeneratedButTheLongerItMayTake;
			}
		}

		/// <summary>
		/// Has no checks; it logs and reports success.
		/// </summary>
		public override ValidateResult ValidateInput(out string aErrMsg)
		{
			try
			{
				TLogMessage.SendLog(LogCategory.Preference, this.FModule + ": Validate input.");
				aErrMsg = "";
				return ValidateResult.Success;
			}
			catch (Exception ex)
			{
				aErrMsg = ex.Message;
				TLogMessage.SendException(LogCategory.Preference, ex);
				return ValidateResult.Fail;
			}
		}

		/// <summary>
		/// A non-session page with no recorded change returns true without writing anything.
		/// Otherwise the settings are saved, and an empty FLevelNames makes the level index throw,
		/// which the catch turns into false with the message.
		/// </summary>
		public override bool SaveSetting(out string aErrMsg)
		{
			TLogMessage.SendLog(LogCategory.Preference, this.FModule + ": Save setting.");
			try
			{
				if (!base.IsSessionBased && !this.SettingChanged())
				{
					aErrMsg = "";
					return true;
				}
				TParaOptz.Instance.CustomBaselineInt = this.rdgCustomOptzInt.Properties.Items[this.rdgCustomOptzInt.SelectedIndex].Value.ToString();
				TParaOptz.Instance.BaselineSetName = this.cbeSetName1.Text;
				string allLevels = string.Empty;
				// Joins the level names with commas, so "1", "2", "3" become "1,2,3".
				// BaselineAllLevels keeps its old value when there are no names.
				foreach (string current in this.FLevelNames)
				{
					if (allLevels == string.Empty)
					{
						allLevels = current;
					}
					else
					{
						allLevels = string.Format("{0},{1}", allLevels, current);
					}
				}
				if (allLevels != string.Empty)
				{
					TParaOptz.Instance.BaselineAllLevels = allLevels;
				}
				TParaOptz.Instance.BaselineIntLevel = this.tkbIntLevel.Value;
				TParaOptz.Instance.BaselineIntLevelName = this.FLevelNames[this.tkbIntLevel.Value - 1];
				// The quota is stored only in custom mode; in standard mode it comes from the
				// level.
				if (object.Equals(this.rdgCustomOptzInt.Properties.Items[this.rdgCustomOptzInt.SelectedIndex].Value, "Custom"))
				{
					TParaOptz.Instance.BaselineTotalQuota = (int)this.speTotalQuota.Value;
				}
				// Persists the values written to TParaOptz.Instance above.
				TParaOptz.Instance.SaveIntGroupValuesToReg(true);
				aErrMsg = "";
				return true;
			}
			catch (Exception ex)
			{
				TLogMessage.SendException(LogCategory.Preference, ex);
				aErrMsg = ex.Message;
				return false;
			}
		}

		private bool SettingChanged()
		{
			return this.FSettingChanged;
		}

		/// <summary>
		/// In custom mode it reports the saved BaselineSetName and level "5" rather than the combo
		/// and track bar. The quota always comes from the spinner.
		/// </summary>
		private void LevelChangeAndQuotaRecalculated()
		{
			if (this.LevelChange != null)
			{
				string setName = string.Empty;
				string levelName = string.Empty;
				if (object.Equals(this.rdgCustomOptzInt.Properties.Items[this.rdgCustomOptzInt.SelectedIndex].Value, "Custom"))
				{
					setName = TParaOptz.Instance.BaselineSetName;
					levelName = 5.ToString();
				}
				else
				{
					setName = this.cbeSetName1.Text;
					levelName = this.tkbIntLevel.Value.ToString();
				}
				this.LevelChange(this.rdgCustomOptzInt.Properties.Items[this.rdgCustomOptzInt.SelectedIndex].Value.ToString(), setName, levelName, (int)this.speTotalQuota.Value);
			}
		}

		/// <summary>
		/// Raised with the radio item's value on each mode switch.
		/// </summary>
		public ucPrefBaselineInt.OptzIntChangeHandler OptzIntChange;

		/// <summary>
		/// Exposes FSettingChanged to callers.
		/// </summary>
		public bool ILChanged
		{
			get
			{
				return this.FSettingChanged;
			}
		}

		private void ucPrefBaselineInt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				TOracleCommon.ShowOracleHelpTopic(this, 450901);
			}
		}

		/// <summary>
		/// Custom mode greys out and locks the chart, track bar and combo, then frees the spinner
		/// with a floor taken from the level named "5". Standard mode restores the colours and lets
		/// TrackBarStepChange reset the spinner to the current level's quota.
		/// </summary>
		private void rdgCustomOptzInt_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.OptzIntChange != null)
			{
				this.OptzIntChange(this.rdgCustomOptzInt.Properties.Items[this.rdgCustomOptzInt.SelectedIndex].Value.ToString());
			}
			if (this.rdgCustomOptzInt.SelectedIndex == 1)
			{
				this.chartControl1.Enabled = false;
				this.pnlCustomTrackBar1.Enabled = false;
				this.cbeSetName1.Enabled = false;
				this.lblDesc1.ForeColor = Color.FromArgb(150, 159, 198);
				this.chartControl1.AppearanceName = "Pastel Kit";
				this.chartControl1.Legend.TextColor = Color.LightGray;
				XYDiagram xYDiagram = (XYDiagram)this.chartControl1.Diagram;
				xYDiagram.AxisX.Label.TextColor = Color.LightGray;
				xYDiagram.AxisX.Title.TextColor = Color.LightGray;
				xYDiagram.AxisY.Label.TextColor = Color.LightGray;
				xYDiagram.AxisY.Title.TextColor = Color.LightGray;
				LineSeriesView lineSeriesView = (LineSeriesView)this.chartControl1.Series[0].View;
				lineSeriesView.Color = Color.LightGray;
				lineSeriesView.LineMarkerOptions.FillStyle.FillMode = FillMode.Solid;
				this.FSettingChanged = true;
				// Custom mode can be entered before any set was chosen, so the default set's
				// levels are loaded to find the floor.
				if (this.FLevels == null)
				{
					this.FLevels = TParaHelper.GetLevels(ucPrefBaselineInt.LoadBaselineIntXML(), "Use default intelligence levels");
				}
				if (this.FLevels != null)
				{
					for (int i = 0; i < this.FLevels.Count; i++)
					{
						string name = this.FLevels[i].Name;
						int highestLevel = 5;
						if (name == highestLevel.ToString())
						{
							IntLevel intLevel = this.FLevels[i];
							this.speTotalQuota.Properties.MinValue = decimal.Parse(intLevel.TotalQuota.ToString());
							this.lblCustomTotalQuotaHints.Text = string.Format(rcLabPre.Minimum, DisplayFormat.ToDisplayFloatOptional(this.speTotalQuota.Properties.MinValue));
							break;
						}
					}
				}
				this.speTotalQuota.Properties.MaxValue = new decimal(99999999);
				// Clamps the saved quota to the new range. With a floor of 2000 and a saved quota
				// of 500, the spinner shows 2000. Changing EditValue can also fire
				// speTotalQuota_EditValueChanged, so LevelChange may be raised more than once.
				this.speTotalQuota.EditValue = Math.Min(Math.Max((decimal)TParaOptz.Instance.BaselineTotalQuota, this.speTotalQuota.Properties.MinValue), this.speTotalQuota.Properties.MaxValue);
				// Enables the spinner and shows the minimum hint together, using one chained
				// assignment.
				this.lblCustomTotalQuotaHints.Visible = (this.speTotalQuota.Enabled = true);
			}
			else
			{
				this.chartControl1.Enabled = true;
				this.pnlCustomTrackBar1.Enabled = true;
				this.cbeSetName1.Enabled = true;
				this.lblDesc1.ForeColor = Color.Black;
				this.chartControl1.AppearanceName = "In A Fog";
				this.chartControl1.Legend.TextColor = Color.Black;
				XYDiagram xYDiagram = (XYDiagram)this.chartControl1.Diagram;
				xYDiagram.AxisX.Label.TextColor = Color.Black;
				xYDiagram.AxisX.Title.TextColor = Color.RoyalBlue;
				xYDiagram.AxisY.Label.TextColor = Color.Black;
				xYDiagram.AxisY.Title.TextColor = Color.RoyalBlue;
				LineSeriesView lineSeriesView = (LineSeriesView)this.chartControl1.Series[0].View;
				lineSeriesView.Color = Color.CornflowerBlue;
				lineSeriesView.LineMarkerOptions.FillStyle.FillMode = FillMode.Empty;
				this.TrackBarStepChange();
				this.lblCustomTotalQuotaHints.Visible = (this.speTotalQuota.Enabled = false);
			}
			// Reports the new mode, set, level and quota to the LevelChange subscriber.
			this.LevelChangeAndQuotaRecalculated();
		}

		/// <summary>
		/// Points the help provider at the product help file and this page's topic.
		/// </summary>
		private void initHelp()
		{
			this.hpOptions.HelpNamespace = TOracleCommon.GetOracleHelpFile();
			THelpFile.AssignHelpTopic(this.hpOptions, this, HelpTopics.Options_Level_Main);
		}

		/// <summary>
		/// Needs FLevels to be set. Labels are spaced evenly across the track bar with a 9-pixel
		/// margin on each side, each centred on its tick. For a width of 218 and 5 levels, step =
		/// (218 - 18) / 4 = 50, so label i is centred at 9 + 50i.
		/// </summary>
		private void AddLabels()
		{
			this.pnlCustomTrackBar1.SuspendLayout();
			// The old level labels are disposed and cleared. The track bar itself is added back.
			for (int i = this.pnlCustomTrackBar1.Controls.Count - 1; i >= 0; i--)
				if (this.pnlCustomTrackBar1.Controls[i] != this.tkbIntLevel) this.pnlCustomTrackBar1.Controls[i].Dispose();
			this.pnlCustomTrackBar1.Controls.Clear();
			this.pnlCustomTrackBar1.Controls.Add(this.tkbIntLevel);
			if (this.FLevelNames != null && this.FLevelNames.Count > 0)
			{
				this.FLevelNames.Clear();
			}
			foreach (IntLevel current in this.FLevels)
			{
				this.FLevelNames.Add(current.Name);
			}
			double left = 9.0;
			int top = 25;
			double step = (this.tkbIntLevel.Width - left * 2.0) / (this.FLevelNames.Count - 1);
			for (int i = 0; i < this.FLevelNames.Count; i++)
			{
				LabelControl labelControl = new LabelControl();
				labelControl.Parent = this.pnlCustomTrackBar1;
				labelControl.AutoSize = true;
				labelControl.Font = TCommon.DefaultFont;
				labelControl.Text = this.FLevelNames[i];
				labelControl.Location = new Point((int)(left + step * i - labelControl.Width / 2), top);
				labelControl.BringToFront();
			}
			this.pnlCustomTrackBar1.ResumeLayout();
		}

		/// <summary>
		/// Sets Maximum to the level count so that values 1..Count match FLevelNames.
		/// </summary>
		private void RefreshTrackbar()
		{
			this.tkbIntLevel.Properties.Maximum = this.FLevels.Count;
			this.AddLabels();
		}

		/// <summary>
		/// Reads the levels of the named set from the XML and returns the quota of the level with
		/// that name, or -1.0 when none matches.
		/// </summary>
		public static double GetDefaultTotalQuota(string IntelligenceSetName, string aLevelName)
		{
			List<IntLevel> levels = TParaHelper.GetLevels(ucPrefBaselineInt.LoadBaselineIntXML(), IntelligenceSetName);
			for (int i = 0; i < levels.Count; i++)
			{
				if (levels[i].Name == aLevelName)
				{
					return levels[i].TotalQuota;
				}
			}
			return -1.0;
		}

		/// <summary>
		/// The combo holds IntSet.Name values, so the same text picks both the XML levels and the
		/// matching FAllSets entry. The chart gets one point per level, with the level name and its
		/// quota.
		/// </summary>
		private void cbeSetName1_SelectedIndexChanged(object sender, EventArgs e)
		{
			List<IntLevel> levels = TParaHelper.GetLevels(ucPrefBaselineInt.LoadBaselineIntXML(), this.cbeSetName1.Text);
			this.FLevels = levels;
			// In custom mode the spinner floor follows the new set's level "5".
			if (this.FLevels != null && this.rdgCustomOptzInt.SelectedIndex == 1)
			{
				for (int i = 0; i < this.FLevels.Count; i++)
				{
					if (this.FLevels[i].Name == 5.ToString())
					{
						IntLevel intLevel = this.FLevels[i];
						this.speTotalQuota.Properties.MinValue = decimal.Parse(intLevel.TotalQuota.ToString());
						break;
					}
				}
			}
			this.RefreshTrackbar();
			this.chartControl1.Series[0].Points.Clear();
			foreach (IntLevel current in levels)
			{
				this.chartControl1.Series[0].Points.Add(new SeriesPoint(current.Name, new object[]
				{
					current.TotalQuota
				}));
			}
			foreach (IntSet intSet in this.FAllSets)
			{
				if (intSet.Name == this.cbeSetName1.Text)
				{
					this.lblDesc1.Text = intSet.Desc;
					// Setting Value raises EditValueChanged, which runs TrackBarStepChange for the
					// restored level.
					this.tkbIntLevel.Value = this.FLevelNames.IndexOf(intSet.SelectedLevelName) + 1;
					this.tkbIntLevel.Value = this.FLevelNames.IndexOf(intSet.SelectedLevelName);
					this.tkbIntLevel.Value = this.FLevelNames.IndexOf(intSet.SelectedLevelName) + 1;
					this.TrackBarStepChange();
					break;
				}
			}
		}

		/// <summary>
		/// The folder comes from the registry path, or from application data when that is empty. It
		/// is joined directly to the file name, so it must end in a separator.
		/// </summary>
		private static string GetBaselineIntXML()
		{
			string appPath = string.Empty;
			if (!string.IsNullOrEmpty(TCommon.GetApplicationPathFromRegedit()))
			{
				appPath = TCommon.GetApplicationPathFromRegedit();
			}
			else
			{
				appPath = TCommon.GetApplicationData();
			}
			string filePath = appPath + "BaselineIntelligence.xml";
			string result = string.Empty;
			try
			{
				result = rcIntelligenceSettings.BaselineIntelligence;
				if (System.IO.File.Exists(filePath))
				{
					// Any file of this name in the application folder is removed. The XML always
					// comes from the embedded resource, also when the file cannot be removed.
					System.IO.File.Delete(filePath);
				}
			}
			catch (Exception ex)
			{
				// When the resource cannot be read, the result stays empty, so LoadBaselineIntXML
				// is not cached and tries again next call.
				ZenmeMex.MessageBox.ShowMessage.Warning(ex.ToString(), MessageBoxButtons.OK);
			}
			return result;
		}

		/// <summary>
		/// Builds a new reader over the cached text on each call, ignoring whitespace. It is
		/// advanced once so callers start on the first node.
		/// </summary>
		public static XmlReader LoadBaselineIntXML()
		{
			if (string.IsNullOrEmpty(ucPrefBaselineInt.FILDefaultSettingXml))
			{
				ucPrefBaselineInt.FILDefaultSettingXml = ucPrefBaselineInt.GetBaselineIntXML();
			}
			XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
			xmlReaderSettings.IgnoreWhitespace = true;
			XmlReader xmlReader = XmlReader.Create(new System.IO.StringReader(ucPrefBaselineInt.FILDefaultSettingXml), xmlReaderSettings);
			xmlReader.Read();
			return xmlReader;
		}

		/// <summary>
		/// Does nothing without a set name or while the track bar is disabled, as in custom mode.
		/// The spinner lookup compares level names with the track bar value as text, so the level
		/// named "3" is expected at value 3.
		/// </summary>
		public void TrackBarStepChange()
		{
			string setName = this.cbeSetName1.Text;
			string levelName = string.Empty;
			if (setName == string.Empty)
			{
				return;
			}
			if (!this.tkbIntLevel.Enabled)
			{
				return;
			}
			levelName = this.CurLevelName;
			if (this.LevelChange != null && !string.IsNullOrEmpty(setName) && !string.IsNullOrEmpty(levelName))
			{
				this.FSettingChanged = true;
				for (int i = 0; i < this.FAllSets.Count; i++)
				{
					if (this.FAllSets[i].Name == this.cbeSetName1.Text)
					{
						IntSet item = this.FAllSets[i];
						item.SelectedLevelName = levelName;
						this.FAllSets[i] = item;
						break;
					}
				}
				for (int i = 0; i < this.FLevels.Count; i++)
				{
					if (this.FLevels[i].Name == this.tkbIntLevel.EditValue.ToString())
					{
						IntLevel intLevel = this.FLevels[i];
						// In standard mode the level's quota is both the value and the maximum,
						// and the minimum is 0.
						this.speTotalQuota.EditValue = decimal.Parse(intLevel.TotalQuota.ToString());
						this.speTotalQuota.Properties.MaxValue = decimal.Parse(intLevel.TotalQuota.ToString());
						this.speTotalQuota.Properties.MinValue = decimal.Zero;
						break;
					}
				}
				this.LevelChange(this.rdgCustomOptzInt.Properties.Items[this.rdgCustomOptzInt.SelectedIndex].Value.ToString(), setName, levelName, (int)this.speTotalQuota.Value);
				// Serializes every set's chosen level so that LoadSetting can restore each one.
				TParaOptz.Instance.BaselineSelectedLvForSet = TParaHelper.GetSelectedLvForSetXml(this.FAllSets);
			}
		}

		/// <summary>
		/// Shows the global-setting message only when the page is not session based.
		/// </summary>
		private void ucPrefBaselineInt_Load(object sender, EventArgs e)
		{
			this.lblGlobalMsg.Visible = !base.IsSessionBased;
		}

		/// <summary>
		/// Wired to the track bar's EditValueChanged, so it runs for both code and user changes.
		/// </summary>
		private void tkbIntLevel_Scroll(object sender, EventArgs e)
		{
			this.TrackBarStepChange();
		}

		private void lblEnd_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Any quota edit is reported again through LevelChange.
		/// </summary>
		private void speTotalQuota_EditValueChanged(object sender, EventArgs e)
		{
			this.LevelChangeAndQuotaRecalculated();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout from resources. The eleven initial chart points are cleared when a set
		/// is selected. The track bar starts at a minimum of 1 with a step of 1, and the spinner
		/// steps by 500.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ucPrefBaselineInt));
			XYDiagram xYDiagram = new XYDiagram();
			Series series = new Series();
			PointSeriesLabel pointSeriesLabel = new PointSeriesLabel();
			SeriesPoint seriesPoint1 = new SeriesPoint("a", new object[]
			{
				6.0
			});
			SeriesPoint seriesPoint2 = new SeriesPoint("b", new object[]
			{
				40.0
			});
			SeriesPoint seriesPoint3 = new SeriesPoint("c", new object[]
			{
				150.0
			});
			SeriesPoint seriesPoint4 = new SeriesPoint("3", new object[]
			{
				350.0
			});
			SeriesPoint seriesPoint5 = new SeriesPoint("4", new object[]
			{
				725.0
			});
			SeriesPoint seriesPoint6 = new SeriesPoint("5", new object[]
			{
				1770.0
			});
			SeriesPoint seriesPoint7 = new SeriesPoint("6", new object[]
			{
				3080.0
			});
			SeriesPoint seriesPoint8 = new SeriesPoint("7", new object[]
			{
				5412.0
			});
			SeriesPoint seriesPoint9 = new SeriesPoint("8", new object[]
			{
				6600.0
			});
			SeriesPoint seriesPoint10 = new SeriesPoint("9", new object[]
			{
				10640.0
			});
			SeriesPoint seriesPoint11 = new SeriesPoint("10", new object[]
			{
				16500.0
			});
			LineSeriesView lineSeriesView = new LineSeriesView();
			LineSeriesView lineSeriesView2 = new LineSeriesView();
			this.rdgCustomOptzInt = new ZenmeMex.Common.DevExpressCtrls.DevExpressRadioGroup();			
			this.chartControl1 = new ChartControl();
			this.lblDesc1 = new LabelControl();
			this.hpOptions = new HelpProvider();
			this.pnlCustomTrackBar1 = new PanelControl();
			this.tkbIntLevel = new TrackBarControl();
			this.cbeSetName1 = new ComboBoxEdit();
			this.lblTotalQuota = new LabelControl();
			this.speTotalQuota = new SpinEdit();
			this.lblCustomTotalQuotaHints = new LabelControl();
			this.baseTableLayoutPanel1 = new ZenmeMex.Common.BaseTableLayoutPanel();
			this.lblGlobalMsg = new LabelControl();
			this.vsFlowLayoutPanel1 = new ZenmeMex.Common.VSFlowLayoutPanel(this.components);
			((ISupportInitialize)this.grpContent).BeginInit();
			this.grpContent.SuspendLayout();
			((ISupportInitialize)this.pnlSpace).BeginInit();
			((ISupportInitialize)this.rdgCustomOptzInt.Properties).BeginInit();
			((ISupportInitialize)this.chartControl1).BeginInit();
			((ISupportInitialize)xYDiagram).BeginInit();
			((ISupportInitialize)series).BeginInit();
			((ISupportInitialize)pointSeriesLabel).BeginInit();
			((ISupportInitialize)lineSeriesView).BeginInit();
			((ISupportInitialize)lineSeriesView2).BeginInit();
			((ISupportInitialize)this.pnlCustomTrackBar1).BeginInit();
			this.pnlCustomTrackBar1.SuspendLayout();
			((ISupportInitialize)this.tkbIntLevel).BeginInit();
			((ISupportInitialize)this.tkbIntLevel.Properties).BeginInit();
			((ISupportInitialize)this.cbeSetName1.Properties).BeginInit();
			((ISupportInitialize)this.speTotalQuota.Properties).BeginInit();
			this.baseTableLayoutPanel1.SuspendLayout();
			this.vsFlowLayoutPanel1.SuspendLayout();
			base.SuspendLayout();
			this.grpContent.Appearance.Font = (Font)resources.GetObject("grpContent.Appearance.Font");
			this.grpContent.Appearance.Options.UseFont = true;
			this.grpContent.AppearanceCaption.Font = (Font)resources.GetObject("grpContent.AppearanceCaption.Font");
			this.grpContent.AppearanceCaption.Options.UseFont = true;
			this.grpContent.AppearanceCaption.Options.UseTextOptions = true;
			this.grpContent.AppearanceCaption.TextOptions.WordWrap = WordWrap.NoWrap;
			this.grpContent.Controls.Add(this.baseTableLayoutPanel1);
			resources.ApplyResources(this.grpContent, "grpContent");
			this.hpOptions.SetShowHelp(this.grpContent, (bool)resources.GetObject("grpContent.ShowHelp"));
			this.pnlSpace.Appearance.Font = (Font)resources.GetObject("pnlSpace.Appearance.Font");
			this.pnlSpace.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.pnlSpace, "pnlSpace");
			this.hpOptions.SetShowHelp(this.pnlSpace, (bool)resources.GetObject("pnlSpace.ShowHelp"));
			resources.ApplyResources(this.rdgCustomOptzInt, "rdgCustomOptzInt");
			this.baseTableLayoutPanel1.SetColumnSpan(this.rdgCustomOptzInt, 3);
			this.rdgCustomOptzInt.Name = "rdgCustomOptzInt";
			this.rdgCustomOptzInt.Properties.Appearance.BackColor = (Color)resources.GetObject("rdgCustomOptzInt.Properties.Appearance.BackColor");
			this.rdgCustomOptzInt.Properties.Appearance.Options.UseBackColor = true;
			this.rdgCustomOptzInt.Properties.Appearance.Options.UseFont = true;
			this.rdgCustomOptzInt.Properties.BorderStyle = BorderStyles.NoBorder;
			this.rdgCustomOptzInt.Properties.Items.AddRange(new RadioGroupItem[]
			{
				new RadioGroupItem(resources.GetString("rdgCustomOptzInt.Properties.Items"), resources.GetString("rdgCustomOptzInt.Properties.Items1")),
				new RadioGroupItem(resources.GetString("rdgCustomOptzInt.Properties.Items2"), resources.GetString("rdgCustomOptzInt.Properties.Items3"))
			});
			this.hpOptions.SetShowHelp(this.rdgCustomOptzInt, (bool)resources.GetObject("rdgCustomOptzInt.ShowHelp"));
			this.rdgCustomOptzInt.Spacing = new Point(3, 3);
			this.rdgCustomOptzInt.SelectedIndexChanged += new EventHandler(this.rdgCustomOptzInt_SelectedIndexChanged);
			this.chartControl1.AppearanceNameSerializable = "In A Fog";
			this.baseTableLayoutPanel1.SetColumnSpan(this.chartControl1, 3);
			this.chartControl1.CrosshairEnabled = DefaultBoolean.False;
			this.chartControl1.Cursor = Cursors.Default;
			xYDiagram.AxisX.MinorCount = 1;
			xYDiagram.AxisX.Tickmarks.MinorVisible = false;
			xYDiagram.AxisX.Tickmarks.Visible = false;
			xYDiagram.AxisX.Title.Font = (Font)resources.GetObject("resource.Font");
			xYDiagram.AxisX.Title.Text = resources.GetString("resource.Text");
			xYDiagram.AxisX.Title.TextColor = Color.RoyalBlue;
			xYDiagram.AxisX.Title.Visibility = DefaultBoolean.True;
			xYDiagram.AxisX.VisibleInPanesSerializable = "-1";
			xYDiagram.AxisY.Tickmarks.MinorVisible = false;
			xYDiagram.AxisY.Tickmarks.Visible = false;
			xYDiagram.AxisY.Title.Font = (Font)resources.GetObject("resource.Font1");
			xYDiagram.AxisY.Title.Text = resources.GetString("resource.Text1");
			xYDiagram.AxisY.Title.TextColor = Color.RoyalBlue;
			xYDiagram.AxisY.Title.Visibility = DefaultBoolean.True;
			xYDiagram.AxisY.VisibleInPanesSerializable = "-1";
			this.chartControl1.Diagram = xYDiagram;
			resources.ApplyResources(this.chartControl1, "chartControl1");
			this.chartControl1.Legend.AlignmentHorizontal = (LegendAlignmentHorizontal)resources.GetObject("chartControl1.Legend.AlignmentHorizontal");
			this.chartControl1.Legend.Name = "Default Legend";
			this.chartControl1.Name = "chartControl1";
			series.ArgumentScaleType = ScaleType.Qualitative;
			pointSeriesLabel.FillStyle.FillMode = FillMode.Empty;
			pointSeriesLabel.LineLength = 19;
			pointSeriesLabel.LineVisibility = DefaultBoolean.False;
			series.Label = pointSeriesLabel;
			series.LabelsVisibility = DefaultBoolean.False;
			resources.ApplyResources(series, "series1");
			series.Points.AddRange(new SeriesPoint[]
			{
				seriesPoint1,
				seriesPoint2,
				seriesPoint3,
				seriesPoint4,
				seriesPoint5,
				seriesPoint6,
				seriesPoint7,
				seriesPoint8,
				seriesPoint9,
				seriesPoint10,
				seriesPoint11
			});
			lineSeriesView.Color = Color.CornflowerBlue;
			lineSeriesView.MarkerVisibility = DefaultBoolean.True;
			series.View = lineSeriesView;
			this.chartControl1.SeriesSerializable = new Series[]
			{
				series
			};
			this.chartControl1.SeriesTemplate.View = lineSeriesView2;
			this.hpOptions.SetShowHelp(this.chartControl1, (bool)resources.GetObject("chartControl1.ShowHelp"));
			this.chartControl1.TabStop = false;
			resources.ApplyResources(this.lblDesc1, "lblDesc1");
			this.baseTableLayoutPanel1.SetColumnSpan(this.lblDesc1, 3);
			this.lblDesc1.Name = "lblDesc1";
			this.hpOptions.SetShowHelp(this.lblDesc1, (bool)resources.GetObject("lblDesc1.ShowHelp"));
			resources.ApplyResources(this.pnlCustomTrackBar1, "pnlCustomTrackBar1");
			this.pnlCustomTrackBar1.BorderStyle = BorderStyles.NoBorder;
			this.baseTableLayoutPanel1.SetColumnSpan(this.pnlCustomTrackBar1, 3);
			this.pnlCustomTrackBar1.Controls.Add(this.tkbIntLevel);
			this.pnlCustomTrackBar1.Name = "pnlCustomTrackBar1";
			this.hpOptions.SetShowHelp(this.pnlCustomTrackBar1, (bool)resources.GetObject("pnlCustomTrackBar1.ShowHelp"));
			this.tkbIntLevel.Cursor = Cursors.Default;
			resources.ApplyResources(this.tkbIntLevel, "tkbIntLevel");
			this.tkbIntLevel.Name = "tkbIntLevel";
			this.tkbIntLevel.Properties.AllowFocused = false;
			this.tkbIntLevel.Properties.Appearance.BackColor = (Color)resources.GetObject("tkbIntLevel.Properties.Appearance.BackColor");
			this.tkbIntLevel.Properties.Appearance.Options.UseBackColor = true;
			this.tkbIntLevel.Properties.LargeChange = 1;
			this.tkbIntLevel.Properties.LookAndFeel.SkinName = "Caramel";
			this.tkbIntLevel.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.tkbIntLevel.Properties.Minimum = 1;
			this.tkbIntLevel.Properties.TickStyle = TickStyle.None;
			this.tkbIntLevel.Properties.EditValueChanged += new EventHandler(this.tkbIntLevel_Scroll);
			this.hpOptions.SetShowHelp(this.tkbIntLevel, (bool)resources.GetObject("tkbIntLevel.ShowHelp"));
			this.tkbIntLevel.Value = 1;
			resources.ApplyResources(this.cbeSetName1, "cbeSetName1");
			this.cbeSetName1.Name = "cbeSetName1";
			this.cbeSetName1.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton((ButtonPredefines)resources.GetObject("cbeSetName1.Properties.Buttons"))
			});
			this.cbeSetName1.Properties.Items.AddRange(new object[]
			{
				resources.GetString("cbeSetName1.Properties.Items"),
				resources.GetString("cbeSetName1.Properties.Items1"),
				resources.GetString("cbeSetName1.Properties.Items2")
			});
			this.cbeSetName1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.hpOptions.SetShowHelp(this.cbeSetName1, (bool)resources.GetObject("cbeSetName1.ShowHelp"));
			this.cbeSetName1.TabStop = false;
			this.cbeSetName1.SelectedIndexChanged += new EventHandler(this.cbeSetName1_SelectedIndexChanged);
			resources.ApplyResources(this.lblTotalQuota, "lblTotalQuota");
			this.lblTotalQuota.Name = "lblTotalQuota";
			this.hpOptions.SetShowHelp(this.lblTotalQuota, (bool)resources.GetObject("lblTotalQuota.ShowHelp"));
			resources.ApplyResources(this.speTotalQuota, "speTotalQuota");
			this.speTotalQuota.Name = "speTotalQuota";
			this.speTotalQuota.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton()
			});
			this.speTotalQuota.Properties.Increment = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.speTotalQuota.Properties.IsFloatValue = false;
			this.speTotalQuota.Properties.Mask.EditMask = resources.GetString("speTotalQuota.Properties.Mask.EditMask");
			this.speTotalQuota.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("speTotalQuota.Properties.Mask.UseMaskAsDisplayFormat");
			this.speTotalQuota.Properties.MaxLength = 9;
			this.speTotalQuota.Properties.MaxValue = new decimal(new int[]
			{
				999999999,
				0,
				0,
				0
			});
			this.speTotalQuota.Properties.NullValuePromptShowForEmptyValue = (bool)resources.GetObject("speTotalQuota.Properties.NullValuePromptShowForEmptyValue");
			this.hpOptions.SetShowHelp(this.speTotalQuota, (bool)resources.GetObject("speTotalQuota.ShowHelp"));
			this.speTotalQuota.EditValueChanged += new EventHandler(this.speTotalQuota_EditValueChanged);
			resources.ApplyResources(this.lblCustomTotalQuotaHints, "lblCustomTotalQuotaHints");
			this.lblCustomTotalQuotaHints.Appearance.ForeColor = (Color)resources.GetObject("lblCustomTotalQuotaHints.Appearance.ForeColor");
			this.lblCustomTotalQuotaHints.Name = "lblCustomTotalQuotaHints";
			this.hpOptions.SetShowHelp(this.lblCustomTotalQuotaHints, (bool)resources.GetObject("lblCustomTotalQuotaHints.ShowHelp"));
			resources.ApplyResources(this.baseTableLayoutPanel1, "baseTableLayoutPanel1");
			this.baseTableLayoutPanel1.Controls.Add(this.lblGlobalMsg, 0, 0);
			this.baseTableLayoutPanel1.Controls.Add(this.vsFlowLayoutPanel1, 1, 2);
			this.baseTableLayoutPanel1.Controls.Add(this.pnlCustomTrackBar1, 0, 5);
			this.baseTableLayoutPanel1.Controls.Add(this.chartControl1, 0, 4);
			this.baseTableLayoutPanel1.Controls.Add(this.lblDesc1, 0, 3);
			this.baseTableLayoutPanel1.Controls.Add(this.rdgCustomOptzInt, 0, 1);
			this.baseTableLayoutPanel1.Controls.Add(this.lblTotalQuota, 0, 2);
			this.baseTableLayoutPanel1.Name = "baseTableLayoutPanel1";
			this.hpOptions.SetShowHelp(this.baseTableLayoutPanel1, (bool)resources.GetObject("baseTableLayoutPanel1.ShowHelp"));
			resources.ApplyResources(this.lblGlobalMsg, "lblGlobalMsg");
			this.baseTableLayoutPanel1.SetColumnSpan(this.lblGlobalMsg, 3);
			this.lblGlobalMsg.Name = "lblGlobalMsg";
			this.hpOptions.SetShowHelp(this.lblGlobalMsg, (bool)resources.GetObject("lblGlobalMsg.ShowHelp"));
			resources.ApplyResources(this.vsFlowLayoutPanel1, "vsFlowLayoutPanel1");
			this.baseTableLayoutPanel1.SetColumnSpan(this.vsFlowLayoutPanel1, 2);
			this.vsFlowLayoutPanel1.Controls.Add(this.cbeSetName1);
			this.vsFlowLayoutPanel1.Controls.Add(this.speTotalQuota);
			this.vsFlowLayoutPanel1.Controls.Add(this.lblCustomTotalQuotaHints);
			this.vsFlowLayoutPanel1.Name = "vsFlowLayoutPanel1";
			base.Appearance.Font = (Font)resources.GetObject("ucPrefBaselineInt.Appearance.Font");
			base.Appearance.Options.UseFont = true;
			resources.ApplyResources(this, "$this");
			base.Name = "ucPrefBaselineInt";
			this.hpOptions.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
			base.Load += new EventHandler(this.ucPrefBaselineInt_Load);
			base.KeyDown += new KeyEventHandler(this.ucPrefBaselineInt_KeyDown);
			((ISupportInitialize)this.grpContent).EndInit();
			this.grpContent.ResumeLayout(false);
			((ISupportInitialize)this.pnlSpace).EndInit();
			((ISupportInitialize)this.rdgCustomOptzInt.Properties).EndInit();
			((ISupportInitialize)xYDiagram).EndInit();
			((ISupportInitialize)pointSeriesLabel).EndInit();
			((ISupportInitialize)lineSeriesView).EndInit();
			((ISupportInitialize)series).EndInit();
			((ISupportInitialize)lineSeriesView2).EndInit();
			((ISupportInitialize)this.chartControl1).EndInit();
			((ISupportInitialize)this.pnlCustomTrackBar1).EndInit();
			this.pnlCustomTrackBar1.ResumeLayout(false);
			this.pnlCustomTrackBar1.PerformLayout();
			((ISupportInitialize)this.tkbIntLevel.Properties).EndInit();
			((ISupportInitialize)this.tkbIntLevel).EndInit();
			((ISupportInitialize)this.cbeSetName1.Properties).EndInit();
			((ISupportInitialize)this.speTotalQuota.Properties).EndInit();
			this.baseTableLayoutPanel1.ResumeLayout(false);
			this.baseTableLayoutPanel1.PerformLayout();
			this.vsFlowLayoutPanel1.ResumeLayout(false);
			this.vsFlowLayoutPanel1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
