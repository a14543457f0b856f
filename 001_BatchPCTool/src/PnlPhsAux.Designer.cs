using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class PnlPhsAux
    {
        private IContainer components = null;
        private GroupBox grpBxProcess;
        private Label lblType;
        private ComboBox cbxType;
        private Label lblSeqType;
        private ComboBox cbxSeqType;
        private Label lblSclEM;
        private ComboBox cbxScaleEm;
        private Label lblAuxNum;
        private ComboBox cbxAuxNum;
        private GroupBox grpBxPulse;
        private Label lblDelay;
        private TextBox txtDelay;
        private Label lblSec1;
        private Label lblPulseOn;
        private TextBox txtPulseOn;
        private Label lblSec2;
        private Label lblMaxTime;
        private TextBox txtMaxTime;
        private Label lblSec3;
        private Label lblStartStep;
        private TextBox txtStartStep;
        private Label lblStopStep;
        private TextBox txtStopStep;
        private Label lblLowThresh;
        private TextBox txtLowThresh;
        private Label lblUnit1;
        private Label lblHighThresh;
        private TextBox txtHighThresh;
        private Label lblUnit2;
        private Label lblStartPct;
        private TextBox txtStartPct;
        private Label lblStopPct;
        private TextBox txtStopPct;
        private Label lblOprRunMsg;
        private TextBox txtOprRunMsg;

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
            lblSclEM = new Label();
            cbxScaleEm = new ComboBox();
            lblAuxNum = new Label();
            cbxAuxNum = new ComboBox();
            grpBxPulse = new GroupBox();
            lblDelay = new Label();
            txtDelay = new TextBox();
            lblSec1 = new Label();
            lblPulseOn = new Label();
            txtPulseOn = new TextBox();
            lblSec2 = new Label();
            lblMaxTime = new Label();
            txtMaxTime = new TextBox();
            lblSec3 = new Label();
            lblStartStep = new Label();
            txtStartStep = new TextBox();
            lblStopStep = new Label();
            txtStopStep = new TextBox();
            lblLowThresh = new Label();
            txtLowThresh = new TextBox();
            lblUnit1 = new Label();
            lblHighThresh = new Label();
            txtHighThresh = new TextBox();
            lblUnit2 = new Label();
            lblStartPct = new Label();
            txtStartPct = new TextBox();
            lblStopPct = new Label();
            txtStopPct = new TextBox();
            lblOprRunMsg = new Label();
            txtOprRunMsg = new TextBox();
            grpBxProcess.SuspendLayout();
            grpBxPulse.SuspendLayout();
            SuspendLayout();
            // 
            // grpBxProcess
            // 
            grpBxProcess.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpBxProcess.Controls.Add(lblType);
            grpBxProcess.Controls.Add(cbxType);
            grpBxProcess.Controls.Add(lblSeqType);
            grpBxProcess.Controls.Add(cbxSeqType);
            grpBxProcess.Controls.Add(lblSclEM);
            grpBxProcess.Controls.Add(cbxScaleEm);
            grpBxProcess.Controls.Add(lblAuxNum);
            grpBxProcess.Controls.Add(cbxAuxNum);
            grpBxProcess.Location = new Point(4, 4);
            grpBxProcess.Name = "grpBxProcess";
            grpBxProcess.Size = new Size(825, 110);
            grpBxProcess.TabIndex = 0;
            grpBxProcess.TabStop = false;
            grpBxProcess.Text = "Process";
            // 
            // lblType
            // 
            lblType.Location = new Point(14, 28);
            lblType.Name = "lblType";
            lblType.Size = new Size(177, 26);
            lblType.TabIndex = 50;
            lblType.TextAlign = ContentAlignment.MiddleRight;
            lblType.Text = "Type";
            // 
            // cbxType
            // 
            cbxType.Location = new Point(199, 30);
            cbxType.Name = "cbxType";
            cbxType.Size = new Size(260, 26);
            cbxType.TabIndex = 0;
            cbxType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxType.FormattingEnabled = true;
            cbxType.Items.AddRange(new object[] { "Timed with Delay", "Timed with Threshold", "Pulse between Thresholds", "Span Phases" });
            cbxType.SelectedIndexChanged += cbxType_SelectedIndexChanged;
            // 
            // lblSeqType
            // 
            lblSeqType.Location = new Point(460, 28);
            lblSeqType.Name = "lblSeqType";
            lblSeqType.Size = new Size(180, 26);
            lblSeqType.TabIndex = 50;
            lblSeqType.TextAlign = ContentAlignment.MiddleRight;
            lblSeqType.Text = "Step Sequence Type";
            // 
            // cbxSeqType
            // 
            cbxSeqType.Location = new Point(646, 30);
            cbxSeqType.Name = "cbxSeqType";
            cbxSeqType.Size = new Size(170, 26);
            cbxSeqType.TabIndex = 1;
            cbxSeqType.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxSeqType.FormattingEnabled = true;
            cbxSeqType.Items.AddRange(new object[] { "Sequential", "Parallel" });
            // 
            // lblSclEM
            // 
            lblSclEM.Location = new Point(14, 66);
            lblSclEM.Name = "lblSclEM";
            lblSclEM.Size = new Size(177, 26);
            lblSclEM.TabIndex = 50;
            lblSclEM.TextAlign = ContentAlignment.MiddleRight;
            lblSclEM.Text = "Scale EM";
            // 
            // cbxScaleEm
            // 
            cbxScaleEm.Location = new Point(199, 68);
            cbxScaleEm.Name = "cbxScaleEm";
            cbxScaleEm.Size = new Size(260, 26);
            cbxScaleEm.TabIndex = 2;
            cbxScaleEm.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxScaleEm.FormattingEnabled = true;
            cbxScaleEm.SelectedIndexChanged += cbxScaleEm_SelectedIndexChanged;
            // 
            // lblAuxNum
            // 
            lblAuxNum.Location = new Point(460, 66);
            lblAuxNum.Name = "lblAuxNum";
            lblAuxNum.Size = new Size(180, 26);
            lblAuxNum.TabIndex = 50;
            lblAuxNum.TextAlign = ContentAlignment.MiddleRight;
            lblAuxNum.Text = "Aux Control Number";
            // 
            // cbxAuxNum
            // 
            cbxAuxNum.Location = new Point(646, 68);
            cbxAuxNum.Name = "cbxAuxNum";
            cbxAuxNum.Size = new Size(60, 26);
            cbxAuxNum.TabIndex = 3;
            cbxAuxNum.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxAuxNum.FormattingEnabled = true;
            cbxAuxNum.Items.AddRange(new object[] { "1", "2", "3", "4" });
            // 
            // grpBxPulse
            // 
            grpBxPulse.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpBxPulse.Controls.Add(lblDelay);
            grpBxPulse.Controls.Add(txtDelay);
            grpBxPulse.Controls.Add(lblSec1);
            grpBxPulse.Controls.Add(lblPulseOn);
            grpBxPulse.Controls.Add(txtPulseOn);
            grpBxPulse.Controls.Add(lblSec2);
            grpBxPulse.Controls.Add(lblMaxTime);
            grpBxPulse.Controls.Add(txtMaxTime);
            grpBxPulse.Controls.Add(lblSec3);
            grpBxPulse.Controls.Add(lblStartStep);
            grpBxPulse.Controls.Add(txtStartStep);
            grpBxPulse.Controls.Add(lblStopStep);
            grpBxPulse.Controls.Add(txtStopStep);
            grpBxPulse.Controls.Add(lblLowThresh);
            grpBxPulse.Controls.Add(txtLowThresh);
            grpBxPulse.Controls.Add(lblUnit1);
            grpBxPulse.Controls.Add(lblHighThresh);
            grpBxPulse.Controls.Add(txtHighThresh);
            grpBxPulse.Controls.Add(lblUnit2);
            grpBxPulse.Controls.Add(lblStartPct);
            grpBxPulse.Controls.Add(txtStartPct);
            grpBxPulse.Controls.Add(lblStopPct);
            grpBxPulse.Controls.Add(txtStopPct);
            grpBxPulse.Location = new Point(4, 118);
            grpBxPulse.Name = "grpBxPulse";
            grpBxPulse.Size = new Size(825, 190);
            grpBxPulse.TabIndex = 1;
            grpBxPulse.TabStop = false;
            grpBxPulse.Text = "Pulse";
            // 
            // lblDelay
            // 
            lblDelay.Location = new Point(4, 26);
            lblDelay.Name = "lblDelay";
            lblDelay.Size = new Size(220, 26);
            lblDelay.TabIndex = 50;
            lblDelay.TextAlign = ContentAlignment.MiddleRight;
            lblDelay.Text = "Delay Before Pulse";
            // 
            // txtDelay
            // 
            txtDelay.Location = new Point(230, 28);
            txtDelay.Name = "txtDelay";
            txtDelay.Size = new Size(90, 26);
            txtDelay.TabIndex = 0;
            txtDelay.MaxLength = 16;
            // 
            // lblSec1
            // 
            lblSec1.Location = new Point(322, 26);
            lblSec1.Name = "lblSec1";
            lblSec1.Size = new Size(50, 26);
            lblSec1.TabIndex = 50;
            lblSec1.Text = "sec.";
            // 
            // lblPulseOn
            // 
            lblPulseOn.Location = new Point(4, 60);
            lblPulseOn.Name = "lblPulseOn";
            lblPulseOn.Size = new Size(220, 26);
            lblPulseOn.TabIndex = 50;
            lblPulseOn.TextAlign = ContentAlignment.MiddleRight;
            lblPulseOn.Text = "Pulse On Time";
            // 
            // txtPulseOn
            // 
            txtPulseOn.Location = new Point(230, 62);
            txtPulseOn.Name = "txtPulseOn";
            txtPulseOn.Size = new Size(90, 26);
            txtPulseOn.TabIndex = 1;
            txtPulseOn.MaxLength = 16;
            // 
            // lblSec2
            // 
            lblSec2.Location = new Point(322, 60);
            lblSec2.Name = "lblSec2";
            lblSec2.Size = new Size(50, 26);
            lblSec2.TabIndex = 50;
            lblSec2.Text = "sec.";
            // 
            // lblMaxTime
            // 
            lblMaxTime.Location = new Point(4, 94);
            lblMaxTime.Name = "lblMaxTime";
            lblMaxTime.Size = new Size(220, 26);
            lblMaxTime.TabIndex = 50;
            lblMaxTime.TextAlign = ContentAlignment.MiddleRight;
            lblMaxTime.Text = "Max Phase Time";
            // 
            // txtMaxTime
            // 
            txtMaxTime.Location = new Point(230, 96);
            txtMaxTime.Name = "txtMaxTime";
            txtMaxTime.Size = new Size(90, 26);
            txtMaxTime.TabIndex = 2;
            txtMaxTime.MaxLength = 16;
            // 
            // lblSec3
            // 
            lblSec3.Location = new Point(322, 94);
            lblSec3.Name = "lblSec3";
            lblSec3.Size = new Size(50, 26);
            lblSec3.TabIndex = 50;
            lblSec3.Text = "sec.";
            // 
            // lblStartStep
            // 
            lblStartStep.Location = new Point(4, 128);
            lblStartStep.Name = "lblStartStep";
            lblStartStep.Size = new Size(220, 26);
            lblStartStep.TabIndex = 50;
            lblStartStep.TextAlign = ContentAlignment.MiddleRight;
            lblStartStep.Text = "Start Span Step";
            // 
            // txtStartStep
            // 
            txtStartStep.Location = new Point(230, 130);
            txtStartStep.Name = "txtStartStep";
            txtStartStep.Size = new Size(90, 26);
            txtStartStep.TabIndex = 3;
            txtStartStep.MaxLength = 4;
            // 
            // lblStopStep
            // 
            lblStopStep.Location = new Point(4, 158);
            lblStopStep.Name = "lblStopStep";
            lblStopStep.Size = new Size(220, 26);
            lblStopStep.TabIndex = 50;
            lblStopStep.TextAlign = ContentAlignment.MiddleRight;
            lblStopStep.Text = "Stop Span Step";
            // 
            // txtStopStep
            // 
            txtStopStep.Location = new Point(230, 160);
            txtStopStep.Name = "txtStopStep";
            txtStopStep.Size = new Size(90, 26);
            txtStopStep.TabIndex = 4;
            txtStopStep.MaxLength = 4;
            // 
            // lblLowThresh
            // 
            lblLowThresh.Location = new Point(380, 26);
            lblLowThresh.Name = "lblLowThresh";
            lblLowThresh.Size = new Size(240, 26);
            lblLowThresh.TabIndex = 50;
            lblLowThresh.TextAlign = ContentAlignment.MiddleRight;
            lblLowThresh.Text = "Low Threshold Weight";
            // 
            // txtLowThresh
            // 
            txtLowThresh.Location = new Point(626, 28);
            txtLowThresh.Name = "txtLowThresh";
            txtLowThresh.Size = new Size(110, 26);
            txtLowThresh.TabIndex = 5;
            txtLowThresh.MaxLength = 16;
            // 
            // lblUnit1
            // 
            lblUnit1.Location = new Point(740, 26);
            lblUnit1.Name = "lblUnit1";
            lblUnit1.Size = new Size(70, 26);
            lblUnit1.TabIndex = 50;
            lblUnit1.Text = "lb";
            // 
            // lblHighThresh
            // 
            lblHighThresh.Location = new Point(380, 60);
            lblHighThresh.Name = "lblHighThresh";
            lblHighThresh.Size = new Size(240, 26);
            lblHighThresh.TabIndex = 50;
            lblHighThresh.TextAlign = ContentAlignment.MiddleRight;
            lblHighThresh.Text = "High Threshold Weight";
            // 
            // txtHighThresh
            // 
            txtHighThresh.Location = new Point(626, 62);
            txtHighThresh.Name = "txtHighThresh";
            txtHighThresh.Size = new Size(110, 26);
            txtHighThresh.TabIndex = 6;
            txtHighThresh.MaxLength = 16;
            // 
            // lblUnit2
            // 
            lblUnit2.Location = new Point(740, 60);
            lblUnit2.Name = "lblUnit2";
            lblUnit2.Size = new Size(70, 26);
            lblUnit2.TabIndex = 50;
            lblUnit2.Text = "lb";
            // 
            // lblStartPct
            // 
            lblStartPct.Location = new Point(380, 94);
            lblStartPct.Name = "lblStartPct";
            lblStartPct.Size = new Size(240, 26);
            lblStartPct.TabIndex = 50;
            lblStartPct.TextAlign = ContentAlignment.MiddleRight;
            lblStartPct.Text = "Pulse Start (% of Target)";
            // 
            // txtStartPct
            // 
            txtStartPct.Location = new Point(626, 96);
            txtStartPct.Name = "txtStartPct";
            txtStartPct.Size = new Size(110, 26);
            txtStartPct.TabIndex = 7;
            txtStartPct.MaxLength = 10;
            // 
            // lblStopPct
            // 
            lblStopPct.Location = new Point(380, 128);
            lblStopPct.Name = "lblStopPct";
            lblStopPct.Size = new Size(240, 26);
            lblStopPct.TabIndex = 50;
            lblStopPct.TextAlign = ContentAlignment.MiddleRight;
            lblStopPct.Text = "Pulse Stop (% of Target)";
            // 
            // txtStopPct
            // 
            txtStopPct.Location = new Point(626, 130);
            txtStopPct.Name = "txtStopPct";
            txtStopPct.Size = new Size(110, 26);
            txtStopPct.TabIndex = 8;
            txtStopPct.MaxLength = 10;
            // 
            // lblOprRunMsg
            // 
            lblOprRunMsg.Location = new Point(4, 318);
            lblOprRunMsg.Name = "lblOprRunMsg";
            lblOprRunMsg.Size = new Size(220, 26);
            lblOprRunMsg.TabIndex = 50;
            lblOprRunMsg.TextAlign = ContentAlignment.MiddleRight;
            lblOprRunMsg.Text = "Operator Runtime Message";
            // 
            // txtOprRunMsg
            // 
            txtOprRunMsg.Location = new Point(234, 320);
            txtOprRunMsg.Name = "txtOprRunMsg";
            txtOprRunMsg.Size = new Size(400, 26);
            txtOprRunMsg.TabIndex = 2;
            txtOprRunMsg.MaxLength = 40;
            // 
            // PnlPhsAux
            // 
            AutoScaleMode = AutoScaleMode.None;
            Size = new Size(833, 356);
            Controls.Add(grpBxProcess);
            Controls.Add(grpBxPulse);
            Controls.Add(lblOprRunMsg);
            Controls.Add(txtOprRunMsg);
            grpBxProcess.ResumeLayout(false);
            grpBxProcess.PerformLayout();
            grpBxPulse.ResumeLayout(false);
            grpBxPulse.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
