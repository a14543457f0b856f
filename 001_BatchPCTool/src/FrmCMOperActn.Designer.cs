using System;

namespace Batch_PC_Tool
{
    partial class FrmCMOperActn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEx = new System.Windows.Forms.Label();
            this.lblIOFmt = new System.Windows.Forms.Label();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.lblDescr = new System.Windows.Forms.Label();
            this.lblAlertOut = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOkay = new System.Windows.Forms.Button();
            this.lblActionIn = new System.Windows.Forms.Label();
            this.lblCM = new System.Windows.Forms.Label();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.txtActionIn = new SmarTextBox();
            this.grpOutputs = new System.Windows.Forms.GroupBox();
            this.txtAlertOut = new SmarTextBox();
            this.txtAlarmOut = new SmarTextBox();
            this.lblAlarmOut = new System.Windows.Forms.Label();
            this.grpInputs.SuspendLayout();
            this.grpOutputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEx
            // 
            this.lblEx.AutoSize = true;
            this.lblEx.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblEx.Location = new System.Drawing.Point(57, 319);
            this.lblEx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEx.Name = "lblEx";
            this.lblEx.Size = new System.Drawing.Size(156, 23);
            this.lblEx.TabIndex = 69;
            this.lblEx.Text = "Example: \"0.5.1\"";
            // 
            // lblIOFmt
            // 
            this.lblIOFmt.AutoSize = true;
            this.lblIOFmt.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblIOFmt.Location = new System.Drawing.Point(57, 287);
            this.lblIOFmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIOFmt.Name = "lblIOFmt";
            this.lblIOFmt.Size = new System.Drawing.Size(172, 23);
            this.lblIOFmt.TabIndex = 68;
            this.lblIOFmt.Text = "I/O Format: \"x.x.x\"";
            // 
            // txtDescr
            // 
            this.txtDescr.Location = new System.Drawing.Point(207, 65);
            this.txtDescr.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(320, 30);
            this.txtDescr.TabIndex = 0;
            // 
            // lblDescr
            // 
            this.lblDescr.Location = new System.Drawing.Point(24, 62);
            this.lblDescr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(181, 30);
            this.lblDescr.TabIndex = 50;
            this.lblDescr.Text = "Description";
            this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAlertOut
            // 
            this.lblAlertOut.Location = new System.Drawing.Point(26, 26);
            this.lblAlertOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlertOut.Name = "lblAlertOut";
            this.lblAlertOut.Size = new System.Drawing.Size(161, 30);
            this.lblAlertOut.TabIndex = 44;
            this.lblAlertOut.Text = "Alert Output";
            this.lblAlertOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(557, 352);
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
            this.btnOkay.Location = new System.Drawing.Point(429, 352);
            this.btnOkay.Margin = new System.Windows.Forms.Padding(4);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new System.Drawing.Size(120, 33);
            this.btnOkay.TabIndex = 3;
            this.btnOkay.Text = "OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // lblActionIn
            // 
            this.lblActionIn.Location = new System.Drawing.Point(13, 26);
            this.lblActionIn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblActionIn.Name = "lblActionIn";
            this.lblActionIn.Size = new System.Drawing.Size(175, 30);
            this.lblActionIn.TabIndex = 45;
            this.lblActionIn.Text = "Action Input";
            this.lblActionIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCM
            // 
            this.lblCM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCM.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCM.Location = new System.Drawing.Point(208, 12);
            this.lblCM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCM.Name = "lblCM";
            this.lblCM.Size = new System.Drawing.Size(303, 30);
            this.lblCM.TabIndex = 43;
            this.lblCM.Text = "Operator Action Control Module";
            this.lblCM.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // grpInputs
            // 
            this.grpInputs.Controls.Add(this.lblActionIn);
            this.grpInputs.Controls.Add(this.txtActionIn);
            this.grpInputs.Location = new System.Drawing.Point(12, 98);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.Size = new System.Drawing.Size(665, 83);
            this.grpInputs.TabIndex = 1;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "Inputs";
            // 
            // txtActionIn
            // 
            this.txtActionIn.FText = "";
            this.txtActionIn.Location = new System.Drawing.Point(195, 29);
            this.txtActionIn.MaxVal = 0D;
            this.txtActionIn.MinVal = 0D;
            this.txtActionIn.Name = "txtActionIn";
            this.txtActionIn.Size = new System.Drawing.Size(61, 30);
            this.txtActionIn.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
            this.txtActionIn.TabIndex = 0;
            this.txtActionIn.Text = "0.0.0";
            // 
            // grpOutputs
            // 
            this.grpOutputs.Controls.Add(this.lblAlertOut);
            this.grpOutputs.Controls.Add(this.txtAlertOut);
            this.grpOutputs.Controls.Add(this.txtAlarmOut);
            this.grpOutputs.Controls.Add(this.lblAlarmOut);
            this.grpOutputs.Location = new System.Drawing.Point(13, 187);
            this.grpOutputs.Name = "grpOutputs";
            this.grpOutputs.Size = new System.Drawing.Size(665, 74);
            this.grpOutputs.TabIndex = 2;
            this.grpOutputs.TabStop = false;
            this.grpOutputs.Text = "Outputs";
            // 
            // txtAlertOut
            // 
            this.txtAlertOut.FText = "";
            this.txtAlertOut.Location = new System.Drawing.Point(194, 29);
            this.txtAlertOut.MaxVal = 0D;
            this.txtAlertOut.MinVal = 0D;
            this.txtAlertOut.Name = "txtAlertOut";
            this.txtAlertOut.Size = new System.Drawing.Size(61, 30);
            this.txtAlertOut.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            this.txtAlertOut.TabIndex = 0;
            this.txtAlertOut.Text = "0.0.0";
            // 
            // txtAlarmOut
            // 
            this.txtAlarmOut.FText = "";
            this.txtAlarmOut.Location = new System.Drawing.Point(502, 29);
            this.txtAlarmOut.MaxVal = 0D;
            this.txtAlarmOut.MinVal = 0D;
            this.txtAlarmOut.Name = "txtAlarmOut";
            this.txtAlarmOut.Size = new System.Drawing.Size(61, 30);
            this.txtAlarmOut.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            this.txtAlarmOut.TabIndex = 1;
            this.txtAlarmOut.Text = "0.0.0";
            // 
            // lblAlarmOut
            // 
            this.lblAlarmOut.Location = new System.Drawing.Point(323, 26);
            this.lblAlarmOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarmOut.Name = "lblAlarmOut";
            this.lblAlarmOut.Size = new System.Drawing.Size(172, 30);
            this.lblAlarmOut.TabIndex = 53;
            this.lblAlarmOut.Text = "Alarm Output";
            this.lblAlarmOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmCMOperActn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(690, 398);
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
            this.Name = "FrmCMOperActn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "OperActnCM";
            this.Leave += new System.EventHandler(this.FrmCMOperActn_Leave);
            this.Resize += new System.EventHandler(this.FrmCMOprActn_Resize);
            this.grpInputs.ResumeLayout(false);
            this.grpInputs.PerformLayout();
            this.grpOutputs.ResumeLayout(false);
            this.grpOutputs.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblEx;
        private System.Windows.Forms.Label lblIOFmt;
        private System.Windows.Forms.TextBox txtDescr;
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.Label lblAlertOut;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOkay;
        private System.Windows.Forms.Label lblActionIn;
        private System.Windows.Forms.Label lblCM;
        private SmarTextBox txtActionIn;
        private SmarTextBox txtAlertOut;
        private System.Windows.Forms.GroupBox grpInputs;
        private System.Windows.Forms.GroupBox grpOutputs;
        private SmarTextBox txtAlarmOut;
        private System.Windows.Forms.Label lblAlarmOut;
    }
}
