using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class FrmEMScale
    {
        private IContainer components = null;
        private Label lblEMHdr;
        private TabControl tabControl1;
        private TabPage tbBasic;
        private TabPage tbAdvanced;
        private GroupBox grpGeneral;
        private Label lblID;
        private ComboBox cbxID;
        private Label lblDescr;
        private TextBox txtDescr;
        private Label lblDevNum;
        private ComboBox cbxDevNum;
        private Label lblNode;
        private SmarTextBox txtNode;
        private Label lblUnit;
        private ComboBox cbxUnit;
        private GroupBox grpTiming;
        private Label lblStableTm;
        private SmarTextBox txtStableTm;
        private Label lblFeedOvrTm;
        private SmarTextBox txtFeedOvrTm;
        private Label lblMinSlowTm;
        private SmarTextBox txtMinSlowTm;
        private Label lblOvlpAloneTm;
        private SmarTextBox txtOvlpAloneTm;
        private Label lblOvlpTolTm;
        private SmarTextBox txtOvlpTolTm;
        private Label lblZeroFlow;
        private SmarTextBox txtZeroFlow;
        private Label lblUnstable;
        private SmarTextBox txtUnstable;
        private Label lblMinAdd;
        private SmarTextBox txtMinAdd;
        private Label lblMaxUnit;
        private SmarTextBox txtMaxUnit;
        private Label lblDumpTrip;
        private SmarTextBox txtDumpTrip;
        private Label lblMinQiFlow;
        private SmarTextBox txtMinQiFlow;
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
            lblEMHdr = new Label();
            tabControl1 = new TabControl();
            tbBasic = new TabPage();
            tbAdvanced = new TabPage();
            grpGeneral = new GroupBox();
            lblID = new Label();
            cbxID = new ComboBox();
            lblDescr = new Label();
            txtDescr = new TextBox();
            lblDevNum = new Label();
            cbxDevNum = new ComboBox();
            lblNode = new Label();
            txtNode = new SmarTextBox();
            lblUnit = new Label();
            cbxUnit = new ComboBox();
            grpTiming = new GroupBox();
            lblStableTm = new Label();
            txtStableTm = new SmarTextBox();
            lblFeedOvrTm = new Label();
            txtFeedOvrTm = new SmarTextBox();
            lblMinSlowTm = new Label();
            txtMinSlowTm = new SmarTextBox();
            lblOvlpAloneTm = new Label();
            txtOvlpAloneTm = new SmarTextBox();
            lblOvlpTolTm = new Label();
            txtOvlpTolTm = new SmarTextBox();
            lblZeroFlow = new Label();
            txtZeroFlow = new SmarTextBox();
            lblUnstable = new Label();
            txtUnstable = new SmarTextBox();
            lblMinAdd = new Label();
            txtMinAdd = new SmarTextBox();
            lblMaxUnit = new Label();
            txtMaxUnit = new SmarTextBox();
            lblDumpTrip = new Label();
            txtDumpTrip = new SmarTextBox();
            lblMinQiFlow = new Label();
            txtMinQiFlow = new SmarTextBox();
            btnOkay = new Button();
            btnCancel = new Button();
            tabControl1.SuspendLayout();
            tbBasic.SuspendLayout();
            tbAdvanced.SuspendLayout();
            grpGeneral.SuspendLayout();
            grpTiming.SuspendLayout();
            SuspendLayout();
            // 
            // lblEMHdr
            // 
            lblEMHdr.Location = new Point(230, 9);
            lblEMHdr.Name = "lblEMHdr";
            lblEMHdr.Size = new Size(200, 29);
            lblEMHdr.TabIndex = 2;
            lblEMHdr.AutoSize = true;
            lblEMHdr.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblEMHdr.Text = "Scale";
            // 
            // tabControl1
            // 
            tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl1.Controls.Add(tbBasic);
            tabControl1.Controls.Add(tbAdvanced);
            tabControl1.Location = new Point(12, 44);
            tabControl1.Name = "tabControl1";
            tabControl1.Size = new Size(640, 410);
            tabControl1.TabIndex = 0;
            tabControl1.SelectedIndex = 0;
            // 
            // tbBasic
            // 
            tbBasic.Controls.Add(grpGeneral);
            tbBasic.Location = new Point(4, 32);
            tbBasic.Name = "tbBasic";
            tbBasic.Size = new Size(632, 374);
            tbBasic.TabIndex = 0;
            tbBasic.UseVisualStyleBackColor = true;
            tbBasic.Text = "Basic";
            // 
            // tbAdvanced
            // 
            tbAdvanced.Controls.Add(grpTiming);
            tbAdvanced.Location = new Point(4, 32);
            tbAdvanced.Name = "tbAdvanced";
            tbAdvanced.Size = new Size(632, 374);
            tbAdvanced.TabIndex = 1;
            tbAdvanced.UseVisualStyleBackColor = true;
            tbAdvanced.Text = "Advanced";
            // 
            // grpGeneral
            // 
            grpGeneral.Controls.Add(lblID);
            grpGeneral.Controls.Add(cbxID);
            grpGeneral.Controls.Add(lblDescr);
            grpGeneral.Controls.Add(txtDescr);
            grpGeneral.Controls.Add(lblDevNum);
            grpGeneral.Controls.Add(cbxDevNum);
            grpGeneral.Controls.Add(lblNode);
            grpGeneral.Controls.Add(txtNode);
            grpGeneral.Controls.Add(lblUnit);
            grpGeneral.Controls.Add(cbxUnit);
            grpGeneral.Location = new Point(6, 6);
            grpGeneral.Name = "grpGeneral";
            grpGeneral.Size = new Size(615, 200);
            grpGeneral.TabIndex = 0;
            grpGeneral.TabStop = false;
            grpGeneral.Text = "General";
            // 
            // lblID
            // 
            lblID.Location = new Point(20, 28);
            lblID.Name = "lblID";
            lblID.Size = new Size(200, 30);
            lblID.TabIndex = 50;
            lblID.TextAlign = ContentAlignment.MiddleRight;
            lblID.Text = "ID";
            // 
            // cbxID
            // 
            cbxID.Location = new Point(226, 30);
            cbxID.Name = "cbxID";
            cbxID.Size = new Size(60, 31);
            cbxID.TabIndex = 0;
            cbxID.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxID.FormattingEnabled = true;
            // 
            // lblDescr
            // 
            lblDescr.Location = new Point(20, 64);
            lblDescr.Name = "lblDescr";
            lblDescr.Size = new Size(200, 30);
            lblDescr.TabIndex = 50;
            lblDescr.TextAlign = ContentAlignment.MiddleRight;
            lblDescr.Text = "Description";
            // 
            // txtDescr
            // 
            txtDescr.Location = new Point(226, 66);
            txtDescr.Name = "txtDescr";
            txtDescr.Size = new Size(320, 30);
            txtDescr.TabIndex = 1;
            txtDescr.MaxLength = 40;
            // 
            // lblDevNum
            // 
            lblDevNum.Location = new Point(20, 100);
            lblDevNum.Name = "lblDevNum";
            lblDevNum.Size = new Size(200, 30);
            lblDevNum.TabIndex = 50;
            lblDevNum.TextAlign = ContentAlignment.MiddleRight;
            lblDevNum.Text = "Device Number";
            // 
            // cbxDevNum
            // 
            cbxDevNum.Location = new Point(226, 102);
            cbxDevNum.Name = "cbxDevNum";
            cbxDevNum.Size = new Size(60, 31);
            cbxDevNum.TabIndex = 2;
            cbxDevNum.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxDevNum.FormattingEnabled = true;
            // 
            // lblNode
            // 
            lblNode.Location = new Point(300, 100);
            lblNode.Name = "lblNode";
            lblNode.Size = new Size(170, 30);
            lblNode.TabIndex = 50;
            lblNode.TextAlign = ContentAlignment.MiddleRight;
            lblNode.Text = "Node Number";
            // 
            // txtNode
            // 
            txtNode.Location = new Point(476, 103);
            txtNode.Name = "txtNode";
            txtNode.Size = new Size(60, 30);
            txtNode.TabIndex = 3;
            txtNode.FText = "";
            txtNode.MaxVal = 20D;
            txtNode.MinVal = 1D;
            txtNode.SmBoxType = SmarTextBox.SmTxtType.NUM_INT;
            // 
            // lblUnit
            // 
            lblUnit.Location = new Point(20, 136);
            lblUnit.Name = "lblUnit";
            lblUnit.Size = new Size(200, 30);
            lblUnit.TabIndex = 50;
            lblUnit.TextAlign = ContentAlignment.MiddleRight;
            lblUnit.Text = "Units";
            // 
            // cbxUnit
            // 
            cbxUnit.Location = new Point(226, 138);
            cbxUnit.Name = "cbxUnit";
            cbxUnit.Size = new Size(200, 31);
            cbxUnit.TabIndex = 4;
            cbxUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxUnit.FormattingEnabled = true;
            // 
            // grpTiming
            // 
            grpTiming.Controls.Add(lblStableTm);
            grpTiming.Controls.Add(txtStableTm);
            grpTiming.Controls.Add(lblFeedOvrTm);
            grpTiming.Controls.Add(txtFeedOvrTm);
            grpTiming.Controls.Add(lblMinSlowTm);
            grpTiming.Controls.Add(txtMinSlowTm);
            grpTiming.Controls.Add(lblOvlpAloneTm);
            grpTiming.Controls.Add(txtOvlpAloneTm);
            grpTiming.Controls.Add(lblOvlpTolTm);
            grpTiming.Controls.Add(txtOvlpTolTm);
            grpTiming.Controls.Add(lblZeroFlow);
            grpTiming.Controls.Add(txtZeroFlow);
            grpTiming.Controls.Add(lblUnstable);
            grpTiming.Controls.Add(txtUnstable);
            grpTiming.Controls.Add(lblMinAdd);
            grpTiming.Controls.Add(txtMinAdd);
            grpTiming.Controls.Add(lblMaxUnit);
            grpTiming.Controls.Add(txtMaxUnit);
            grpTiming.Controls.Add(lblDumpTrip);
            grpTiming.Controls.Add(txtDumpTrip);
            grpTiming.Controls.Add(lblMinQiFlow);
            grpTiming.Controls.Add(txtMinQiFlow);
            grpTiming.Location = new Point(6, 6);
            grpTiming.Name = "grpTiming";
            grpTiming.Size = new Size(615, 360);
            grpTiming.TabIndex = 0;
            grpTiming.TabStop = false;
            grpTiming.Text = "Dynamic Weighing";
            // 
            // lblStableTm
            // 
            lblStableTm.Location = new Point(10, 26);
            lblStableTm.Name = "lblStableTm";
            lblStableTm.Size = new Size(300, 28);
            lblStableTm.TabIndex = 50;
            lblStableTm.TextAlign = ContentAlignment.MiddleRight;
            lblStableTm.Text = "Stable Scale Time";
            // 
            // txtStableTm
            // 
            txtStableTm.Location = new Point(316, 27);
            txtStableTm.Name = "txtStableTm";
            txtStableTm.Size = new Size(120, 28);
            txtStableTm.TabIndex = 0;
            txtStableTm.FText = "";
            txtStableTm.MaxVal = 32767D;
            txtStableTm.MinVal = -32768D;
            txtStableTm.SmBoxType = SmarTextBox.SmTxtType.NUM_INT;
            // 
            // lblFeedOvrTm
            // 
            lblFeedOvrTm.Location = new Point(10, 56);
            lblFeedOvrTm.Name = "lblFeedOvrTm";
            lblFeedOvrTm.Size = new Size(300, 28);
            lblFeedOvrTm.TabIndex = 50;
            lblFeedOvrTm.TextAlign = ContentAlignment.MiddleRight;
            lblFeedOvrTm.Text = "Feed Override Time";
            // 
            // txtFeedOvrTm
            // 
            txtFeedOvrTm.Location = new Point(316, 57);
            txtFeedOvrTm.Name = "txtFeedOvrTm";
            txtFeedOvrTm.Size = new Size(120, 28);
            txtFeedOvrTm.TabIndex = 1;
            txtFeedOvrTm.FText = "";
            txtFeedOvrTm.MaxVal = 32767D;
            txtFeedOvrTm.MinVal = -32768D;
            txtFeedOvrTm.SmBoxType = SmarTextBox.SmTxtType.NUM_INT;
            // 
            // lblMinSlowTm
            // 
            lblMinSlowTm.Location = new Point(10, 86);
            lblMinSlowTm.Name = "lblMinSlowTm";
            lblMinSlowTm.Size = new Size(300, 28);
            lblMinSlowTm.TabIndex = 50;
            lblMinSlowTm.TextAlign = ContentAlignment.MiddleRight;
            lblMinSlowTm.Text = "Min. Slow Step Time";
            // 
            // txtMinSlowTm
            // 
            txtMinSlowTm.Location = new Point(316, 87);
            txtMinSlowTm.Name = "txtMinSlowTm";
            txtMinSlowTm.Size = new Size(120, 28);
            txtMinSlowTm.TabIndex = 2;
            txtMinSlowTm.FText = "";
            txtMinSlowTm.MaxVal = 32767D;
            txtMinSlowTm.MinVal = -32768D;
            txtMinSlowTm.SmBoxType = SmarTextBox.SmTxtType.NUM_INT;
            // 
            // lblOvlpAloneTm
            // 
            lblOvlpAloneTm.Location = new Point(10, 116);
            lblOvlpAloneTm.Name = "lblOvlpAloneTm";
            lblOvlpAloneTm.Size = new Size(300, 28);
            lblOvlpAloneTm.TabIndex = 50;
            lblOvlpAloneTm.TextAlign = ContentAlignment.MiddleRight;
            lblOvlpAloneTm.Text = "Overlap Feed Alone Time";
            // 
            // txtOvlpAloneTm
            // 
            txtOvlpAloneTm.Location = new Point(316, 117);
            txtOvlpAloneTm.Name = "txtOvlpAloneTm";
            txtOvlpAloneTm.Size = new Size(120, 28);
            txtOvlpAloneTm.TabIndex = 3;
            txtOvlpAloneTm.FText = "";
            txtOvlpAloneTm.MaxVal = 32767D;
            txtOvlpAloneTm.MinVal = -32768D;
            txtOvlpAloneTm.SmBoxType = SmarTextBox.SmTxtType.NUM_INT;
            // 
            // lblOvlpTolTm
            // 
            lblOvlpTolTm.Location = new Point(10, 146);
            lblOvlpTolTm.Name = "lblOvlpTolTm";
            lblOvlpTolTm.Size = new Size(300, 28);
            lblOvlpTolTm.TabIndex = 50;
            lblOvlpTolTm.TextAlign = ContentAlignment.MiddleRight;
            lblOvlpTolTm.Text = "Overlap Time Tolerance";
            // 
            // txtOvlpTolTm
            // 
            txtOvlpTolTm.Location = new Point(316, 147);
            txtOvlpTolTm.Name = "txtOvlpTolTm";
            txtOvlpTolTm.Size = new Size(120, 28);
            txtOvlpTolTm.TabIndex = 4;
            txtOvlpTolTm.FText = "";
            txtOvlpTolTm.MaxVal = 32767D;
            txtOvlpTolTm.MinVal = -32768D;
            txtOvlpTolTm.SmBoxType = SmarTextBox.SmTxtType.NUM_INT;
            // 
            // lblZeroFlow
            // 
            lblZeroFlow.Location = new Point(10, 176);
            lblZeroFlow.Name = "lblZeroFlow";
            lblZeroFlow.Size = new Size(300, 28);
            lblZeroFlow.TabIndex = 50;
            lblZeroFlow.TextAlign = ContentAlignment.MiddleRight;
            lblZeroFlow.Text = "Zero Flow Threshold";
            // 
            // txtZeroFlow
            // 
            txtZeroFlow.Location = new Point(316, 177);
            txtZeroFlow.Name = "txtZeroFlow";
            txtZeroFlow.Size = new Size(120, 28);
            txtZeroFlow.TabIndex = 5;
            txtZeroFlow.FText = "";
            txtZeroFlow.MaxVal = 1000000D;
            txtZeroFlow.MinVal = -1000000D;
            txtZeroFlow.SmBoxType = SmarTextBox.SmTxtType.NUMERIC;
            // 
            // lblUnstable
            // 
            lblUnstable.Location = new Point(10, 206);
            lblUnstable.Name = "lblUnstable";
            lblUnstable.Size = new Size(300, 28);
            lblUnstable.TabIndex = 50;
            lblUnstable.TextAlign = ContentAlignment.MiddleRight;
            lblUnstable.Text = "Unstable Flow Threshold";
            // 
            // txtUnstable
            // 
            txtUnstable.Location = new Point(316, 207);
            txtUnstable.Name = "txtUnstable";
            txtUnstable.Size = new Size(120, 28);
            txtUnstable.TabIndex = 6;
            txtUnstable.FText = "";
            txtUnstable.MaxVal = 1000000D;
            txtUnstable.MinVal = -1000000D;
            txtUnstable.SmBoxType = SmarTextBox.SmTxtType.NUMERIC;
            // 
            // lblMinAdd
            // 
            lblMinAdd.Location = new Point(10, 236);
            lblMinAdd.Name = "lblMinAdd";
            lblMinAdd.Size = new Size(300, 28);
            lblMinAdd.TabIndex = 50;
            lblMinAdd.TextAlign = ContentAlignment.MiddleRight;
            lblMinAdd.Text = "Minimum Add";
            // 
            // txtMinAdd
            // 
            txtMinAdd.Location = new Point(316, 237);
            txtMinAdd.Name = "txtMinAdd";
            txtMinAdd.Size = new Size(120, 28);
            txtMinAdd.TabIndex = 7;
            txtMinAdd.FText = "";
            txtMinAdd.MaxVal = 1000000D;
            txtMinAdd.MinVal = -1000000D;
            txtMinAdd.SmBoxType = SmarTextBox.SmTxtType.NUMERIC;
            // 
            // lblMaxUnit
            // 
            lblMaxUnit.Location = new Point(10, 266);
            lblMaxUnit.Name = "lblMaxUnit";
            lblMaxUnit.Size = new Size(300, 28);
            lblMaxUnit.TabIndex = 50;
            lblMaxUnit.TextAlign = ContentAlignment.MiddleRight;
            lblMaxUnit.Text = "Max. Unit Size";
            // 
            // txtMaxUnit
            // 
            txtMaxUnit.Location = new Point(316, 267);
            txtMaxUnit.Name = "txtMaxUnit";
            txtMaxUnit.Size = new Size(120, 28);
            txtMaxUnit.TabIndex = 8;
            txtMaxUnit.FText = "";
            txtMaxUnit.MaxVal = 1000000D;
            txtMaxUnit.MinVal = -1000000D;
            txtMaxUnit.SmBoxType = SmarTextBox.SmTxtType.NUMERIC;
            // 
            // lblDumpTrip
            // 
            lblDumpTrip.Location = new Point(10, 296);
            lblDumpTrip.Name = "lblDumpTrip";
            lblDumpTrip.Size = new Size(300, 28);
            lblDumpTrip.TabIndex = 50;
            lblDumpTrip.TextAlign = ContentAlignment.MiddleRight;
            lblDumpTrip.Text = "Dump Trip Point";
            // 
            // txtDumpTrip
            // 
            txtDumpTrip.Location = new Point(316, 297);
            txtDumpTrip.Name = "txtDumpTrip";
            txtDumpTrip.Size = new Size(120, 28);
            txtDumpTrip.TabIndex = 9;
            txtDumpTrip.FText = "";
            txtDumpTrip.MaxVal = 1000000D;
            txtDumpTrip.MinVal = -1000000D;
            txtDumpTrip.SmBoxType = SmarTextBox.SmTxtType.NUMERIC;
            // 
            // lblMinQiFlow
            // 
            lblMinQiFlow.Location = new Point(10, 326);
            lblMinQiFlow.Name = "lblMinQiFlow";
            lblMinQiFlow.Size = new Size(300, 28);
            lblMinQiFlow.TabIndex = 50;
            lblMinQiFlow.TextAlign = ContentAlignment.MiddleRight;
            lblMinQiFlow.Text = "Min. Flow Rate Threshold";
            // 
            // txtMinQiFlow
            // 
            txtMinQiFlow.Location = new Point(316, 327);
            txtMinQiFlow.Name = "txtMinQiFlow";
            txtMinQiFlow.Size = new Size(120, 28);
            txtMinQiFlow.TabIndex = 10;
            txtMinQiFlow.FText = "";
            txtMinQiFlow.MaxVal = 1000000D;
            txtMinQiFlow.MinVal = -1000000D;
            txtMinQiFlow.SmBoxType = SmarTextBox.SmTxtType.NUMERIC;
            // 
            // btnOkay
            // 
            btnOkay.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOkay.Location = new Point(406, 462);
            btnOkay.Name = "btnOkay";
            btnOkay.Size = new Size(120, 33);
            btnOkay.TabIndex = 1;
            btnOkay.UseVisualStyleBackColor = true;
            btnOkay.Text = "OK";
            btnOkay.Click += btnOkay_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new Point(532, 462);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(120, 33);
            btnCancel.TabIndex = 2;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Text = "Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // FrmEMScale
            // 
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            ClientSize = new Size(664, 507);
            Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmEMScale";
            Text = "Scale";
            Controls.Add(lblEMHdr);
            Controls.Add(tabControl1);
            Controls.Add(btnOkay);
            Controls.Add(btnCancel);
            Leave += FrmEMScale_Leave;
            Resize += FrmEMScale_Resize;
            tabControl1.ResumeLayout(false);
            tbBasic.ResumeLayout(false);
            tbBasic.PerformLayout();
            tbAdvanced.ResumeLayout(false);
            tbAdvanced.PerformLayout();
            grpGeneral.ResumeLayout(false);
            grpGeneral.PerformLayout();
            grpTiming.ResumeLayout(false);
            grpTiming.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
