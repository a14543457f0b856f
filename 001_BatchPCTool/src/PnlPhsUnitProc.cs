/*
 * A Windows Forms panel, based on PnlPhsBase, that shows and edits one unit procedure phase.
 * LoadRecord casts the given phase to PhsUnitProc and keeps it in m_rPhase. It then refreshes the
 * localized text, fills the controls, and enables them only when the recipe can be edited.
 * SaveRecord and IsModified both run FieldsValid first. SaveRecord writes the description,
 * sequence type and name back and returns the phase's own Save result. The procedure number is
 * only displayed and is never written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

// =========================================================
// A panel to edit a unit procedure phase.
// =========================================================

namespace Batch_PC_Tool
{
    public class PnlPhsUnitProc : PnlPhsBase
    {
        /// <summary>
        /// Set by LoadRecord. While it is null, FieldsValid returns true, SaveRecord returns 0 and
        /// IsModified returns false.
        /// </summary>
        private PhsUnitProc m_rPhase;

        // ---------------------------------------------------------
        // Class constructors & destructors.
        // ---------------------------------------------------------
        #region Class constructors & destructors

        // =========================================================
        // Constructor.
        // =========================================================

        public PnlPhsUnitProc()
        {
            InitializeComponent();
            // Tags the panel with its type after the designer controls exist.
            m_rPanelType = Form1.FormType.TP_PHS_UNIT_PROC;
        }

        // =========================================================
        // Destructor.
        // =========================================================

        protected override void Dispose(bool disposing)
        {
            // When called from a finalizer (disposing false), only the base class is asked to
            // clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        // ---------------------------------------------------------
        // Local operations.
        // ---------------------------------------------------------
        #region Local operations

        // =========================================================
        // Load the control text in the current language.
        // =========================================================

        protected override string LoadText()
        {
            // Set control text to selected language.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                // This runs only when the language has changed since the last load, because
                // m_lCurLanguage caches the language that was last applied.
                grpBxProcess.Text = Language.GetString(4019);
                lblSeqType.Text = Language.GetString(4020);
                // Clearing the items also clears the selection, so LoadRecord must set
                // SelectedIndex after calling LoadText.
                cbxSeqType.Items.Clear();
                cbxSeqType.Items.Add(Language.GetString(4021));
                cbxSeqType.Items.Add(Language.GetString(4022));

                lblProcNum.Text = Language.GetString(4235);
                lblProcName.Text = Language.GetString(4236);

                m_lCurLanguage = Language.currentLanguage;
            }
            // The header text is returned even when the control text was already current.
            return Language.GetString(3259);
        }

        // =========================================================
        // Load data from the passed phase.
        // =========================================================

        public override string LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
        {
            base.LoadRecord(rParent, rPhase);
            // The order matters: LoadText can rebuild the combo items, which would wipe a
            // selection made earlier.
            string hdr = LoadText();
            // Load values into the form.
            m_rPhase = (PhsUnitProc)rPhase;
            StepNo = m_rPhase.StepText();
            Description = m_rPhase.Description;
            // ParallelSeq is used directly as the item index, so 0 selects the first entry and 1
            // the second. A value outside 0..1 other than -1 makes the ComboBox throw.
            cbxSeqType.SelectedIndex = m_rPhase.ParallelSeq;
            // Shown read-only (txtProcNum.ReadOnly) and never copied back in SaveRecord.
            txtProcNum.Text = m_rPhase.UnitProcInstance.ToString();
            txtProcName.Text = m_rPhase.UnitProcName;
            // Restrict editing of data if unit admin is active.
            bool bEdit = m_rPhase.MyForm1.CanEditRecipe;
            if (TxtBoxDescr != null) TxtBoxDescr.Enabled = bEdit;
            // A chained assignment gives all three controls the same enabled state.
            cbxSeqType.Enabled =
            txtProcNum.Enabled =
            txtProcName.Enabled = bEdit;
            return hdr;
        }

        // =========================================================
        // Check validity of the fields.
        // =========================================================

        private bool FieldsValid()
        {
            if (m_rPhase != null)
            {
                // A description is required. The message is shown and focus moves to the
                // description box before the check fails.
                if ("" == Description)
                {
                    MessageBox.Show(Language.GetString(4218),
                        Language.GetString(728));
                    if (TxtBoxDescr != null) TxtBoxDescr.Focus();
                    return false;
                }
                if ("" == txtProcName.Text)
                {
                    // The localized label text is prefixed so that the message names the empty
                    // field.
                    MessageBox.Show(lblProcName.Text + " " +
                        Language.GetString(4220),
                        Language.GetString(728));
                    txtProcName.Focus();
                    return false;
                }
            }
            return true;
        }

        // =========================================================
        // Save the edited data to the recipe.
        // =========================================================

        public override int SaveRecord()
        {
            if (m_rPhase != null)
            {
                // When editing is not allowed, this returns 1 without validating or writing
                // anything.
                if (!m_rPhase.MyForm1.CanEditRecipe) return 1;
                if (!FieldsValid()) return 0;
                m_rPhase.Description = Description;
                // If nothing is selected, the stored value is -1.
                m_rPhase.ParallelSeq = (short)cbxSeqType.SelectedIndex;
                m_rPhase.UnitProcName = txtProcName.Text;
                return (m_rPhase.Save());
            }
            return 0;
        }

        // =========================================================
        // Check if the data is different to the stored version.
        // =========================================================

        public override bool IsModified()
        {
            // Invalid fields count as modified, so the caller does not treat the panel as
            // unchanged. This call can also show a message box and move focus.
            if (!FieldsValid()) return true;
            if (m_rPhase != null)
            {
                if (Description != m_rPhase.Description) return true;
                // The int index is compared with the stored short, so -1 versus 0 counts as a
                // change.
                if (cbxSeqType.SelectedIndex != m_rPhase.ParallelSeq) return true;
                if (txtProcName.Text != m_rPhase.UnitProcName) return true;
            }
            return false;
        }

        #endregion

        #region Region InitializeComponent
        private System.Windows.Forms.GroupBox grpBxProcess; 
        private System.Windows.Forms.Label lblSeqType;
        private System.Windows.Forms.ComboBox cbxSeqType;
        private System.Windows.Forms.Label lblProcNum;
        private Batch_PC_Tool.SmarTextBox txtProcNum;
        private System.Windows.Forms.Label lblProcName;
        private System.Windows.Forms.TextBox txtProcName;
        
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer setup. The English texts set here are replaced by LoadText, the procedure
        /// number box allows 0 to 99 and is read-only, and the name is limited to 16 characters.
        /// </summary>
        private void InitializeComponent() 
        {
            this.grpBxProcess = new System.Windows.Forms.GroupBox();
            this.cbxSeqType = new System.Windows.Forms.ComboBox();
            this.lblSeqType = new System.Windows.Forms.Label();
            this.lblProcNum = new System.Windows.Forms.Label();
            this.txtProcNum = new Batch_PC_Tool.SmarTextBox();
            this.lblProcName = new System.Windows.Forms.Label();
            this.txtProcName = new System.Windows.Forms.TextBox();
            this.grpBxProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBxProcess
            // 
            this.grpBxProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBxProcess.Controls.Add(this.cbxSeqType);
            this.grpBxProcess.Controls.Add(this.lblSeqType);
            this.grpBxProcess.Controls.Add(this.lblProcNum);
            this.grpBxProcess.Controls.Add(this.txtProcNum);
            this.grpBxProcess.Controls.Add(this.lblProcName);
            this.grpBxProcess.Controls.Add(this.txtProcName);
            this.grpBxProcess.Location = new System.Drawing.Point(4, 4);
            this.grpBxProcess.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxProcess.Name = "grpBxProcess";
            this.grpBxProcess.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxProcess.Size = new System.Drawing.Size(825, 120);
            this.grpBxProcess.TabIndex = 1;
            this.grpBxProcess.TabStop = false;
            this.grpBxProcess.Text = "Process";
            // 
            // cbxSeqType
            // 
            this.cbxSeqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSeqType.FormattingEnabled = true;
            this.cbxSeqType.Items.AddRange(new object[] {
            "Sequential",
            "Parallel"});
            this.cbxSeqType.Location = new System.Drawing.Point(199, 32);
            this.cbxSeqType.Margin = new System.Windows.Forms.Padding(4);
            this.cbxSeqType.Name = "cbxSeqType";
            this.cbxSeqType.Size = new System.Drawing.Size(176, 26);
            this.cbxSeqType.TabIndex = 0;
            // 
            // lblSeqType
            // 
            this.lblSeqType.Location = new System.Drawing.Point(14, 29);
            this.lblSeqType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeqType.Name = "lblSeqType";
            this.lblSeqType.Size = new System.Drawing.Size(177, 30);
            this.lblSeqType.TabIndex = 12;
            this.lblSeqType.Text = "Step Sequence Type";
            this.lblSeqType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProcNum
            // 
            this.lblProcNum.Location = new System.Drawing.Point(389, 29);
            this.lblProcNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProcNum.Name = "lblProcNum";
            this.lblProcNum.Size = new System.Drawing.Size(219, 30);
            this.lblProcNum.TabIndex = 30;
            this.lblProcNum.Text = "Procedure Number";
            this.lblProcNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProcNum
            // 
            this.txtProcNum.FText = "";
            this.txtProcNum.Location = new System.Drawing.Point(616, 32);
            this.txtProcNum.Margin = new System.Windows.Forms.Padding(4);
            this.txtProcNum.MaxVal = 99D;
            this.txtProcNum.MinVal = 0D;
            this.txtProcNum.Name = "txtProcNum";
            this.txtProcNum.ReadOnly = true;
            this.txtProcNum.Size = new System.Drawing.Size(62, 26);
            this.txtProcNum.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUM_INT;
            this.txtProcNum.TabIndex = 0;
            this.txtProcNum.TabStop = false;
            // 
            // lblProcName
            // 
            this.lblProcName.Location = new System.Drawing.Point(4, 66);
            this.lblProcName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblProcName.Name = "lblProcName";
            this.lblProcName.Size = new System.Drawing.Size(187, 30);
            this.lblProcName.TabIndex = 18;
            this.lblProcName.Text = "Procedure Name";
            this.lblProcName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProcName
            // 
            this.txtProcName.Location = new System.Drawing.Point(199, 69);
            this.txtProcName.Margin = new System.Windows.Forms.Padding(4);
            this.txtProcName.MaxLength = 16;
            this.txtProcName.Name = "txtProcName";
            this.txtProcName.Size = new System.Drawing.Size(176, 26);
            this.txtProcName.TabIndex = 1;
            // 
            // PnlPhsUnitProc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpBxProcess);
            this.Name = "PnlPhsUnitProc";
            this.Size = new System.Drawing.Size(833, 132);
            this.grpBxProcess.ResumeLayout(false);
            this.grpBxProcess.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
