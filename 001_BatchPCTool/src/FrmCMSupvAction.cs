/*
 * Edits one CM_SupvAction record: a description plus eight I/O point boxes in "x.x.x" form, each
 * mapped to one record property. LoadRecord copies the record into the controls and enables them
 * per the main form's CanEditCM flag. SaveRecord copies the controls back and calls Save, and
 * IsModified compares the two sides. OK saves and Cancel reloads. Leaving the form with unsaved
 * edits asks whether to save or discard. Label texts come from Language and are reapplied only
 * when the active language changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public class FrmCMSupvAction : Form
    {
        /// <summary>
        /// Record shown by the form. It stays null until LoadRecord runs, and the save, compare,
        /// cancel and leave paths all do nothing while it is null.
        /// </summary>
        private CM_SupvAction m_rCm;
        private IContainer components;
        private Label lblFmtExample;
        private Label lblIOFormat;
        private Label lblSetSemi;
        private Label lblSetManual;
        private SmarTextBox txtSetSemi;
        private SmarTextBox txtSetManual;
        private Label lblAbortBatch;
        private SmarTextBox txtAbortBatch;
        private Label lblSetAuto;
        private SmarTextBox txtSetAuto;
        private TextBox txtDescr;
        private Label lblDescr;
        private Label lbStrtRsmBatch;
        private Button btnCancel;
        private Button btnOkay;
        private Label lblPauseBatch;
        private SmarTextBox txtStrtRsmBatch;
        private SmarTextBox txtPauseBatch;
        private Label lblCM;
        private SmarTextBox txtBatchPerm;
        private SmarTextBox txtAckAlm;
        private Label lblBatchPerm;
        private Label lblAckAlm;
        private GroupBox grpInputs;
        /// <summary>
        /// Language last applied to the labels. It starts at UNKNOWN, so the first LoadText applies
        /// every text unless the current language is also UNKNOWN.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

        public FrmCMSupvAction()
        {
            InitializeComponent();
        }

        private void LoadText()
        {
            // Skips all the lookups when the labels already match the active language, so calling
            // this on every LoadRecord stays cheap.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text               = Language.GetString(4187);

                // This title is temporary; LoadRecord overwrites lblCM with the record's
                // TypeString right after this runs.
                lblCM.Text              = this.Text;
                lblDescr.Text           = Language.GetString(499);
                grpInputs.Text          = Language.GetString(1136);
                lbStrtRsmBatch.Text     = Language.GetString(4212);
                lblPauseBatch.Text      = Language.GetString(4213);
                lblAbortBatch.Text      = Language.GetString(4112 );
                lblSetAuto.Text         = Language.GetString(4214);
                lblSetSemi.Text         = Language.GetString(4215);
                lblSetManual.Text       = Language.GetString(4216);
                lblAckAlm.Text          = Language.GetString(2252);
                lblBatchPerm.Text       = Language.GetString(4217);
                lblIOFormat.Text        = Language.GetString(3954);
                lblFmtExample.Text      = Language.GetString(3955) + "\"0.5.1\"";
                btnOkay.Text            = Language.GetString(2572);
                btnCancel.Text          = Language.GetString(3777);

                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Runs LoadText first, so a language change since the last load is picked up before the
        /// record's values are shown.
        /// </summary>
        public void LoadRecord(CM_SupvAction rCm)
        {
            LoadText();

            m_rCm = rCm;

            lblCM.Text = m_rCm.TypeString;

            txtDescr.Text       = m_rCm.Description;
            txtStrtRsmBatch.FText  = m_rCm.BatchStrtRsm;
            txtPauseBatch.FText    = m_rCm.BatchPause;
            txtAbortBatch.FText    = m_rCm.BatchAbort;
            txtSetAuto.FText    = m_rCm.SetAutoMode;
            txtSetSemi.FText    = m_rCm.SetSemiAuto;
            txtSetManual.FText  = m_rCm.SetManual;
            txtAckAlm.FText     = m_rCm.AckAlarm;
            txtBatchPerm.FText  = m_rCm.BatchRunPermissive;

            // One flag governs all nine inputs, so a read-only user can view the values but cannot
            // change any of them.
            bool editFlag = m_rCm.MainForm.CanEditCM;

            txtDescr.Enabled      = editFlag;
            txtStrtRsmBatch.Enabled  = editFlag;
            txtPauseBatch.Enabled    = editFlag;
            txtAbortBatch.Enabled    = editFlag;
            txtSetAuto.Enabled    = editFlag;
            txtSetSemi.Enabled    = editFlag;
            txtSetManual.Enabled  = editFlag;
            txtAckAlm.Enabled     = editFlag;
            txtBatchPerm.Enabled  = editFlag;
        }

        /// <summary>
        /// Returns 1 without writing anything when editing is not allowed. Returns 0 when no record
        /// is loaded or the description is empty. Otherwise returns whatever Save returns.
        /// </summary>
        private int SaveRecord()
        {
            if (m_rCm != null)
            {
                if (!m_rCm.MainForm.CanEditCM)
                    return 1;

                // An empty description blocks the save. A message is shown, focus moves to the
                // box, and no property is written, so the record keeps its old values.
                if ("" == txtDescr.Text)
                {
                    MessageBox.Show(Language.GetString(4218), Language.GetString(728));
                    txtDescr.Focus();
                    return 0;
                }

                m_rCm.Description  = txtDescr.Text;
                m_rCm.BatchStrtRsm = txtStrtRsmBatch.FText;
                m_rCm.BatchPause   = txtPauseBatch.FText;
                m_rCm.BatchAbort   = txtAbortBatch.FText;
                m_rCm.SetAutoMode  = txtSetAuto.FText;
                m_rCm.SetSemiAuto  = txtSetSemi.FText;
                m_rCm.SetManual    = txtSetManual.FText;
                m_rCm.AckAlarm     = txtAckAlm.FText;
                m_rCm.BatchRunPermissive = txtBatchPerm.FText;

                return m_rCm.Save();
            }

            return (0);
        }

        /// <summary>
        /// Compares each box with the record property it is loaded from and returns true at the
        /// first mismatch. A record that is not loaded counts as unmodified.
        /// </summary>
        private bool IsModified()
        {
            if (m_rCm != null)
            {
                if (txtDescr.Text != m_rCm.Description) return true;
                if (txtStrtRsmBatch.FText != m_rCm.BatchStrtRsm) return true;
                if (txtPauseBatch.FText != m_rCm.BatchPause) return true;
                if (txtAbortBatch.FText != m_rCm.BatchAbort) return true;
                if (txtSetAuto.FText != m_rCm.SetAutoMode) return true;
                if (txtSetSemi.FText != m_rCm.SetSemiAuto) return true;
                if (txtSetManual.FText != m_rCm.SetManual) return true;
                if (txtAckAlm.FText != m_rCm.AckAlarm) return true;
                if (txtBatchPerm.FText != m_rCm.BatchRunPermissive) return true;
            }

            return (false);
        }

        private void btnOkay_Click(object sender, EventArgs e)
        {
            this.SaveRecord();
        }

        /// <summary>
        /// Cancel discards edits by reloading the stored record into the controls. The record
        /// itself is never changed here.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (m_rCm != null)
            {
                LoadRecord(m_rCm);
            }
        }

        /// <summary>
        /// Prompts only when a record is loaded, editing is allowed, no object is being deleted,
        /// and a value differs. Leaving an unchanged or read-only record happens silently.
        /// </summary>
        private void FrmCMSupvAction_Leave(object sender, EventArgs e)
        {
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
                    // Answering No reloads the record, so the discarded edits do not show up again
                    // on the next visit.
                    LoadRecord(m_rCm);
                }
            }
        }

        private void FrmCMSupvAction_Resize(object sender, EventArgs e)
        {
            // Centres the title on the form. For example, a form 732 wide and a label 325 wide
            // give Left = (732 - 325) / 2 = 203.
            this.lblCM.Left = (this.Width - this.lblCM.Width) / 2;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each I/O box starts with Text "0.0.0" and an empty FText until LoadRecord fills it.
        /// txtBatchPerm is the only box set to IO_POINT_IN; the others use IO_POINT_IN_EDGE.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFmtExample = new Label();
            this.lblIOFormat = new Label();
            this.lblSetSemi = new Label();
            this.lblSetManual = new Label();
            this.lblAbortBatch = new Label();
            this.lblSetAuto = new Label();
            this.txtDescr = new TextBox();
            this.lblDescr = new Label();
            this.lbStrtRsmBatch = new Label();
            this.btnCancel = new Button();
            this.btnOkay = new Button();
            this.lblPauseBatch = new Label();
            this.lblCM = new Label();
            this.lblBatchPerm = new Label();
            this.lblAckAlm = new Label();
            this.txtSetSemi = new SmarTextBox();
            this.txtSetManual = new SmarTextBox();
            this.txtAbortBatch = new SmarTextBox();
            this.txtSetAuto = new SmarTextBox();
            this.txtAckAlm = new SmarTextBox();
            this.txtBatchPerm = new SmarTextBox();
            this.txtStrtRsmBatch = new SmarTextBox();
            this.txtPauseBatch = new SmarTextBox();
            this.grpInputs = new GroupBox();
            this.grpInputs.SuspendLayout();
            this.SuspendLayout();
            //
            // lblFmtExample
            //
            this.lblFmtExample.AutoSize = true;
            this.lblFmtExample.ForeColor = SystemColors.MenuHighlight;
            this.lblFmtExample.Location = new Point(471, 191);
            this.lblFmtExample.Margin = new Padding(4, 0, 4, 0);
            this.lblFmtExample.Name = "lblFmtExample";
            this.lblFmtExample.Size = new Size(124, 18);
            this.lblFmtExample.TabIndex = 90;
            this.lblFmtExample.Text = "Example: \"0.5.1\"";
            //
            // lblIOFormat
            //
            this.lblIOFormat.AutoSize = true;
            this.lblIOFormat.ForeColor = SystemColors.MenuHighlight;
            this.lblIOFormat.Location = new Point(471, 167);
            this.lblIOFormat.Margin = new Padding(4, 0, 4, 0);
            this.lblIOFormat.Name = "lblIOFormat";
            this.lblIOFormat.Size = new Size(130, 18);
            this.lblIOFormat.TabIndex = 89;
            this.lblIOFormat.Text = "I/O Format: \"x.x.x\"";
            //
            // lblSetSemi
            //
            this.lblSetSemi.Location = new Point(16, 204);
            this.lblSetSemi.Margin = new Padding(4, 0, 4, 0);
            this.lblSetSemi.Name = "lblSetSemi";
            this.lblSetSemi.Size = new Size(237, 30);
            this.lblSetSemi.TabIndex = 84;
            this.lblSetSemi.Text = "Set Semi-Auto Mode";
            this.lblSetSemi.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblSetManual
            //
            this.lblSetManual.Location = new Point(17, 250);
            this.lblSetManual.Margin = new Padding(4, 0, 4, 0);
            this.lblSetManual.Name = "lblSetManual";
            this.lblSetManual.Size = new Size(236, 30);
            this.lblSetManual.TabIndex = 85;
            this.lblSetManual.Text = "Set Manual Mode";
            this.lblSetManual.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblAbortBatch
            //
            this.lblAbortBatch.Location = new Point(19, 116);
            this.lblAbortBatch.Margin = new Padding(4, 0, 4, 0);
            this.lblAbortBatch.Name = "lblAbortBatch";
            this.lblAbortBatch.Size = new Size(234, 30);
            this.lblAbortBatch.TabIndex = 82;
            this.lblAbortBatch.Text = "Abort Batch";
            this.lblAbortBatch.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblSetAuto
            //
            this.lblSetAuto.Location = new Point(21, 161);
            this.lblSetAuto.Margin = new Padding(4, 0, 4, 0);
            this.lblSetAuto.Name = "lblSetAuto";
            this.lblSetAuto.Size = new Size(232, 30);
            this.lblSetAuto.TabIndex = 81;
            this.lblSetAuto.Text = "Set Auto Mode";
            this.lblSetAuto.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtDescr
            //
            this.txtDescr.Location = new Point(258, 73);
            this.txtDescr.Margin = new Padding(4);
            this.txtDescr.MaxLength = 40;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new Size(320, 26);
            this.txtDescr.TabIndex = 0;
            //
            // lblDescr
            //
            this.lblDescr.Location = new Point(29, 70);
            this.lblDescr.Margin = new Padding(4, 0, 4, 0);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new Size(221, 30);
            this.lblDescr.TabIndex = 78;
            this.lblDescr.Text = "Description";
            this.lblDescr.TextAlign = ContentAlignment.MiddleRight;
            //
            // lbStrtRsmBatch
            //
            this.lbStrtRsmBatch.Location = new Point(17, 26);
            this.lbStrtRsmBatch.Margin = new Padding(4, 0, 4, 0);
            this.lbStrtRsmBatch.Name = "lbStrtRsmBatch";
            this.lbStrtRsmBatch.Size = new Size(236, 30);
            this.lbStrtRsmBatch.TabIndex = 72;
            this.lbStrtRsmBatch.Text = "Start / Resume Batch";
            this.lbStrtRsmBatch.TextAlign = ContentAlignment.MiddleRight;
            //
            // btnCancel
            //
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Location = new Point(594, 420);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(120, 33);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // btnOkay
            //
            this.btnOkay.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOkay.Location = new Point(465, 420);
            this.btnOkay.Margin = new Padding(4);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new Size(120, 33);
            this.btnOkay.TabIndex = 2;
            this.btnOkay.Text = "OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new EventHandler(this.btnOkay_Click);
            //
            // lblPauseBatch
            //
            this.lblPauseBatch.Location = new Point(21, 72);
            this.lblPauseBatch.Margin = new Padding(4, 0, 4, 0);
            this.lblPauseBatch.Name = "lblPauseBatch";
            this.lblPauseBatch.Size = new Size(232, 30);
            this.lblPauseBatch.TabIndex = 73;
            this.lblPauseBatch.Text = "Pause Batch";
            this.lblPauseBatch.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblCM
            //
            this.lblCM.AutoSize = true;
            this.lblCM.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCM.Location = new Point(198, 25);
            this.lblCM.Margin = new Padding(4, 0, 4, 0);
            this.lblCM.Name = "lblCM";
            this.lblCM.Size = new Size(325, 22);
            this.lblCM.TabIndex = 71;
            this.lblCM.Text = "Supervisor Action Control Module";
            //
            // lblBatchPerm
            //
            this.lblBatchPerm.Location = new Point(330, 72);
            this.lblBatchPerm.Margin = new Padding(4, 0, 4, 0);
            this.lblBatchPerm.Name = "lblBatchPerm";
            this.lblBatchPerm.Size = new Size(203, 30);
            this.lblBatchPerm.TabIndex = 73;
            this.lblBatchPerm.Text = "Batch Run Permissive";
            this.lblBatchPerm.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblAckAlm
            //
            this.lblAckAlm.Location = new Point(364, 26);
            this.lblAckAlm.Margin = new Padding(4, 0, 4, 0);
            this.lblAckAlm.Name = "lblAckAlm";
            this.lblAckAlm.Size = new Size(168, 30);
            this.lblAckAlm.TabIndex = 72;
            this.lblAckAlm.Text = "Silence Alarm";
            this.lblAckAlm.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtSetSemi
            //
            this.txtSetSemi.FText = "";
            this.txtSetSemi.Location = new Point(261, 207);
            this.txtSetSemi.Margin = new Padding(4);
            this.txtSetSemi.MaxVal = 0D;
            this.txtSetSemi.MinVal = 0D;
            this.txtSetSemi.Name = "txtSetSemi";
            this.txtSetSemi.Size = new Size(61, 26);
            this.txtSetSemi.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
            this.txtSetSemi.TabIndex = 6;
            this.txtSetSemi.Text = "0.0.0";
            //
            // txtSetManual
            //
            this.txtSetManual.FText = "";
            this.txtSetManual.Location = new Point(261, 253);
            this.txtSetManual.Margin = new Padding(4);
            this.txtSetManual.MaxVal = 0D;
            this.txtSetManual.MinVal = 0D;
            this.txtSetManual.Name = "txtSetManual";
            this.txtSetManual.Size = new Size(61, 26);
            this.txtSetManual.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
            this.txtSetManual.TabIndex = 7;
            this.txtSetManual.Text = "0.0.0";
            //
            // txtAbortBatch
            //
            this.txtAbortBatch.FText = "";
            this.txtAbortBatch.Location = new Point(261, 119);
            this.txtAbortBatch.Margin = new Padding(4);
            this.txtAbortBatch.MaxVal = 0D;
            this.txtAbortBatch.MinVal = 0D;
            this.txtAbortBatch.Name = "txtAbortBatch";
            this.txtAbortBatch.Size = new Size(61, 26);
            this.txtAbortBatch.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
            this.txtAbortBatch.TabIndex = 4;
            this.txtAbortBatch.Text = "0.0.0";
            //
            // txtSetAuto
            //
            this.txtSetAuto.FText = "";
            this.txtSetAuto.Location = new Point(261, 164);
            this.txtSetAuto.Margin = new Padding(4);
            this.txtSetAuto.MaxVal = 0D;
            this.txtSetAuto.MinVal = 0D;
            this.txtSetAuto.Name = "txtSetAuto";
            this.txtSetAuto.Size = new Size(61, 26);
            this.txtSetAuto.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
            this.txtSetAuto.TabIndex = 5;
            this.txtSetAuto.Text = "0.0.0";
            //
            // txtAckAlm
            //
            this.txtAckAlm.FText = "";
            this.txtAckAlm.Location = new Point(540, 29);
            this.txtAckAlm.Margin = new Padding(4);
            this.txtAckAlm.MaxVal = 0D;
            this.txtAckAlm.MinVal = 0D;
            this.txtAckAlm.Name = "txtAckAlm";
            this.txtAckAlm.Size = new Size(61, 26);
            this.txtAckAlm.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
            this.txtAckAlm.TabIndex = 1;
            this.txtAckAlm.Text = "0.0.0";
            //
            // txtBatchPerm
            //
            this.txtBatchPerm.FText = "";
            this.txtBatchPerm.Location = new Point(541, 75);
            this.txtBatchPerm.Margin = new Padding(4);
            this.txtBatchPerm.MaxVal = 0D;
            this.txtBatchPerm.MinVal = 0D;
            this.txtBatchPerm.Name = "txtBatchPerm";
            this.txtBatchPerm.Size = new Size(61, 26);
            this.txtBatchPerm.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN;
            this.txtBatchPerm.TabIndex = 3;
            this.txtBatchPerm.Text = "0.0.0";
            //
            // txtStrtRsmBatch
            //
            this.txtStrtRsmBatch.FText = "";
            this.txtStrtRsmBatch.Location = new Point(260, 29);
            this.txtStrtRsmBatch.Margin = new Padding(4);
            this.txtStrtRsmBatch.MaxVal = 0D;
            this.txtStrtRsmBatch.MinVal = 0D;
            this.txtStrtRsmBatch.Name = "txtStrtRsmBatch";
            this.txtStrtRsmBatch.Size = new Size(61, 26);
            this.txtStrtRsmBatch.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
            this.txtStrtRsmBatch.TabIndex = 0;
            this.txtStrtRsmBatch.Text = "0.0.0";
            //
            // txtPauseBatch
            //
            this.txtPauseBatch.FText = "";
            this.txtPauseBatch.Location = new Point(261, 75);
            this.txtPauseBatch.Margin = new Padding(4);
            this.txtPauseBatch.MaxVal = 0D;
            this.txtPauseBatch.MinVal = 0D;
            this.txtPauseBatch.Name = "txtPauseBatch";
            this.txtPauseBatch.Size = new Size(61, 26);
            this.txtPauseBatch.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
            this.txtPauseBatch.TabIndex = 2;
            this.txtPauseBatch.Text = "0.0.0";
            //
            // grpInputs
            //
            this.grpInputs.Controls.Add(this.lbStrtRsmBatch);
            this.grpInputs.Controls.Add(this.lblFmtExample);
            this.grpInputs.Controls.Add(this.txtPauseBatch);
            this.grpInputs.Controls.Add(this.lblIOFormat);
            this.grpInputs.Controls.Add(this.txtStrtRsmBatch);
            this.grpInputs.Controls.Add(this.lblSetSemi);
            this.grpInputs.Controls.Add(this.txtBatchPerm);
            this.grpInputs.Controls.Add(this.lblSetManual);
            this.grpInputs.Controls.Add(this.lblPauseBatch);
            this.grpInputs.Controls.Add(this.txtSetSemi);
            this.grpInputs.Controls.Add(this.txtAckAlm);
            this.grpInputs.Controls.Add(this.txtSetManual);
            this.grpInputs.Controls.Add(this.lblBatchPerm);
            this.grpInputs.Controls.Add(this.lblAbortBatch);
            this.grpInputs.Controls.Add(this.lblAckAlm);
            this.grpInputs.Controls.Add(this.txtAbortBatch);
            this.grpInputs.Controls.Add(this.txtSetAuto);
            this.grpInputs.Controls.Add(this.lblSetAuto);
            this.grpInputs.Location = new Point(12, 106);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.Size = new Size(702, 307);
            this.grpInputs.TabIndex = 1;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "Inputs";
            //
            // FrmCMSupvAction
            //
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(732, 470);
            this.Controls.Add(this.grpInputs);
            this.Controls.Add(this.txtDescr);
            this.Controls.Add(this.lblDescr);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOkay);
            this.Controls.Add(this.lblCM);
            this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4);
            this.Name = "FrmCMSupvAction";
            this.Text = "Supervisor Action";
            this.Leave += new EventHandler(this.FrmCMSupvAction_Leave);
            this.Resize += new EventHandler(this.FrmCMSupvAction_Resize);
            this.grpInputs.ResumeLayout(false);
            this.grpInputs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
