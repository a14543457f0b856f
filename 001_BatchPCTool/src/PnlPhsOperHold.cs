/*
 * Edits one operator hold phase record through a form panel. LoadRecord keeps the phase in
 * m_rPhase, rebuilds the localized captions and combo lists through LoadText, and copies each
 * stored value into its control. UpdateOnTypeChg then enables only the controls that the selected
 * hold type uses, and UpdateOnEMChg shows the units of the chosen scale EM. SaveRecord first runs
 * FieldsValid and then writes the controls back, but it writes type-specific values only from
 * enabled controls. IsModified compares the controls with the stored values using the same
 * enabled-control rules.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

// =========================================================
// A panel to edit an operator hold phase.
// =========================================================

namespace Batch_PC_Tool
{
    /// <summary>
    /// Edit panel for an operator hold phase. The hold type (PhsOperHold.OPR_HOLD_TYPE) decides
    /// which of the fields apply; the others are shown disabled and keep their stored values.
    /// </summary>
    public partial class PnlPhsOperHold : PnlPhsBase
    {
        /// <summary>
        /// Stays null until the first LoadRecord call, so the event handlers and the save and
        /// compare methods check it before use.
        /// </summary>
        private PhsOperHold m_rPhase;
        /// <summary>
        /// Holds the "%"-prefixed variable names that PopulateVarCbx rebuilds from scratch on each
        /// call.
        /// </summary>
        private ArrayList m_aVarNames = new ArrayList();

        public PnlPhsOperHold()
        {
            InitializeComponent();
            m_rPanelType = Form1.FormType.TP_PHS_OPER_HOLD;
        }

        /// <summary>
        /// Returns the panel header on every call, but rebuilds the captions and combo lists only
        /// when the language has changed since the last rebuild.
        /// </summary>
        protected override string LoadText()
        {
            // The combo lists are cleared and filled again, which drops their selections, so
            // LoadRecord must call this before it sets any SelectedIndex.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                grpBxProcess.Text = Language.GetString(4019);       // Process
                lblSeqType.Text = Language.GetString(4020);         // Step Sequence Type
                // Item order is the stored ParallelSeq value: 0 sequential, 1 parallel.
                cbxSeqType.Items.Clear();
                cbxSeqType.Items.Add(Language.GetString(4021));     // Sequential
                cbxSeqType.Items.Add(Language.GetString(4022));     // Parallel
                lblType.Text = Language.GetString(952);             // Type
                // Item order is OPR_HOLD_TYPE - 1, the order of the Operator Hold menu.
                cbxType.Items.Clear();
                cbxType.Items.Add(Language.GetString(4226));        // Timed
                cbxType.Items.Add(Language.GetString(841));         // Acknowledge
                cbxType.Items.Add(Language.GetString(4227));        // Entry
                cbxType.Items.Add(Language.GetString(4228));        // Selection
                cbxType.Items.Add(Language.GetString(1152));        // Login
                cbxType.Items.Add(Language.GetString(4229));        // Timed Discrepancy
                cbxType.Items.Add(Language.GetString(4230));        // Acknowledge Discrepancy
                cbxType.Items.Add(Language.GetString(4533));        // Verify Container
                cbxType.Items.Add(Language.GetString(4534));        // Verify Material
                cbxType.Items.Add(Language.GetString(4535));        // Disp/Delv Timed
                cbxType.Items.Add(Language.GetString(4536));        // Disp/Delv Ack
                lblOprEM.Text = Language.GetString(4140);           // Operator Hold
                lblSclEM.Text = Language.GetString(4231);           // Scale EM
                lblHoldTime.Text = Language.GetString(13306);       // Hold Time
                lblSec.Text = Language.GetString(58);               // sec.
                lblResVarName.Text = Language.GetString(4233);      // Result Variable Name
                lblOprRunMsg.Text = Language.GetString(4232);       // Operator Runtime Message
                lblOprRunMsg2.Text = Language.GetString(4232) + " 2";
                lblImage.Text = Language.GetString(13307);          // Image File
                grpBxEntry.Text = Language.GetString(4227);         // Entry
                rbNumeric.Text = Language.GetString(2938);          // Numeric
                rbText.Text = Language.GetString(619);              // String
                lblLength.Text = Language.GetString(13308);         // Length
                lblDPs.Text = Language.GetString(13309);            // Decimal Places
                lblMin.Text = Language.GetString(1945);             // Min
                lblMax.Text = Language.GetString(1944);             // Max
                lblDefault.Text = Language.GetString(13310);        // Default Value
                lblSelList.Text = Language.GetString(13311);        // Selection List
                grpBxVerify.Text = Language.GetString(13312);       // Verify
                lblContWt.Text = Language.GetString(13313);         // Container Weight
                lblContCap.Text = Language.GetString(13314);        // Container Capacity
                lblVerifyText.Text = Language.GetString(13315);     // Material ID
                ckbxAllowTerm.Text = Language.GetString(13316);     // Allow Terminate

                // Records the language just applied, so later calls skip the rebuild until the
                // language changes again.
                m_lCurLanguage = Language.currentLanguage;
            }
            return Language.GetString(3262);                        // Operator Hold
        }

        /// <summary>
        /// Runs in a fixed order: base load, captions, the phase, the control values, and last the
        /// enable and unit updates, which read the controls filled before them.
        /// </summary>
        public override string LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
        {
            base.LoadRecord(rParent, rPhase);
            // This must come before the combo indexes are set below, because a language change
            // clears cbxType and cbxSeqType.
            string sHdr = LoadText();

            m_rPhase = (PhsOperHold)rPhase;

            StepNo = m_rPhase.StepText();
            Description = m_rPhase.Description;

            // Setting the index fires cbxType_SelectedIndexChanged at once, while the entry and
            // format controls still hold the previous record's values.
            cbxType.SelectedIndex = TypeIndex(m_rPhase.Reason);
            // Any stored value other than 1 shows as Sequential. For example, a stored 2 shows as
            // index 0, so IsModified reports a change and a save writes 0.
            cbxSeqType.SelectedIndex = (m_rPhase.ParallelSeq == 1) ? 1 : 0;

            ArrayList aEM = m_rPhase.MyRecipe.MyTerminal.GetEmNames(Form1.REC_TYPE.RT_EM_OP_HOLD);
            cbxOprEM.Items.Clear();
            // The foreach casts each ArrayList element to string, so an element of another type
            // would throw InvalidCastException.
            foreach (string sName in aEM)
                cbxOprEM.Items.Add(sName);
            cbxOprEM.SelectedItem = m_rPhase.EMTreeName;

            ArrayList aScl = m_rPhase.MyRecipe.MyTerminal.GetEmNames(Form1.REC_TYPE.RT_EM_SCL);
            cbxSclEM.Items.Clear();
            foreach (string sName in aScl)
                cbxSclEM.Items.Add(sName);
            cbxSclEM.SelectedItem = m_rPhase.SclEMTreeName;

            txtHoldTime.Text = m_rPhase.HoldTimeSec();

            // The list is built before SetVarCbx runs, so that "None" and the recipe's variables
            // are present when the stored name is applied.
            PopulateVarCbx(cbxResVarName);
            SetVarCbx(cbxResVarName, m_rPhase.ResultVarName);

            txtOprRunMsg.Text = m_rPhase.OperRuntimeMsg;
            txtOprRunMsg2.Text = m_rPhase.OperRuntimeMsg2;
            txtImage.Text = m_rPhase.ImageFileName;

            rbNumeric.Checked = m_rPhase.FormatIsNumeric;
            rbText.Checked = !m_rPhase.FormatIsNumeric;
            txtLength.Text = m_rPhase.FormatLength.ToString();
            txtDPs.Text = m_rPhase.FormatDPs.ToString();
            txtMin.Text = m_rPhase.MinLglVal.ToString();
            txtMax.Text = m_rPhase.MaxLglVal.ToString();
            txtDefault.Text = m_rPhase.DefaultVal;

            txtSelList.Text = m_rPhase.ComboSelList;

            txtContWt.Text = m_rPhase.ContainerWeight;
            txtContCap.Text = m_rPhase.ContainerCapacity;
            txtVerifyText.Text = m_rPhase.VerifyText;
            ckbxAllowTerm.Checked = m_rPhase.AllowTerm;

            if (TxtBoxDescr != null) TxtBoxDescr.Enabled = m_rPhase.MyForm1.CanEditRecipe;
            // A second enable pass now that rbNumeric and the other fields hold this record's
            // values. The pass fired by the type combo above ran before they were loaded.
            UpdateOnTypeChg();
            // Runs after cbxSclEM holds the stored scale EM, so the unit labels match the loaded
            // record.
            UpdateOnEMChg();

            return sHdr;
        }

        /// <summary>
        /// Maps a stored Reason to a cbxType index by subtracting one. For example, a Reason of 4
        /// gives index 3, and SelType turns index 3 back into 4. A Reason outside the TIMED to
        /// DISP_DELV_WT_ACK range falls back to index 0, so saving then stores the type at index 0
        /// instead.
        /// </summary>
        private static int TypeIndex(short nReason)
        {
            if (nReason < (short)PhsOperHold.OPR_HOLD_TYPE.TIMED || nReason > (short)PhsOperHold.OPR_HOLD_TYPE.DISP_DELV_WT_ACK)
                return 0;
            return nReason - 1;
        }

        /// <summary>
        /// Inverse of TypeIndex: it adds one to the combo index, which relies on cbxType having the
        /// item order that LoadText builds.
        /// </summary>
        private PhsOperHold.OPR_HOLD_TYPE SelType()
        {
            return (PhsOperHold.OPR_HOLD_TYPE)(cbxType.SelectedIndex + 1);
        }

        /// <summary>
        /// Enables the fields that the selected hold type uses.
        /// </summary>
        private void UpdateOnTypeChg()
        {
            if (m_rPhase == null) return;
            bool fEdit = m_rPhase.MyForm1.CanEditRecipe;
            PhsOperHold.OPR_HOLD_TYPE eType = SelType();

            // The flags can overlap. DISP_DELV_WT_TIMED sets both fTimed and fScale, and
            // TIMED_DISCRETE sets both fTimed and fDiscrete. Each flag drives its own controls
            // below.
            bool fTimed = (eType == PhsOperHold.OPR_HOLD_TYPE.TIMED
                || eType == PhsOperHold.OPR_HOLD_TYPE.TIMED_DISCRETE
                || eType == PhsOperHold.OPR_HOLD_TYPE.DISP_DELV_WT_TIMED);
            bool fDiscrete = (eType == PhsOperHold.OPR_HOLD_TYPE.TIMED_DISCRETE
                || eType == PhsOperHold.OPR_HOLD_TYPE.ACK_DISCRETE);
            bool fEntry = (eType == PhsOperHold.OPR_HOLD_TYPE.ENTRY);
            bool fSel = (eType == PhsOperHold.OPR_HOLD_TYPE.SELECTION);
            bool fScale = (eType == PhsOperHold.OPR_HOLD_TYPE.VERIFY_CONTAINER
                || eType == PhsOperHold.OPR_HOLD_TYPE.DISP_DELV_WT_TIMED
                || eType == PhsOperHold.OPR_HOLD_TYPE.DISP_DELV_WT_ACK);
            bool fCont = (eType == PhsOperHold.OPR_HOLD_TYPE.VERIFY_CONTAINER);
            bool fMatl = (eType == PhsOperHold.OPR_HOLD_TYPE.VERIFY_MATERIAL);

            // The common fields follow only the recipe edit right. Each type-specific field also
            // needs its type flag, and FieldsValid, SaveRecord and IsModified all test these
            // Enabled states.
            cbxType.Enabled = fEdit;
            cbxSeqType.Enabled = fEdit;
            cbxResVarName.Enabled = fEdit;
            txtOprRunMsg.Enabled = fEdit;
            txtOprRunMsg2.Enabled = fEdit;
            txtImage.Enabled = fEdit;
            txtHoldTime.Enabled = fEdit && fTimed;
            cbxOprEM.Enabled = fEdit && fDiscrete;
            cbxSclEM.Enabled = fEdit && fScale;
            grpBxEntry.Enabled = fEdit && fEntry;
            // These controls sit inside grpBxEntry. When the group is disabled, WinForms also
            // reports its children as disabled, so the radio button only matters for the Entry
            // type.
            txtDPs.Enabled = rbNumeric.Checked;
            txtMin.Enabled = rbNumeric.Checked;
            txtMax.Enabled = rbNumeric.Checked;
            txtSelList.Enabled = fEdit && fSel;
            txtContWt.Enabled = fEdit && fCont;
            txtContCap.Enabled = fEdit && fCont;
            txtVerifyText.Enabled = fEdit && fMatl;
            ckbxAllowTerm.Enabled = fEdit && fMatl;
        }

        /// <summary>
        /// Reads the units for the scale EM name now shown in the combo and puts the same text in
        /// both unit labels. It assumes m_rPhase is set.
        /// </summary>
        private void UpdateOnEMChg()
        {
            string sUnits = m_rPhase.GetUnitTree(cbxSclEM.Text);
            lblUnit1.Text = sUnits;
            lblUnit2.Text = sUnits;
        }

        private void PopulateVarCbx(ComboBox rCbx)
        {
            m_aVarNames.Clear();
            // Variable slots run from 1 to MAX_VARS inclusive, and slots with an empty name are
            // skipped, so the list has no gaps.
            for (int ii = 1; ii <= Recipe.MAX_VARS; ii++)
            {
                if (m_rPhase.MyRecipe.VarName(ii).Length > 0)
                {
                    m_aVarNames.Add("%" + m_rPhase.MyRecipe.VarName(ii));
                }
            }
            rCbx.Items.Clear();
            rCbx.Items.Add(Language.GetString(23));     // None
            foreach (string sTmp in m_aVarNames)
            {
                rCbx.Items.Add(sTmp);
            }
        }

        /// <summary>
        /// Together with SetVarCbx, this maps an empty stored name to and from the localized "None"
        /// item, so an empty name saves back as "".
        /// </summary>
        private string GetVarCbx(ComboBox rCbx)
        {
            if (rCbx.Text == Language.GetString(23))    // None
            {
                return "";
            }
            return rCbx.Text;
        }

        /// <summary>
        /// A name that is not empty goes straight into the combo Text, without checking that it is
        /// in the list.
        /// </summary>
        private void SetVarCbx(ComboBox rCbx, string sTxt)
        {
            if (sTxt == "")
            {
                rCbx.Text = Language.GetString(23);     // None
                return;
            }
            rCbx.Text = sTxt;
        }

        /// <summary>
        /// The hold time is entered in seconds and kept in milliseconds.
        /// </summary>
        private bool ParseHoldTime(out int nMs)
        {
            double dSec;
            nMs = 0;
            // Rejects text that is not a number under the current culture, and any negative value.
            // Zero is accepted.
            if (!double.TryParse(txtHoldTime.Text, out dSec) || dSec < 0)
                return false;
            // Converts seconds to whole milliseconds with Math.Round. For example, "2.5" gives
            // 2500 and "0.25" gives 250.
            nMs = (int)Math.Round(dSec * 1000.0);
            return true;
        }

        /// <summary>
        /// Checks each enabled field in a fixed order. The first failure shows a message, moves
        /// focus to that control and returns false. Disabled fields are never checked, and a panel
        /// with no phase loaded always passes.
        /// </summary>
        private bool FieldsValid()
        {
            if (m_rPhase != null)
            {
                if ("" == Description)
                {
                    MessageBox.Show(Language.GetString(4218), Language.GetString(728));
                    if (TxtBoxDescr != null) TxtBoxDescr.Focus();
                    return false;
                }
                int nMs;
                // The parsed value is discarded here. SaveRecord parses the same text again.
                if (txtHoldTime.Enabled && !ParseHoldTime(out nMs))
                {
                    MessageBox.Show(lblHoldTime.Text + " " + Language.GetString(4220), Language.GetString(728));
                    txtHoldTime.Focus();
                    return false;
                }
                if (cbxOprEM.Enabled && "" == cbxOprEM.Text)
                {
                    MessageBox.Show(lblOprEM.Text + " " + Language.GetString(4220), Language.GetString(728));
                    cbxOprEM.Focus();
                    return false;
                }
                if (cbxSclEM.Enabled && "" == cbxSclEM.Text)
                {
                    MessageBox.Show(lblSclEM.Text + " " + Language.GetString(4220), Language.GetString(728));
                    cbxSclEM.Focus();
                    return false;
                }
                // Length must be a short of at least 1. The decimal places, minimum and maximum
                // are checked only for a numeric format.
                if (grpBxEntry.Enabled)
                {
                    short nLen, nDPs;
                    double dMin, dMax;
                    if (!short.TryParse(txtLength.Text, out nLen) || nLen < 1)
                    {
                        MessageBox.Show(lblLength.Text + " " + Language.GetString(4220), Language.GetString(728));
                        txtLength.Focus();
                        return false;
                    }
                    if (rbNumeric.Checked && (!short.TryParse(txtDPs.Text, out nDPs) || nDPs < 0))
                    {
                        MessageBox.Show(lblDPs.Text + " " + Language.GetString(4220), Language.GetString(728));
                        txtDPs.Focus();
                        return false;
                    }
                    // Equal minimum and maximum values pass, because only a minimum greater than
                    // the maximum fails.
                    if (rbNumeric.Checked && (!double.TryParse(txtMin.Text, out dMin) || !double.TryParse(txtMax.Text, out dMax) || dMin > dMax))
                    {
                        MessageBox.Show(lblMin.Text + " / " + lblMax.Text, Language.GetString(728));
                        txtMin.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns 1 without writing anything when the recipe cannot be edited, and 0 when the
        /// fields are invalid or no phase is loaded. Otherwise it returns the result of
        /// m_rPhase.Save().
        /// </summary>
        public override int SaveRecord()
        {
            if (m_rPhase != null)
            {
                if (!m_rPhase.MyForm1.CanEditRecipe) return 1;
                if (!FieldsValid()) return 0;

                m_rPhase.Description = Description;
                m_rPhase.Reason = (short)SelType();
                m_rPhase.ParallelSeq = (short)cbxSeqType.SelectedIndex;
                // The EM names and the hold time are written only when their controls are enabled,
                // so values that the current type does not use keep what was stored.
                if (cbxOprEM.Enabled) m_rPhase.EMTreeName = cbxOprEM.Text;
                if (cbxSclEM.Enabled) m_rPhase.SclEMTreeName = cbxSclEM.Text;
                int nMs;
                if (txtHoldTime.Enabled && ParseHoldTime(out nMs)) m_rPhase.HoldTime = nMs;
                m_rPhase.ResultVarName = GetVarCbx(cbxResVarName);
                m_rPhase.OperRuntimeMsg = txtOprRunMsg.Text;
                m_rPhase.OperRuntimeMsg2 = txtOprRunMsg2.Text;
                m_rPhase.ImageFileName = txtImage.Text;
                if (grpBxEntry.Enabled)
                {
                    short nDPs = 0;
                    // short.Parse and double.Parse here rely on FieldsValid having accepted the
                    // same text above, so this block must stay after that check.
                    if (rbNumeric.Checked) nDPs = short.Parse(txtDPs.Text);
                    m_rPhase.SetFormat(rbNumeric.Checked, short.Parse(txtLength.Text), nDPs);
                    if (rbNumeric.Checked)
                    {
                        m_rPhase.MinLglVal = double.Parse(txtMin.Text);
                        m_rPhase.MaxLglVal = double.Parse(txtMax.Text);
                    }
                    m_rPhase.DefaultVal = txtDefault.Text;
                }
                // These fields are written even while disabled. They hold their loaded values
                // unless they were edited while an earlier type had them enabled.
                m_rPhase.ComboSelList = txtSelList.Text;
                m_rPhase.ContainerWeight = txtContWt.Text;
                m_rPhase.ContainerCapacity = txtContCap.Text;
                m_rPhase.VerifyText = txtVerifyText.Text;
                m_rPhase.AllowTerm = ckbxAllowTerm.Checked;

                // Every field is assigned before Save, so Save sees the whole record at once.
                return m_rPhase.Save();
            }
            return 0;
        }

        /// <summary>
        /// Returns true at the first difference it finds. The comparisons mirror SaveRecord, so
        /// disabled type-specific fields count as unchanged.
        /// </summary>
        public override bool IsModified()
        {
            // Invalid input counts as a change, and FieldsValid shows its message box during this
            // check.
            if (!FieldsValid()) return true;
            if (m_rPhase != null)
            {
                if (Description != m_rPhase.Description) return true;
                if ((short)SelType() != m_rPhase.Reason) return true;
                // The combo index is compared with the raw stored value, so any stored value other
                // than 0 or 1 always reads as modified.
                if (cbxSeqType.SelectedIndex != m_rPhase.ParallelSeq) return true;
                if (cbxOprEM.Enabled && cbxOprEM.Text != m_rPhase.EMTreeName) return true;
                if (cbxSclEM.Enabled && cbxSclEM.Text != m_rPhase.SclEMTreeName) return true;
                int nMs;
                // The hold time is compared in milliseconds after rounding, so "2.5" and a stored
                // 2500 are treated as equal.
                if (txtHoldTime.Enabled && ParseHoldTime(out nMs) && nMs != m_rPhase.HoldTime) return true;
                if (GetVarCbx(cbxResVarName) != m_rPhase.ResultVarName) return true;
                if (txtOprRunMsg.Text != m_rPhase.OperRuntimeMsg) return true;
                if (txtOprRunMsg2.Text != m_rPhase.OperRuntimeMsg2) return true;
                if (txtImage.Text != m_rPhase.ImageFileName) return true;
                if (grpBxEntry.Enabled)
                {
                    if (rbNumeric.Checked != m_rPhase.FormatIsNumeric) return true;
                    // This is a text comparison, so "05" against a stored length of 5 counts as a
                    // change.
                    if (txtLength.Text != m_rPhase.FormatLength.ToString()) return true;
                    if (rbNumeric.Checked)
                    {
                        if (txtDPs.Text != m_rPhase.FormatDPs.ToString()) return true;
                        // These Parse calls are safe only because FieldsValid passed above. The
                        // values are compared with exact double equality.
                        if (double.Parse(txtMin.Text) != m_rPhase.MinLglVal) return true;
                        if (double.Parse(txtMax.Text) != m_rPhase.MaxLglVal) return true;
                    }
                    if (txtDefault.Text != m_rPhase.DefaultVal) return true;
                }
                if (txtSelList.Text != m_rPhase.ComboSelList) return true;
                if (txtContWt.Text != m_rPhase.ContainerWeight) return true;
                if (txtContCap.Text != m_rPhase.ContainerCapacity) return true;
                if (txtVerifyText.Text != m_rPhase.VerifyText) return true;
                if (ckbxAllowTerm.Checked != m_rPhase.AllowTerm) return true;
            }
            return false;
        }

        /// <summary>
        /// Also fires while LoadRecord sets the type index. UpdateOnTypeChg returns early until a
        /// phase is loaded.
        /// </summary>
        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateOnTypeChg();
        }

        /// <summary>
        /// Switching between numeric and text changes which format fields are enabled, so the whole
        /// enable pass runs again.
        /// </summary>
        private void rbNumeric_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOnTypeChg();
        }

        /// <summary>
        /// The null check covers selection changes that happen before any record has been loaded.
        /// </summary>
        private void cbxSclEM_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_rPhase != null) UpdateOnEMChg();
        }
    }
}
