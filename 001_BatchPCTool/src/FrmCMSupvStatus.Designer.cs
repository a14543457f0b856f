using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class FrmCMSupvStatus
    {
        private IContainer components = null;
        private Label lblCM;
        private Label lblDescr;
        private TextBox txtDescr;
        private GroupBox grpOutputs;
        private Label lblBatchAlarm;
        private SmarTextBox txtBatchAlarm;
        private Label lblBatchRunning;
        private SmarTextBox txtBatchRunning;
        private Label lblBatchComplete;
        private SmarTextBox txtBatchComplete;
        private Label lblBatchReady;
        private SmarTextBox txtBatchReady;
        private Label lblBatchPaused;
        private SmarTextBox txtBatchPaused;
        private Label lblBatchAborting;
        private SmarTextBox txtBatchAborting;
        private Label lblModeAuto;
        private SmarTextBox txtModeAuto;
        private Label lblModeSemiAuto;
        private SmarTextBox txtModeSemiAuto;
        private Label lblModeManual;
        private SmarTextBox txtModeManual;
        private Label lblOperAttention;
        private SmarTextBox txtOperAttention;
        private Label lblIOFormat;
        private Label lblFmtExample;
        private Button btnOkay;
        private Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblCM = new Label();
            lblDescr = new Label();
            txtDescr = new TextBox();
            grpOutputs = new GroupBox();
            lblBatchAlarm = new Label();
            txtBatchAlarm = new SmarTextBox();
            lblBatchRunning = new Label();
            txtBatchRunning = new SmarTextBox();
            lblBatchComplete = new Label();
            txtBatchComplete = new SmarTextBox();
            lblBatchReady = new Label();
            txtBatchReady = new SmarTextBox();
            lblBatchPaused = new Label();
            txtBatchPaused = new SmarTextBox();
            lblBatchAborting = new Label();
            txtBatchAborting = new SmarTextBox();
            lblModeAuto = new Label();
            txtModeAuto = new SmarTextBox();
            lblModeSemiAuto = new Label();
            txtModeSemiAuto = new SmarTextBox();
            lblModeManual = new Label();
            txtModeManual = new SmarTextBox();
            lblOperAttention = new Label();
            txtOperAttention = new SmarTextBox();
            lblIOFormat = new Label();
            lblFmtExample = new Label();
            btnOkay = new Button();
            btnCancel = new Button();
            grpOutputs.SuspendLayout();
            SuspendLayout();
            // 
            // lblCM
            // 
            lblCM.Location = new Point(198, 25);
            lblCM.Name = "lblCM";
            lblCM.Size = new Size(325, 22);
            lblCM.TabIndex = 71;
            lblCM.AutoSize = true;
            lblCM.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCM.Text = "Supervisor Status Control Module";
            // 
            // lblDescr
            // 
            lblDescr.Location = new Point(29, 70);
            lblDescr.Name = "lblDescr";
            lblDescr.Size = new Size(221, 30);
            lblDescr.TabIndex = 78;
            lblDescr.TextAlign = ContentAlignment.MiddleRight;
            lblDescr.Text = "Description";
            // 
            // txtDescr
            // 
            txtDescr.Location = new Point(258, 73);
            txtDescr.Name = "txtDescr";
            txtDescr.Size = new Size(320, 26);
            txtDescr.TabIndex = 0;
            txtDescr.MaxLength = 40;
            // 
            // grpOutputs
            // 
            grpOutputs.Controls.Add(lblBatchAlarm);
            grpOutputs.Controls.Add(txtBatchAlarm);
            grpOutputs.Controls.Add(lblBatchRunning);
            grpOutputs.Controls.Add(txtBatchRunning);
            grpOutputs.Controls.Add(lblBatchComplete);
            grpOutputs.Controls.Add(txtBatchComplete);
            grpOutputs.Controls.Add(lblBatchReady);
            grpOutputs.Controls.Add(txtBatchReady);
            grpOutputs.Controls.Add(lblBatchPaused);
            grpOutputs.Controls.Add(txtBatchPaused);
            grpOutputs.Controls.Add(lblBatchAborting);
            grpOutputs.Controls.Add(txtBatchAborting);
            grpOutputs.Controls.Add(lblModeAuto);
            grpOutputs.Controls.Add(txtModeAuto);
            grpOutputs.Controls.Add(lblModeSemiAuto);
            grpOutputs.Controls.Add(txtModeSemiAuto);
            grpOutputs.Controls.Add(lblModeManual);
            grpOutputs.Controls.Add(txtModeManual);
            grpOutputs.Controls.Add(lblOperAttention);
            grpOutputs.Controls.Add(txtOperAttention);
            grpOutputs.Controls.Add(lblIOFormat);
            grpOutputs.Controls.Add(lblFmtExample);
            grpOutputs.Location = new Point(12, 106);
            grpOutputs.Name = "grpOutputs";
            grpOutputs.Size = new Size(702, 307);
            grpOutputs.TabIndex = 1;
            grpOutputs.TabStop = false;
            grpOutputs.Text = "Outputs";
            // 
            // lblBatchAlarm
            // 
            lblBatchAlarm.Location = new Point(17, 26);
            lblBatchAlarm.Name = "lblBatchAlarm";
            lblBatchAlarm.Size = new Size(200, 30);
            lblBatchAlarm.TabIndex = 72;
            lblBatchAlarm.TextAlign = ContentAlignment.MiddleRight;
            lblBatchAlarm.Text = "Batch Alarm";
            // 
            // txtBatchAlarm
            // 
            txtBatchAlarm.Location = new Point(222, 29);
            txtBatchAlarm.Name = "txtBatchAlarm";
            txtBatchAlarm.Size = new Size(61, 26);
            txtBatchAlarm.TabIndex = 0;
            txtBatchAlarm.FText = "";
            txtBatchAlarm.MaxVal = 0D;
            txtBatchAlarm.MinVal = 0D;
            txtBatchAlarm.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtBatchAlarm.Text = "0.0.0";
            // 
            // lblBatchRunning
            // 
            lblBatchRunning.Location = new Point(17, 72);
            lblBatchRunning.Name = "lblBatchRunning";
            lblBatchRunning.Size = new Size(200, 30);
            lblBatchRunning.TabIndex = 73;
            lblBatchRunning.TextAlign = ContentAlignment.MiddleRight;
            lblBatchRunning.Text = "Batch Running";
            // 
            // txtBatchRunning
            // 
            txtBatchRunning.Location = new Point(222, 75);
            txtBatchRunning.Name = "txtBatchRunning";
            txtBatchRunning.Size = new Size(61, 26);
            txtBatchRunning.TabIndex = 1;
            txtBatchRunning.FText = "";
            txtBatchRunning.MaxVal = 0D;
            txtBatchRunning.MinVal = 0D;
            txtBatchRunning.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtBatchRunning.Text = "0.0.0";
            // 
            // lblBatchComplete
            // 
            lblBatchComplete.Location = new Point(17, 118);
            lblBatchComplete.Name = "lblBatchComplete";
            lblBatchComplete.Size = new Size(200, 30);
            lblBatchComplete.TabIndex = 74;
            lblBatchComplete.TextAlign = ContentAlignment.MiddleRight;
            lblBatchComplete.Text = "Batch Complete";
            // 
            // txtBatchComplete
            // 
            txtBatchComplete.Location = new Point(222, 121);
            txtBatchComplete.Name = "txtBatchComplete";
            txtBatchComplete.Size = new Size(61, 26);
            txtBatchComplete.TabIndex = 2;
            txtBatchComplete.FText = "";
            txtBatchComplete.MaxVal = 0D;
            txtBatchComplete.MinVal = 0D;
            txtBatchComplete.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtBatchComplete.Text = "0.0.0";
            // 
            // lblBatchReady
            // 
            lblBatchReady.Location = new Point(17, 164);
            lblBatchReady.Name = "lblBatchReady";
            lblBatchReady.Size = new Size(200, 30);
            lblBatchReady.TabIndex = 75;
            lblBatchReady.TextAlign = ContentAlignment.MiddleRight;
            lblBatchReady.Text = "Batch Ready";
            // 
            // txtBatchReady
            // 
            txtBatchReady.Location = new Point(222, 167);
            txtBatchReady.Name = "txtBatchReady";
            txtBatchReady.Size = new Size(61, 26);
            txtBatchReady.TabIndex = 3;
            txtBatchReady.FText = "";
            txtBatchReady.MaxVal = 0D;
            txtBatchReady.MinVal = 0D;
            txtBatchReady.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtBatchReady.Text = "0.0.0";
            // 
            // lblBatchPaused
            // 
            lblBatchPaused.Location = new Point(17, 210);
            lblBatchPaused.Name = "lblBatchPaused";
            lblBatchPaused.Size = new Size(200, 30);
            lblBatchPaused.TabIndex = 76;
            lblBatchPaused.TextAlign = ContentAlignment.MiddleRight;
            lblBatchPaused.Text = "Batch Paused";
            // 
            // txtBatchPaused
            // 
            txtBatchPaused.Location = new Point(222, 213);
            txtBatchPaused.Name = "txtBatchPaused";
            txtBatchPaused.Size = new Size(61, 26);
            txtBatchPaused.TabIndex = 4;
            txtBatchPaused.FText = "";
            txtBatchPaused.MaxVal = 0D;
            txtBatchPaused.MinVal = 0D;
            txtBatchPaused.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtBatchPaused.Text = "0.0.0";
            // 
            // lblBatchAborting
            // 
            lblBatchAborting.Location = new Point(347, 26);
            lblBatchAborting.Name = "lblBatchAborting";
            lblBatchAborting.Size = new Size(200, 30);
            lblBatchAborting.TabIndex = 77;
            lblBatchAborting.TextAlign = ContentAlignment.MiddleRight;
            lblBatchAborting.Text = "Batch Aborting";
            // 
            // txtBatchAborting
            // 
            txtBatchAborting.Location = new Point(552, 29);
            txtBatchAborting.Name = "txtBatchAborting";
            txtBatchAborting.Size = new Size(61, 26);
            txtBatchAborting.TabIndex = 5;
            txtBatchAborting.FText = "";
            txtBatchAborting.MaxVal = 0D;
            txtBatchAborting.MinVal = 0D;
            txtBatchAborting.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtBatchAborting.Text = "0.0.0";
            // 
            // lblModeAuto
            // 
            lblModeAuto.Location = new Point(347, 72);
            lblModeAuto.Name = "lblModeAuto";
            lblModeAuto.Size = new Size(200, 30);
            lblModeAuto.TabIndex = 78;
            lblModeAuto.TextAlign = ContentAlignment.MiddleRight;
            lblModeAuto.Text = "Auto Mode";
            // 
            // txtModeAuto
            // 
            txtModeAuto.Location = new Point(552, 75);
            txtModeAuto.Name = "txtModeAuto";
            txtModeAuto.Size = new Size(61, 26);
            txtModeAuto.TabIndex = 6;
            txtModeAuto.FText = "";
            txtModeAuto.MaxVal = 0D;
            txtModeAuto.MinVal = 0D;
            txtModeAuto.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtModeAuto.Text = "0.0.0";
            // 
            // lblModeSemiAuto
            // 
            lblModeSemiAuto.Location = new Point(347, 118);
            lblModeSemiAuto.Name = "lblModeSemiAuto";
            lblModeSemiAuto.Size = new Size(200, 30);
            lblModeSemiAuto.TabIndex = 79;
            lblModeSemiAuto.TextAlign = ContentAlignment.MiddleRight;
            lblModeSemiAuto.Text = "Semi-Auto Mode";
            // 
            // txtModeSemiAuto
            // 
            txtModeSemiAuto.Location = new Point(552, 121);
            txtModeSemiAuto.Name = "txtModeSemiAuto";
            txtModeSemiAuto.Size = new Size(61, 26);
            txtModeSemiAuto.TabIndex = 7;
            txtModeSemiAuto.FText = "";
            txtModeSemiAuto.MaxVal = 0D;
            txtModeSemiAuto.MinVal = 0D;
            txtModeSemiAuto.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtModeSemiAuto.Text = "0.0.0";
            // 
            // lblModeManual
            // 
            lblModeManual.Location = new Point(347, 164);
            lblModeManual.Name = "lblModeManual";
            lblModeManual.Size = new Size(200, 30);
            lblModeManual.TabIndex = 80;
            lblModeManual.TextAlign = ContentAlignment.MiddleRight;
            lblModeManual.Text = "Manual Mode";
            // 
            // txtModeManual
            // 
            txtModeManual.Location = new Point(552, 167);
            txtModeManual.Name = "txtModeManual";
            txtModeManual.Size = new Size(61, 26);
            txtModeManual.TabIndex = 8;
            txtModeManual.FText = "";
            txtModeManual.MaxVal = 0D;
            txtModeManual.MinVal = 0D;
            txtModeManual.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtModeManual.Text = "0.0.0";
            // 
            // lblOperAttention
            // 
            lblOperAttention.Location = new Point(347, 210);
            lblOperAttention.Name = "lblOperAttention";
            lblOperAttention.Size = new Size(200, 30);
            lblOperAttention.TabIndex = 81;
            lblOperAttention.TextAlign = ContentAlignment.MiddleRight;
            lblOperAttention.Text = "Operator Attention";
            // 
            // txtOperAttention
            // 
            txtOperAttention.Location = new Point(552, 213);
            txtOperAttention.Name = "txtOperAttention";
            txtOperAttention.Size = new Size(61, 26);
            txtOperAttention.TabIndex = 9;
            txtOperAttention.FText = "";
            txtOperAttention.MaxVal = 0D;
            txtOperAttention.MinVal = 0D;
            txtOperAttention.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtOperAttention.Text = "0.0.0";
            // 
            // lblIOFormat
            // 
            lblIOFormat.Location = new Point(471, 257);
            lblIOFormat.Name = "lblIOFormat";
            lblIOFormat.Size = new Size(130, 18);
            lblIOFormat.TabIndex = 89;
            lblIOFormat.AutoSize = true;
            lblIOFormat.ForeColor = SystemColors.MenuHighlight;
            lblIOFormat.Text = "I/O Format: \"x.x.x\"";
            // 
            // lblFmtExample
            // 
            lblFmtExample.Location = new Point(471, 279);
            lblFmtExample.Name = "lblFmtExample";
            lblFmtExample.Size = new Size(124, 18);
            lblFmtExample.TabIndex = 90;
            lblFmtExample.AutoSize = true;
            lblFmtExample.ForeColor = SystemColors.MenuHighlight;
            lblFmtExample.Text = "Example: \"0.5.1\"";
            // 
            // btnOkay
            // 
            btnOkay.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOkay.Location = new Point(465, 420);
            btnOkay.Name = "btnOkay";
            btnOkay.Size = new Size(120, 33);
            btnOkay.TabIndex = 2;
            btnOkay.UseVisualStyleBackColor = true;
            btnOkay.Text = "OK";
            btnOkay.Click += btnOkay_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new Point(594, 420);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(120, 33);
            btnCancel.TabIndex = 3;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // FrmCMSupvStatus
            // 
            AutoScaleDimensions = new SizeF(9F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(732, 470);
            Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmCMSupvStatus";
            Text = "Supervisor Status";
            Controls.Add(lblCM);
            Controls.Add(lblDescr);
            Controls.Add(txtDescr);
            Controls.Add(grpOutputs);
            Controls.Add(btnOkay);
            Controls.Add(btnCancel);
            Leave += FrmCMSupvStatus_Leave;
            Resize += FrmCMSupvStatus_Resize;
            grpOutputs.ResumeLayout(false);
            grpOutputs.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
