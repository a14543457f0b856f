/*
 * Edits one operator action record in a borderless form: LoadRecord copies the record's
 * description and I/O point strings into the controls, and SaveRecord writes them back and calls
 * the record's Save. LoadRecord must run first, because until then m_rOpActn is null and saving,
 * the modified check, Cancel and Leave do nothing. Cancel and a declined save prompt both reload
 * the record, which throws away the edits. Leaving the form with unsaved changes asks whether to
 * save them, unless editing is not allowed or the main form is deleting an object.
 */
using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class FrmCMOperActn : Form
    {
        private CM_OperActn m_rOpActn = null;
        /// <summary>
        /// Starting at UNKNOWN makes the first LoadText call set every string; after that the
        /// strings are set again only when Language.currentLanguage changes.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        public FrmCMOperActn()
        {
            InitializeComponent();
        }
        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(4298); //Operator Action Control Module
                lblCM.Text = this.Text;
                lblDescr.Text = Language.GetString(499); //Description
                grpInputs.Text = Language.GetString(1136); //Inputs
                grpOutputs.Text = Language.GetString(1137); //Outputs
                lblActionIn.Text = Language.GetString(4151); //Action Input
                lblAlertOut.Text = Language.GetString(13289); //Alert Output
                lblAlarmOut.Text = Language.GetString(2232); //Alarm Output
                lblAlarmOut.Visible = false; //Alarm output not used for Ops
                lblIOFmt.Text = Language.GetString(3954);// I/O Format
                lblEx.Text = Language.GetString(3955) + "\"0.5.1\"";// Example
                btnOkay.Text = Language.GetString(2572);//OK
                btnCancel.Text = Language.GetString(3777);//Cancel
                m_lCurLanguage = Language.currentLanguage;
            }
        }
        public void LoadRecord(CM_OperActn rOpActn)
        {
            LoadText();
            m_rOpActn = rOpActn;
            // This replaces the translated title that LoadText just set with the record's own type
            // string.
            lblCM.Text = m_rOpActn.TypeString;
            txtDescr.Text = m_rOpActn.Description;
            txtActionIn.FText = m_rOpActn.Action;
            txtAlertOut.FText = m_rOpActn.Alert;
            txtAlarmOut.FText = m_rOpActn.Alarm;
            txtAlarmOut.Visible = false; //Alarm output not used for Ops
            // All four inputs share one enabled state, taken from the main form's CanEditCM flag.
            bool bEnbl = m_rOpActn.MainForm.CanEditCM;
            txtDescr.Enabled = bEnbl;
            txtActionIn.Enabled = bEnbl;
            txtAlertOut.Enabled = bEnbl;
            txtAlarmOut.Enabled = bEnbl;
        }
        /// <summary>
        /// Returns 1 without saving when editing is not allowed, 0 when no record is loaded or the
        /// description is empty, and otherwise the value of Save.
        /// </summary>
        private int SaveRecord()
        {
            if (null != m_rOpActn)
            {
                if( !m_rOpActn.MainForm.CanEditCM)
                {
                    return 1;
                }
                // Only an exactly empty description blocks the save, so a description of only
                // spaces passes.
                if ("" == txtDescr.Text)
                {
                    System.Windows.Forms.MessageBox.Show(
                        Language.GetString(4218),//You must enter a description.
                        Language.GetString(728));//Required Field
                     txtDescr.Focus();
                    return 0;
                }
                m_rOpActn.Description = txtDescr.Text;
                m_rOpActn.Action = txtActionIn.FText;
                m_rOpActn.Alert = txtAlertOut.FText;
                // Alarm is written back even though its box is hidden, so the value loaded into it
                // is saved unchanged.
                m_rOpActn.Alarm = txtAlarmOut.FText;
                return m_rOpActn.Save();
            }
            return 0;
        }
        /// <summary>
        /// Checks the fields one at a time with string equality and returns true at the first one
        /// that differs; with no record loaded it returns false.
        /// </summary>
        private bool IsModified()
        {
            if (null != m_rOpActn)
            {
                if (m_rOpActn.Description != txtDescr.Text)
                {
                    return true;
                }
                if (m_rOpActn.Action != txtActionIn.FText)
                {
                    return true;
                }
                if (m_rOpActn.Alert != txtAlertOut.FText)
                {
                    return true;
                }
                if (m_rOpActn.Alarm != txtAlarmOut.FText)
                {
                    return true;
                }
            }
            return false;
        }
        private void FrmCMOprActn_Resize(object sender, EventArgs e)
        {
            // Centers the title, for example a form width of 690 and a label width of 303 give
            // Left = 387 / 2 = 193 with integer division.
            lblCM.Left = (this.Width - lblCM.Width) / 2;
        }
        private void btnOkay_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (null != m_rOpActn)
            {
                LoadRecord(m_rOpActn);
            }
        }

        private void FrmCMOperActn_Leave(object sender, EventArgs e)
        {
            if (null != m_rOpActn && m_rOpActn.MainForm.CanEditCM)
            {
                // While the main form deletes an object, no save prompt is shown and the edits
                // stay in the controls.
                if (!m_rOpActn.MainForm.DeletingObject)
                {
                    if (IsModified())
                    {
                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(
                            Language.GetString(4219), //Do you want to save the changes you made to this operation action?
                            Language.GetString(2442),//Confirm save changes
                            System.Windows.Forms.MessageBoxButtons.YesNo);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            SaveRecord();
                        }
                        else
                        {
                            LoadRecord(m_rOpActn);
                        }
                    }
                }
            }
        }
    }
}
