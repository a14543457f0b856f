/*
 * Edits one material path record on a Windows Forms page that has a Basic tab and an Advanced tab.
 * LoadRecord must run first: it stores the record, applies language strings through LoadText,
 * fills the combo boxes and copies each record value into a control, converting units along the
 * way. Choosing a scale EM or a feed algorithm re-runs LoadFdAlg and RefreshFdAlgorithm, which
 * rebuild the algorithm list and show, hide or move controls to suit that algorithm. OK, or
 * leaving the form with edits and answering Yes, runs SaveRecord; when editing is allowed it
 * validates through FieldsValid, converts the control values back and calls the record's Save.
 * Cancel, or answering No, reloads the record, and IsModified applies SaveRecord's conversions
 * before comparing each control with the record.
 */
namespace Batch_PC_Tool
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for FrmMaterialPath.
    /// </summary>
    public class FrmMaterialPath : System.Windows.Forms.Form
    {
        /// <summary>
        /// Language whose strings were last applied by LoadText; it starts as UNKNOWN so the first
        /// LoadText call fills every control, unless the current language is itself UNKNOWN.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        /// <summary>
        /// Record being edited, set by LoadRecord; most helpers below read it without a null check,
        /// so LoadRecord must run before them.
        /// </summary>
        private MaterialPath m_rMatl;
        // cbxDestEM's own Visible is false whenever its tab page is not shown.
        private bool m_fDestEMShown;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Heading that repeats the form's translated Text and is re-centred by the Resize handler.
        /// </summary>
        private System.Windows.Forms.Label lblMatlPath;
        /// <summary>
        /// Holds the Basic page and, unless SetManual has removed it, the Advanced page as the
        /// second tab.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Basic;
        private System.Windows.Forms.TextBox txtDescr;
        private System.Windows.Forms.Label lblDescr;
        private Batch_PC_Tool.SmarTextBox txtFastFdCutoff;
        private System.Windows.Forms.Label lblFastFdCutoff;
        private System.Windows.Forms.Label lblSclEM;
        private System.Windows.Forms.Label lblRate;
        private Batch_PC_Tool.SmarTextBox txtMxFlwRtAlm;
        private System.Windows.Forms.Label lblMaxFlwRtAlm;
        /// <summary>
        /// Kept as a field so that SetManual can add the page back after removing it from
        /// tabControl1.
        /// </summary>
        private System.Windows.Forms.TabPage Advanced;
        /// <summary>
        /// Jog off time is shown in seconds, while the record holds milliseconds.
        /// </summary>
        private Batch_PC_Tool.SmarTextBox txtJogOffTm;
        private System.Windows.Forms.Label lblJogOffTm;
        /// <summary>
        /// Jog on time is shown in seconds, while the record holds milliseconds.
        /// </summary>
        private Batch_PC_Tool.SmarTextBox txtJogOnTm;
        private System.Windows.Forms.Label lblJogOnTm;
        private System.Windows.Forms.Label lblJogMode;
        private System.Windows.Forms.Label lblSec3;
        private System.Windows.Forms.Label lblPcnt;
        private System.Windows.Forms.Label lblResetVars;
        private Batch_PC_Tool.SmarTextBox txtFlwRtSmplPeriod;
        private System.Windows.Forms.Label lblFlwRtSmplPeriod;
        /// <summary>
        /// Shows the algorithm update parameter as a whole percentage of the record's fractional
        /// value.
        /// </summary>
        private Batch_PC_Tool.SmarTextBox txtAlgCorr;
        private System.Windows.Forms.Label lblAlgCorr;
        private System.Windows.Forms.Label lblRate2;
        private Batch_PC_Tool.SmarTextBox txtAvgFlwMin;
        private System.Windows.Forms.Label lblAvgFlwMin;
        /// <summary>
        /// Wired to btnCancel_Click, the same handler as btnCancel, so both tabs cancel the same
        /// way.
        /// </summary>
        private System.Windows.Forms.Button btnCancel2;
        /// <summary>
        /// Wired to btnOkay_Click, the same handler as btnOkay.
        /// </summary>
        private System.Windows.Forms.Button btnOkay2;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.GroupBox grpBxMeasureDev;
        /// <summary>
        /// Lists only the feed algorithm names that exist for the selected EM's kind (scale or flow
        /// meter), so a name maps back to a code through GetFdAlgType.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxFdAlgorithm;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblFdAlg;
        private System.Windows.Forms.GroupBox grpBxPrcTms;
        /// <summary>
        /// Its selected index is the transport header path number, with index 0 meaning none.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxTrnsptHdrPath;
        private System.Windows.Forms.Label lblTrnsprtHdrPath;
        /// <summary>
        /// Stored in the sign of SlowStepTmrFactor: a negative factor means checked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBxAlmOnSlw;
        private System.Windows.Forms.Label lblSlwStpTmrFactor;
        private Batch_PC_Tool.SmarTextBox txtSlwStpTmrFactor;
        private System.Windows.Forms.Label lblDrnTm;
        private System.Windows.Forms.Label lblMinOpnTm;
        private Batch_PC_Tool.SmarTextBox txtDrnTm;
        private System.Windows.Forms.Label lblSec5;
        private Batch_PC_Tool.SmarTextBox txtMinOpnTm;
        private System.Windows.Forms.Label lblSec4;
        private System.Windows.Forms.GroupBox grpBxAvgFlwRtLims;
        /// <summary>
        /// Decides whether the initial average flow "A" and spill "AA" are editable, validated and
        /// compared.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBxInclAvgs;
        private System.Windows.Forms.Label lblAvgFlwA;
        private System.Windows.Forms.Label lblAvgFlwMax;
        private Batch_PC_Tool.SmarTextBox txtAvgFlwA;
        private System.Windows.Forms.Label lblRate4;
        private Batch_PC_Tool.SmarTextBox txtAvgFlwMax;
        private System.Windows.Forms.Label lblRate3;
        private System.Windows.Forms.GroupBox grpBxJog;
        private System.Windows.Forms.GroupBox grpBxAvgSpillLims;
        private System.Windows.Forms.Label lblAvgSpillAA;
        private System.Windows.Forms.Label lblAvgSpillMax;
        private System.Windows.Forms.Label lblAvgSpillMin;
        private Batch_PC_Tool.SmarTextBox txtAvgSpillAA;
        private System.Windows.Forms.Label lblUnit3;
        private Batch_PC_Tool.SmarTextBox txtAvgSpillMax;
        private System.Windows.Forms.Label lblUnit2;
        private Batch_PC_Tool.SmarTextBox txtAvgSpillMin;
        private System.Windows.Forms.Label lblUnit1;
        /// <summary>
        /// Its selected index is saved directly as AutoJogMode.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxJogMode;
        /// <summary>
        /// SetDumpParams moves this group between two fixed positions.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBxOtherParms;
        private System.Windows.Forms.Label lblSec2;
        private System.Windows.Forms.Label lblSec;
        /// <summary>
        /// Read back by comparing the selected text with the translated Yes string, not by index.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxResetVars;
        /// <summary>
        /// Lists scale EMs and, when LoadScaleEM is given true, flow meter EMs, by their tree
        /// names.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxScaleEm;
        private System.Windows.Forms.Label lblMatlNum;
        private System.Windows.Forms.TextBox txtMatlNum;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOkay;
        /// <summary>
        /// First item is the translated in-cluster text; the rest are EM names from the record's
        /// parent.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxDestEM;
        private System.Windows.Forms.Label lblDestEM;
        /// <summary>
        /// Shown only in manual mode, where the slow step timer field holds a timeout in minutes.
        /// </summary>
        private System.Windows.Forms.Label lblMinute;
        /// <summary>
        /// Used only for flow meter EMs; for others the saved density is forced to 1.
        /// </summary>
        private Batch_PC_Tool.SmarTextBox txtDensity;
        private System.Windows.Forms.Label lblDensity;

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Constructor. Initialize each form object.
        /// </summary>
        /// -------------------------------------------------------------------
        public FrmMaterialPath()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Window resize.
        /// </summary>
        /// -------------------------------------------------------------------
        private void FrmMaterialPath_Resize(object sender, System.EventArgs e)
        {
            // Center the heading.
            lblMatlPath.Left = (Width - lblMatlPath.Width) / 2;
        }

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Loads controls with text defined in language
        /// </summary>
        /// -------------------------------------------------------------------
        private void LoadText()
        {
            // Skips the rebuild when the language has not changed, so repeated LoadRecord calls
            // keep the existing combo items and only reselect them.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                // The form title doubles as the page heading.
                Text = Language.GetString((int)Language.items.LAN_ID_MATERIAL_PATH);
                lblMatlPath.Text = Text;
                tabControl1.TabPages[0].Text = Language.GetString((int)Language.items.LAN_ID_GENERAL);
                lblMatlNum.Text = Language.GetString((int)Language.items.LAN_ID_MATERIAL_NUMBER);
                lblName.Text = Language.GetString((int)Language.items.LAN_ID_NAME);
                lblDescr.Text = Language.GetString((int)Language.items.LAN_ID_DESC);
                grpBxMeasureDev.Text = Language.GetString((int)Language.items.LAN_ID_MEAS_DEVICE);
                lblSclEM.Text = Language.GetString((int)Language.items.LAN_ID_SCALE_EM);
                lblMaxFlwRtAlm.Text = Language.GetString((int)Language.items.LAN_ID_MAX_FLW_ALARM);
                lblTrnsprtHdrPath.Text = Language.GetString((int)Language.items.LAN_ID_TRANSP_HDR_PATH);
                // Clearing drops the selection; LoadRecord reselects every combo after calling
                // this method.
                cbxTrnsptHdrPath.Items.Clear();
                cbxTrnsptHdrPath.Items.Add(Language.GetString((int)Language.items.LAN_ID_NONE));
                // Builds "None" plus "1" to "42", so each item's index equals its path number: "5"
                // sits at index 5. This replaces the designer's shorter list.
                for (int i = 1; i <= 42; ++i)
                    cbxTrnsptHdrPath.Items.Add(i.ToString ());
                lblFdAlg.Text = Language.GetString((int)Language.items.LAN_ID_FEED_ALGORITHM);
                lblFastFdCutoff.Text = Language.GetString((int)Language.items.LAN_ID_FAST_FEED_CUTOFF);
                lblDestEM.Text = Language.GetString((int)Language.items.LAN_ID_DEST_EM);
                grpBxPrcTms.Text = Language.GetString((int)Language.items.LAN_ID_PROCESS);
                lblSlwStpTmrFactor.Text = Language.GetString((int)Language.items.LAN_ID_SLW_STEP_TMR_FACTOR);
                lblMinute.Text = Language.GetString((int)Language.items.LAN_ID_MIN);
                lblMinOpnTm.Text = Language.GetString((int)Language.items.LAN_ID_MIN_OPEN_TIME);
                chkBxAlmOnSlw.Text = Language.GetString((int)Language.items.LAN_ID_ALMONSLWSTPTMROUT);
                lblDrnTm.Text = Language.GetString((int)Language.items.LAN_ID_DRAIN_TIME);
                lblDensity.Text = Language.GetString((int)Language.items.LAN_ID_DENSITY);

                // SetManual may have removed the Advanced page, and TabPages[1] would throw when
                // only one page is left.
                if(tabControl1.TabPages.Count > 1)
                    tabControl1.TabPages[1].Text = Language.GetString((int)Language.items.LAN_ID_ADVANDCED);

                chkBxInclAvgs.Text = Language.GetString((int)Language.items.LAN_ID_INCL_AVGS);
                grpBxAvgFlwRtLims.Text = Language.GetString((int)Language.items.LAN_ID_AVG_FLW_LIMS);
                lblAvgFlwMin.Text = Language.GetString((int)Language.items.LAN_ID_LOW) ;
                lblAvgFlwMax.Text = Language.GetString((int)Language.items.LAN_ID_HIGH) ;
                lblAvgFlwA.Text = Language.GetString((int)Language.items.LAN_ID_AVG_FLW_A) ;
                grpBxAvgSpillLims.Text = Language.GetString((int)Language.items.LAN_ID_AVG_SPILL_LIMS);
                lblAvgSpillMin.Text = Language.GetString((int)Language.items.LAN_ID_LOW);
                lblAvgSpillMax.Text = Language.GetString((int)Language.items.LAN_ID_HIGH);
                lblAvgSpillAA.Text = Language.GetString((int)Language.items.LAN_ID_AVG_SPILL_AA);
                grpBxJog.Text = Language.GetString((int)Language.items.LAN_ID_JOG);
                lblJogMode.Text = Language.GetString((int)Language.items.LAN_ID_JOG_MODE);
                // The order matters: SaveRecord stores SelectedIndex as AutoJogMode and IsModified
                // compares it, while LoadRecord selects by JOG_MODES value, so index 0, 1 and 2
                // must match Disabled, into tolerance and to target.
                cbxJogMode.Items.Clear();
                cbxJogMode.Items.Add(Language.GetString((int)Language.items.LAN_ID_DISABLED));
                cbxJogMode.Items.Add(Language.GetString((int)Language.items.LAN_ID_JOG_TO_TOL));
                cbxJogMode.Items.Add(Language.GetString((int)Language.items.LAN_ID_JOG_TO_TARGET));
                lblJogOnTm.Text = Language.GetString((int)Language.items.LAN_ID_JOG_ON_TIME);
                lblJogOffTm.Text = Language.GetString((int)Language.items.LAN_ID_JOG_OFF_TIME);

                grpBxOtherParms.Text = Language.GetString((int)Language.items.LAN_ID_OTH_PARMS);
                lblAlgCorr.Text = Language.GetString((int)Language.items.LAN_ID_ALG_CORR_PARM);
                lblFlwRtSmplPeriod.Text = Language.GetString((int)Language.items.LAN_ID_FRSP);
                lblResetVars.Text = Language.GetString((int)Language.items.LAN_ID_RESET_VARS);
                // Later code finds the choice by comparing with the translated Yes text, so both
                // items must come from the same language table.
                cbxResetVars.Items.Clear();
                cbxResetVars.Items.Add(Language.GetString((int)Language.items.LAN_ID_NO));
                cbxResetVars.Items.Add(Language.GetString((int)Language.items.LAN_ID_YES));
                lblSec.Text = Language.GetString((int)Language.items.LAN_ID_SEC);
                lblSec2.Text = Language.GetString((int)Language.items.LAN_ID_SEC);
                lblSec3.Text = Language.GetString((int)Language.items.LAN_ID_SEC);
                lblSec4.Text = Language.GetString((int)Language.items.LAN_ID_SEC);
                lblSec5.Text = Language.GetString((int)Language.items.LAN_ID_SEC);

                btnOkay.Text = Language.GetString((int)Language.items.LAN_ID_OK);
                btnCancel.Text = Language.GetString((int)Language.items.LAN_ID_CANCEL);
                btnOkay2.Text = Language.GetString((int)Language.items.LAN_ID_OK);
                btnCancel2.Text = Language.GetString((int)Language.items.LAN_ID_CANCEL);

                // Recorded only after every string is set, so the next call with the same language
                // does nothing.
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Load form controls with record values
        /// </summary>
        /// <param name="rMatl">Record</param>
        public void LoadRecord(MaterialPath rMatl)
        {
            // Runs first so that combo items exist in the current language before they are
            // selected by translated text below.
            LoadText();
            
            // Stored before the helpers below, which read the record through this field.
            m_rMatl = rMatl;

            txtMatlNum.Text = m_rMatl.ID;
            txtDescr.Text = m_rMatl.Description;

            // Rebuilt on each load because the set of EMs in the parent can change between
            // records.
            cbxDestEM.Items.Clear();
            // Names the parent returns for the scale EM record type, shown after the in-cluster
            // entry.
            ArrayList rEmList = m_rMatl.MyParent.GetEmNames(Form1.REC_TYPE.RT_EM_SCL);
            // Index 0 stands for the record's "OUT_OF_CLUSTER" value; the DestEMName property
            // translates between the two.
            cbxDestEM.Items.Add(Language.GetString((int)Language.items.LAN_ID_INCLUSTER));
            foreach(string em in rEmList)
            {
                cbxDestEM.Items.Add(em);
            }
            
            // DestEMName turns "OUT_OF_CLUSTER" into the in-cluster text, so such a record selects
            // item 0.
            cbxDestEM.SelectedItem = DestEMName;

            txtMxFlwRtAlm.FText = m_rMatl.MaxFlwRateAlmVal.ToString();

            // A positive number is selected by its text, "7" for path 7; zero or a negative value
            // selects None.
            if (m_rMatl.TransHdrPathNum > 0)
                cbxTrnsptHdrPath.SelectedItem = m_rMatl.TransHdrPathNum.ToString();
            else
                cbxTrnsptHdrPath.SelectedItem = Language.GetString((int)Language.items.LAN_ID_NONE);

            
            txtFastFdCutoff.Text = m_rMatl.FastFeedCutoffWt.ToString();

            // The sign of the stored factor carries the alarm-only flag and the size is the
            // factor: a stored -1.5 checks the box and shows 1.5. SaveRecord applies the reverse.
            double fSlwStpTmrFactor = m_rMatl.SlowStepTmrFactor;

            if (fSlwStpTmrFactor < 0)
            {
                chkBxAlmOnSlw.Checked = true;
                fSlwStpTmrFactor *= -1;
            }
            else
                chkBxAlmOnSlw.Checked = false;

            txtSlwStpTmrFactor.FText = fSlwStpTmrFactor.ToString();

            // Shown for flow meters only; LoadFdAlg decides its visibility.
            txtDensity.Text = m_rMatl.Density.ToString();

            txtMinOpnTm.FText = m_rMatl.MinOpenTime.ToString();
            txtDrnTm.FText = m_rMatl.DrainSettleTime.ToString();
            chkBxInclAvgs.Checked = m_rMatl.IncAverages;
            txtAvgFlwMin.FText = m_rMatl.AvgFlwLowLimit.ToString();
            txtAvgFlwMax.FText = m_rMatl.AvgFlwHighLimit.ToString();
            txtAvgFlwA.FText = m_rMatl.InitAvgFlowRateA.ToString();
            txtAvgSpillMin.FText = m_rMatl.AvgSpillLowLimit.ToString();
            txtAvgSpillMax.FText = m_rMatl.AvgSpillHighLimit.ToString();
            txtAvgSpillAA.FText = m_rMatl.InitAvgSpillAA.ToString();
            
            // Selects the translated text for the stored mode and makes the on and off times
            // editable only for a jog mode.
            switch (m_rMatl.AutoJogMode)
            {
                case (int)MaterialPath.JOG_MODES.JOG_INTO_TOL:
                    cbxJogMode.SelectedItem = Language.GetString((int)Language.items.LAN_ID_JOG_TO_TOL);
                    txtJogOnTm.ReadOnly = false;
                    txtJogOffTm.ReadOnly = false;
                    break;
                case (int)MaterialPath.JOG_MODES.JOG_TO_TARGET:
                    cbxJogMode.SelectedItem = Language.GetString((int)Language.items.LAN_ID_JOG_TO_TARGET);
                    txtJogOnTm.ReadOnly = false;
                    txtJogOffTm.ReadOnly = false;
                    break;
                case (int)MaterialPath.JOG_MODES.DISABLED:
                // An unknown mode code is shown as Disabled, with read-only time fields.
                default:
                    cbxJogMode.SelectedItem = Language.GetString((int)Language.items.LAN_ID_DISABLED);
                    txtJogOnTm.ReadOnly = true;
                    txtJogOffTm.ReadOnly = true;
                    break;
            }
           
            // The variable is reused for seconds: a stored 1500 ms is shown as 1.5 and 250 ms as
            // 0.25.
            fSlwStpTmrFactor = m_rMatl.AutoJogOnTime / 1000.0;
            txtJogOnTm.FText = fSlwStpTmrFactor.ToString();
            fSlwStpTmrFactor = m_rMatl.AutoJogOffTime / 1000.0;
            txtJogOffTm.FText = fSlwStpTmrFactor.ToString();
            // Converts the fraction to a whole percentage, truncating: 0.257 gives 25.7 and then
            // 25. Going through decimal rounds to 15 significant digits first, so 0.29 * 100,
            // which as a double is just under 29, becomes 29 rather than 28.
            int iTmp = (int) (decimal) (m_rMatl.AlgUpdParam * 100);
            txtAlgCorr.FText = iTmp.ToString();

            txtFlwRtSmplPeriod.FText = m_rMatl.FlwRateFilterSampPeriod.ToString();
            
            //load reset vars combo box
            if (m_rMatl.RstRunVars)
                cbxResetVars.SelectedItem = Language.GetString((int)Language.items.LAN_ID_YES);
            else
                cbxResetVars.SelectedItem = Language.GetString((int)Language.items.LAN_ID_NO);

            //load Scale EM combo box
            LoadScaleEM(true);
            // LoadScaleEM restores the previous selection, so the record's EM is selected
            // explicitly afterwards; if this changes the index, the SelectedIndexChanged handler
            // also rebuilds the algorithm list.
            cbxScaleEm.SelectedItem = m_rMatl.FlowCtlEMName;
            
            //Load with Flow Meter EMs if needed
            LoadFdAlg();
            // Calls both steps directly so the list and layout match the chosen EM even when
            // selecting it raised no change event.
            RefreshFdAlgorithm(); // set up controls in case HAND_ADD is chosen.

            // The algorithm name depends on whether the chosen EM is a flow meter, so the kind is
            // looked up before the name.
            bool fIsFlowMtr = m_rMatl.IsFlowMtrEMName((string) cbxScaleEm.SelectedItem);

            // When this changes the selection, cbxFdAlgorithm_SelectedIndexChanged runs
            // RefreshFdAlgorithm again for the record's own algorithm.
            cbxFdAlgorithm.SelectedItem = MaterialPath.GetFeedTypeName (m_rMatl.FeedType, fIsFlowMtr);

            // Unit labels follow the selected EM, so this must come after the scale EM selection.
            LoadUnitFields();

            // One permission flag enables or disables the listed input controls together.
            bool fEnable = m_rMatl.MainForm.CanEditMP;

            txtMatlNum.Enabled = fEnable;
            txtDescr.Enabled = fEnable;
            cbxScaleEm.Enabled = fEnable;
            cbxDestEM.Enabled = fEnable;
            txtMxFlwRtAlm.Enabled = fEnable;
            cbxTrnsptHdrPath.Enabled = fEnable;
            cbxFdAlgorithm.Enabled = fEnable;
            txtFastFdCutoff.Enabled = fEnable;
            txtSlwStpTmrFactor.Enabled = fEnable;
            txtMinOpnTm.Enabled = fEnable;
            txtDrnTm.Enabled = fEnable;
            chkBxInclAvgs.Enabled = fEnable;
            txtAvgFlwMin.Enabled = fEnable;
            txtAvgFlwMax.Enabled = fEnable;
            txtAvgFlwA.Enabled = fEnable;
            txtAvgSpillMin.Enabled = fEnable;
            txtAvgSpillMax.Enabled = fEnable;
            txtAvgSpillAA.Enabled = fEnable;
            cbxJogMode.Enabled = fEnable;
            txtJogOnTm.Enabled = fEnable;
            txtJogOffTm.Enabled = fEnable;
            txtAlgCorr.Enabled = fEnable;
            txtFlwRtSmplPeriod.Enabled = fEnable;
            cbxResetVars.Enabled = fEnable;

        }
        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Validate the fields
        /// </summary>
        /// <returns>bool</returns>
        private bool FieldsValid()
        {
            // The bounds are reassigned before each check; these starting values are overwritten.
            double dVal = 0, dMin = 0, dMax = 9999.9;

            // Checks run in order, and the first failure shows a message, focuses that control and
            // returns false, so only one problem is reported at a time.
            if ("" == txtDescr.Text)
            {
                MessageBox.Show(Language.GetString((int)Language.items.LAN_ID_NOEMPTY_DESCR), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                txtDescr.Focus();
                return false;
            }

            // A scale EM must be chosen; with a DropDownList style, an empty selection only
            // happens when nothing is selected.
            if (cbxScaleEm.SelectedItem == null || "" == (string)cbxScaleEm.SelectedItem)
            {
                MessageBox.Show(Language.GetString((int)Language.items.LAN_ID_NOEMPTY_SCALE_EM), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                cbxScaleEm.Focus();
                return false;
            }
            // The destination must be chosen, and while it is shown it must differ from the scale
            // EM; this check reuses the scale EM message.
            if (cbxDestEM.SelectedItem == null || "" == (string)cbxDestEM.SelectedItem || (m_fDestEMShown && ((string)cbxScaleEm.SelectedItem) == (string)cbxDestEM.SelectedItem))
            {
                MessageBox.Show(Language.GetString((int)Language.items.LAN_ID_NOEMPTY_SCALE_EM), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                cbxDestEM.Focus();
                return false;
            }
            // Checking parameters for Flow Rate Alarm and Alarm Limit
            try
            {
                // Text that will not parse is treated as 0 and then range-checked, so for a range
                // that includes 0, such as this one, "abc" passes, and SaveRecord later also
                // stores 0.
                dVal = double.Parse(txtMxFlwRtAlm.FText);
            }
            catch
            {
                dVal = 0;
            }

            dMin = 0;
            dMax = 9999.9;
            // Both bounds are inclusive: 0 and 9999.9 pass, 10000 fails. The message joins the
            // field label with the translated range text and the bounds.
            if (dVal < dMin || dVal > dMax)
            {
                MessageBox.Show(lblMaxFlwRtAlm.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                txtMxFlwRtAlm.Focus();
                return false;
            }

            // Checking parameters for Slow Stp Tmr
            try
            {
                dVal = double.Parse(txtSlwStpTmrFactor.FText);
            }
            catch
            {
                dVal = 0;
            }

            dMin = 0;
            // Only the size of the factor is checked here; SaveRecord applies the sign from the
            // alarm checkbox afterwards. In manual mode the same field holds the timeout, with the
            // same 0 to 9.9 range.
            dMax = 9.9;
            if (dVal < dMin || dVal > dMax)
            {
                MessageBox.Show(lblSlwStpTmrFactor.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                txtSlwStpTmrFactor.Focus();
                return false;
            }

            // Checking parameters for Min. Open Time
            try
            {
                dVal = double.Parse(txtMinOpnTm.FText);
            }
            catch
            {
                dVal = 0;
            }

            dMin = 0;
            // Minimum open time and drain time share the range 0 to 999; SaveRecord parses them as
            // short integers.
            dMax = 999;
            if (dVal < dMin || dVal > dMax)
            {
                MessageBox.Show(lblMinOpnTm.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                txtMinOpnTm.Focus();
                return false;
            }

            // Checking parameters for Drain Time
            try
            {
                dVal = double.Parse(txtDrnTm.Text);
            }
            catch
            {
                dVal = 0;
            }

            dMin = 0;
            dMax = 999;
            if (dVal < dMin || dVal > dMax)
            {
                MessageBox.Show(lblDrnTm.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                txtDrnTm.Focus();
                return false;
            }

            // Checking parameters for Avg. Flow Min.
            try
            {
                dVal = double.Parse(txtAvgFlwMin.FText);
            }
            catch
            {
                dVal = 0;
            }

            // Low limits for average flow and spill accept values down to -9999.9, while the high
            // limits start at 0.
            dMin = -9999.9;
            dMax = 9999.9;
            if (dVal < dMin || dVal > dMax)
            {
                MessageBox.Show(lblAvgFlwMin.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                txtAvgFlwMin.Focus();
                return false;
            }

            // Checking parameters for Avg. Flow Max.
            try
            {
                dVal = double.Parse(txtAvgFlwMax.FText);
            }
            catch
            {
                dVal = 0;
            }

            dMin = 0;
            dMax = 9999.9;
            if (dVal < dMin || dVal > dMax)
            {
                MessageBox.Show(lblAvgFlwMax.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                txtAvgFlwMax.Focus();
                return false;
            }

            // Checking parameters for Avg. Flow A
            if (chkBxInclAvgs.Checked)
            {
                // Average flow "A" is checked only when averages are included, matching
                // IsModified.
                try
                {
                    dVal = double.Parse(txtAvgFlwA.FText);
                }
                catch
                {
                    dVal = 0;
                }

                dMin = 0;
                dMax = 9999.9;
                if (dVal < dMin || dVal > dMax)
                {
                    MessageBox.Show(lblAvgFlwA.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                    txtAvgFlwA.Focus();
                    return false;
                }
            }
            // Checking parameters for Avg. Spill Min
            try
            {
                dVal = double.Parse(txtAvgSpillMin.FText);
            }
            catch
            {
                dVal = 0;
            }

            dMin = -9999.9;
            dMax = 9999.9;
            if (dVal < dMin || dVal > dMax)
            {
                MessageBox.Show(lblAvgSpillMin.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                txtAvgSpillMin.Focus();
                return false;
            }

            // Checking parameters for Avg. Spill Max
            try
            {
                dVal = double.Parse(txtAvgSpillMax.FText);
            }
            catch
            {
                dVal = 0;
            }

            dMin = 0;
            dMax = 9999.9;
            if (dVal < dMin || dVal > dMax)
            {
                MessageBox.Show(lblAvgSpillMax.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                txtAvgSpillMax.Focus();
                return false;
            }

            // Checking parameters for Avg. Spill AA
            if (chkBxInclAvgs.Checked)
            {
                try
                {
                    dVal = double.Parse(txtAvgSpillAA.FText);
                }
                catch
                {
                    dVal = 0;
                }

                dMin = -9999.9;
                dMax = 9999.9;
                if (dVal < dMin || dVal > dMax)
                {
                    MessageBox.Show(lblAvgSpillAA.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                    txtAvgSpillAA.Focus();
                    return false;
                }
            }

            // Checking parameters for Jog On Time
            if (m_rMatl.AutoJogMode != (int)MaterialPath.JOG_MODES.DISABLED)
            {
                // Runs only when the record's stored AutoJogMode, not the current combo box
                // choice, is other than Disabled.
                try
                {
                    dVal = double.Parse(txtJogOnTm.Text);
                }
                catch
                {
                    dVal = 0;
                }

                dMin = 0;
                // 32767 / 1000 = 32.767 s is the largest time whose millisecond value, as computed
                // in SaveRecord, still fits in a short.
                dMax = short.MaxValue / 1000.0;
                if (dVal < dMin || dVal > dMax)
                {
                    MessageBox.Show(lblJogOnTm.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                    txtJogOnTm.Focus();
                    return false;
                }

                // Checking parameters for Jog Off Time
                try
                {
                    dVal = double.Parse(txtJogOffTm.FText);
                }
                catch
                {
                    dVal = 0;
                }

                dMin = 0;
                dMax = short.MaxValue / 1000.0;
                if (dVal < dMin || dVal > dMax)
                {
                    MessageBox.Show(lblJogOffTm.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                    txtJogOffTm.Focus();
                    return false;
                }
            }
            // Checking parameters for Algorithm Update
            try
            {
                dVal = double.Parse(txtAlgCorr.FText);
            }
            catch
            {
                dVal = 0;
            }

            dMin = 0;
            // A percentage from 0 to 100, stored as a fraction from 0 to 1.
            dMax = 100;
            if (dVal < dMin || dVal > dMax)
            {
                MessageBox.Show(lblAlgCorr.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                txtAlgCorr.Focus();
                return false;
            }

            // Checking parameters for Flow Rate Sample Period
            try
            {
                dVal = double.Parse(txtFlwRtSmplPeriod.FText);
            }
            catch
            {
                dVal = 0;
            }

            // The lower bound of 1 means that empty or unparsable text, which becomes 0, is
            // rejected here, unlike in the checks above.
            dMin = 1;
            dMax = 60;
            if (dVal < dMin || dVal > dMax)
            {
                MessageBox.Show(lblFlwRtSmplPeriod.Text + " " + Language.GetString((int)Language.items.LAN_ID_MUST_BE_BTW) + " " + dMin.ToString() + "-" + dMax.ToString(), Language.GetString((int)Language.items.LAN_ID_USR_INPUT_ERR));
                txtFlwRtSmplPeriod.Focus();
                return false;
            }

            // Every check passed.
            return true;
        }

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Saves record
        /// </summary>
        /// <returns>1 = Saved; 0 = Not saved</returns>
        private int SaveRecord()
        {
            // Stays RECORD_SAVED unless a check below fails or Save returns something else.
            int iRet = (int)Form1.FORM_SAVE.RECORD_SAVED;

            if (null != m_rMatl)
            {
                // Returns before validation, so nothing is written; callers still treat the result
                // as success.
                if (!m_rMatl.MainForm.CanEditMP)
                    return (int)Form1.FORM_SAVE.RECORD_SAVED; // don't care as long as we leave Form1
                // On failure the record is left untouched and the edits stay in the controls.
                if (!FieldsValid())
                    return (int)Form1.FORM_SAVE.NOT_SAVED;

                m_rMatl.Description = txtDescr.Text;

                // The code is found from the selected name rather than its index, because the list
                // contents depend on the EM kind.
                m_rMatl.FeedType = (int)GetFdAlgType(); // this gets language safe FeedType code
                m_rMatl.FlowCtlEMName = (string) cbxScaleEm.SelectedItem;
                // A hidden destination leaves the record's stored destination as it was.
                if (m_fDestEMShown)
                    DestEMName = (string)cbxDestEM.SelectedItem;

                try { m_rMatl.MaxFlwRateAlmVal = double.Parse(txtMxFlwRtAlm.FText); } catch { m_rMatl.MaxFlwRateAlmVal = 0; }
                // The index is the path number: None at index 0 saves 0, and "12" at index 12
                // saves 12.
                m_rMatl.TransHdrPathNum = (short)cbxTrnsptHdrPath.SelectedIndex;
                try { m_rMatl.FastFeedCutoffWt = double.Parse(txtFastFdCutoff.FText); } catch { m_rMatl.FastFeedCutoffWt = 0; }
                // Each field falls back to 0 when its text does not parse.
                double dSlwStpTmrFactor = 0;
                try
                {
                    dSlwStpTmrFactor = double.Parse(txtSlwStpTmrFactor.FText);
                }
                catch
                {
                    dSlwStpTmrFactor = 0;
                }
                // 1.5 with the box checked is saved as -1.5; 0 stays 0, so a zero factor cannot
                // carry the checked state and reloads unchecked.
                if ((dSlwStpTmrFactor != 0) && chkBxAlmOnSlw.Checked)
                    dSlwStpTmrFactor *= -1;

                m_rMatl.SlowStepTmrFactor = dSlwStpTmrFactor;
                // short.Parse rejects a fractional text such as "2.5", which is then saved as 0.
                try { m_rMatl.MinOpenTime = short.Parse(txtMinOpnTm.FText); } catch { m_rMatl.MinOpenTime = 0; }
                try { m_rMatl.DrainSettleTime = short.Parse(txtDrnTm.FText); } catch { m_rMatl.DrainSettleTime = 0; }
                // The variable is reused for density: flow meters take the typed value, which
                // TryParse sets to 0 when the text does not parse; every other EM saves 1.
                bool fIsFlowMtr = m_rMatl.IsFlowMtrEMName((string) cbxScaleEm.SelectedItem);
                if(fIsFlowMtr)
                {
                    double.TryParse (txtDensity.Text, out dSlwStpTmrFactor);
                }
                else
                {
                    dSlwStpTmrFactor = 1;
                }
                m_rMatl.Density = dSlwStpTmrFactor;
                
                m_rMatl.IncAverages = chkBxInclAvgs.Checked;
                try { m_rMatl.AvgFlwLowLimit = double.Parse(txtAvgFlwMin.FText); } catch { m_rMatl.AvgFlwLowLimit = 0; }
                try { m_rMatl.AvgFlwHighLimit = double.Parse(txtAvgFlwMax.FText); } catch { m_rMatl.AvgFlwHighLimit = 0; }
                try { m_rMatl.InitAvgFlowRateA = double.Parse(txtAvgFlwA.FText); } catch { m_rMatl.InitAvgFlowRateA = 0; }
                try { m_rMatl.AvgSpillLowLimit = double.Parse(txtAvgSpillMin.FText); } catch { m_rMatl.AvgSpillLowLimit = 0; }
                try { m_rMatl.AvgSpillHighLimit = double.Parse(txtAvgSpillMax.FText); } catch { m_rMatl.AvgSpillHighLimit = 0; }
                try { m_rMatl.InitAvgSpillAA = double.Parse(txtAvgSpillAA.FText); } catch { m_rMatl.InitAvgSpillAA = 0; }
                // The index is saved as the mode code; this relies on LoadText adding the items in
                // JOG_MODES order.
                m_rMatl.AutoJogMode = (short) cbxJogMode.SelectedIndex;
                // This converts back to milliseconds, rounded to the nearest one: "1.005" s is
                // saved as 1005 ms.
                try { m_rMatl.AutoJogOnTime = (short)Math.Round(double.Parse(txtJogOnTm.FText) * 1000); } catch { m_rMatl.AutoJogOnTime = 0; }
                try { m_rMatl.AutoJogOffTime = (short)Math.Round(double.Parse(txtJogOffTm.FText) * 1000); } catch { m_rMatl.AutoJogOffTime = 0; }
                // A typed 25 is saved as 0.25.
                try { m_rMatl.AlgUpdParam = double.Parse(txtAlgCorr.FText) / 100; } catch { m_rMatl.AlgUpdParam = 0; }
                try { m_rMatl.FlwRateFilterSampPeriod = short.Parse(txtFlwRtSmplPeriod.FText); } catch { m_rMatl.FlwRateFilterSampPeriod = 0; }
                // Compared against the translated Yes text that LoadText put in the list.
                if ((string)cbxResetVars.SelectedItem == Language.GetString((int)Language.items.LAN_ID_YES))
                    m_rMatl.RstRunVars = true;
                else
                    m_rMatl.RstRunVars = false;

                // The record's own Save result becomes the return value.
                if (iRet != (int)Form1.FORM_SAVE.NOT_SAVED)
                    iRet = m_rMatl.Save();            
            }
            else
                iRet = (int)Form1.FORM_SAVE.NOT_SAVED;

            // NOT_SAVED is also returned when no record has been loaded.
            return iRet;
        }

        /// <summary>
        /// See if current fields have been modified from original values
        /// </summary>
        /// <returns>true if modified</returns>
        private bool IsModified()
        {
            // With no record loaded, nothing counts as modified.
            if (null != m_rMatl)
            {

                // Scratch values are reused by each comparison, which returns at the first
                // difference found.
                double  d = 0;
                short s = 0;
                if (m_rMatl.Description != txtDescr.Text)
                    return true;
                // With no scale EM selected, the name check is skipped.
                if (cbxScaleEm.SelectedItem != null && m_rMatl.FlowCtlEMName != (string)cbxScaleEm.SelectedItem)
                    return true;
                // Compared through DestEMName, so a stored "OUT_OF_CLUSTER" matches the in-cluster
                // item. Only checked while the destination is shown, as SaveRecord only writes it
                // then.
                if (m_fDestEMShown && cbxDestEM.SelectedItem != null && DestEMName != (string)cbxDestEM.SelectedItem)
                    return true;
                // Unparsable text becomes 0, as in SaveRecord, so both treat bad input the same
                // way.
                try { d = double.Parse(txtMxFlwRtAlm.FText); } catch { d = 0; }
                if (d != m_rMatl.MaxFlwRateAlmVal)
                    return true;
                // The index is compared with the stored path number, as SaveRecord stores it.
                if (m_rMatl.TransHdrPathNum != (short)cbxTrnsptHdrPath.SelectedIndex)
                    return true;

                if (m_rMatl.FeedType != (int)GetFdAlgType()) // need to compare by value, not text
                    return true;

                try { d = double.Parse(txtFastFdCutoff.FText); } catch { d = 0; }
                if (d != m_rMatl.FastFeedCutoffWt)
                    return true;

                try
                {
                    d = double.Parse(txtSlwStpTmrFactor.FText);
                }
                catch
                {
                    d = 0;
                }
                // The same sign rule as SaveRecord: 1.5 with the box checked is compared as -1.5.
                if ((d != 0) && chkBxAlmOnSlw.Checked)
                    d *= -1;

                if (m_rMatl.SlowStepTmrFactor != d)
                    return true;

                // Parsed as short, as SaveRecord parses it, so text that SaveRecord would store as
                // 0 compares as 0.
                try { s = short.Parse(txtMinOpnTm.FText); } catch { s = 0; }
                if (s != m_rMatl.MinOpenTime)
                    return true;
                try { s = short.Parse(txtDrnTm.Text); } catch { s = 0; }
                if (s != m_rMatl.DrainSettleTime)
                    return true;
                
                // Density is compared in the form SaveRecord would store it.
                bool fIsFlowMtr = m_rMatl.IsFlowMtrEMName((string) cbxScaleEm.SelectedItem);
                if(fIsFlowMtr)
                {
                    double.TryParse (txtDensity.Text, out d);
                }
                else
                {
                    d = 1; // we force density to value of 1 for non flow meters
                }
                if (m_rMatl.Density != d)
                    return true;
                
                if (m_rMatl.IncAverages != chkBxInclAvgs.Checked)
                    return true;
                try { d = double.Parse(txtAvgFlwMin.FText); } catch { d = 0; }
                if (d != m_rMatl.AvgFlwLowLimit)
                    return true;
                try { d = double.Parse(txtAvgFlwMax.FText); } catch { d = 0; }
                if (d != m_rMatl.AvgFlwHighLimit)       
                    return true;
                // "A" and "AA" are compared only when averages are included.
                if (chkBxInclAvgs.Checked)
                {
                    try { d = double.Parse(txtAvgFlwA.FText); } catch { d = 0; }
                    if (d != m_rMatl.InitAvgFlowRateA)
                        return true;
                }
                try { d = double.Parse(txtAvgSpillMin.FText); } catch { d = 0; }
                if (d != m_rMatl.AvgSpillLowLimit)
                    return true;
                try { d = double.Parse(txtAvgSpillMax.FText); } catch { d = 0; }
                if (d != m_rMatl.AvgSpillHighLimit)
                    return true;
                if (chkBxInclAvgs.Checked)
                {
                    try { d = double.Parse(txtAvgSpillAA.FText); } catch { d = 0; }
                    if (d != m_rMatl.InitAvgSpillAA)
                        return true;
                }

                // The selected index is compared with the stored mode code.
                if (m_rMatl.AutoJogMode != (short) cbxJogMode.SelectedIndex)
                    return true;

                // Times are converted to milliseconds with the same rounding as SaveRecord, "1.5"
                // becoming 1500, and compared only when the stored mode is not Disabled.
                if (m_rMatl.AutoJogMode != (int)MaterialPath.JOG_MODES.DISABLED)
                {
                    try { s = (short)Math.Round(double.Parse(txtJogOnTm.Text) * 1000); } catch { s = 0; }
                    if (s != m_rMatl.AutoJogOnTime)
                        return true;
                    try { s = (short)Math.Round(double.Parse(txtJogOffTm.FText) * 1000); } catch { s = 0; }
                    if (s != m_rMatl.AutoJogOffTime)
                        return true;
                }
                // A typed 25 is compared as 0.25.
                try { d = double.Parse(txtAlgCorr.FText) / 100.0; } catch { d = 0; }
                if (d != m_rMatl.AlgUpdParam)
                    return true;
                try { s = short.Parse(txtFlwRtSmplPeriod.FText); } catch { s = 0; }
                if (s != m_rMatl.FlwRateFilterSampPeriod)
                    return true;
  
                // Yes is recognised by its translated text, as in SaveRecord.
                bool fReset = false;
                if ((string)cbxResetVars.SelectedItem == Language.GetString((int)Language.items.LAN_ID_YES))
                    fReset = true;

                if (m_rMatl.RstRunVars != fReset)
                    return true;
            }

            // No difference was found.
            return false;
        }

        #region event handlers
        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Selection of Jog mode
        /// </summary>
        private void cbxJogMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Shows or hides the on and off time fields to match the new mode.
            RefreshJog();
        }

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Window Activate
        /// </summary>
        private void FrmMaterialPath_Activated(object sender, System.EventArgs e)
        {
            // Re-applies the jog field visibility each time the form is activated.
            RefreshJog();
        }

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Jog Mode has limited GUI choices
        /// </summary>
        private void RefreshJog()
        {
            // Compares the displayed text with the translated Disabled string, so the combo must
            // have been filled by LoadText in the current language.
            if (cbxJogMode.Text == Language.GetString((int)Language.items.LAN_ID_DISABLED))
            {
                lblJogOnTm.Visible = false;
                lblJogOffTm.Visible = false;
                lblSec.Visible = false;
                lblSec2.Visible = false;
                txtJogOnTm.Visible = false;
                txtJogOffTm.Visible = false;
            }
            else
            {
                lblJogOnTm.Visible = true;
                lblJogOffTm.Visible = true;
                lblSec.Visible = true;
                lblSec2.Visible = true;
                txtJogOnTm.Visible = true;
                // Clears the read-only state that LoadRecord sets for a Disabled record, so
                // choosing a jog mode makes both times editable.
                txtJogOnTm.ReadOnly = false;
                txtJogOffTm.Visible = true;
                txtJogOffTm.ReadOnly = false;
            }
        }

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Include check has limited GUI choices
        /// </summary>
        private void checkBox2_CheckStateChanged(object sender, System.EventArgs e)
        {
            // The designer starts both fields read-only; only an included average can be typed in.
            if (chkBxInclAvgs.Checked)
            {
                txtAvgFlwA.ReadOnly = false;
                txtAvgSpillAA.ReadOnly = false;
            }
            else
            {
                txtAvgFlwA.ReadOnly = true;
                txtAvgSpillAA.ReadOnly = true;
            }
        }
        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Feed algorithm has limited GUI choices
        /// </summary>
        /// 
        private void cbxFdAlgorithm_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Re-applies the control layout for the newly selected algorithm.
            RefreshFdAlgorithm();
        }
        #endregion event handlers

        /// <summary>
        /// Switches the Basic tab between the manual layout and the automatic one. Manual mode
        /// hides the transport path, minimum open time and drain time, relabels the slow step timer
        /// field as a timeout in minutes, and removes the Advanced tab.
        /// </summary>
        private void SetManual(bool fMan)
        {
            if (fMan)
            {
                lblTrnsprtHdrPath.Visible = false;
                cbxTrnsptHdrPath.Visible = false;
                lblSlwStpTmrFactor.Text = Language.GetString((int)Language.items.LAN_ID_MAN_TIMEOUT);
                lblMinute.Visible = true;
                chkBxAlmOnSlw.Visible = false;
                lblMinOpnTm.Visible = false;
                txtMinOpnTm.Visible = false;
                lblSec4.Visible = false;
                lblDrnTm.Visible = false;
                txtDrnTm.Visible = false;
                lblSec5.Visible = false;
                // Removes the page only while it is still present.
                if (tabControl1.TabCount > 1)
                {
                    tabControl1.TabPages.Remove (Advanced);
                }
            }
            else
            {
                lblTrnsprtHdrPath.Visible = true;
                cbxTrnsptHdrPath.Visible = true;
                lblSlwStpTmrFactor.Text = Language.GetString((int)Language.items.LAN_ID_SLW_STEP_TMR_FACTOR);
                lblMinute.Visible = false;
                chkBxAlmOnSlw.Visible = true;
                lblMinOpnTm.Visible = true;
                txtMinOpnTm.Visible = true;
                lblSec4.Visible = true;
                lblDrnTm.Visible = true;
                txtDrnTm.Visible = true;
                lblSec5.Visible = true;
                // Adds the page back only when it is the missing second tab and the main form
                // grants access to it, so a user without that access never sees it.
                if (tabControl1.TabCount == 1 && m_rMatl.MainForm.CanAccessAdvTab)
                {
                    tabControl1.TabPages.Add (Advanced);
                }
            }
        }

        /// <summary>
        /// Dump to empty hides fast feed, jog, the average limit groups and algorithm correction,
        /// leaving only the other parameters group on the Advanced tab. RefreshFdAlgorithm calls
        /// SetFastFeed again after this, and that later call decides the fast feed fields.
        /// </summary>
        private void SetDumpParams (bool fDumpMatl)
        {
            if (fDumpMatl) // tags are set accordingly by upper level
            {
                SetFastFeed (false);
                chkBxInclAvgs.Visible = false;
                grpBxJog.Visible = false;
                grpBxAvgFlwRtLims.Visible = false;
                grpBxAvgSpillLims.Visible = false;
                // Moves the remaining group to the top left of the page, into the space left by
                // the hidden groups.
                grpBxOtherParms.Location = new Point(9,9);
                lblAlgCorr.Visible = false;
                txtAlgCorr.Visible = false;
                lblPcnt.Visible = false;
            }
            else
            {
                SetFastFeed (true);
                chkBxInclAvgs.Visible = true;
                grpBxJog.Visible = true;
                grpBxAvgFlwRtLims.Visible = true;
                grpBxAvgSpillLims.Visible = true;
                // Restores the designer's position beside the jog group.
                grpBxOtherParms.Location = new Point(409,280);
                lblAlgCorr.Visible = true;
                txtAlgCorr.Visible = true;
                lblPcnt.Visible = true;
            }
        }

        /// <summary>
        /// Shows or hides the maximum flow rate alarm label, field and unit together; the hidden
        /// value is still saved.
        /// </summary>
        private void SetMaxFlow (bool fEnable)
        {
            lblMaxFlwRtAlm.Visible = fEnable;
            txtMxFlwRtAlm.Visible = fEnable;
            lblRate.Visible = fEnable;
        }

        /// <summary>
        /// Shows or hides the fast feed cutoff label, field and unit together.
        /// </summary>
        private void SetFastFeed (bool fEnable)
        {
            lblFastFdCutoff.Visible = fEnable;
            txtFastFdCutoff.Visible = fEnable;
            lblUnit.Visible = fEnable;
        }

        /// <summary>
        /// Rebuilds the scale EM list from the parent's EMs: scale EMs always, and flow meter EMs
        /// only when fAll is true.
        /// </summary>
        private void LoadScaleEM(bool fAll)
        {
            // Read before Clear, which drops the selection.
            string SelEM = (string) cbxScaleEm.SelectedItem;

            cbxScaleEm.Items.Clear();
            ArrayList rEngEmList = m_rMatl.MyParent.GetEmList ();

            foreach (EM_Base em in rEngEmList)
            {
                // Other EM record types are left out of the list.
                if (em.RecType == Form1.REC_TYPE.RT_EM_SCL)
                {
                    cbxScaleEm.Items.Add (em.TreeName);
                }
                else if (fAll && (em.RecType == Form1.REC_TYPE.RT_EM_FLWMTR))
                {
                    cbxScaleEm.Items.Add (em.TreeName);
                }
            }

            // Restores the previous choice by name; if this changes the index, the
            // SelectedIndexChanged handler rebuilds the algorithm list.
            cbxScaleEm.SelectedItem = SelEM;
        }

        /// <summary>
        /// Converts the algorithm currently selected in the combo box to its code.
        /// </summary>
        private MaterialPath.FD_ALG_TYPES GetFdAlgType()
        {
            return GetFdAlgType((string)cbxFdAlgorithm.SelectedItem);
        }

        /// <summary>
        /// Finds the code whose display name equals sFdType, searching first the names for the
        /// selected EM's kind and then those for the other kind. A null or unmatched name yields
        /// MAX_FD.
        /// </summary>
        private MaterialPath.FD_ALG_TYPES GetFdAlgType(string sFdType)
        {
            int fd = 0;
            string sTx = "";

            bool fIsFlowMtr = m_rMatl.IsFlowMtrEMName((string) cbxScaleEm.SelectedItem);

            // Names of length 0 or 1 mean the code has no algorithm for that kind and are skipped.
            for (fd = 0; fd < (int)MaterialPath.FD_ALG_TYPES.MAX_FD; ++fd)
            {
                sTx = MaterialPath.GetFeedTypeName(fd, fIsFlowMtr);

                if ((sTx.Length > 1) && (sFdType == sTx))
                    break;
            }

            // The combo can still hold names built for the other kind when the scale EM has just
            // changed, because LoadFdAlg reads the old selection before rebuilding the list; the
            // second pass finds those names.
            if (fd >= (int) MaterialPath.FD_ALG_TYPES.MAX_FD)
            {
                fIsFlowMtr = !fIsFlowMtr;

                for (fd = 0; fd < (int)MaterialPath.FD_ALG_TYPES.MAX_FD; ++fd)
                {
                    sTx = MaterialPath.GetFeedTypeName(fd, fIsFlowMtr);

                    if ((sTx.Length > 1) && (sFdType == sTx))
                        break;
                }
            }

            // Without a match in either pass the loop leaves fd at MAX_FD, which
            // RefreshFdAlgorithm has no case for.
            return (MaterialPath.FD_ALG_TYPES)fd;
        }

        /// <summary>
        /// Sets every weight and rate label from the selected EM's unit: the rate labels get the
        /// unit followed by the translated per-second text, and the plain unit labels get the unit
        /// alone.
        /// </summary>
        private void LoadUnitFields()
        {
            // The unit comes from the record for the currently selected EM, so the scale EM must
            // be selected first.
            string sTag = m_rMatl.GetEMUnit((string)cbxScaleEm.SelectedItem);

            lblRate.Text = sTag + Language.GetString((int)Language.items.LAN_ID_PER_SEC);
            lblRate2.Text = sTag + Language.GetString((int)Language.items.LAN_ID_PER_SEC);
            lblRate3.Text = sTag + Language.GetString((int)Language.items.LAN_ID_PER_SEC);
            lblRate4.Text = sTag + Language.GetString((int)Language.items.LAN_ID_PER_SEC);
            lblUnit1.Text = sTag;
            lblUnit2.Text = sTag;
            lblUnit3.Text = sTag;
            lblUnit.Text = sTag;
        }

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Load Feed Algorithm combo box
        /// </summary>
        private void LoadFdAlg()
        {
            // Rebuilds the algorithm list for the selected EM's kind while keeping the chosen
            // algorithm code where that kind offers it.
            string sTx = "";
            // Read before Clear below, which drops the selection the code is taken from.
            MaterialPath.FD_ALG_TYPES fd = GetFdAlgType();

            bool fIsFlowMtr =  m_rMatl.IsFlowMtrEMName((string) cbxScaleEm.SelectedItem);

            // Items are added in code order, skipping codes without a name for this kind.
            cbxFdAlgorithm.Items.Clear();
            for (int i = 0; i < (int)MaterialPath.FD_ALG_TYPES.MAX_FD; ++i)
            {
                sTx = MaterialPath.GetFeedTypeName(i, fIsFlowMtr);

                if (sTx.Length > 1) // text means valid
                    cbxFdAlgorithm.Items.Add(sTx);
            }

            // Looks up the old code's name for the new kind; if the kind has no such algorithm,
            // the first item is selected instead.
            sTx = MaterialPath.GetFeedTypeName((int) fd, fIsFlowMtr);

            if(sTx.Length > 1)
                cbxFdAlgorithm.SelectedItem = sTx;
            else
                cbxFdAlgorithm.SelectedIndex = 0;

            // Density is shown only for flow meter EMs, matching how SaveRecord and IsModified
            // treat it.
            lblDensity.Visible = fIsFlowMtr;
            txtDensity.Visible = fIsFlowMtr;
        }

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Re Load Feed Algorithm
        /// </summary>
        /// 
        private void RefreshFdAlgorithm()
        {
            // Maps the selected algorithm to a layout; a code not listed in the switch, such as
            // MAX_FD, leaves the layout unchanged.
            MaterialPath.FD_ALG_TYPES FdAlgorithmItems = GetFdAlgType();

            switch (FdAlgorithmItems)
            {
                // Gain-in-weight algorithms have no destination EM.
                case MaterialPath.FD_ALG_TYPES.SPILL_GIW:
                case MaterialPath.FD_ALG_TYPES.K1_GIW:
                case MaterialPath.FD_ALG_TYPES.K2_GIW:
                    SetManual(false);
                    SetDumpParams(false);
                    SetFastFeed(true);
                    SetMaxFlow(true);
                    lblDestEM.Visible = false;
                    // Sets Visible and m_fDestEMShown in one step; the flag is what FieldsValid,
                    // SaveRecord and IsModified read.
                    cbxDestEM.Visible = m_fDestEMShown = false;
                    break;
                // Manual gain-in-weight and hand add use the manual layout without a destination.
                case MaterialPath.FD_ALG_TYPES.MANUAL_GIW:
                case MaterialPath.FD_ALG_TYPES.HAND_ADD:
                    SetManual(true);
                    SetFastFeed(false);
                    SetMaxFlow(false);
                    lblDestEM.Visible = false;
                    cbxDestEM.Visible = m_fDestEMShown = false;
                    break;
                // Manual loss-in-weight and manual dump to empty use the manual layout with a
                // destination.
                case MaterialPath.FD_ALG_TYPES.MANUAL_LIW:
                case MaterialPath.FD_ALG_TYPES.MANUAL_DUMP_TO_EMPTY:
                    SetManual(true);
                    SetFastFeed(false);
                    SetMaxFlow(false);
                    lblDestEM.Visible = true;
                    cbxDestEM.Visible = m_fDestEMShown = true;
                    break;
                // Dump to empty keeps the automatic Basic layout and the max flow alarm but uses
                // the reduced Advanced layout, with a destination.
                case MaterialPath.FD_ALG_TYPES.DUMP_TO_EMPTY:
                    SetManual(false);
                    SetDumpParams (true);
                    SetFastFeed (false);
                    SetMaxFlow(true);
                    lblDestEM.Visible = true;
                    cbxDestEM.Visible = m_fDestEMShown = true;
                    break;
                // Loss-in-weight algorithms use the full automatic layout with a destination.
                case MaterialPath.FD_ALG_TYPES.SPILL_LIW:
                case MaterialPath.FD_ALG_TYPES.K1_LIW:
                case MaterialPath.FD_ALG_TYPES.K2_LIW:
                    SetManual(false);
                    SetDumpParams(false);
                    SetFastFeed(true);
                    SetMaxFlow(true);
                    lblDestEM.Visible = true;
                    cbxDestEM.Visible = m_fDestEMShown = true;
                    break;
            }
        }
        /// <summary>
        /// Translates between the record's "OUT_OF_CLUSTER" sentinel and the translated in-cluster
        /// text shown as the first item in cbxDestEM.
        /// </summary>
        private string DestEMName
        {
            get
            {
                // Defaults to the in-cluster text, which is also the result when no record is
                // loaded.
                string sOut = Language.GetString((int)Language.items.LAN_ID_INCLUSTER);
                if (null != m_rMatl)
                {
                    // Any other stored name is returned as it is.
                    if (m_rMatl.DestEMName != "OUT_OF_CLUSTER")
                        sOut = m_rMatl.DestEMName;
                }
                return sOut;
            }
            set
            {
                if (null != m_rMatl)
                {
                    // The in-cluster text is stored as the sentinel and any other value as given;
                    // with no record loaded the setter does nothing.
                    string sTx = "OUT_OF_CLUSTER";
                    if (value != Language.GetString((int)Language.items.LAN_ID_INCLUSTER))
                        sTx = value;
                    m_rMatl.DestEMName = sTx;
                }
            }
        }

        ///////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Decide whether to go ahead and save or get reset.  
        /// </summary>
        private void btnOkay_Click(object sender, System.EventArgs e)
        {
            // Anything other than NOT_SAVED counts as success, including the early return when
            // editing is not allowed.
            if (SaveRecord () != (int)Form1.FORM_SAVE.NOT_SAVED)
            {
                if (null != m_rMatl)
                {
                    // A successful save marks the record as no longer new.
                    m_rMatl.IsNew = false;
                }
            }
        }

        /// <summary>
        /// Discards edits by reloading every control from the record; both Cancel buttons use this
        /// handler.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if(null != m_rMatl)
            {
                LoadRecord(m_rMatl);
            }
        }

        /// <summary>
        /// Runs when focus leaves the form, and offers to save when it holds unsaved edits.
        /// </summary>
        private void FrmMaterialPath_Leave(object sender, System.EventArgs e)
        {
            // Skips the prompt when there is no record, editing is not allowed, the main form is
            // deleting an object, or nothing differs from the record.
            if ((null != m_rMatl) && m_rMatl.MainForm.CanEditMP && !m_rMatl.MainForm.DeletingObject && IsModified())
            {
                // A Yes/No box: Yes saves and No discards.
                DialogResult res = MessageBox.Show(Language.GetString((int)Language.items.LAN_ID_SAVE_MATL_PATH), Language.GetString((int)Language.items.LAN_ID_SURE), MessageBoxButtons.YesNo);

                if (res == DialogResult.Yes)
                {
                    // If validation fails, its message is shown and the edits remain in the
                    // controls without being saved.
                    if (SaveRecord () != (int)Form1.FORM_SAVE.NOT_SAVED)
                    {
                        m_rMatl.IsNew = false;
                    }
                }
                else
                {
                    // No reloads the record, which also restores the layout for the stored
                    // algorithm.
                    LoadRecord(m_rMatl);
                }
            }
        }

        /// <summary>
        /// A new scale EM can change the EM kind, so the algorithm list is rebuilt before the
        /// layout is refreshed.
        /// </summary>
        private void cbxScaleEm_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Must run before RefreshFdAlgorithm, which reads the rebuilt selection.
            LoadFdAlg();
            RefreshFdAlgorithm();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only an explicit Dispose call releases the component container; base.Dispose runs in
            // both cases.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: it sets design-time texts and item lists that LoadText and LoadFdAlg
        /// replace at run time, starts the "A" and "AA" fields read-only, and adds Advanced as the
        /// second tab. It wires both OK buttons to btnOkay_Click and both Cancel buttons to
        /// btnCancel_Click, plus the form's Leave and Resize events and the change events of the
        /// scale EM, algorithm, jog mode and include-averages controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMatlPath = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Basic = new System.Windows.Forms.TabPage();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOkay = new System.Windows.Forms.Button();
            this.grpBxPrcTms = new System.Windows.Forms.GroupBox();
            this.txtDensity = new Batch_PC_Tool.SmarTextBox();
            this.lblDensity = new System.Windows.Forms.Label();
            this.chkBxAlmOnSlw = new System.Windows.Forms.CheckBox();
            this.lblSlwStpTmrFactor = new System.Windows.Forms.Label();
            this.txtSlwStpTmrFactor = new Batch_PC_Tool.SmarTextBox();
            this.lblDrnTm = new System.Windows.Forms.Label();
            this.lblMinOpnTm = new System.Windows.Forms.Label();
            this.txtDrnTm = new Batch_PC_Tool.SmarTextBox();
            this.lblSec5 = new System.Windows.Forms.Label();
            this.txtMinOpnTm = new Batch_PC_Tool.SmarTextBox();
            this.lblMinute = new System.Windows.Forms.Label();
            this.lblSec4 = new System.Windows.Forms.Label();
            this.grpBxMeasureDev = new System.Windows.Forms.GroupBox();
            this.cbxDestEM = new System.Windows.Forms.ComboBox();
            this.cbxScaleEm = new System.Windows.Forms.ComboBox();
            this.lblDestEM = new System.Windows.Forms.Label();
            this.lblSclEM = new System.Windows.Forms.Label();
            this.cbxFdAlgorithm = new System.Windows.Forms.ComboBox();
            this.cbxTrnsptHdrPath = new System.Windows.Forms.ComboBox();
            this.lblMaxFlwRtAlm = new System.Windows.Forms.Label();
            this.txtMxFlwRtAlm = new Batch_PC_Tool.SmarTextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.lblFdAlg = new System.Windows.Forms.Label();
            this.lblFastFdCutoff = new System.Windows.Forms.Label();
            this.txtFastFdCutoff = new Batch_PC_Tool.SmarTextBox();
            this.lblTrnsprtHdrPath = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.lblMatlNum = new System.Windows.Forms.Label();
            this.txtMatlNum = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblDescr = new System.Windows.Forms.Label();
            this.Advanced = new System.Windows.Forms.TabPage();
            this.grpBxOtherParms = new System.Windows.Forms.GroupBox();
            this.cbxResetVars = new System.Windows.Forms.ComboBox();
            this.lblSec3 = new System.Windows.Forms.Label();
            this.lblPcnt = new System.Windows.Forms.Label();
            this.lblResetVars = new System.Windows.Forms.Label();
            this.txtFlwRtSmplPeriod = new Batch_PC_Tool.SmarTextBox();
            this.lblFlwRtSmplPeriod = new System.Windows.Forms.Label();
            this.txtAlgCorr = new Batch_PC_Tool.SmarTextBox();
            this.lblAlgCorr = new System.Windows.Forms.Label();
            this.grpBxJog = new System.Windows.Forms.GroupBox();
            this.cbxJogMode = new System.Windows.Forms.ComboBox();
            this.txtJogOffTm = new Batch_PC_Tool.SmarTextBox();
            this.txtJogOnTm = new Batch_PC_Tool.SmarTextBox();
            this.lblJogOnTm = new System.Windows.Forms.Label();
            this.lblJogOffTm = new System.Windows.Forms.Label();
            this.lblJogMode = new System.Windows.Forms.Label();
            this.lblSec2 = new System.Windows.Forms.Label();
            this.lblSec = new System.Windows.Forms.Label();
            this.btnOkay2 = new System.Windows.Forms.Button();
            this.chkBxInclAvgs = new System.Windows.Forms.CheckBox();
            this.btnCancel2 = new System.Windows.Forms.Button();
            this.grpBxAvgSpillLims = new System.Windows.Forms.GroupBox();
            this.lblAvgSpillAA = new System.Windows.Forms.Label();
            this.lblAvgSpillMax = new System.Windows.Forms.Label();
            this.lblAvgSpillMin = new System.Windows.Forms.Label();
            this.txtAvgSpillAA = new Batch_PC_Tool.SmarTextBox();
            this.lblUnit3 = new System.Windows.Forms.Label();
            this.txtAvgSpillMax = new Batch_PC_Tool.SmarTextBox();
            this.lblUnit2 = new System.Windows.Forms.Label();
            this.txtAvgSpillMin = new Batch_PC_Tool.SmarTextBox();
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.grpBxAvgFlwRtLims = new System.Windows.Forms.GroupBox();
            this.lblAvgFlwA = new System.Windows.Forms.Label();
            this.lblAvgFlwMax = new System.Windows.Forms.Label();
            this.lblAvgFlwMin = new System.Windows.Forms.Label();
            this.txtAvgFlwA = new Batch_PC_Tool.SmarTextBox();
            this.lblRate4 = new System.Windows.Forms.Label();
            this.txtAvgFlwMax = new Batch_PC_Tool.SmarTextBox();
            this.lblRate3 = new System.Windows.Forms.Label();
            this.txtAvgFlwMin = new Batch_PC_Tool.SmarTextBox();
            this.lblRate2 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.Basic.SuspendLayout();
            this.grpBxPrcTms.SuspendLayout();
            this.grpBxMeasureDev.SuspendLayout();
            this.Advanced.SuspendLayout();
            this.grpBxOtherParms.SuspendLayout();
            this.grpBxJog.SuspendLayout();
            this.grpBxAvgSpillLims.SuspendLayout();
            this.grpBxAvgFlwRtLims.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMatlPath
            // 
            this.lblMatlPath.AutoSize = true;
            this.lblMatlPath.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMatlPath.Location = new System.Drawing.Point(335, 9);
            this.lblMatlPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMatlPath.Name = "lblMatlPath";
            this.lblMatlPath.Size = new System.Drawing.Size(131, 22);
            this.lblMatlPath.TabIndex = 3;
            this.lblMatlPath.Text = "Material Path";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.Basic);
            this.tabControl1.Controls.Add(this.Advanced);
            this.tabControl1.Location = new System.Drawing.Point(1, 44);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(797, 581);
            this.tabControl1.TabIndex = 1;
            // 
            // Basic
            // 
            this.Basic.AutoScroll = true;
            this.Basic.Controls.Add(this.btnCancel);
            this.Basic.Controls.Add(this.btnOkay);
            this.Basic.Controls.Add(this.grpBxPrcTms);
            this.Basic.Controls.Add(this.grpBxMeasureDev);
            this.Basic.Controls.Add(this.txtName);
            this.Basic.Controls.Add(this.txtDescr);
            this.Basic.Controls.Add(this.lblMatlNum);
            this.Basic.Controls.Add(this.txtMatlNum);
            this.Basic.Controls.Add(this.lblName);
            this.Basic.Controls.Add(this.lblDescr);
            this.Basic.Location = new System.Drawing.Point(4, 27);
            this.Basic.Name = "Basic";
            this.Basic.Size = new System.Drawing.Size(789, 550);
            this.Basic.TabIndex = 0;
            this.Basic.Text = "Basic";
            this.Basic.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(662, 433);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 33);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOkay
            // 
            this.btnOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOkay.Location = new System.Drawing.Point(536, 433);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new System.Drawing.Size(120, 33);
            this.btnOkay.TabIndex = 20;
            this.btnOkay.Text = "OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // grpBxPrcTms
            // 
            this.grpBxPrcTms.Controls.Add(this.txtDensity);
            this.grpBxPrcTms.Controls.Add(this.lblDensity);
            this.grpBxPrcTms.Controls.Add(this.chkBxAlmOnSlw);
            this.grpBxPrcTms.Controls.Add(this.lblSlwStpTmrFactor);
            this.grpBxPrcTms.Controls.Add(this.txtSlwStpTmrFactor);
            this.grpBxPrcTms.Controls.Add(this.lblDrnTm);
            this.grpBxPrcTms.Controls.Add(this.lblMinOpnTm);
            this.grpBxPrcTms.Controls.Add(this.txtDrnTm);
            this.grpBxPrcTms.Controls.Add(this.lblSec5);
            this.grpBxPrcTms.Controls.Add(this.txtMinOpnTm);
            this.grpBxPrcTms.Controls.Add(this.lblMinute);
            this.grpBxPrcTms.Controls.Add(this.lblSec4);
            this.grpBxPrcTms.Location = new System.Drawing.Point(11, 287);
            this.grpBxPrcTms.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxPrcTms.Name = "grpBxPrcTms";
            this.grpBxPrcTms.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxPrcTms.Size = new System.Drawing.Size(768, 137);
            this.grpBxPrcTms.TabIndex = 5;
            this.grpBxPrcTms.TabStop = false;
            this.grpBxPrcTms.Text = "Process";
            // 
            // txtDensity
            // 
            this.txtDensity.FText = "1.0";
            this.txtDensity.Location = new System.Drawing.Point(220, 101);
            this.txtDensity.Margin = new System.Windows.Forms.Padding(4);
            this.txtDensity.MaxVal = 0;
            this.txtDensity.MinVal = 0;
            this.txtDensity.Name = "txtDensity";
            this.txtDensity.Size = new System.Drawing.Size(74, 26);
            this.txtDensity.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtDensity.TabIndex = 4;
            this.txtDensity.Text = "1.0";
            // 
            // lblDensity
            // 
            this.lblDensity.Location = new System.Drawing.Point(39, 98);
            this.lblDensity.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDensity.Name = "lblDensity";
            this.lblDensity.Size = new System.Drawing.Size(173, 30);
            this.lblDensity.TabIndex = 25;
            this.lblDensity.Text = "Density";
            this.lblDensity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkBxAlmOnSlw
            // 
            this.chkBxAlmOnSlw.AutoSize = true;
            this.chkBxAlmOnSlw.Location = new System.Drawing.Point(397, 67);
            this.chkBxAlmOnSlw.Margin = new System.Windows.Forms.Padding(4);
            this.chkBxAlmOnSlw.Name = "chkBxAlmOnSlw";
            this.chkBxAlmOnSlw.Size = new System.Drawing.Size(308, 22);
            this.chkBxAlmOnSlw.TabIndex = 3;
            this.chkBxAlmOnSlw.Text = "Alarm Only on Slow Step Timer Time-Out";
            this.chkBxAlmOnSlw.UseVisualStyleBackColor = true;
            // 
            // lblSlwStpTmrFactor
            // 
            this.lblSlwStpTmrFactor.Location = new System.Drawing.Point(3, 27);
            this.lblSlwStpTmrFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSlwStpTmrFactor.Name = "lblSlwStpTmrFactor";
            this.lblSlwStpTmrFactor.Size = new System.Drawing.Size(209, 30);
            this.lblSlwStpTmrFactor.TabIndex = 12;
            this.lblSlwStpTmrFactor.Text = "Slow Step Timer Factor";
            this.lblSlwStpTmrFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSlwStpTmrFactor
            // 
            this.txtSlwStpTmrFactor.FText = "";
            this.txtSlwStpTmrFactor.Location = new System.Drawing.Point(220, 29);
            this.txtSlwStpTmrFactor.Margin = new System.Windows.Forms.Padding(4);
            this.txtSlwStpTmrFactor.MaxVal = 0;
            this.txtSlwStpTmrFactor.MinVal = 0;
            this.txtSlwStpTmrFactor.Name = "txtSlwStpTmrFactor";
            this.txtSlwStpTmrFactor.Size = new System.Drawing.Size(73, 26);
            this.txtSlwStpTmrFactor.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtSlwStpTmrFactor.TabIndex = 0;
            // 
            // lblDrnTm
            // 
            this.lblDrnTm.Location = new System.Drawing.Point(394, 26);
            this.lblDrnTm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDrnTm.Name = "lblDrnTm";
            this.lblDrnTm.Size = new System.Drawing.Size(158, 30);
            this.lblDrnTm.TabIndex = 14;
            this.lblDrnTm.Text = "Drain Time";
            this.lblDrnTm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMinOpnTm
            // 
            this.lblMinOpnTm.Location = new System.Drawing.Point(6, 62);
            this.lblMinOpnTm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMinOpnTm.Name = "lblMinOpnTm";
            this.lblMinOpnTm.Size = new System.Drawing.Size(206, 30);
            this.lblMinOpnTm.TabIndex = 14;
            this.lblMinOpnTm.Text = "Min Open Time";
            this.lblMinOpnTm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDrnTm
            // 
            this.txtDrnTm.FText = "";
            this.txtDrnTm.Location = new System.Drawing.Point(560, 29);
            this.txtDrnTm.Margin = new System.Windows.Forms.Padding(4);
            this.txtDrnTm.MaxVal = 0;
            this.txtDrnTm.MinVal = 0;
            this.txtDrnTm.Name = "txtDrnTm";
            this.txtDrnTm.Size = new System.Drawing.Size(96, 26);
            this.txtDrnTm.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUM_INT;
            this.txtDrnTm.TabIndex = 1;
            // 
            // lblSec5
            // 
            this.lblSec5.AutoSize = true;
            this.lblSec5.Location = new System.Drawing.Point(664, 32);
            this.lblSec5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSec5.Name = "lblSec5";
            this.lblSec5.Size = new System.Drawing.Size(37, 18);
            this.lblSec5.TabIndex = 11;
            this.lblSec5.Text = "sec.";
            // 
            // txtMinOpnTm
            // 
            this.txtMinOpnTm.FText = "";
            this.txtMinOpnTm.Location = new System.Drawing.Point(220, 65);
            this.txtMinOpnTm.Margin = new System.Windows.Forms.Padding(4);
            this.txtMinOpnTm.MaxVal = 0;
            this.txtMinOpnTm.MinVal = 0;
            this.txtMinOpnTm.Name = "txtMinOpnTm";
            this.txtMinOpnTm.Size = new System.Drawing.Size(96, 26);
            this.txtMinOpnTm.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUM_INT;
            this.txtMinOpnTm.TabIndex = 2;
            // 
            // lblMinute
            // 
            this.lblMinute.AutoSize = true;
            this.lblMinute.Location = new System.Drawing.Point(301, 33);
            this.lblMinute.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(37, 18);
            this.lblMinute.TabIndex = 11;
            this.lblMinute.Text = "Min.";
            // 
            // lblSec4
            // 
            this.lblSec4.AutoSize = true;
            this.lblSec4.Location = new System.Drawing.Point(324, 68);
            this.lblSec4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSec4.Name = "lblSec4";
            this.lblSec4.Size = new System.Drawing.Size(37, 18);
            this.lblSec4.TabIndex = 11;
            this.lblSec4.Text = "sec.";
            // 
            // grpBxMeasureDev
            // 
            this.grpBxMeasureDev.Controls.Add(this.cbxDestEM);
            this.grpBxMeasureDev.Controls.Add(this.cbxScaleEm);
            this.grpBxMeasureDev.Controls.Add(this.lblDestEM);
            this.grpBxMeasureDev.Controls.Add(this.lblSclEM);
            this.grpBxMeasureDev.Controls.Add(this.cbxFdAlgorithm);
            this.grpBxMeasureDev.Controls.Add(this.cbxTrnsptHdrPath);
            this.grpBxMeasureDev.Controls.Add(this.lblMaxFlwRtAlm);
            this.grpBxMeasureDev.Controls.Add(this.txtMxFlwRtAlm);
            this.grpBxMeasureDev.Controls.Add(this.lblUnit);
            this.grpBxMeasureDev.Controls.Add(this.lblRate);
            this.grpBxMeasureDev.Controls.Add(this.lblFdAlg);
            this.grpBxMeasureDev.Controls.Add(this.lblFastFdCutoff);
            this.grpBxMeasureDev.Controls.Add(this.txtFastFdCutoff);
            this.grpBxMeasureDev.Controls.Add(this.lblTrnsprtHdrPath);
            this.grpBxMeasureDev.Location = new System.Drawing.Point(11, 119);
            this.grpBxMeasureDev.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxMeasureDev.Name = "grpBxMeasureDev";
            this.grpBxMeasureDev.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxMeasureDev.Size = new System.Drawing.Size(768, 156);
            this.grpBxMeasureDev.TabIndex = 4;
            this.grpBxMeasureDev.TabStop = false;
            this.grpBxMeasureDev.Text = "Measuring Device";
            // 
            // cbxDestEM
            // 
            this.cbxDestEM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDestEM.FormattingEnabled = true;
            this.cbxDestEM.Location = new System.Drawing.Point(560, 108);
            this.cbxDestEM.Name = "cbxDestEM";
            this.cbxDestEM.Size = new System.Drawing.Size(178, 26);
            this.cbxDestEM.TabIndex = 5;
            // 
            // cbxScaleEm
            // 
            this.cbxScaleEm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxScaleEm.FormattingEnabled = true;
            this.cbxScaleEm.Location = new System.Drawing.Point(220, 33);
            this.cbxScaleEm.Name = "cbxScaleEm";
            this.cbxScaleEm.Size = new System.Drawing.Size(139, 26);
            this.cbxScaleEm.TabIndex = 0;
            this.cbxScaleEm.SelectedIndexChanged += new System.EventHandler(this.cbxScaleEm_SelectedIndexChanged);
            // 
            // lblDestEM
            // 
            this.lblDestEM.Location = new System.Drawing.Point(367, 105);
            this.lblDestEM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDestEM.Name = "lblDestEM";
            this.lblDestEM.Size = new System.Drawing.Size(186, 30);
            this.lblDestEM.TabIndex = 12;
            this.lblDestEM.Text = "Destination EM";
            this.lblDestEM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSclEM
            // 
            this.lblSclEM.Location = new System.Drawing.Point(47, 30);
            this.lblSclEM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSclEM.Name = "lblSclEM";
            this.lblSclEM.Size = new System.Drawing.Size(166, 30);
            this.lblSclEM.TabIndex = 12;
            this.lblSclEM.Text = "Scale EM";
            this.lblSclEM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxFdAlgorithm
            // 
            this.cbxFdAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFdAlgorithm.FormattingEnabled = true;
            this.cbxFdAlgorithm.Items.AddRange(new object[] {
            "Spill Only - GIW",
            "Spill Only - LIW",
            "Dump to Empty",
            "Hand Add",
            "Manual"});
            this.cbxFdAlgorithm.Location = new System.Drawing.Point(560, 33);
            this.cbxFdAlgorithm.Margin = new System.Windows.Forms.Padding(4);
            this.cbxFdAlgorithm.Name = "cbxFdAlgorithm";
            this.cbxFdAlgorithm.Size = new System.Drawing.Size(178, 26);
            this.cbxFdAlgorithm.TabIndex = 1;
            this.cbxFdAlgorithm.SelectedIndexChanged += new System.EventHandler(this.cbxFdAlgorithm_SelectedIndexChanged);
            // 
            // cbxTrnsptHdrPath
            // 
            this.cbxTrnsptHdrPath.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTrnsptHdrPath.FormattingEnabled = true;
            this.cbxTrnsptHdrPath.Items.AddRange(new object[] {
            "None",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28"});
            this.cbxTrnsptHdrPath.Location = new System.Drawing.Point(220, 108);
            this.cbxTrnsptHdrPath.Margin = new System.Windows.Forms.Padding(4);
            this.cbxTrnsptHdrPath.Name = "cbxTrnsptHdrPath";
            this.cbxTrnsptHdrPath.Size = new System.Drawing.Size(84, 26);
            this.cbxTrnsptHdrPath.TabIndex = 4;
            // 
            // lblMaxFlwRtAlm
            // 
            this.lblMaxFlwRtAlm.Location = new System.Drawing.Point(11, 66);
            this.lblMaxFlwRtAlm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMaxFlwRtAlm.Name = "lblMaxFlwRtAlm";
            this.lblMaxFlwRtAlm.Size = new System.Drawing.Size(202, 30);
            this.lblMaxFlwRtAlm.TabIndex = 9;
            this.lblMaxFlwRtAlm.Text = "Max. Flow Rate Alarm";
            this.lblMaxFlwRtAlm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMxFlwRtAlm
            // 
            this.txtMxFlwRtAlm.FText = "";
            this.txtMxFlwRtAlm.Location = new System.Drawing.Point(220, 69);
            this.txtMxFlwRtAlm.Margin = new System.Windows.Forms.Padding(4);
            this.txtMxFlwRtAlm.MaxVal = 0;
            this.txtMxFlwRtAlm.MinVal = 0;
            this.txtMxFlwRtAlm.Name = "txtMxFlwRtAlm";
            this.txtMxFlwRtAlm.Size = new System.Drawing.Size(54, 26);
            this.txtMxFlwRtAlm.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtMxFlwRtAlm.TabIndex = 2;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(664, 72);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(25, 18);
            this.lblUnit.TabIndex = 11;
            this.lblUnit.Text = "kg";
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(282, 72);
            this.lblRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(58, 18);
            this.lblRate.TabIndex = 11;
            this.lblRate.Text = "kg/sec.";
            // 
            // lblFdAlg
            // 
            this.lblFdAlg.Location = new System.Drawing.Point(363, 30);
            this.lblFdAlg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFdAlg.Name = "lblFdAlg";
            this.lblFdAlg.Size = new System.Drawing.Size(189, 30);
            this.lblFdAlg.TabIndex = 12;
            this.lblFdAlg.Text = "Feed Algorithm";
            this.lblFdAlg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFastFdCutoff
            // 
            this.lblFastFdCutoff.Location = new System.Drawing.Point(355, 66);
            this.lblFastFdCutoff.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFastFdCutoff.Name = "lblFastFdCutoff";
            this.lblFastFdCutoff.Size = new System.Drawing.Size(198, 30);
            this.lblFastFdCutoff.TabIndex = 14;
            this.lblFastFdCutoff.Text = "Fast Feed Cutoff";
            this.lblFastFdCutoff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFastFdCutoff
            // 
            this.txtFastFdCutoff.FText = "";
            this.txtFastFdCutoff.Location = new System.Drawing.Point(560, 69);
            this.txtFastFdCutoff.Margin = new System.Windows.Forms.Padding(4);
            this.txtFastFdCutoff.MaxVal = 0;
            this.txtFastFdCutoff.MinVal = 0;
            this.txtFastFdCutoff.Name = "txtFastFdCutoff";
            this.txtFastFdCutoff.Size = new System.Drawing.Size(96, 26);
            this.txtFastFdCutoff.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtFastFdCutoff.TabIndex = 3;
            // 
            // lblTrnsprtHdrPath
            // 
            this.lblTrnsprtHdrPath.Location = new System.Drawing.Point(19, 105);
            this.lblTrnsprtHdrPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTrnsprtHdrPath.Name = "lblTrnsprtHdrPath";
            this.lblTrnsprtHdrPath.Size = new System.Drawing.Size(193, 30);
            this.lblTrnsprtHdrPath.TabIndex = 12;
            this.lblTrnsprtHdrPath.Text = "Transport Hdr Path#";
            this.lblTrnsprtHdrPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(656, 27);
            this.txtName.Margin = new System.Windows.Forms.Padding(4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(123, 26);
            this.txtName.TabIndex = 19;
            this.txtName.Visible = false;
            // 
            // txtDescr
            // 
            this.txtDescr.Location = new System.Drawing.Point(231, 69);
            this.txtDescr.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescr.MaxLength = 40;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(320, 26);
            this.txtDescr.TabIndex = 1;
            // 
            // lblMatlNum
            // 
            this.lblMatlNum.Location = new System.Drawing.Point(11, 29);
            this.lblMatlNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMatlNum.Name = "lblMatlNum";
            this.lblMatlNum.Size = new System.Drawing.Size(212, 30);
            this.lblMatlNum.TabIndex = 5;
            this.lblMatlNum.Text = "Material Number";
            this.lblMatlNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMatlNum
            // 
            this.txtMatlNum.Location = new System.Drawing.Point(231, 32);
            this.txtMatlNum.Margin = new System.Windows.Forms.Padding(4);
            this.txtMatlNum.MaxLength = 3;
            this.txtMatlNum.Name = "txtMatlNum";
            this.txtMatlNum.ReadOnly = true;
            this.txtMatlNum.Size = new System.Drawing.Size(54, 26);
            this.txtMatlNum.TabIndex = 0;
            this.txtMatlNum.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(436, 24);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(212, 30);
            this.lblName.TabIndex = 18;
            this.lblName.Text = "Material Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Visible = false;
            // 
            // lblDescr
            // 
            this.lblDescr.Location = new System.Drawing.Point(7, 66);
            this.lblDescr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(216, 30);
            this.lblDescr.TabIndex = 18;
            this.lblDescr.Text = "Description";
            this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Advanced
            // 
            this.Advanced.AutoScroll = true;
            this.Advanced.Controls.Add(this.grpBxOtherParms);
            this.Advanced.Controls.Add(this.grpBxJog);
            this.Advanced.Controls.Add(this.btnOkay2);
            this.Advanced.Controls.Add(this.chkBxInclAvgs);
            this.Advanced.Controls.Add(this.btnCancel2);
            this.Advanced.Controls.Add(this.grpBxAvgSpillLims);
            this.Advanced.Controls.Add(this.grpBxAvgFlwRtLims);
            this.Advanced.Location = new System.Drawing.Point(4, 27);
            this.Advanced.Name = "Advanced";
            this.Advanced.Padding = new System.Windows.Forms.Padding(3);
            this.Advanced.Size = new System.Drawing.Size(789, 550);
            this.Advanced.TabIndex = 1;
            this.Advanced.Text = "Advanced";
            this.Advanced.UseVisualStyleBackColor = true;
            // 
            // grpBxOtherParms
            // 
            this.grpBxOtherParms.Controls.Add(this.cbxResetVars);
            this.grpBxOtherParms.Controls.Add(this.lblSec3);
            this.grpBxOtherParms.Controls.Add(this.lblPcnt);
            this.grpBxOtherParms.Controls.Add(this.lblResetVars);
            this.grpBxOtherParms.Controls.Add(this.txtFlwRtSmplPeriod);
            this.grpBxOtherParms.Controls.Add(this.lblFlwRtSmplPeriod);
            this.grpBxOtherParms.Controls.Add(this.txtAlgCorr);
            this.grpBxOtherParms.Controls.Add(this.lblAlgCorr);
            this.grpBxOtherParms.Location = new System.Drawing.Point(409, 280);
            this.grpBxOtherParms.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxOtherParms.Name = "grpBxOtherParms";
            this.grpBxOtherParms.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxOtherParms.Size = new System.Drawing.Size(374, 158);
            this.grpBxOtherParms.TabIndex = 3;
            this.grpBxOtherParms.TabStop = false;
            this.grpBxOtherParms.Text = "Other Parameters";
            // 
            // cbxResetVars
            // 
            this.cbxResetVars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxResetVars.FormattingEnabled = true;
            this.cbxResetVars.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbxResetVars.Location = new System.Drawing.Point(266, 108);
            this.cbxResetVars.Margin = new System.Windows.Forms.Padding(4);
            this.cbxResetVars.Name = "cbxResetVars";
            this.cbxResetVars.Size = new System.Drawing.Size(74, 26);
            this.cbxResetVars.TabIndex = 2;
            // 
            // lblSec3
            // 
            this.lblSec3.AutoSize = true;
            this.lblSec3.Location = new System.Drawing.Point(328, 68);
            this.lblSec3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSec3.Name = "lblSec3";
            this.lblSec3.Size = new System.Drawing.Size(37, 18);
            this.lblSec3.TabIndex = 30;
            this.lblSec3.Text = "sec.";
            // 
            // lblPcnt
            // 
            this.lblPcnt.AutoSize = true;
            this.lblPcnt.Location = new System.Drawing.Point(328, 30);
            this.lblPcnt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPcnt.Name = "lblPcnt";
            this.lblPcnt.Size = new System.Drawing.Size(22, 18);
            this.lblPcnt.TabIndex = 29;
            this.lblPcnt.Text = "%";
            // 
            // lblResetVars
            // 
            this.lblResetVars.Location = new System.Drawing.Point(5, 105);
            this.lblResetVars.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResetVars.Name = "lblResetVars";
            this.lblResetVars.Size = new System.Drawing.Size(253, 30);
            this.lblResetVars.TabIndex = 27;
            this.lblResetVars.Text = "Reset PAC Variables";
            this.lblResetVars.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFlwRtSmplPeriod
            // 
            this.txtFlwRtSmplPeriod.FText = "";
            this.txtFlwRtSmplPeriod.Location = new System.Drawing.Point(266, 65);
            this.txtFlwRtSmplPeriod.Margin = new System.Windows.Forms.Padding(4);
            this.txtFlwRtSmplPeriod.MaxVal = 0;
            this.txtFlwRtSmplPeriod.MinVal = 0;
            this.txtFlwRtSmplPeriod.Name = "txtFlwRtSmplPeriod";
            this.txtFlwRtSmplPeriod.Size = new System.Drawing.Size(54, 26);
            this.txtFlwRtSmplPeriod.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUM_INT;
            this.txtFlwRtSmplPeriod.TabIndex = 1;
            // 
            // lblFlwRtSmplPeriod
            // 
            this.lblFlwRtSmplPeriod.Location = new System.Drawing.Point(8, 62);
            this.lblFlwRtSmplPeriod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFlwRtSmplPeriod.Name = "lblFlwRtSmplPeriod";
            this.lblFlwRtSmplPeriod.Size = new System.Drawing.Size(250, 30);
            this.lblFlwRtSmplPeriod.TabIndex = 25;
            this.lblFlwRtSmplPeriod.Text = "Flow Rate Sample Period";
            this.lblFlwRtSmplPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAlgCorr
            // 
            this.txtAlgCorr.FText = "";
            this.txtAlgCorr.Location = new System.Drawing.Point(266, 27);
            this.txtAlgCorr.Margin = new System.Windows.Forms.Padding(4);
            this.txtAlgCorr.MaxVal = 0;
            this.txtAlgCorr.MinVal = 0;
            this.txtAlgCorr.Name = "txtAlgCorr";
            this.txtAlgCorr.Size = new System.Drawing.Size(54, 26);
            this.txtAlgCorr.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUM_INT;
            this.txtAlgCorr.TabIndex = 0;
            // 
            // lblAlgCorr
            // 
            this.lblAlgCorr.Location = new System.Drawing.Point(13, 24);
            this.lblAlgCorr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlgCorr.Name = "lblAlgCorr";
            this.lblAlgCorr.Size = new System.Drawing.Size(245, 30);
            this.lblAlgCorr.TabIndex = 23;
            this.lblAlgCorr.Text = "Algorithm Correction";
            this.lblAlgCorr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpBxJog
            // 
            this.grpBxJog.Controls.Add(this.cbxJogMode);
            this.grpBxJog.Controls.Add(this.txtJogOffTm);
            this.grpBxJog.Controls.Add(this.txtJogOnTm);
            this.grpBxJog.Controls.Add(this.lblJogOnTm);
            this.grpBxJog.Controls.Add(this.lblJogOffTm);
            this.grpBxJog.Controls.Add(this.lblJogMode);
            this.grpBxJog.Controls.Add(this.lblSec2);
            this.grpBxJog.Controls.Add(this.lblSec);
            this.grpBxJog.Location = new System.Drawing.Point(9, 280);
            this.grpBxJog.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxJog.Name = "grpBxJog";
            this.grpBxJog.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxJog.Size = new System.Drawing.Size(381, 158);
            this.grpBxJog.TabIndex = 2;
            this.grpBxJog.TabStop = false;
            this.grpBxJog.Text = "Jog";
            // 
            // cbxJogMode
            // 
            this.cbxJogMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxJogMode.FormattingEnabled = true;
            this.cbxJogMode.Items.AddRange(new object[] {
            "Disabled",
            "Jog into Tolerance",
            "Jog to Target"});
            this.cbxJogMode.Location = new System.Drawing.Point(165, 27);
            this.cbxJogMode.Margin = new System.Windows.Forms.Padding(4);
            this.cbxJogMode.Name = "cbxJogMode";
            this.cbxJogMode.Size = new System.Drawing.Size(192, 26);
            this.cbxJogMode.TabIndex = 0;
            this.cbxJogMode.SelectedIndexChanged += new System.EventHandler(this.cbxJogMode_SelectedIndexChanged);
            // 
            // txtJogOffTm
            // 
            this.txtJogOffTm.FText = "";
            this.txtJogOffTm.Location = new System.Drawing.Point(165, 108);
            this.txtJogOffTm.Margin = new System.Windows.Forms.Padding(4);
            this.txtJogOffTm.MaxVal = 0;
            this.txtJogOffTm.MinVal = 0;
            this.txtJogOffTm.Name = "txtJogOffTm";
            this.txtJogOffTm.Size = new System.Drawing.Size(54, 26);
            this.txtJogOffTm.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtJogOffTm.TabIndex = 2;
            // 
            // txtJogOnTm
            // 
            this.txtJogOnTm.FText = "";
            this.txtJogOnTm.Location = new System.Drawing.Point(165, 67);
            this.txtJogOnTm.Margin = new System.Windows.Forms.Padding(4);
            this.txtJogOnTm.MaxVal = 0;
            this.txtJogOnTm.MinVal = 0;
            this.txtJogOnTm.Name = "txtJogOnTm";
            this.txtJogOnTm.Size = new System.Drawing.Size(54, 26);
            this.txtJogOnTm.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtJogOnTm.TabIndex = 1;
            // 
            // lblJogOnTm
            // 
            this.lblJogOnTm.Location = new System.Drawing.Point(8, 64);
            this.lblJogOnTm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblJogOnTm.Name = "lblJogOnTm";
            this.lblJogOnTm.Size = new System.Drawing.Size(149, 30);
            this.lblJogOnTm.TabIndex = 34;
            this.lblJogOnTm.Text = "Jog On Time";
            this.lblJogOnTm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJogOffTm
            // 
            this.lblJogOffTm.Location = new System.Drawing.Point(14, 105);
            this.lblJogOffTm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblJogOffTm.Name = "lblJogOffTm";
            this.lblJogOffTm.Size = new System.Drawing.Size(143, 30);
            this.lblJogOffTm.TabIndex = 36;
            this.lblJogOffTm.Text = "Jog Off Time";
            this.lblJogOffTm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblJogMode
            // 
            this.lblJogMode.Location = new System.Drawing.Point(14, 24);
            this.lblJogMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblJogMode.Name = "lblJogMode";
            this.lblJogMode.Size = new System.Drawing.Size(143, 30);
            this.lblJogMode.TabIndex = 32;
            this.lblJogMode.Text = "Jog Mode";
            this.lblJogMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSec2
            // 
            this.lblSec2.AutoSize = true;
            this.lblSec2.Location = new System.Drawing.Point(227, 111);
            this.lblSec2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSec2.Name = "lblSec2";
            this.lblSec2.Size = new System.Drawing.Size(37, 18);
            this.lblSec2.TabIndex = 29;
            this.lblSec2.Text = "sec.";
            // 
            // lblSec
            // 
            this.lblSec.AutoSize = true;
            this.lblSec.Location = new System.Drawing.Point(227, 70);
            this.lblSec.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSec.Name = "lblSec";
            this.lblSec.Size = new System.Drawing.Size(37, 18);
            this.lblSec.TabIndex = 29;
            this.lblSec.Text = "sec.";
            // 
            // btnOkay2
            // 
            this.btnOkay2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOkay2.Location = new System.Drawing.Point(536, 483);
            this.btnOkay2.Name = "btnOkay2";
            this.btnOkay2.Size = new System.Drawing.Size(120, 33);
            this.btnOkay2.TabIndex = 4;
            this.btnOkay2.Text = "OK";
            this.btnOkay2.UseVisualStyleBackColor = true;
            this.btnOkay2.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // chkBxInclAvgs
            // 
            this.chkBxInclAvgs.AutoSize = true;
            this.chkBxInclAvgs.Location = new System.Drawing.Point(28, 8);
            this.chkBxInclAvgs.Margin = new System.Windows.Forms.Padding(4);
            this.chkBxInclAvgs.Name = "chkBxInclAvgs";
            this.chkBxInclAvgs.Size = new System.Drawing.Size(602, 22);
            this.chkBxInclAvgs.TabIndex = 0;
            this.chkBxInclAvgs.Text = "Include Average Flow Rate \"A\" and Average Spill \"AA\" with parameters to be saved";
            this.chkBxInclAvgs.UseVisualStyleBackColor = true;
            this.chkBxInclAvgs.CheckStateChanged += new System.EventHandler(this.checkBox2_CheckStateChanged);
            // 
            // btnCancel2
            // 
            this.btnCancel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel2.Location = new System.Drawing.Point(662, 483);
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.Size = new System.Drawing.Size(120, 33);
            this.btnCancel2.TabIndex = 5;
            this.btnCancel2.Text = "Cancel";
            this.btnCancel2.UseVisualStyleBackColor = true;
            this.btnCancel2.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpBxAvgSpillLims
            // 
            this.grpBxAvgSpillLims.Controls.Add(this.lblAvgSpillAA);
            this.grpBxAvgSpillLims.Controls.Add(this.lblAvgSpillMax);
            this.grpBxAvgSpillLims.Controls.Add(this.lblAvgSpillMin);
            this.grpBxAvgSpillLims.Controls.Add(this.txtAvgSpillAA);
            this.grpBxAvgSpillLims.Controls.Add(this.lblUnit3);
            this.grpBxAvgSpillLims.Controls.Add(this.txtAvgSpillMax);
            this.grpBxAvgSpillLims.Controls.Add(this.lblUnit2);
            this.grpBxAvgSpillLims.Controls.Add(this.txtAvgSpillMin);
            this.grpBxAvgSpillLims.Controls.Add(this.lblUnit1);
            this.grpBxAvgSpillLims.Location = new System.Drawing.Point(9, 160);
            this.grpBxAvgSpillLims.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxAvgSpillLims.Name = "grpBxAvgSpillLims";
            this.grpBxAvgSpillLims.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxAvgSpillLims.Size = new System.Drawing.Size(774, 112);
            this.grpBxAvgSpillLims.TabIndex = 1;
            this.grpBxAvgSpillLims.TabStop = false;
            this.grpBxAvgSpillLims.Text = "Average Spill Limits";
            // 
            // lblAvgSpillAA
            // 
            this.lblAvgSpillAA.Location = new System.Drawing.Point(352, 33);
            this.lblAvgSpillAA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAvgSpillAA.Name = "lblAvgSpillAA";
            this.lblAvgSpillAA.Size = new System.Drawing.Size(219, 30);
            this.lblAvgSpillAA.TabIndex = 20;
            this.lblAvgSpillAA.Text = "Avg. Spill \"AA\"";
            this.lblAvgSpillAA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAvgSpillMax
            // 
            this.lblAvgSpillMax.Location = new System.Drawing.Point(49, 67);
            this.lblAvgSpillMax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAvgSpillMax.Name = "lblAvgSpillMax";
            this.lblAvgSpillMax.Size = new System.Drawing.Size(108, 30);
            this.lblAvgSpillMax.TabIndex = 20;
            this.lblAvgSpillMax.Text = "High";
            this.lblAvgSpillMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAvgSpillMin
            // 
            this.lblAvgSpillMin.Location = new System.Drawing.Point(52, 33);
            this.lblAvgSpillMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAvgSpillMin.Name = "lblAvgSpillMin";
            this.lblAvgSpillMin.Size = new System.Drawing.Size(105, 30);
            this.lblAvgSpillMin.TabIndex = 20;
            this.lblAvgSpillMin.Text = "Low";
            this.lblAvgSpillMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAvgSpillAA
            // 
            this.txtAvgSpillAA.FText = "0";
            this.txtAvgSpillAA.Location = new System.Drawing.Point(579, 36);
            this.txtAvgSpillAA.Margin = new System.Windows.Forms.Padding(4);
            this.txtAvgSpillAA.MaxVal = 0;
            this.txtAvgSpillAA.MinVal = 0;
            this.txtAvgSpillAA.Name = "txtAvgSpillAA";
            this.txtAvgSpillAA.ReadOnly = true;
            this.txtAvgSpillAA.Size = new System.Drawing.Size(88, 26);
            this.txtAvgSpillAA.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtAvgSpillAA.TabIndex = 2;
            this.txtAvgSpillAA.Text = "0";
            // 
            // lblUnit3
            // 
            this.lblUnit3.AutoSize = true;
            this.lblUnit3.Location = new System.Drawing.Point(675, 39);
            this.lblUnit3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnit3.Name = "lblUnit3";
            this.lblUnit3.Size = new System.Drawing.Size(25, 18);
            this.lblUnit3.TabIndex = 22;
            this.lblUnit3.Text = "kg";
            // 
            // txtAvgSpillMax
            // 
            this.txtAvgSpillMax.FText = "";
            this.txtAvgSpillMax.Location = new System.Drawing.Point(165, 70);
            this.txtAvgSpillMax.Margin = new System.Windows.Forms.Padding(4);
            this.txtAvgSpillMax.MaxVal = 0;
            this.txtAvgSpillMax.MinVal = 0;
            this.txtAvgSpillMax.Name = "txtAvgSpillMax";
            this.txtAvgSpillMax.Size = new System.Drawing.Size(88, 26);
            this.txtAvgSpillMax.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtAvgSpillMax.TabIndex = 1;
            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoSize = true;
            this.lblUnit2.Location = new System.Drawing.Point(261, 73);
            this.lblUnit2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(25, 18);
            this.lblUnit2.TabIndex = 22;
            this.lblUnit2.Text = "kg";
            // 
            // txtAvgSpillMin
            // 
            this.txtAvgSpillMin.FText = "";
            this.txtAvgSpillMin.Location = new System.Drawing.Point(165, 36);
            this.txtAvgSpillMin.Margin = new System.Windows.Forms.Padding(4);
            this.txtAvgSpillMin.MaxVal = 0;
            this.txtAvgSpillMin.MinVal = 0;
            this.txtAvgSpillMin.Name = "txtAvgSpillMin";
            this.txtAvgSpillMin.Size = new System.Drawing.Size(88, 26);
            this.txtAvgSpillMin.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtAvgSpillMin.TabIndex = 0;
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoSize = true;
            this.lblUnit1.Location = new System.Drawing.Point(261, 40);
            this.lblUnit1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(25, 18);
            this.lblUnit1.TabIndex = 22;
            this.lblUnit1.Text = "kg";
            // 
            // grpBxAvgFlwRtLims
            // 
            this.grpBxAvgFlwRtLims.Controls.Add(this.lblAvgFlwA);
            this.grpBxAvgFlwRtLims.Controls.Add(this.lblAvgFlwMax);
            this.grpBxAvgFlwRtLims.Controls.Add(this.lblAvgFlwMin);
            this.grpBxAvgFlwRtLims.Controls.Add(this.txtAvgFlwA);
            this.grpBxAvgFlwRtLims.Controls.Add(this.lblRate4);
            this.grpBxAvgFlwRtLims.Controls.Add(this.txtAvgFlwMax);
            this.grpBxAvgFlwRtLims.Controls.Add(this.lblRate3);
            this.grpBxAvgFlwRtLims.Controls.Add(this.txtAvgFlwMin);
            this.grpBxAvgFlwRtLims.Controls.Add(this.lblRate2);
            this.grpBxAvgFlwRtLims.Location = new System.Drawing.Point(9, 37);
            this.grpBxAvgFlwRtLims.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxAvgFlwRtLims.Name = "grpBxAvgFlwRtLims";
            this.grpBxAvgFlwRtLims.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxAvgFlwRtLims.Size = new System.Drawing.Size(774, 115);
            this.grpBxAvgFlwRtLims.TabIndex = 0;
            this.grpBxAvgFlwRtLims.TabStop = false;
            this.grpBxAvgFlwRtLims.Text = "Average Flow Rate Limits";
            // 
            // lblAvgFlwA
            // 
            this.lblAvgFlwA.Location = new System.Drawing.Point(349, 35);
            this.lblAvgFlwA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAvgFlwA.Name = "lblAvgFlwA";
            this.lblAvgFlwA.Size = new System.Drawing.Size(222, 30);
            this.lblAvgFlwA.TabIndex = 20;
            this.lblAvgFlwA.Text = "Avg. Flow Rate \"A\"";
            this.lblAvgFlwA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAvgFlwMax
            // 
            this.lblAvgFlwMax.Location = new System.Drawing.Point(52, 68);
            this.lblAvgFlwMax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAvgFlwMax.Name = "lblAvgFlwMax";
            this.lblAvgFlwMax.Size = new System.Drawing.Size(105, 30);
            this.lblAvgFlwMax.TabIndex = 20;
            this.lblAvgFlwMax.Text = "High";
            this.lblAvgFlwMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAvgFlwMin
            // 
            this.lblAvgFlwMin.Location = new System.Drawing.Point(52, 34);
            this.lblAvgFlwMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAvgFlwMin.Name = "lblAvgFlwMin";
            this.lblAvgFlwMin.Size = new System.Drawing.Size(105, 30);
            this.lblAvgFlwMin.TabIndex = 20;
            this.lblAvgFlwMin.Text = "Low";
            this.lblAvgFlwMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAvgFlwA
            // 
            this.txtAvgFlwA.FText = "0";
            this.txtAvgFlwA.Location = new System.Drawing.Point(579, 38);
            this.txtAvgFlwA.Margin = new System.Windows.Forms.Padding(4);
            this.txtAvgFlwA.MaxVal = 0;
            this.txtAvgFlwA.MinVal = 0;
            this.txtAvgFlwA.Name = "txtAvgFlwA";
            this.txtAvgFlwA.ReadOnly = true;
            this.txtAvgFlwA.Size = new System.Drawing.Size(88, 26);
            this.txtAvgFlwA.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtAvgFlwA.TabIndex = 2;
            this.txtAvgFlwA.Text = "0";
            // 
            // lblRate4
            // 
            this.lblRate4.AutoSize = true;
            this.lblRate4.Location = new System.Drawing.Point(675, 41);
            this.lblRate4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRate4.Name = "lblRate4";
            this.lblRate4.Size = new System.Drawing.Size(58, 18);
            this.lblRate4.TabIndex = 22;
            this.lblRate4.Text = "kg/sec.";
            // 
            // txtAvgFlwMax
            // 
            this.txtAvgFlwMax.FText = "";
            this.txtAvgFlwMax.Location = new System.Drawing.Point(165, 71);
            this.txtAvgFlwMax.Margin = new System.Windows.Forms.Padding(4);
            this.txtAvgFlwMax.MaxVal = 0;
            this.txtAvgFlwMax.MinVal = 0;
            this.txtAvgFlwMax.Name = "txtAvgFlwMax";
            this.txtAvgFlwMax.Size = new System.Drawing.Size(88, 26);
            this.txtAvgFlwMax.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtAvgFlwMax.TabIndex = 1;
            // 
            // lblRate3
            // 
            this.lblRate3.AutoSize = true;
            this.lblRate3.Location = new System.Drawing.Point(261, 74);
            this.lblRate3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRate3.Name = "lblRate3";
            this.lblRate3.Size = new System.Drawing.Size(58, 18);
            this.lblRate3.TabIndex = 22;
            this.lblRate3.Text = "kg/sec.";
            // 
            // txtAvgFlwMin
            // 
            this.txtAvgFlwMin.FText = "";
            this.txtAvgFlwMin.Location = new System.Drawing.Point(165, 37);
            this.txtAvgFlwMin.Margin = new System.Windows.Forms.Padding(4);
            this.txtAvgFlwMin.MaxVal = 0;
            this.txtAvgFlwMin.MinVal = 0;
            this.txtAvgFlwMin.Name = "txtAvgFlwMin";
            this.txtAvgFlwMin.Size = new System.Drawing.Size(88, 26);
            this.txtAvgFlwMin.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtAvgFlwMin.TabIndex = 0;
            // 
            // lblRate2
            // 
            this.lblRate2.AutoSize = true;
            this.lblRate2.Location = new System.Drawing.Point(261, 40);
            this.lblRate2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRate2.Name = "lblRate2";
            this.lblRate2.Size = new System.Drawing.Size(58, 18);
            this.lblRate2.TabIndex = 22;
            this.lblRate2.Text = "kg/sec.";
            // 
            // FrmMaterialPath
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(799, 624);
            this.Controls.Add(this.lblMatlPath);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMaterialPath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MaterialPath";
            this.Leave += new System.EventHandler(this.FrmMaterialPath_Leave);
            this.Resize += new System.EventHandler(this.FrmMaterialPath_Resize);
            this.tabControl1.ResumeLayout(false);
            this.Basic.ResumeLayout(false);
            this.Basic.PerformLayout();
            this.grpBxPrcTms.ResumeLayout(false);
            this.grpBxPrcTms.PerformLayout();
            this.grpBxMeasureDev.ResumeLayout(false);
            this.grpBxMeasureDev.PerformLayout();
            this.Advanced.ResumeLayout(false);
            this.Advanced.PerformLayout();
            this.grpBxOtherParms.ResumeLayout(false);
            this.grpBxOtherParms.PerformLayout();
            this.grpBxJog.ResumeLayout(false);
            this.grpBxJog.PerformLayout();
            this.grpBxAvgSpillLims.ResumeLayout(false);
            this.grpBxAvgSpillLims.PerformLayout();
            this.grpBxAvgFlwRtLims.ResumeLayout(false);
            this.grpBxAvgFlwRtLims.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
