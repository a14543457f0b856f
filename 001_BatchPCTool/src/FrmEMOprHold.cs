/*
 * Edits one operator hold equipment module record in a borderless form. LoadRecord binds the
 * record, applies localized captions and fills the ID list and description; SaveRecord checks the
 * input, writes it back and calls Save. OK saves, Cancel reloads the record's values, and leaving
 * the form with unsaved edits asks whether to save or discard. The record field stays null until
 * LoadRecord runs, so the button and leave handlers do nothing before then.
 */
using System;

namespace Batch_PC_Tool
{
    public partial class FrmEMOprHold : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starting at UNKNOWN makes the first LoadText apply the strings; after that they are set
        /// again only when the current language changes.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

        public FrmEMOprHold()
        {
            InitializeComponent();
        }

        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                // Localized
                this.Text = Language.GetString(4140);
                this.lblEMHdr.Text = this.Text;
                this.grpGeneral.Text = Language.GetString(1757);  // General
                this.lblID.Text = Language.GetString(780);        // ID
                this.lblDescr.Text = Language.GetString(499);     // Description
                this.btnOkay.Text = Language.GetString(2572);     // OK
                this.btnCancel.Text = Language.GetString(3777);   // CANCEL

                m_lCurLanguage = Language.currentLanguage;
            }
        }

        private EM_OperHold m_rOpHld;
        public void LoadRecord(EM_OperHold rOpHld)
        {
            LoadText();
            m_rOpHld = rOpHld;
            // Load possible IDs
            this.cbxID.Items.Clear();
            // A new record offers its available IDs to choose from, while an existing record shows
            // only its own ID in a disabled list so it cannot be changed.
            if (m_rOpHld.IsNew)
            {
                foreach (string strId in (m_rOpHld.AvailableIDs))
                    this.cbxID.Items.Add(strId);
                this.cbxID.Enabled = true;
                this.cbxID.Focus();
            }
            else
            {
                this.cbxID.Items.Add(m_rOpHld.ID);
                this.cbxID.Enabled = false;
                this.cbxID.Focus();
            }

            this.cbxID.SelectedItem = m_rOpHld.ID;

            this.txtDescr.Text = m_rOpHld.Description;

            this.lblHMI.Visible = false;
            this.cbxHmi.Visible = false;

            // The description can only be edited when the main form grants equipment module edit
            // rights.
            this.txtDescr.Enabled = m_rOpHld.MainForm.CanEditEM;
        }

        /// <summary>
        /// Returns 1 when editing is not allowed, 0 when the description is empty or no record is
        /// loaded, and otherwise the result of Save; callers treat any nonzero result as saved.
        /// </summary>
        private int SaveRecord()
        {
            if (m_rOpHld != null)
            {
                if (!m_rOpHld.MainForm.CanEditEM) return 1;

                // Validate required properties
                if ("" == this.txtDescr.Text)
                {
                    System.Windows.Forms.MessageBox.Show(
                        Language.GetString(4218),    // Description is required!
                        Language.GetString(728));    // Data Incomplete
                    this.txtDescr.Focus();
                    return 0;
                }

                if (m_rOpHld.IsNew)
                {
                    // The ID is copied from the list only for a new record, and the list is then
                    // locked.
                    m_rOpHld.ID = this.cbxID.SelectedItem.ToString();
                    this.cbxID.Enabled = false;
                }
                m_rOpHld.Description = this.txtDescr.Text;

                return m_rOpHld.Save();
            }
            return 0;
        }


        private bool IsModified()
        {
            if (m_rOpHld != null)
            {
                if (m_rOpHld.ID != this.cbxID.SelectedItem.ToString()) return true;
                if (m_rOpHld.Description != this.txtDescr.Text) return true;
            }
            return false;
        }

        private void FrmEMOprHold_Resize(object sender, EventArgs e)
        {
            // Keeps the header centred, e.g. width 622 and label width 420 give Left = (622 - 420)
            // / 2 = 101.
            this.lblEMHdr.Left = (this.Width - this.lblEMHdr.Width) / 2;
        }

        private void btnOkay_Click(object sender, EventArgs e)
        {
            // Clearing IsNew makes later reloads show the saved ID as fixed.
            if (SaveRecord() != 0 && m_rOpHld != null) m_rOpHld.IsNew = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits by refilling the fields from the bound record.
            if (m_rOpHld != null) LoadRecord(m_rOpHld);
        }

        private void FrmEMOprHold_Leave(object sender, System.EventArgs e)
        {
            // If information has been modified, prompt to save record
            if ((m_rOpHld != null) && m_rOpHld.MainForm.CanEditEM
                && !m_rOpHld.MainForm.DeletingObject && IsModified())
            {
                // No prompt appears without edit rights, while the main form is deleting an
                // object, or when nothing differs from the record.
                System.Windows.Forms.DialogResult dlgRes = System.Windows.Forms.MessageBox.Show(
                    Language.GetString(4219), // Save modified information?
                    Language.GetString(2442), // Save Modified Record
                    System.Windows.Forms.MessageBoxButtons.YesNo);
                if (dlgRes == System.Windows.Forms.DialogResult.Yes)
                {
                    if (SaveRecord() != 0)
                    {
                        m_rOpHld.IsNew = false;
                    }
                }
                else
                {
                    // Answering No throws the edits away by reloading the record.
                    LoadRecord(m_rOpHld);
                }
            }
        }
    }
}
