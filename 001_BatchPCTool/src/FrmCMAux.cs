/*
 * Edits one auxiliary control module record. LoadRecord copies the CM_Aux fields into the controls
 * and enables them only when the main form allows editing. SaveRecord writes the controls back
 * into the record and calls Save. The feedback timer is stored in milliseconds but shown in
 * seconds, so loading divides by 1000, while saving and IsModified both multiply by 1000 and
 * round. Cancel, and answering No to the save prompt on Leave, both reload from the stored record
 * and discard the edits. The button and Leave handlers do nothing until LoadRecord has set m_rCm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public class FrmCMAux : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Label lblEx;
        private Label lblIOFmt;
        private Label lblFeedback;
        private SmarTextBox txtFeedback;
        private Label lblAlarm;
        private SmarTextBox txtAlarm;
        private TextBox txtDescr;
        private Label lblDescr;
        private Label lblAuxOut;
        private Button btnCancel;
        private Button btnOkay;
        private Label lblPermIn;
        private SmarTextBox txtAuxOut;
        private SmarTextBox txtPermIn;
        private Label lblCM;
        /// <summary>
        /// Starting at UNKNOWN forces the first LoadText call to fill every caption; after that,
        /// captions are reloaded only when the current language changes.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        private GroupBox grpInputs;
        private GroupBox grpOutputs;
        private Label lblFeedbkTm;
        private SmarTextBox txtFeedbkTm;
        private Label lblFeedbkTmUnit;
        /// <summary>
        /// Null until LoadRecord runs, and every handler checks for that.
        /// </summary>
        private CM_Aux m_rCm;

        public FrmCMAux()
        {
            // Required for Windows Form Designer support
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblEx = new System.Windows.Forms.Label();
            this.lblIOFmt = new System.Windows.Forms.Label();
            this.lblFeedback = new System.Windows.Forms.Label();
            this.lblAlarm = new System.Windows.Forms.Label();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.lblDescr = new System.Windows.Forms.Label();
            this.lblAuxOut = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOkay = new System.Windows.Forms.Button();
            this.lblPermIn = new System.Windows.Forms.Label();
            this.lblCM = new System.Windows.Forms.Label();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.lblFeedbkTm = new System.Windows.Forms.Label();
            this.txtFeedbkTm = new SmarTextBox();
            this.lblFeedbkTmUnit = new System.Windows.Forms.Label();
            this.txtPermIn = new SmarTextBox();
            this.txtFeedback = new SmarTextBox();
            this.grpOutputs = new System.Windows.Forms.GroupBox();
            this.txtAuxOut = new SmarTextBox();
            this.txtAlarm = new SmarTextBox();
            this.grpInputs.SuspendLayout();
            this.grpOutputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEx
            // 
            this.lblEx.AutoSize = true;
            this.lblEx.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblEx.Location = new System.Drawing.Point(100, 363);
            this.lblEx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEx.Name = "lblEx";
            this.lblEx.Size = new System.Drawing.Size(124, 18);
            this.lblEx.TabIndex = 90;
            this.lblEx.Text = "Example: \"0.5.1\"";
            // 
            // lblIOFmt
            // 
            this.lblIOFmt.AutoSize = true;
            this.lblIOFmt.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblIOFmt.Location = new System.Drawing.Point(100, 330);
            this.lblIOFmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIOFmt.Name = "lblIOFmt";
            this.lblIOFmt.Size = new System.Drawing.Size(130, 18);
            this.lblIOFmt.TabIndex = 89;
            this.lblIOFmt.Text = "I/O Format: \"x.x.x\"";
            // 
            // lblFeedback
            // 
            this.lblFeedback.Location = new System.Drawing.Point(373, 26);
            this.lblFeedback.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new System.Drawing.Size(208, 30);
            this.lblFeedback.TabIndex = 82;
            this.lblFeedback.Text = "Feedback Switch";
            this.lblFeedback.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAlarm
            // 
            this.lblAlarm.Location = new System.Drawing.Point(381, 26);
            this.lblAlarm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm.Name = "lblAlarm";
            this.lblAlarm.Size = new System.Drawing.Size(199, 30);
            this.lblAlarm.TabIndex = 81;
            this.lblAlarm.Text = "Alarm Output";
            this.lblAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescr
            // 
            this.txtDescr.Location = new System.Drawing.Point(222, 82);
            this.txtDescr.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescr.MaxLength = 40;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(320, 26);
            this.txtDescr.TabIndex = 0;
            // 
            // lblDescr
            // 
            this.lblDescr.Location = new System.Drawing.Point(13, 79);
            this.lblDescr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(201, 30);
            this.lblDescr.TabIndex = 78;
            this.lblDescr.Text = "Description";
            this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAuxOut
            // 
            this.lblAuxOut.Location = new System.Drawing.Point(16, 26);
            this.lblAuxOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAuxOut.Name = "lblAuxOut";
            this.lblAuxOut.Size = new System.Drawing.Size(201, 30);
            this.lblAuxOut.TabIndex = 72;
            this.lblAuxOut.Text = "Auxiliary Output";
            this.lblAuxOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(597, 483);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 33);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOkay
            // 
            this.btnOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOkay.Location = new System.Drawing.Point(469, 483);
            this.btnOkay.Margin = new System.Windows.Forms.Padding(4);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new System.Drawing.Size(120, 33);
            this.btnOkay.TabIndex = 3;
            this.btnOkay.Text = "OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // lblPermIn
            // 
            this.lblPermIn.Location = new System.Drawing.Point(8, 26);
            this.lblPermIn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPermIn.Name = "lblPermIn";
            this.lblPermIn.Size = new System.Drawing.Size(210, 30);
            this.lblPermIn.TabIndex = 73;
            this.lblPermIn.Text = "Permissive Input";
            this.lblPermIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCM
            // 
            this.lblCM.AutoSize = true;
            this.lblCM.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCM.Location = new System.Drawing.Point(228, 29);
            this.lblCM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCM.Name = "lblCM";
            this.lblCM.Size = new System.Drawing.Size(239, 22);
            this.lblCM.TabIndex = 71;
            this.lblCM.Text = "Auxiliary Control Module";
            // 
            // grpInputs
            // 
            this.grpInputs.Controls.Add(this.lblFeedbkTm);
            this.grpInputs.Controls.Add(this.txtFeedbkTm);
            this.grpInputs.Controls.Add(this.lblFeedbkTmUnit);
            this.grpInputs.Controls.Add(this.lblPermIn);
            this.grpInputs.Controls.Add(this.txtPermIn);
            this.grpInputs.Controls.Add(this.lblFeedback);
            this.grpInputs.Controls.Add(this.txtFeedback);
            this.grpInputs.Location = new System.Drawing.Point(12, 116);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.Size = new System.Drawing.Size(705, 121);
            this.grpInputs.TabIndex = 1;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "Inputs";
            // 
            // lblFeedbkTm
            // 
            this.lblFeedbkTm.Location = new System.Drawing.Point(356, 60);
            this.lblFeedbkTm.Name = "lblFeedbkTm";
            this.lblFeedbkTm.Size = new System.Drawing.Size(224, 30);
            this.lblFeedbkTm.TabIndex = 84;
            this.lblFeedbkTm.Text = "Feedback Switch Time";
            this.lblFeedbkTm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFeedbkTm
            // 
            this.txtFeedbkTm.FText = "";
            this.txtFeedbkTm.Location = new System.Drawing.Point(589, 62);
            this.txtFeedbkTm.MaxVal = 0;
            this.txtFeedbkTm.MinVal = 0;
            this.txtFeedbkTm.Name = "txtFeedbkTm";
            this.txtFeedbkTm.Size = new System.Drawing.Size(50, 26);
            this.txtFeedbkTm.SmBoxType = SmarTextBox.SmTxtType.NUMERIC;
            this.txtFeedbkTm.TabIndex = 2;
            // 
            // lblFeedbkTmUnit
            // 
            this.lblFeedbkTmUnit.AutoSize = true;
            this.lblFeedbkTmUnit.Location = new System.Drawing.Point(645, 66);
            this.lblFeedbkTmUnit.Name = "lblFeedbkTmUnit";
            this.lblFeedbkTmUnit.Size = new System.Drawing.Size(37, 18);
            this.lblFeedbkTmUnit.TabIndex = 85;
            this.lblFeedbkTmUnit.Text = "sec.";
            // 
            // txtPermIn
            // 
            this.txtPermIn.FText = "";
            this.txtPermIn.Location = new System.Drawing.Point(226, 29);
            this.txtPermIn.Margin = new System.Windows.Forms.Padding(4);
            this.txtPermIn.MaxVal = 0;
            this.txtPermIn.MinVal = 0;
            this.txtPermIn.Name = "txtPermIn";
            this.txtPermIn.Size = new System.Drawing.Size(61, 26);
            this.txtPermIn.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN;
            this.txtPermIn.TabIndex = 0;
            this.txtPermIn.Text = "0.0.0";
            // 
            // txtFeedback
            // 
            this.txtFeedback.FText = "";
            this.txtFeedback.Location = new System.Drawing.Point(589, 29);
            this.txtFeedback.Margin = new System.Windows.Forms.Padding(4);
            this.txtFeedback.MaxVal = 0;
            this.txtFeedback.MinVal = 0;
            this.txtFeedback.Name = "txtFeedback";
            this.txtFeedback.Size = new System.Drawing.Size(61, 26);
            this.txtFeedback.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN;
            this.txtFeedback.TabIndex = 1;
            this.txtFeedback.Text = "0.0.0";
            // 
            // grpOutputs
            // 
            this.grpOutputs.Controls.Add(this.lblAuxOut);
            this.grpOutputs.Controls.Add(this.txtAuxOut);
            this.grpOutputs.Controls.Add(this.lblAlarm);
            this.grpOutputs.Controls.Add(this.txtAlarm);
            this.grpOutputs.Location = new System.Drawing.Point(16, 243);
            this.grpOutputs.Name = "grpOutputs";
            this.grpOutputs.Size = new System.Drawing.Size(705, 84);
            this.grpOutputs.TabIndex = 2;
            this.grpOutputs.TabStop = false;
            this.grpOutputs.Text = "Outputs";
            // 
            // txtAuxOut
            // 
            this.txtAuxOut.FText = "";
            this.txtAuxOut.Location = new System.Drawing.Point(225, 29);
            this.txtAuxOut.Margin = new System.Windows.Forms.Padding(4);
            this.txtAuxOut.MaxVal = 0;
            this.txtAuxOut.MinVal = 0;
            this.txtAuxOut.Name = "txtAuxOut";
            this.txtAuxOut.Size = new System.Drawing.Size(61, 26);
            this.txtAuxOut.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            this.txtAuxOut.TabIndex = 0;
            this.txtAuxOut.Text = "0.0.0";
            // 
            // txtAlarm
            // 
            this.txtAlarm.FText = "";
            this.txtAlarm.Location = new System.Drawing.Point(588, 29);
            this.txtAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.txtAlarm.MaxVal = 0;
            this.txtAlarm.MinVal = 0;
            this.txtAlarm.Name = "txtAlarm";
            this.txtAlarm.Size = new System.Drawing.Size(61, 26);
            this.txtAlarm.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            this.txtAlarm.TabIndex = 1;
            this.txtAlarm.Text = "0.0.0";
            // 
            // FrmCMAux
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(730, 529);
            this.Controls.Add(this.grpOutputs);
            this.Controls.Add(this.grpInputs);
            this.Controls.Add(this.lblEx);
            this.Controls.Add(this.lblIOFmt);
            this.Controls.Add(this.txtDescr);
            this.Controls.Add(this.lblDescr);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOkay);
            this.Controls.Add(this.lblCM);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmCMAux";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "AuxCM";
            this.Leave += new System.EventHandler(this.FrmCMAux_Leave);
            this.Resize += new System.EventHandler(this.FrmCMAux_Resize);
            this.grpInputs.ResumeLayout(false);
            this.grpInputs.PerformLayout();
            this.grpOutputs.ResumeLayout(false);
            this.grpOutputs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        } // end InitializeComponent() ////////////////////////////////////////////////////////////


        private void FrmCMAux_Resize(object sender, System.EventArgs e)
        {
            // Keeps the heading centred, e.g. a form width of 730 and a label width of 239 give
            // Left = 245.
            lblCM.Left = (this.Width - lblCM.Width) / 2;
        }

        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(4302);			// Auxiliary Control Module Form
                // The heading takes the form caption here, but LoadRecord then overwrites it with
                // the record's TypeString.
                lblCM.Text = this.Text;
                lblDescr.Text = Language.GetString(499);		// Description
                grpInputs.Text = Language.GetString(1136);		// Inputs
                grpOutputs.Text = Language.GetString(1137);		// Outputs
                lblAuxOut.Text = Language.GetString(3260);		// Auxiliary Output
                lblPermIn.Text = Language.GetString(3951);		// Permissive Input
                lblFeedback.Text = Language.GetString(3952);	// Feedback Switch
                lblFeedbkTm.Text = Language.GetString(4518);	// Feedback Switch Time
                lblFeedbkTmUnit.Text = Language.GetString(58);	// sec.
                lblAlarm.Text = Language.GetString(2232);	    // Alarm Output
                lblIOFmt.Text = Language.GetString(3954);		// I/O Format	
                // Only the prefix is translated, so the sample address is the same in every
                // language.
                lblEx.Text = Language.GetString(3955) + "\"0.5.1\""; // Example:
                btnOkay.Text = Language.GetString(2572);
                btnCancel.Text = Language.GetString(3777);

                // Recorded only after every caption is set, so a later call with the same language
                // skips all of this.
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        public void LoadRecord(CM_Aux rCM)
        {
            // Must run before lblCM is set below, because LoadText would otherwise put the generic
            // caption back over the record's TypeString.
            LoadText();

            m_rCm = rCM;
            lblCM.Text = m_rCm.TypeString;
            txtDescr.Text = m_rCm.Description;
            txtAuxOut.FText = m_rCm.AuxOut;
            txtPermIn.FText = m_rCm.Permissive;
            txtFeedback.FText = m_rCm.Feedback;
            // Milliseconds become seconds for display, e.g. 2500 shows as "2.5".
            double dVal = m_rCm.FeedbackTimer / 1000.0;
            txtFeedbkTm.Text = dVal.ToString();
            txtAlarm.FText = m_rCm.Alarm;

            // Allow edit only if the object is enabled
            bool bVal = m_rCm.MainForm.CanEditCM;
            txtDescr.Enabled = bVal;
            txtAuxOut.Enabled = bVal;
            txtPermIn.Enabled = bVal;
            txtFeedback.Enabled = bVal;
            txtFeedbkTm.Enabled = bVal;
            txtAlarm.Enabled = bVal;
        }

        /// <summary>
        /// Returns 1 when editing is not allowed, 0 when there is no record or the description is
        /// empty, and otherwise whatever Save returns.
        /// </summary>
        private int SaveRecord()
        {
            if (null != m_rCm)
            {
                if (!m_rCm.MainForm.CanEditCM)
                {
                    return 1;
                }
                // This check comes before any field is copied, so a rejected save leaves the
                // record untouched and returns focus to the description box.
                if ("" == txtDescr.Text)
                {
                    MessageBox.Show(Language.GetString(4218), Language.GetString(728) /*title*/);
                    txtDescr.Focus();
                    return 0;
                }
                else
                {
                    m_rCm.Description = txtDescr.Text;
                    m_rCm.AuxOut = txtAuxOut.FText;
                    m_rCm.Permissive = txtPermIn.FText;
                    m_rCm.Feedback = txtFeedback.FText;
                    double dVal;
                    // Text that does not parse is saved as 0 rather than being rejected. The value
                    // is rounded to the nearest millisecond.
                    try
                    {
                        // Seconds become milliseconds, e.g. "2.5" gives 2500.
                        dVal = double.Parse(txtFeedbkTm.Text);
                        dVal *= 1000;
                    }
                    catch
                    {
                        dVal = 0;
                    }
                    m_rCm.FeedbackTimer = (int)Math.Round(dVal);
                    m_rCm.Alarm = txtAlarm.FText;
                    return m_rCm.Save();
                }
            }
            return 0;
        }

        /// <summary>
        /// Detect if this form has been modified in any way
        /// </summary>
        /// <returns></returns>
        private bool IsModified()
        {
            // With no record loaded, the form always reports itself as unmodified.
            if (null != m_rCm)
            {
                if (txtDescr.Text != m_rCm.Description)
                {
                    return true;
                }
                if (txtAuxOut.FText != m_rCm.AuxOut)
                {
                    return true;
                }
                if (txtPermIn.FText != m_rCm.Permissive)
                {
                    return true;
                }
                if (txtFeedback.FText != m_rCm.Feedback)
                {
                    return true;
                }
                // Uses the same conversion as SaveRecord, so a text such as "2.50" against a
                // stored 2500 is not counted as a change, and text that does not parse compares as
                // 0.
                double dVal;
                try
                {
                    dVal = double.Parse(txtFeedbkTm.Text);
                    dVal *= 1000;
                }
                catch
                {
                    dVal = 0;
                }
                if ((int)Math.Round(dVal) != m_rCm.FeedbackTimer)
                {
                    return true;
                }
                if (txtAlarm.FText != m_rCm.Alarm)
                {
                    return true;
                }
            }
            return false;
        }

        private void btnOkay_Click(object sender, System.EventArgs e)
        {
            // The return value is ignored, so a refused save leaves the edits in place with no
            // further notice.
            SaveRecord();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (null != m_rCm)
            {
                // Reloading overwrites every control with the stored values, which discards
                // unsaved edits.
                this.LoadRecord(m_rCm);
            }
        }

        private void FrmCMAux_Leave(object sender, System.EventArgs e)
        {
            if (null != m_rCm)
            {
                // The prompt appears only when editing is allowed, no object is being deleted, and
                // at least one field differs from the record.
                if ( m_rCm.MainForm.CanEditCM && !m_rCm.MainForm.DeletingObject && this.IsModified())
                {
                    System.Windows.Forms.DialogResult dRes;
                    dRes = MessageBox.Show(Language.GetString(4219), Language.GetString(2442) /*Save Data?*/, System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (System.Windows.Forms.DialogResult.Yes == dRes)
                    {
                        SaveRecord();
                    }
                    else
                    {
                        // Answering No reloads the record, so the edits are lost.
                        LoadRecord(m_rCm);
                    }
                }
            }
        }
    }
}
