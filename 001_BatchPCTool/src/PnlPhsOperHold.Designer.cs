using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class PnlPhsOperHold
    {
        private IContainer components = null;
        private GroupBox grpBxProcess;
        private Label lblType;
        private ComboBox cbxType;
        private Label lblSeqType;
        private ComboBox cbxSeqType;
        private Label lblOprEM;
        private ComboBox cbxOprEM;
        private Label lblSclEM;
        private ComboBox cbxSclEM;
        private Label lblHoldTime;
        private TextBox txtHoldTime;
        private Label lblSec;
        private Label lblResVarName;
        private ComboBox cbxResVarName;
        private Label lblOprRunMsg;
        private TextBox txtOprRunMsg;
        private Label lblOprRunMsg2;
        private TextBox txtOprRunMsg2;
        private Label lblImage;
        private TextBox txtImage;
        private GroupBox grpBxEntry;
        private RadioButton rbNumeric;
        private RadioButton rbText;
        private Label lblLength;
        private TextBox txtLength;
        private Label lblDPs;
        private TextBox txtDPs;
        private Label lblMin;
        private TextBox txtMin;
        private Label lblMax;
        private TextBox txtMax;
        private Label lblDefault;
        private TextBox txtDefault;
        private GroupBox grpBxVerify;
        private Label lblContWt;
        private TextBox txtContWt;
        private Label lblUnit1;
        private Label lblContCap;
        private TextBox txtContCap;
        private Label lblUnit2;
        private Label lblVerifyText;
        private TextBox txtVerifyText;
        private CheckBox ckbxAllowTerm;
        private Label lblSelList;
        private TextBox txtSelList;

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
            grpBxProcess = new GroupBox();
            lblType = new Label();
            cbxType = new ComboBox();
            lblSeqType = new Label();
            cbxSeqType = new ComboBox();
            lblOprEM = new Label();
            cbxOprEM = new ComboBox();
            lblSclEM = new Label();
            cbxSclEM = new ComboBox();
            lblHoldTime = new Label();
            txtHoldTime = new TextBox();
            lblSec = new Label();
            lblResVarName = new Label();
            cbxResVarName = new ComboBox();
            lblOprRunMsg = new Label();
            txtOprRunMsg = new TextBox();
            lblOprRunMsg2 = new Label();
            txtOprRunMsg2 = new TextBox();
            lblImage = new Label();
            txtImage = new TextBox();
            grpBxEntry = new GroupBox();
            rbNumeric = new RadioButton();
            rbText = new RadioButton();
            lblLength = new Label();
            txtLength = new TextBox();
            lblDPs = new Label();
            txtDPs = new TextBox();
            lblMin = new Label();
            txtMin = new TextBox();
            lblMax = new Label();
            txtMax = new TextBox();
            lblDefault = new Label();
            txtDefault = new TextBox();
            grpBxVerify = new GroupBox();
            lblContWt = new Label();
            txtContWt = new TextBox();
            lblUnit1 = new Label();
            lblContCap = new Label();
            txtContCap = new TextBox();
            lblUnit2 = new Label();
            lblVerifyText = new Label();
            txtVerifyText = new TextBox();
            ckbxAllowTerm = new CheckBox();
            lblSelList = new Label();
            txtSelList = new TextBox();
            grpBxProcess.SuspendLayout();
            grpBxEntry.SuspendLayout();
            grpBxVerify.SuspendLayout();
            SuspendLayout();
            // 
            // grpBxProcess
            // 
            grpBxProcess.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpBxProcess.Controls.Add(lblType);
            grpBxProcess.Controls.Add(cbxType);
            grpBxProcess.Controls.Add(lblSeqType);
            grpBxProcess.Controls.Add(cbxSeqType);
            grpBxProcess.Controls.Add(lblOprEM);
            grpBxProcess.Controls.Add(cbxOprEM);
            grpBxProcess.Controls.Add(lblSclEM);
            grpBxProcess.Controls.Add(cbxSclEM);
            grpBxProcess.Controls.Add(lblHoldTime);
            grpBxProcess.Controls.Add(txtHoldTime);
            grpBxProcess.Controls.Add(lblSec);
            grpBxProcess.Controls.Add(lblResVarName);
            grpBxProcess.Controls.Add(cbxResVarName);
            grpBxProcess.Location = new Point(4, 4);
            grpBxProcess.Name = "grpBxProcess";
            grpBxProcess.Size = new Size(825, 140);
            grpBxProcess.TabIndex = 0;
            grpBxProcess.TabStop = false;
            grpBxProcess.Text = "Process";
            // 
            // lblType
            // 
            lblType.Location = new Point(4, 26);
            lblType.Name = "lblType";
            lblType.Size = new Size(160, 26);
            lblType.TabIndex = 50;
            lblType.TextAlign = ContentAlignment.MiddleRight;
            lblType.Text = "Type";
            // 
            // cbxType
            // 
            cbxType.Location = new Point(170, 28);
            cbxType.Name = "cbxType";
            cbxType.Size = new Size(240, 26);
            cbxType.TabIndex = 0;
            cbxType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxType.FormattingEnabled = true;
            cbxType.Items.AddRange(new object[] { "Timed", "Acknowledge", "Entry", "Selection", "Login", "Timed Discrepancy", "Acknowledge Discrepancy", "Verify Container", "Verify Mat'l", "Disp/Delv Timed", "Disp/Delv Ack" });
            cbxType.SelectedIndexChanged += cbxType_SelectedIndexChanged;
            // 
            // lblSeqType
            // 
            lblSeqType.Location = new Point(414, 26);
            lblSeqType.Name = "lblSeqType";
            lblSeqType.Size = new Size(220, 26);
            lblSeqType.TabIndex = 50;
            lblSeqType.TextAlign = ContentAlignment.MiddleRight;
            lblSeqType.Text = "Step Sequence Type";
            // 
            // cbxSeqType
            // 
            cbxSeqType.Location = new Point(640, 28);
            cbxSeqType.Name = "cbxSeqType";
            cbxSeqType.Size = new Size(176, 26);
            cbxSeqType.TabIndex = 1;
            cbxSeqType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxSeqType.FormattingEnabled = true;
            cbxSeqType.Items.AddRange(new object[] { "Sequential", "Parallel" });
            // 
            // lblOprEM
            // 
            lblOprEM.Location = new Point(4, 60);
            lblOprEM.Name = "lblOprEM";
            lblOprEM.Size = new Size(160, 26);
            lblOprEM.TabIndex = 50;
            lblOprEM.TextAlign = ContentAlignment.MiddleRight;
            lblOprEM.Text = "Operator Hold";
            // 
            // cbxOprEM
            // 
            cbxOprEM.Location = new Point(170, 62);
            cbxOprEM.Name = "cbxOprEM";
            cbxOprEM.Size = new Size(240, 26);
            cbxOprEM.TabIndex = 2;
            cbxOprEM.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxOprEM.FormattingEnabled = true;
            // 
            // lblSclEM
            // 
            lblSclEM.Location = new Point(414, 60);
            lblSclEM.Name = "lblSclEM";
            lblSclEM.Size = new Size(220, 26);
            lblSclEM.TabIndex = 50;
            lblSclEM.TextAlign = ContentAlignment.MiddleRight;
            lblSclEM.Text = "Scale EM";
            // 
            // cbxSclEM
            // 
            cbxSclEM.Location = new Point(640, 62);
            cbxSclEM.Name = "cbxSclEM";
            cbxSclEM.Size = new Size(176, 26);
            cbxSclEM.TabIndex = 3;
            cbxSclEM.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxSclEM.FormattingEnabled = true;
            cbxSclEM.SelectedIndexChanged += cbxSclEM_SelectedIndexChanged;
            // 
            // lblHoldTime
            // 
            lblHoldTime.Location = new Point(4, 94);
            lblHoldTime.Name = "lblHoldTime";
            lblHoldTime.Size = new Size(160, 26);
            lblHoldTime.TabIndex = 50;
            lblHoldTime.TextAlign = ContentAlignment.MiddleRight;
            lblHoldTime.Text = "Hold Time";
            // 
            // txtHoldTime
            // 
            txtHoldTime.Location = new Point(170, 96);
            txtHoldTime.Name = "txtHoldTime";
            txtHoldTime.Size = new Size(90, 26);
            txtHoldTime.TabIndex = 4;
            txtHoldTime.MaxLength = 10;
            // 
            // lblSec
            // 
            lblSec.Location = new Point(262, 94);
            lblSec.Name = "lblSec";
            lblSec.Size = new Size(50, 26);
            lblSec.TabIndex = 50;
            lblSec.Text = "sec.";
            // 
            // lblResVarName
            // 
            lblResVarName.Location = new Point(414, 94);
            lblResVarName.Name = "lblResVarName";
            lblResVarName.Size = new Size(220, 26);
            lblResVarName.TabIndex = 50;
            lblResVarName.TextAlign = ContentAlignment.MiddleRight;
            lblResVarName.Text = "Result Variable Name";
            // 
            // cbxResVarName
            // 
            cbxResVarName.Location = new Point(640, 96);
            cbxResVarName.Name = "cbxResVarName";
            cbxResVarName.Size = new Size(176, 26);
            cbxResVarName.TabIndex = 5;
            cbxResVarName.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxResVarName.FormattingEnabled = true;
            // 
            // lblOprRunMsg
            // 
            lblOprRunMsg.Location = new Point(4, 150);
            lblOprRunMsg.Name = "lblOprRunMsg";
            lblOprRunMsg.Size = new Size(240, 26);
            lblOprRunMsg.TabIndex = 50;
            lblOprRunMsg.TextAlign = ContentAlignment.MiddleRight;
            lblOprRunMsg.Text = "Operator Runtime Message";
            // 
            // txtOprRunMsg
            // 
            txtOprRunMsg.Location = new Point(250, 152);
            txtOprRunMsg.Name = "txtOprRunMsg";
            txtOprRunMsg.Size = new Size(400, 26);
            txtOprRunMsg.TabIndex = 1;
            txtOprRunMsg.MaxLength = 40;
            // 
            // lblOprRunMsg2
            // 
            lblOprRunMsg2.Location = new Point(4, 184);
            lblOprRunMsg2.Name = "lblOprRunMsg2";
            lblOprRunMsg2.Size = new Size(240, 26);
            lblOprRunMsg2.TabIndex = 50;
            lblOprRunMsg2.TextAlign = ContentAlignment.MiddleRight;
            lblOprRunMsg2.Text = "Operator Runtime Message 2";
            // 
            // txtOprRunMsg2
            // 
            txtOprRunMsg2.Location = new Point(250, 186);
            txtOprRunMsg2.Name = "txtOprRunMsg2";
            txtOprRunMsg2.Size = new Size(400, 26);
            txtOprRunMsg2.TabIndex = 2;
            txtOprRunMsg2.MaxLength = 40;
            // 
            // lblImage
            // 
            lblImage.Location = new Point(4, 218);
            lblImage.Name = "lblImage";
            lblImage.Size = new Size(240, 26);
            lblImage.TabIndex = 50;
            lblImage.TextAlign = ContentAlignment.MiddleRight;
            lblImage.Text = "Image File";
            // 
            // txtImage
            // 
            txtImage.Location = new Point(250, 220);
            txtImage.Name = "txtImage";
            txtImage.Size = new Size(400, 26);
            txtImage.TabIndex = 3;
            txtImage.MaxLength = 40;
            // 
            // grpBxEntry
            // 
            grpBxEntry.Controls.Add(rbNumeric);
            grpBxEntry.Controls.Add(rbText);
            grpBxEntry.Controls.Add(lblLength);
            grpBxEntry.Controls.Add(txtLength);
            grpBxEntry.Controls.Add(lblDPs);
            grpBxEntry.Controls.Add(txtDPs);
            grpBxEntry.Controls.Add(lblMin);
            grpBxEntry.Controls.Add(txtMin);
            grpBxEntry.Controls.Add(lblMax);
            grpBxEntry.Controls.Add(txtMax);
            grpBxEntry.Controls.Add(lblDefault);
            grpBxEntry.Controls.Add(txtDefault);
            grpBxEntry.Location = new Point(4, 252);
            grpBxEntry.Name = "grpBxEntry";
            grpBxEntry.Size = new Size(410, 170);
            grpBxEntry.TabIndex = 4;
            grpBxEntry.TabStop = false;
            grpBxEntry.Text = "Entry";
            // 
            // rbNumeric
            // 
            rbNumeric.Location = new Point(20, 26);
            rbNumeric.Name = "rbNumeric";
            rbNumeric.Size = new Size(130, 26);
            rbNumeric.TabIndex = 0;
            rbNumeric.UseVisualStyleBackColor = true;
            rbNumeric.Text = "Numeric";
            rbNumeric.CheckedChanged += rbNumeric_CheckedChanged;
            // 
            // rbText
            // 
            rbText.Location = new Point(160, 26);
            rbText.Name = "rbText";
            rbText.Size = new Size(130, 26);
            rbText.TabIndex = 1;
            rbText.Checked = true;
            rbText.UseVisualStyleBackColor = true;
            rbText.Text = "String";
            // 
            // lblLength
            // 
            lblLength.Location = new Point(4, 56);
            lblLength.Name = "lblLength";
            lblLength.Size = new Size(130, 26);
            lblLength.TabIndex = 50;
            lblLength.TextAlign = ContentAlignment.MiddleRight;
            lblLength.Text = "Length";
            // 
            // txtLength
            // 
            txtLength.Location = new Point(140, 58);
            txtLength.Name = "txtLength";
            txtLength.Size = new Size(50, 26);
            txtLength.TabIndex = 2;
            txtLength.MaxLength = 2;
            // 
            // lblDPs
            // 
            lblDPs.Location = new Point(196, 56);
            lblDPs.Name = "lblDPs";
            lblDPs.Size = new Size(150, 26);
            lblDPs.TabIndex = 50;
            lblDPs.TextAlign = ContentAlignment.MiddleRight;
            lblDPs.Text = "Decimal Places";
            // 
            // txtDPs
            // 
            txtDPs.Location = new Point(352, 58);
            txtDPs.Name = "txtDPs";
            txtDPs.Size = new Size(50, 26);
            txtDPs.TabIndex = 3;
            txtDPs.MaxLength = 2;
            // 
            // lblMin
            // 
            lblMin.Location = new Point(4, 90);
            lblMin.Name = "lblMin";
            lblMin.Size = new Size(130, 26);
            lblMin.TabIndex = 50;
            lblMin.TextAlign = ContentAlignment.MiddleRight;
            lblMin.Text = "Min";
            // 
            // txtMin
            // 
            txtMin.Location = new Point(140, 92);
            txtMin.Name = "txtMin";
            txtMin.Size = new Size(90, 26);
            txtMin.TabIndex = 4;
            txtMin.MaxLength = 16;
            // 
            // lblMax
            // 
            lblMax.Location = new Point(230, 90);
            lblMax.Name = "lblMax";
            lblMax.Size = new Size(70, 26);
            lblMax.TabIndex = 50;
            lblMax.TextAlign = ContentAlignment.MiddleRight;
            lblMax.Text = "Max";
            // 
            // txtMax
            // 
            txtMax.Location = new Point(306, 92);
            txtMax.Name = "txtMax";
            txtMax.Size = new Size(96, 26);
            txtMax.TabIndex = 5;
            txtMax.MaxLength = 16;
            // 
            // lblDefault
            // 
            lblDefault.Location = new Point(4, 124);
            lblDefault.Name = "lblDefault";
            lblDefault.Size = new Size(130, 26);
            lblDefault.TabIndex = 50;
            lblDefault.TextAlign = ContentAlignment.MiddleRight;
            lblDefault.Text = "Default Value";
            // 
            // txtDefault
            // 
            txtDefault.Location = new Point(140, 126);
            txtDefault.Name = "txtDefault";
            txtDefault.Size = new Size(170, 26);
            txtDefault.TabIndex = 6;
            txtDefault.MaxLength = 16;
            // 
            // grpBxVerify
            // 
            grpBxVerify.Controls.Add(lblContWt);
            grpBxVerify.Controls.Add(txtContWt);
            grpBxVerify.Controls.Add(lblUnit1);
            grpBxVerify.Controls.Add(lblContCap);
            grpBxVerify.Controls.Add(txtContCap);
            grpBxVerify.Controls.Add(lblUnit2);
            grpBxVerify.Controls.Add(lblVerifyText);
            grpBxVerify.Controls.Add(txtVerifyText);
            grpBxVerify.Controls.Add(ckbxAllowTerm);
            grpBxVerify.Location = new Point(420, 252);
            grpBxVerify.Name = "grpBxVerify";
            grpBxVerify.Size = new Size(409, 170);
            grpBxVerify.TabIndex = 5;
            grpBxVerify.TabStop = false;
            grpBxVerify.Text = "Verify";
            // 
            // lblContWt
            // 
            lblContWt.Location = new Point(4, 26);
            lblContWt.Name = "lblContWt";
            lblContWt.Size = new Size(180, 26);
            lblContWt.TabIndex = 50;
            lblContWt.TextAlign = ContentAlignment.MiddleRight;
            lblContWt.Text = "Container Weight";
            // 
            // txtContWt
            // 
            txtContWt.Location = new Point(190, 28);
            txtContWt.Name = "txtContWt";
            txtContWt.Size = new Size(120, 26);
            txtContWt.TabIndex = 0;
            txtContWt.MaxLength = 10;
            // 
            // lblUnit1
            // 
            lblUnit1.Location = new Point(314, 26);
            lblUnit1.Name = "lblUnit1";
            lblUnit1.Size = new Size(80, 26);
            lblUnit1.TabIndex = 50;
            lblUnit1.Text = "lb";
            // 
            // lblContCap
            // 
            lblContCap.Location = new Point(4, 60);
            lblContCap.Name = "lblContCap";
            lblContCap.Size = new Size(180, 26);
            lblContCap.TabIndex = 50;
            lblContCap.TextAlign = ContentAlignment.MiddleRight;
            lblContCap.Text = "Container Capacity";
            // 
            // txtContCap
            // 
            txtContCap.Location = new Point(190, 62);
            txtContCap.Name = "txtContCap";
            txtContCap.Size = new Size(120, 26);
            txtContCap.TabIndex = 1;
            txtContCap.MaxLength = 10;
            // 
            // lblUnit2
            // 
            lblUnit2.Location = new Point(314, 60);
            lblUnit2.Name = "lblUnit2";
            lblUnit2.Size = new Size(80, 26);
            lblUnit2.TabIndex = 50;
            lblUnit2.Text = "lb";
            // 
            // lblVerifyText
            // 
            lblVerifyText.Location = new Point(4, 94);
            lblVerifyText.Name = "lblVerifyText";
            lblVerifyText.Size = new Size(180, 26);
            lblVerifyText.TabIndex = 50;
            lblVerifyText.TextAlign = ContentAlignment.MiddleRight;
            lblVerifyText.Text = "Material ID";
            // 
            // txtVerifyText
            // 
            txtVerifyText.Location = new Point(190, 96);
            txtVerifyText.Name = "txtVerifyText";
            txtVerifyText.Size = new Size(200, 26);
            txtVerifyText.TabIndex = 2;
            txtVerifyText.MaxLength = 30;
            // 
            // ckbxAllowTerm
            // 
            ckbxAllowTerm.Location = new Point(190, 128);
            ckbxAllowTerm.Name = "ckbxAllowTerm";
            ckbxAllowTerm.Size = new Size(200, 26);
            ckbxAllowTerm.TabIndex = 3;
            ckbxAllowTerm.UseVisualStyleBackColor = true;
            ckbxAllowTerm.Text = "Allow Terminate";
            // 
            // lblSelList
            // 
            lblSelList.Location = new Point(4, 428);
            lblSelList.Name = "lblSelList";
            lblSelList.Size = new Size(240, 26);
            lblSelList.TabIndex = 50;
            lblSelList.TextAlign = ContentAlignment.MiddleRight;
            lblSelList.Text = "Selection List";
            // 
            // txtSelList
            // 
            txtSelList.Location = new Point(250, 430);
            txtSelList.Name = "txtSelList";
            txtSelList.Size = new Size(575, 26);
            txtSelList.TabIndex = 6;
            txtSelList.MaxLength = 240;
            // 
            // PnlPhsOperHold
            // 
            AutoScaleMode = AutoScaleMode.None;
            Size = new Size(833, 464);
            Controls.Add(grpBxProcess);
            Controls.Add(lblOprRunMsg);
            Controls.Add(txtOprRunMsg);
            Controls.Add(lblOprRunMsg2);
            Controls.Add(txtOprRunMsg2);
            Controls.Add(lblImage);
            Controls.Add(txtImage);
            Controls.Add(grpBxEntry);
            Controls.Add(grpBxVerify);
            Controls.Add(lblSelList);
            Controls.Add(txtSelList);
            grpBxProcess.ResumeLayout(false);
            grpBxProcess.PerformLayout();
            grpBxEntry.ResumeLayout(false);
            grpBxEntry.PerformLayout();
            grpBxVerify.ResumeLayout(false);
            grpBxVerify.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
