/*
 * Edits one auxiliary phase record in a Windows Forms panel. LoadRecord copies the phase's fields
 * into the controls and decides which controls are enabled. SaveRecord validates those controls,
 * writes them back and calls the phase's Save. IsModified compares the same fields against the
 * stored values to detect unsaved edits. The type and scale EM combos drive UpdateOnTypeChg and
 * UpdateOnEMChg, which enable the span-step fields and refresh the unit labels. The loaded phase
 * is held in m_rPhase, and the save, validate and compare paths treat null as nothing loaded.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

// =========================================================
// A panel to edit an auxiliary phase.
// =========================================================

namespace Batch_PC_Tool
{
    /// <summary>
    /// Edit panel for an auxiliary phase: the aux output of a scale pulsed by time, by weight
    /// thresholds, or across a span of steps (PhsAux.AUX_TYPE).
    /// </summary>
    public partial class PnlPhsAux : PnlPhsBase
    {
        /// <summary>
        /// Phase being edited, set by LoadRecord; it is null until the first load.
        /// </summary>
        private PhsAux m_rPhase;

        public PnlPhsAux()
        {
            InitializeComponent();
            // Tags this panel with its Form1 panel type.
            m_rPanelType = Form1.FormType.TP_PHS_AUX;
        }

        protected override string LoadText()
        {
            // Labels and combo items are rebuilt only when the language has changed since the last
            // call. Clearing the items resets each combo's selection, so LoadRecord calls this
            // before it sets any selection.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                grpBxProcess.Text = Language.GetString(4019);       // Process
                lblSeqType.Text = Language.GetString(4020);         // Step Sequence Type
                // Item order is the stored ParallelSeq value: 0 sequential, 1 parallel.
                cbxSeqType.Items.Clear();
                cbxSeqType.Items.Add(Language.GetString(4021));     // Sequential
                cbxSeqType.Items.Add(Language.GetString(4022));     // Parallel
                lblType.Text = Language.GetString(952);             // Type
                // Item order is AUX_TYPE - 1.
                cbxType.Items.Clear();
                cbxType.Items.Add(Language.GetString(4190));        // Timed with Delay
                cbxType.Items.Add(Language.GetString(4191));        // Timed with Threshold
                cbxType.Items.Add(Language.GetString(4193));        // Pulse between Thresholds
                cbxType.Items.Add(Language.GetString(4194));        // Span Phases
                lblSclEM.Text = Language.GetString(4231);           // Scale EM
                lblAuxNum.Text = Language.GetString(4272);          // Aux Control Number
                grpBxPulse.Text = Language.GetString(13300);        // Pulse
                lblDelay.Text = Language.GetString(13301);          // Delay Before Pulse
                lblPulseOn.Text = Language.GetString(13302);        // Pulse On Time
                lblMaxTime.Text = Language.GetString(13303);        // Max Phase Time
                lblSec1.Text = Language.GetString(58);              // sec.
                lblSec2.Text = Language.GetString(58);              // sec.
                lblSec3.Text = Language.GetString(58);              // sec.
                lblLowThresh.Text = Language.GetString(4277);       // Low Threshold Weight
                lblHighThresh.Text = Language.GetString(4278);      // High Threshold Weight
                lblStartPct.Text = Language.GetString(13304);       // Pulse Start (% of Target)
                lblStopPct.Text = Language.GetString(13305);        // Pulse Stop (% of Target)
                lblStartStep.Text = Language.GetString(4275);       // Start Span Step
                lblStopStep.Text = Language.GetString(4276);        // Stop Span Step
                lblOprRunMsg.Text = Language.GetString(4232);       // Operator Runtime Message

                m_lCurLanguage = Language.currentLanguage;
            }
            // The header is returned on every call, even when nothing was rebuilt.
            return Language.GetString(3260);                        // Auxiliary
        }

        public override string LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
        {
            base.LoadRecord(rParent, rPhase);
            string sHdr = LoadText();

            // The cast throws if a phase of another kind is passed in.
            m_rPhase = (PhsAux)rPhase;

            StepNo = m_rPhase.StepText();
            Description = m_rPhase.Description;

            cbxType.SelectedIndex = TypeIndex(m_rPhase.PhaseType);
            // A span phase runs beside the other steps (ParallelSeq 2), which has no item here.
            cbxSeqType.SelectedIndex = (m_rPhase.ParallelSeq == 1) ? 1 : 0;

            // The scale combo lists the measuring device names of the recipe's terminal, and the
            // stored tree name is then selected by matching its text.
            cbxScaleEm.Items.Clear();
            ArrayList arEmNames = m_rPhase.MyRecipe.MyTerminal.GetMeasDevNames();
            foreach (string sEmName in arEmNames)
            {
                cbxScaleEm.Items.Add(sEmName);
            }
            cbxScaleEm.SelectedItem = m_rPhase.EMTreeName;

            cbxAuxNum.Text = m_rPhase.AuxControlNum;
            txtDelay.Text = m_rPhase.DelayTmBeforePulseSec;
            txtPulseOn.Text = m_rPhase.PulseOnTimeSec;
            txtMaxTime.Text = m_rPhase.MaxPhaseTimeSec;
            txtLowThresh.Text = m_rPhase.LowThreshWt;
            txtHighThresh.Text = m_rPhase.HighThreshWt;
            txtStartPct.Text = m_rPhase.TgtResclFactStartPct;
            txtStopPct.Text = m_rPhase.TgtResclFactStopPct;
            txtStartStep.Text = m_rPhase.StartSpanStep;
            txtStopStep.Text = m_rPhase.StopSpanStep;
            txtOprRunMsg.Text = m_rPhase.OperRuntimeMsg;

            // Unit labels follow the scale EM just selected.
            UpdateOnEMChg();

            // The bulk enable below leaves out the sequence type and span-step controls, because
            // UpdateOnTypeChg sets those from both the edit right and the type.
            bool fCanEdit = m_rPhase.MyForm1.CanEditRecipe;
            if (TxtBoxDescr != null) TxtBoxDescr.Enabled = fCanEdit;
            cbxType.Enabled =
            cbxScaleEm.Enabled =
            cbxAuxNum.Enabled =
            txtDelay.Enabled =
            txtPulseOn.Enabled =
            txtMaxTime.Enabled =
            txtLowThresh.Enabled =
            txtHighThresh.Enabled =
            txtStartPct.Enabled =
            txtStopPct.Enabled =
            txtOprRunMsg.Enabled = fCanEdit;
            // This must run after the bulk enable, or the span-step and sequence controls would
            // not match the selected type.
            UpdateOnTypeChg();

            return sHdr;
        }

        /// <summary>
        /// Maps a stored type to its combo index, AUX_TYPE - 1. For example, type 3 gives index 2,
        /// Pulse between Thresholds. Any value outside the enum range falls back to index 0, the
        /// first type.
        /// </summary>
        private static int TypeIndex(short nType)
        {
            if (nType < (short)PhsAux.AUX_TYPE.TIMED_PULSE_W_DLY || nType > (short)PhsAux.AUX_TYPE.SPAN_PHASES)
                return 0;
            return nType - 1;
        }

        /// <summary>
        /// Inverse of TypeIndex; with no selection (-1) it yields 0.
        /// </summary>
        private short SelType()
        {
            return (short)(cbxType.SelectedIndex + 1);
        }

        /// <summary>
        /// Checks the description, the scale EM and the aux number, in that order. It reports only
        /// the first empty one in a message box and moves focus there. With no phase loaded, it
        /// passes.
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
                if ("" == cbxScaleEm.Text)
                {
                    MessageBox.Show(lblSclEM.Text + " " + Language.GetString(4220), Language.GetString(728));
                    cbxScaleEm.Focus();
                    return false;
                }
                if ("" == cbxAuxNum.Text)
                {
                    MessageBox.Show(lblAuxNum.Text + " " + Language.GetString(4220), Language.GetString(728));
                    cbxAuxNum.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns 1 without validating or writing when the recipe can't be edited. It returns 0 on
        /// a validation failure or when no phase is loaded, and otherwise returns the result of the
        /// phase's own Save.
        /// </summary>
        public override int SaveRecord()
        {
            if (m_rPhase != null)
            {
                if (!m_rPhase.MyForm1.CanEditRecipe) return 1;
                if (!FieldsValid()) return 0;

                m_rPhase.Description = Description;
                // The type goes first: choosing a span phase sets ParallelSeq itself.
                m_rPhase.PhaseType = SelType();
                // For a span phase, the value set through PhaseType is kept rather than being
                // overwritten from the combo.
                if (m_rPhase.PhaseType != (short)PhsAux.AUX_TYPE.SPAN_PHASES)
                    m_rPhase.ParallelSeq = (short)cbxSeqType.SelectedIndex;
                m_rPhase.EMTreeName = cbxScaleEm.Text;
                m_rPhase.AuxControlNum = cbxAuxNum.Text;
                m_rPhase.DelayTmBeforePulseSec = txtDelay.Text;
                m_rPhase.PulseOnTimeSec = txtPulseOn.Text;
                m_rPhase.MaxPhaseTimeSec = txtMaxTime.Text;
                m_rPhase.LowThreshWt = txtLowThresh.Text;
                m_rPhase.HighThreshWt = txtHighThresh.Text;
                m_rPhase.TgtResclFactStartPct = txtStartPct.Text;
                m_rPhase.TgtResclFactStopPct = txtStopPct.Text;
                // The span steps are written only for a span phase, so other types keep whatever
                // values were stored before.
                if (m_rPhase.PhaseType == (short)PhsAux.AUX_TYPE.SPAN_PHASES)
                {
                    m_rPhase.StartSpanStep = txtStartStep.Text;
                    m_rPhase.StopSpanStep = txtStopStep.Text;
                }
                m_rPhase.OperRuntimeMsg = txtOprRunMsg.Text;

                return m_rPhase.Save();
            }
            return 0;
        }

        public override bool IsModified()
        {
            // A field that fails validation counts as a change, so the panel reports itself as
            // modified.
            if (!FieldsValid()) return true;
            if (m_rPhase != null)
            {
                if (Description != m_rPhase.Description) return true;
                if (SelType() != m_rPhase.PhaseType) return true;
                // The sequence type is skipped for a span phase. Its stored ParallelSeq of 2 shows
                // as index 0, so the comparison would always differ.
                if (m_rPhase.PhaseType != (short)PhsAux.AUX_TYPE.SPAN_PHASES
                    && cbxSeqType.SelectedIndex != m_rPhase.ParallelSeq) return true;
                if (cbxScaleEm.Text != m_rPhase.EMTreeName) return true;
                if (cbxAuxNum.Text != m_rPhase.AuxControlNum) return true;
                if (txtDelay.Text != m_rPhase.DelayTmBeforePulseSec) return true;
                if (txtPulseOn.Text != m_rPhase.PulseOnTimeSec) return true;
                if (txtMaxTime.Text != m_rPhase.MaxPhaseTimeSec) return true;
                if (txtLowThresh.Text != m_rPhase.LowThreshWt) return true;
                if (txtHighThresh.Text != m_rPhase.HighThreshWt) return true;
                if (txtStartPct.Text != m_rPhase.TgtResclFactStartPct) return true;
                if (txtStopPct.Text != m_rPhase.TgtResclFactStopPct) return true;
                // This tests the stored type. If the selected type differed, the check on the type
                // above would already have returned true.
                if (m_rPhase.PhaseType == (short)PhsAux.AUX_TYPE.SPAN_PHASES)
                {
                    if (txtStartStep.Text != m_rPhase.StartSpanStep) return true;
                    if (txtStopStep.Text != m_rPhase.StopSpanStep) return true;
                }
                if (txtOprRunMsg.Text != m_rPhase.OperRuntimeMsg) return true;
            }
            return false;
        }

        /// <summary>
        /// The span steps apply only to a span phase, which also fixes the sequence type.
        /// </summary>
        private void UpdateOnTypeChg()
        {
            bool fSpan = (SelType() == (short)PhsAux.AUX_TYPE.SPAN_PHASES);
            // With no phase loaded, the sequence combo and both span-step boxes stay disabled.
            bool fCanEdit = (m_rPhase != null) && m_rPhase.MyForm1.CanEditRecipe;
            cbxSeqType.Enabled = fCanEdit && !fSpan;
            txtStartStep.Enabled = fCanEdit && fSpan;
            txtStopStep.Enabled = fCanEdit && fSpan;
        }

        /// <summary>
        /// Falls back to the unit of the phase's EMName. It then looks for a measuring device whose
        /// tree name matches the combo text and uses that device's unit, with the first match
        /// winning. Both weight unit labels always show the same unit.
        /// </summary>
        private void UpdateOnEMChg()
        {
            string sUnits = m_rPhase.GetUnit(m_rPhase.EMName);
            foreach (EM_Base em in m_rPhase.MyRecipe.MyTerminal.GetEmList())
            {
                if (em.TreeName == cbxScaleEm.Text && em is EM_MeasDev)
                {
                    sUnits = ((EM_MeasDev)em).UnitName;
                    break;
                }
            }
            lblUnit1.Text = sUnits;
            lblUnit2.Text = sUnits;
        }

        private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateOnTypeChg();
        }

        private void cbxScaleEm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard keeps selection changes made before any record is loaded from reaching
            // UpdateOnEMChg, which dereferences m_rPhase.
            if (m_rPhase != null) UpdateOnEMChg();
        }
    }
}
