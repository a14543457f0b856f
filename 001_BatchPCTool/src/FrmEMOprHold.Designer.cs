using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class FrmEMOprHold
    {
        private IContainer components;
        private Label lblEMHdr;
        private TextBox txtDescr;
        private Label lblDescr;
        private Button btnCancel;
        private Button btnOkay;
        private ComboBox cbxID;
        private Label lblID;
        private ComboBox cbxHmi;
        private Label lblHMI;
        private GroupBox grpGeneral;
        private GroupBox grpControl;
        private Label lblEx;
        private Label lblIOFmt;
        private Label lblAlmOut;
        private SmarTextBox txtAlarmOut;
        private Label lblAlertOut;
        private Label lblActnIn;
        private SmarTextBox txtAlertOut;
        private SmarTextBox txtActionIn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblEMHdr = new Label();
            txtDescr = new TextBox();
            lblDescr = new Label();
            btnCancel = new Button();
            btnOkay = new Button();
            cbxID = new ComboBox();
            lblID = new Label();
            cbxHmi = new ComboBox();
            lblHMI = new Label();
            grpGeneral = new GroupBox();
            grpControl = new GroupBox();
            lblEx = new Label();
            lblIOFmt = new Label();
            lblAlmOut = new Label();
            txtAlarmOut = new SmarTextBox();
            lblAlertOut = new Label();
            lblActnIn = new Label();
            txtAlertOut = new SmarTextBox();
            txtActionIn = new SmarTextBox();
            grpGeneral.SuspendLayout();
            grpControl.SuspendLayout();
            SuspendLayout();
            // 
            // lblEMHdr
            // 
            lblEMHdr.AutoSize = true;
            lblEMHdr.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblEMHdr.Location = new Point(100, 9);
            lblEMHdr.Name = "lblEMHdr";
            lblEMHdr.Size = new Size(420, 29);
            lblEMHdr.TabIndex = 2;
            lblEMHdr.Text = "Operator Action Equipment Module";
            // 
            // txtDescr
            // 
            txtDescr.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtDescr.Location = new Point(183, 66);
            txtDescr.MaxLength = 40;
            txtDescr.Name = "txtDescr";
            txtDescr.Size = new Size(320, 30);
            txtDescr.TabIndex = 1;
            // 
            // lblDescr
            // 
            lblDescr.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDescr.Location = new Point(27, 62);
            lblDescr.Name = "lblDescr";
            lblDescr.RightToLeft = RightToLeft.No;
            lblDescr.Size = new Size(150, 30);
            lblDescr.TabIndex = 31;
            lblDescr.Text = "Description";
            lblDescr.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnCancel.Location = new Point(490, 382);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(120, 33);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnOkay
            // 
            btnOkay.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOkay.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnOkay.Location = new Point(364, 382);
            btnOkay.Name = "btnOkay";
            btnOkay.Size = new Size(120, 33);
            btnOkay.TabIndex = 0;
            btnOkay.Text = "OK";
            btnOkay.UseVisualStyleBackColor = true;
            btnOkay.Click += btnOkay_Click;
            // 
            // cbxID
            // 
            cbxID.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxID.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbxID.FormattingEnabled = true;
            cbxID.Items.AddRange(new object[] { "5", "6", "7", "8" });
            cbxID.Location = new Point(183, 28);
            cbxID.Name = "cbxID";
            cbxID.Size = new Size(42, 31);
            cbxID.TabIndex = 0;
            // 
            // lblID
            // 
            lblID.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblID.Location = new Point(77, 32);
            lblID.MaximumSize = new Size(100, 30);
            lblID.Name = "lblID";
            lblID.Size = new Size(100, 30);
            lblID.TabIndex = 33;
            lblID.Text = "ID";
            lblID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbxHmi
            // 
            cbxHmi.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxHmi.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cbxHmi.FormattingEnabled = true;
            cbxHmi.Items.AddRange(new object[] { "None", "Local Console" });
            cbxHmi.Location = new Point(183, 105);
            cbxHmi.Name = "cbxHmi";
            cbxHmi.Size = new Size(149, 31);
            cbxHmi.TabIndex = 2;
            cbxHmi.Tag = "None";
            // 
            // lblHMI
            // 
            lblHMI.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblHMI.Location = new Point(30, 102);
            lblHMI.Name = "lblHMI";
            lblHMI.Size = new Size(147, 30);
            lblHMI.TabIndex = 92;
            lblHMI.Text = "Console HMI";
            lblHMI.TextAlign = ContentAlignment.MiddleRight;
            // 
            // grpGeneral
            // 
            grpGeneral.Controls.Add(lblID);
            grpGeneral.Controls.Add(cbxHmi);
            grpGeneral.Controls.Add(lblDescr);
            grpGeneral.Controls.Add(lblHMI);
            grpGeneral.Controls.Add(txtDescr);
            grpGeneral.Controls.Add(cbxID);
            grpGeneral.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            grpGeneral.Location = new Point(12, 51);
            grpGeneral.Name = "grpGeneral";
            grpGeneral.Size = new Size(600, 156);
            grpGeneral.TabIndex = 93;
            grpGeneral.TabStop = false;
            grpGeneral.Text = "General";
            // 
            // grpControl
            // 
            grpControl.Controls.Add(lblEx);
            grpControl.Controls.Add(lblIOFmt);
            grpControl.Controls.Add(lblAlmOut);
            grpControl.Controls.Add(txtAlarmOut);
            grpControl.Controls.Add(lblAlertOut);
            grpControl.Controls.Add(lblActnIn);
            grpControl.Controls.Add(txtAlertOut);
            grpControl.Controls.Add(txtActionIn);
            grpControl.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            grpControl.Location = new Point(12, 224);
            grpControl.Name = "grpControl";
            grpControl.Size = new Size(600, 138);
            grpControl.TabIndex = 94;
            grpControl.TabStop = false;
            grpControl.Text = "Control IO";
            grpControl.Visible = false;
            // 
            // lblEx
            // 
            lblEx.AutoSize = true;
            lblEx.ForeColor = SystemColors.MenuHighlight;
            lblEx.Location = new Point(309, 65);
            lblEx.Name = "lblEx";
            lblEx.Size = new Size(156, 23);
            lblEx.TabIndex = 77;
            lblEx.Text = "Example: \"0.5.1\"";
            // 
            // lblIOFmt
            // 
            lblIOFmt.AutoSize = true;
            lblIOFmt.ForeColor = SystemColors.MenuHighlight;
            lblIOFmt.Location = new Point(309, 38);
            lblIOFmt.Name = "lblIOFmt";
            lblIOFmt.Size = new Size(172, 23);
            lblIOFmt.TabIndex = 76;
            lblIOFmt.Text = "I/O Format: \"x.x.x\"";
            // 
            // lblAlmOut
            // 
            lblAlmOut.Location = new Point(36, 94);
            lblAlmOut.Name = "lblAlmOut";
            lblAlmOut.Size = new Size(141, 30);
            lblAlmOut.TabIndex = 75;
            lblAlmOut.Text = "Alarm Output";
            lblAlmOut.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAlarmOut
            // 
            txtAlarmOut.FText = "";
            txtAlarmOut.Location = new Point(183, 97);
            txtAlarmOut.MaxVal = 0D;
            txtAlarmOut.MinVal = 0D;
            txtAlarmOut.Name = "txtAlarmOut";
            txtAlarmOut.Size = new Size(61, 30);
            txtAlarmOut.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtAlarmOut.TabIndex = 2;
            txtAlarmOut.Text = "0.0.0";
            // 
            // lblAlertOut
            // 
            lblAlertOut.Location = new Point(33, 59);
            lblAlertOut.Name = "lblAlertOut";
            lblAlertOut.Size = new Size(144, 30);
            lblAlertOut.TabIndex = 70;
            lblAlertOut.Text = "Alert Output";
            lblAlertOut.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblActnIn
            // 
            lblActnIn.Location = new Point(36, 22);
            lblActnIn.Name = "lblActnIn";
            lblActnIn.Size = new Size(141, 30);
            lblActnIn.TabIndex = 71;
            lblActnIn.Text = "Action Input";
            lblActnIn.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtAlertOut
            // 
            txtAlertOut.FText = "";
            txtAlertOut.Location = new Point(183, 62);
            txtAlertOut.MaxVal = 0D;
            txtAlertOut.MinVal = 0D;
            txtAlertOut.Name = "txtAlertOut";
            txtAlertOut.Size = new Size(61, 30);
            txtAlertOut.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            txtAlertOut.TabIndex = 1;
            txtAlertOut.Text = "0.0.0";
            // 
            // txtActionIn
            // 
            txtActionIn.FText = "";
            txtActionIn.Location = new Point(183, 25);
            txtActionIn.MaxVal = 0D;
            txtActionIn.MinVal = 0D;
            txtActionIn.Name = "txtActionIn";
            txtActionIn.Size = new Size(61, 30);
            txtActionIn.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN;
            txtActionIn.TabIndex = 0;
            txtActionIn.Text = "0.0.0";
            // 
            // FrmEMOprHold
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            ClientSize = new Size(622, 427);
            Controls.Add(grpControl);
            Controls.Add(grpGeneral);
            Controls.Add(btnCancel);
            Controls.Add(btnOkay);
            Controls.Add(lblEMHdr);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmEMOprHold";
            Text = "OprHoldEM";
            Leave += FrmEMOprHold_Leave;
            Resize += FrmEMOprHold_Resize;
            grpGeneral.ResumeLayout(false);
            grpGeneral.PerformLayout();
            grpControl.ResumeLayout(false);
            grpControl.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
