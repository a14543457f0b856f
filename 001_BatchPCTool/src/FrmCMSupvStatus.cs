/*
 * Edits one supervisor-status record, its description and the output address of each batch state
 * and mode, held in m_rCm. LoadRecord fills the text boxes from the record and enables them only
 * when the main form allows editing. SaveRecord writes the boxes back to the record and saves it,
 * and IsModified compares the boxes with the record. OK saves and Cancel reloads from the record.
 * Leaving the form with unsaved edits asks whether to save them or discard them. Until LoadRecord
 * runs, m_rCm is null, and saving, comparing and cancelling do nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class FrmCMSupvStatus : Form
    {
        private CM_SupvStatus m_rCm;
        /// <summary>
        /// Starts as UNKNOWN so that the first LoadText call always applies the localized strings.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

        public FrmCMSupvStatus()
        {
            InitializeComponent();
        }

        private void LoadText()
        {
            // Skips reassigning every caption when the language has not changed since the last
            // load.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text               = Language.GetString(4203);     // Supervisor Status

                // LoadRecord replaces this caption with the record's TypeString straight after
                // LoadText.
                lblCM.Text              = this.Text;
                lblDescr.Text           = Language.GetString(499);      // Description
                grpOutputs.Text         = Language.GetString(1137);     // Outputs
                lblBatchAlarm.Text      = Language.GetString(13317);    // Batch Alarm
                lblBatchRunning.Text    = Language.GetString(13318);    // Batch Running
                lblBatchComplete.Text   = Language.GetString(13319);    // Batch Complete
                lblBatchReady.Text      = Language.GetString(13320);    // Batch Ready
                lblBatchPaused.Text     = Language.GetString(13321);    // Batch Paused
                lblBatchAborting.Text   = Language.GetString(13322);    // Batch Aborting
                lblModeAuto.Text        = Language.GetString(13323);    // Auto Mode
                lblModeSemiAuto.Text    = Language.GetString(13324);    // Semi-Auto Mode
                lblModeManual.Text      = Language.GetString(13325);    // Manual Mode
                lblOperAttention.Text   = Language.GetString(13326);    // Operator Attention
                lblIOFormat.Text        = Language.GetString(3954);     // I/O Format
                // The example text is a localized prefix followed by the literal sample "0.5.1".
                lblFmtExample.Text      = Language.GetString(3955) + "\"0.5.1\"";
                btnOkay.Text            = Language.GetString(2572);     // OK
                btnCancel.Text          = Language.GetString(3777);     // Cancel

                m_lCurLanguage = Language.currentLanguage;
            }
        }

        public void LoadRecord(CM_SupvStatus rCm)
        {
            // LoadText runs first so the captions are localized before the record's values fill
            // the boxes.
            LoadText();

            m_rCm = rCm;

            lblCM.Text = m_rCm.TypeString;

            txtDescr.Text           = m_rCm.Description;
            txtBatchAlarm.FText     = m_rCm.BatchAlarm;
            txtBatchRunning.FText   = m_rCm.BatchRunning;
            txtBatchComplete.FText  = m_rCm.BatchComplete;
            txtBatchReady.FText     = m_rCm.BatchReady;
            txtBatchPaused.FText    = m_rCm.BatchPaused;
            txtBatchAborting.FText  = m_rCm.BatchAborting;
            txtModeAuto.FText       = m_rCm.ModeAuto;
            txtModeSemiAuto.FText   = m_rCm.ModeSemiAuto;
            txtModeManual.FText     = m_rCm.ModeManual;
            txtOperAttention.FText  = m_rCm.OperAttention;

            // Disabling the boxes is the visible half of the edit lock, and SaveRecord checks the
            // same flag again.
            bool editFlag = m_rCm.MainForm.CanEditCM;

            txtDescr.Enabled          = editFlag;
            txtBatchAlarm.Enabled     = editFlag;
            txtBatchRunning.Enabled   = editFlag;
            txtBatchComplete.Enabled  = editFlag;
            txtBatchReady.Enabled     = editFlag;
            txtBatchPaused.Enabled    = editFlag;
            txtBatchAborting.Enabled  = editFlag;
            txtModeAuto.Enabled       = editFlag;
            txtModeSemiAuto.Enabled   = editFlag;
            txtModeManual.Enabled     = editFlag;
            txtOperAttention.Enabled  = editFlag;
        }

        /// <summary>
        /// Returns 1 without writing anything when editing is not allowed. Returns 0 when no record
        /// is loaded or the description is empty. Otherwise it returns the result of m_rCm.Save().
        /// </summary>
        private int SaveRecord()
        {
            if (m_rCm != null)
            {
                if (!m_rCm.MainForm.CanEditCM)
                    return 1;

                // Only an exactly empty description blocks the save, so text made of spaces still
                // passes. Focus moves to the box so the user can correct it.
                if ("" == txtDescr.Text)
                {
                    MessageBox.Show(Language.GetString(4218), Language.GetString(728));
                    txtDescr.Focus();
                    return 0;
                }

                // The record is updated in memory before Save is called, so a later IsModified
                // finds no difference.
                m_rCm.Description    = txtDescr.Text;
                m_rCm.BatchAlarm     = txtBatchAlarm.FText;
                m_rCm.BatchRunning   = txtBatchRunning.FText;
                m_rCm.BatchComplete  = txtBatchComplete.FText;
                m_rCm.BatchReady     = txtBatchReady.FText;
                m_rCm.BatchPaused    = txtBatchPaused.FText;
                m_rCm.BatchAborting  = txtBatchAborting.FText;
                m_rCm.ModeAuto       = txtModeAuto.FText;
                m_rCm.ModeSemiAuto   = txtModeSemiAuto.FText;
                m_rCm.ModeManual     = txtModeManual.FText;
                m_rCm.OperAttention  = txtOperAttention.FText;

                return m_rCm.Save();
            }

            return (0);
        }

        /// <summary>
        /// Returns true at the first box that differs from the record, and false when no record is
        /// loaded.
        /// </summary>
        private bool IsModified()
        {
            if (m_rCm != null)
            {
                if (txtDescr.Text != m_rCm.Description) return true;
                if (txtBatchAlarm.FText != m_rCm.BatchAlarm) return true;
                if (txtBatchRunning.FText != m_rCm.BatchRunning) return true;
                if (txtBatchComplete.FText != m_rCm.BatchComplete) return true;
                if (txtBatchReady.FText != m_rCm.BatchReady) return true;
                if (txtBatchPaused.FText != m_rCm.BatchPaused) return true;
                if (txtBatchAborting.FText != m_rCm.BatchAborting) return true;
                if (txtModeAuto.FText != m_rCm.ModeAuto) return true;
                if (txtModeSemiAuto.FText != m_rCm.ModeSemiAuto) return true;
                if (txtModeManual.FText != m_rCm.ModeManual) return true;
                if (txtOperAttention.FText != m_rCm.OperAttention) return true;
            }

            return (false);
        }

        private void btnOkay_Click(object sender, EventArgs e)
        {
            // The result is ignored, so the form stays open whether or not the save went through.
            this.SaveRecord();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (m_rCm != null)
            {
                // Reloading from the record throws away the edits, because the record still holds
                // the values last written by SaveRecord.
                LoadRecord(m_rCm);
            }
        }

        private void FrmCMSupvStatus_Leave(object sender, EventArgs e)
        {
            // The prompt appears only when a record is loaded, editing is allowed, the main form
            // is not deleting an object, and a field differs. IsModified is checked last, so it
            // runs only after the cheaper checks pass.
            if ((m_rCm != null) &&
                m_rCm.MainForm.CanEditCM &&
                !m_rCm.MainForm.DeletingObject &&
                IsModified())
            {
                DialogResult button;
                button = MessageBox.Show(Language.GetString(4219), Language.GetString(2442),
                    MessageBoxButtons.YesNo);

                if (button == DialogResult.Yes)
                {
                    this.SaveRecord();
                }
                else
                {
                    // Answering No reloads the record and discards the edits.
                    LoadRecord(m_rCm);
                }
            }
        }

        private void FrmCMSupvStatus_Resize(object sender, EventArgs e)
        {
            // Centres the label horizontally. For example, a width of 400 and a label width of 120
            // give Left = (400 - 120) / 2 = 140.
            this.lblCM.Left = (this.Width - this.lblCM.Width) / 2;
        }
    }
}
