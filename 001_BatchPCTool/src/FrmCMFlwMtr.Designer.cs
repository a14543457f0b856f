namespace Batch_PC_Tool
{
    partial class FrmCMFlwMtr
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
            this.lblFlwMtrCM = new System.Windows.Forms.Label();
            this.lblFastCtl = new System.Windows.Forms.Label();
            this.lblFeedType = new System.Windows.Forms.Label();
            this.cbxFeedType = new System.Windows.Forms.ComboBox();
            this.txtFastCtl = new SmarTextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOkay = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbBasic = new System.Windows.Forms.TabPage();
            this.lblOut8 = new System.Windows.Forms.Label();
            this.lblEx = new System.Windows.Forms.Label();
            this.lblIOFmt = new System.Windows.Forms.Label();
            this.txtDescr = new System.Windows.Forms.TextBox();
            this.lblDescr = new System.Windows.Forms.Label();
            this.tbAdvanced = new System.Windows.Forms.TabPage();
            this.lblIn3 = new System.Windows.Forms.Label();
            this.lblOut2 = new System.Windows.Forms.Label();
            this.lblGPV2DlyTm = new System.Windows.Forms.Label();
            this.txtGPV2DlyTm = new SmarTextBox();
            this.lblGPV2TmUnit = new System.Windows.Forms.Label();
            this.lblGPV2 = new System.Windows.Forms.Label();
            this.txtGPV2 = new SmarTextBox();
            this.txtGPV2Feedback = new SmarTextBox();
            this.lblGPV2Feedback = new System.Windows.Forms.Label();
            this.lblIn5 = new System.Windows.Forms.Label();
            this.lblIn4 = new System.Windows.Forms.Label();
            this.lblOut1 = new System.Windows.Forms.Label();
            this.lblOut10 = new System.Windows.Forms.Label();
            this.btnCancel2 = new System.Windows.Forms.Button();
            this.btnOkay2 = new System.Windows.Forms.Button();
            this.lblGPV1 = new System.Windows.Forms.Label();
            this.txtGPV1 = new SmarTextBox();
            this.txtAlarm = new SmarTextBox();
            this.txtFeedback = new SmarTextBox();
            this.txtPermissive = new SmarTextBox();
            this.lblAlarm = new System.Windows.Forms.Label();
            this.lblFeedback = new System.Windows.Forms.Label();
            this.lblPerm = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tbBasic.SuspendLayout();
            this.tbAdvanced.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFlwMtrCM
            // 
            this.lblFlwMtrCM.AutoSize = true;
            this.lblFlwMtrCM.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlwMtrCM.Location = new System.Drawing.Point(216, 9);
            this.lblFlwMtrCM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFlwMtrCM.Name = "lblFlwMtrCM";
            this.lblFlwMtrCM.Size = new System.Drawing.Size(255, 22);
            this.lblFlwMtrCM.TabIndex = 0;
            this.lblFlwMtrCM.Text = "FlowMeter Control Module";
            // 
            // lblFastCtl
            // 
            this.lblFastCtl.Location = new System.Drawing.Point(53, 74);
            this.lblFastCtl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFastCtl.Name = "lblFastCtl";
            this.lblFastCtl.Size = new System.Drawing.Size(173, 30);
            this.lblFastCtl.TabIndex = 2;
            this.lblFastCtl.Text = "Fast Feed Control";
            this.lblFastCtl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFeedType
            // 
            this.lblFeedType.Location = new System.Drawing.Point(79, 110);
            this.lblFeedType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFeedType.Name = "lblFeedType";
            this.lblFeedType.Size = new System.Drawing.Size(147, 30);
            this.lblFeedType.TabIndex = 3;
            this.lblFeedType.Text = "Feed Type";
            this.lblFeedType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxFeedType
            // 
            this.cbxFeedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFeedType.FormattingEnabled = true;
            this.cbxFeedType.Items.AddRange(new object[] {
            Batch_PC_Tool.FrmCMFlwMtr.TXT_CONCURRENT,
            Batch_PC_Tool.FrmCMFlwMtr.TXT_INDEPENDENT});
            this.cbxFeedType.Location = new System.Drawing.Point(234, 113);
            this.cbxFeedType.Margin = new System.Windows.Forms.Padding(4);
            this.cbxFeedType.Name = "cbxFeedType";
            this.cbxFeedType.Size = new System.Drawing.Size(156, 26);
            this.cbxFeedType.TabIndex = 5;
            // 
            // txtFastCtl
            // 
            this.txtFastCtl.FText = "";
            this.txtFastCtl.Location = new System.Drawing.Point(234, 77);
            this.txtFastCtl.Margin = new System.Windows.Forms.Padding(4);
            this.txtFastCtl.MaxVal = 0D;
            this.txtFastCtl.MinVal = 0D;
            this.txtFastCtl.Name = "txtFastCtl";
            this.txtFastCtl.Size = new System.Drawing.Size(61, 26);
            this.txtFastCtl.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            this.txtFastCtl.TabIndex = 4;
            this.txtFastCtl.Text = "0.0.0";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(631, 343);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 33);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOkay
            // 
            this.btnOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOkay.Location = new System.Drawing.Point(503, 343);
            this.btnOkay.Margin = new System.Windows.Forms.Padding(4);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new System.Drawing.Size(120, 33);
            this.btnOkay.TabIndex = 6;
            this.btnOkay.Text = "OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tbBasic);
            this.tabControl1.Controls.Add(this.tbAdvanced);
            this.tabControl1.Location = new System.Drawing.Point(0, 40);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(0, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(768, 436);
            this.tabControl1.TabIndex = 0;
            // 
            // tbBasic
            // 
            this.tbBasic.AutoScroll = true;
            this.tbBasic.Controls.Add(this.lblOut8);
            this.tbBasic.Controls.Add(this.lblEx);
            this.tbBasic.Controls.Add(this.lblIOFmt);
            this.tbBasic.Controls.Add(this.txtDescr);
            this.tbBasic.Controls.Add(this.lblDescr);
            this.tbBasic.Controls.Add(this.btnCancel);
            this.tbBasic.Controls.Add(this.btnOkay);
            this.tbBasic.Controls.Add(this.lblFastCtl);
            this.tbBasic.Controls.Add(this.lblFeedType);
            this.tbBasic.Controls.Add(this.cbxFeedType);
            this.tbBasic.Controls.Add(this.txtFastCtl);
            this.tbBasic.Location = new System.Drawing.Point(4, 27);
            this.tbBasic.Margin = new System.Windows.Forms.Padding(4);
            this.tbBasic.Name = "tbBasic";
            this.tbBasic.Padding = new System.Windows.Forms.Padding(4);
            this.tbBasic.Size = new System.Drawing.Size(760, 405);
            this.tbBasic.TabIndex = 0;
            this.tbBasic.Text = "Basic";
            this.tbBasic.UseVisualStyleBackColor = true;
            // 
            // lblOut8
            // 
            this.lblOut8.AutoSize = true;
            this.lblOut8.Location = new System.Drawing.Point(303, 80);
            this.lblOut8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut8.Name = "lblOut8";
            this.lblOut8.Size = new System.Drawing.Size(32, 18);
            this.lblOut8.TabIndex = 75;
            this.lblOut8.Text = "Out";
            this.lblOut8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx
            // 
            this.lblEx.AutoSize = true;
            this.lblEx.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblEx.Location = new System.Drawing.Point(453, 104);
            this.lblEx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEx.Name = "lblEx";
            this.lblEx.Size = new System.Drawing.Size(124, 18);
            this.lblEx.TabIndex = 44;
            this.lblEx.Text = "Example: \"0.5.1\"";
            // 
            // lblIOFmt
            // 
            this.lblIOFmt.AutoSize = true;
            this.lblIOFmt.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lblIOFmt.Location = new System.Drawing.Point(453, 80);
            this.lblIOFmt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIOFmt.Name = "lblIOFmt";
            this.lblIOFmt.Size = new System.Drawing.Size(130, 18);
            this.lblIOFmt.TabIndex = 43;
            this.lblIOFmt.Text = "I/O Format: \"x.x.x\"";
            // 
            // txtDescr
            // 
            this.txtDescr.Location = new System.Drawing.Point(234, 18);
            this.txtDescr.Margin = new System.Windows.Forms.Padding(4);
            this.txtDescr.MaxLength = 40;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.Size = new System.Drawing.Size(320, 26);
            this.txtDescr.TabIndex = 0;
            // 
            // lblDescr
            // 
            this.lblDescr.Location = new System.Drawing.Point(65, 15);
            this.lblDescr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(163, 30);
            this.lblDescr.TabIndex = 11;
            this.lblDescr.Text = "Description";
            this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAdvanced
            // 
            this.tbAdvanced.AutoScroll = true;
            this.tbAdvanced.Controls.Add(this.lblIn3);
            this.tbAdvanced.Controls.Add(this.lblOut2);
            this.tbAdvanced.Controls.Add(this.lblGPV2DlyTm);
            this.tbAdvanced.Controls.Add(this.txtGPV2DlyTm);
            this.tbAdvanced.Controls.Add(this.lblGPV2TmUnit);
            this.tbAdvanced.Controls.Add(this.lblGPV2);
            this.tbAdvanced.Controls.Add(this.txtGPV2);
            this.tbAdvanced.Controls.Add(this.txtGPV2Feedback);
            this.tbAdvanced.Controls.Add(this.lblGPV2Feedback);
            this.tbAdvanced.Controls.Add(this.lblIn5);
            this.tbAdvanced.Controls.Add(this.lblIn4);
            this.tbAdvanced.Controls.Add(this.lblOut1);
            this.tbAdvanced.Controls.Add(this.lblOut10);
            this.tbAdvanced.Controls.Add(this.btnCancel2);
            this.tbAdvanced.Controls.Add(this.btnOkay2);
            this.tbAdvanced.Controls.Add(this.lblGPV1);
            this.tbAdvanced.Controls.Add(this.txtGPV1);
            this.tbAdvanced.Controls.Add(this.txtAlarm);
            this.tbAdvanced.Controls.Add(this.txtFeedback);
            this.tbAdvanced.Controls.Add(this.txtPermissive);
            this.tbAdvanced.Controls.Add(this.lblAlarm);
            this.tbAdvanced.Controls.Add(this.lblFeedback);
            this.tbAdvanced.Controls.Add(this.lblPerm);
            this.tbAdvanced.Location = new System.Drawing.Point(4, 27);
            this.tbAdvanced.Margin = new System.Windows.Forms.Padding(4);
            this.tbAdvanced.Name = "tbAdvanced";
            this.tbAdvanced.Padding = new System.Windows.Forms.Padding(4);
            this.tbAdvanced.Size = new System.Drawing.Size(760, 405);
            this.tbAdvanced.TabIndex = 1;
            this.tbAdvanced.Text = "Advanced";
            this.tbAdvanced.UseVisualStyleBackColor = true;
            // 
            // lblIn3
            // 
            this.lblIn3.AutoSize = true;
            this.lblIn3.Location = new System.Drawing.Point(655, 107);
            this.lblIn3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIn3.Name = "lblIn3";
            this.lblIn3.Size = new System.Drawing.Size(19, 18);
            this.lblIn3.TabIndex = 84;
            this.lblIn3.Text = "In";
            this.lblIn3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOut2
            // 
            this.lblOut2.AutoSize = true;
            this.lblOut2.Location = new System.Drawing.Point(654, 21);
            this.lblOut2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut2.Name = "lblOut2";
            this.lblOut2.Size = new System.Drawing.Size(32, 18);
            this.lblOut2.TabIndex = 83;
            this.lblOut2.Text = "Out";
            this.lblOut2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGPV2DlyTm
            // 
            this.lblGPV2DlyTm.Location = new System.Drawing.Point(353, 59);
            this.lblGPV2DlyTm.Name = "lblGPV2DlyTm";
            this.lblGPV2DlyTm.Size = new System.Drawing.Size(224, 30);
            this.lblGPV2DlyTm.TabIndex = 81;
            this.lblGPV2DlyTm.Text = "GPV2 Delay Time";
            this.lblGPV2DlyTm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGPV2DlyTm
            // 
            this.txtGPV2DlyTm.FText = "";
            this.txtGPV2DlyTm.Location = new System.Drawing.Point(586, 61);
            this.txtGPV2DlyTm.MaxVal = 0D;
            this.txtGPV2DlyTm.MinVal = 0D;
            this.txtGPV2DlyTm.Name = "txtGPV2DlyTm";
            this.txtGPV2DlyTm.Size = new System.Drawing.Size(50, 26);
            this.txtGPV2DlyTm.SmBoxType = SmarTextBox.SmTxtType.NUMERIC;
            this.txtGPV2DlyTm.TabIndex = 5;
            // 
            // lblGPV2TmUnit
            // 
            this.lblGPV2TmUnit.AutoSize = true;
            this.lblGPV2TmUnit.Location = new System.Drawing.Point(642, 65);
            this.lblGPV2TmUnit.Name = "lblGPV2TmUnit";
            this.lblGPV2TmUnit.Size = new System.Drawing.Size(37, 18);
            this.lblGPV2TmUnit.TabIndex = 82;
            this.lblGPV2TmUnit.Text = "sec.";
            // 
            // lblGPV2
            // 
            this.lblGPV2.Location = new System.Drawing.Point(350, 15);
            this.lblGPV2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGPV2.Name = "lblGPV2";
            this.lblGPV2.Size = new System.Drawing.Size(227, 30);
            this.lblGPV2.TabIndex = 80;
            this.lblGPV2.Text = "GPV2";
            this.lblGPV2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGPV2
            // 
            this.txtGPV2.FText = "";
            this.txtGPV2.Location = new System.Drawing.Point(585, 18);
            this.txtGPV2.Margin = new System.Windows.Forms.Padding(4);
            this.txtGPV2.MaxVal = 0D;
            this.txtGPV2.MinVal = 0D;
            this.txtGPV2.Name = "txtGPV2";
            this.txtGPV2.Size = new System.Drawing.Size(61, 26);
            this.txtGPV2.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            this.txtGPV2.TabIndex = 4;
            this.txtGPV2.Text = "0.0.0";
            // 
            // txtGPV2Feedback
            // 
            this.txtGPV2Feedback.FText = "";
            this.txtGPV2Feedback.Location = new System.Drawing.Point(586, 103);
            this.txtGPV2Feedback.Margin = new System.Windows.Forms.Padding(4);
            this.txtGPV2Feedback.MaxVal = 0D;
            this.txtGPV2Feedback.MinVal = 0D;
            this.txtGPV2Feedback.Name = "txtGPV2Feedback";
            this.txtGPV2Feedback.Size = new System.Drawing.Size(61, 26);
            this.txtGPV2Feedback.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN;
            this.txtGPV2Feedback.TabIndex = 6;
            this.txtGPV2Feedback.Text = "0.0.0";
            // 
            // lblGPV2Feedback
            // 
            this.lblGPV2Feedback.Location = new System.Drawing.Point(369, 100);
            this.lblGPV2Feedback.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGPV2Feedback.Name = "lblGPV2Feedback";
            this.lblGPV2Feedback.Size = new System.Drawing.Size(209, 30);
            this.lblGPV2Feedback.TabIndex = 76;
            this.lblGPV2Feedback.Text = "GPV2 Feedback";
            this.lblGPV2Feedback.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIn5
            // 
            this.lblIn5.AutoSize = true;
            this.lblIn5.Location = new System.Drawing.Point(303, 145);
            this.lblIn5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIn5.Name = "lblIn5";
            this.lblIn5.Size = new System.Drawing.Size(19, 18);
            this.lblIn5.TabIndex = 75;
            this.lblIn5.Text = "In";
            this.lblIn5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIn4
            // 
            this.lblIn4.AutoSize = true;
            this.lblIn4.Location = new System.Drawing.Point(303, 21);
            this.lblIn4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIn4.Name = "lblIn4";
            this.lblIn4.Size = new System.Drawing.Size(19, 18);
            this.lblIn4.TabIndex = 75;
            this.lblIn4.Text = "In";
            this.lblIn4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOut1
            // 
            this.lblOut1.AutoSize = true;
            this.lblOut1.Location = new System.Drawing.Point(303, 65);
            this.lblOut1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut1.Name = "lblOut1";
            this.lblOut1.Size = new System.Drawing.Size(32, 18);
            this.lblOut1.TabIndex = 74;
            this.lblOut1.Text = "Out";
            this.lblOut1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOut10
            // 
            this.lblOut10.AutoSize = true;
            this.lblOut10.Location = new System.Drawing.Point(303, 105);
            this.lblOut10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOut10.Name = "lblOut10";
            this.lblOut10.Size = new System.Drawing.Size(32, 18);
            this.lblOut10.TabIndex = 74;
            this.lblOut10.Text = "Out";
            this.lblOut10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel2
            // 
            this.btnCancel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel2.Location = new System.Drawing.Point(631, 328);
            this.btnCancel2.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.Size = new System.Drawing.Size(120, 33);
            this.btnCancel2.TabIndex = 8;
            this.btnCancel2.Text = "Cancel";
            this.btnCancel2.UseVisualStyleBackColor = true;
            this.btnCancel2.Click += new System.EventHandler(this.btnCancel2_Click);
            // 
            // btnOkay2
            // 
            this.btnOkay2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOkay2.Location = new System.Drawing.Point(503, 328);
            this.btnOkay2.Margin = new System.Windows.Forms.Padding(4);
            this.btnOkay2.Name = "btnOkay2";
            this.btnOkay2.Size = new System.Drawing.Size(120, 33);
            this.btnOkay2.TabIndex = 7;
            this.btnOkay2.Text = "OK";
            this.btnOkay2.UseVisualStyleBackColor = true;
            this.btnOkay2.Click += new System.EventHandler(this.btnOkay2_Click);
            // 
            // lblGPV1
            // 
            this.lblGPV1.Location = new System.Drawing.Point(8, 99);
            this.lblGPV1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGPV1.Name = "lblGPV1";
            this.lblGPV1.Size = new System.Drawing.Size(218, 30);
            this.lblGPV1.TabIndex = 7;
            this.lblGPV1.Text = "GPV1";
            this.lblGPV1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGPV1
            // 
            this.txtGPV1.FText = "";
            this.txtGPV1.Location = new System.Drawing.Point(234, 102);
            this.txtGPV1.Margin = new System.Windows.Forms.Padding(4);
            this.txtGPV1.MaxVal = 0D;
            this.txtGPV1.MinVal = 0D;
            this.txtGPV1.Name = "txtGPV1";
            this.txtGPV1.Size = new System.Drawing.Size(61, 26);
            this.txtGPV1.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            this.txtGPV1.TabIndex = 2;
            this.txtGPV1.Text = "0.0.0";
            // 
            // txtAlarm
            // 
            this.txtAlarm.FText = "";
            this.txtAlarm.Location = new System.Drawing.Point(234, 62);
            this.txtAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.txtAlarm.MaxVal = 0D;
            this.txtAlarm.MinVal = 0D;
            this.txtAlarm.Name = "txtAlarm";
            this.txtAlarm.Size = new System.Drawing.Size(61, 26);
            this.txtAlarm.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_OUT;
            this.txtAlarm.TabIndex = 1;
            this.txtAlarm.Text = "0.0.0";
            // 
            // txtFeedback
            // 
            this.txtFeedback.FText = "";
            this.txtFeedback.Location = new System.Drawing.Point(234, 142);
            this.txtFeedback.Margin = new System.Windows.Forms.Padding(4);
            this.txtFeedback.MaxVal = 0D;
            this.txtFeedback.MinVal = 0D;
            this.txtFeedback.Name = "txtFeedback";
            this.txtFeedback.Size = new System.Drawing.Size(61, 26);
            this.txtFeedback.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN;
            this.txtFeedback.TabIndex = 3;
            this.txtFeedback.Text = "0.0.0";
            // 
            // txtPermissive
            // 
            this.txtPermissive.FText = "";
            this.txtPermissive.Location = new System.Drawing.Point(234, 17);
            this.txtPermissive.Margin = new System.Windows.Forms.Padding(4);
            this.txtPermissive.MaxVal = 0D;
            this.txtPermissive.MinVal = 0D;
            this.txtPermissive.Name = "txtPermissive";
            this.txtPermissive.Size = new System.Drawing.Size(61, 26);
            this.txtPermissive.SmBoxType = SmarTextBox.SmTxtType.IO_POINT_IN;
            this.txtPermissive.TabIndex = 0;
            this.txtPermissive.Text = "0.0.0";
            // 
            // lblAlarm
            // 
            this.lblAlarm.Location = new System.Drawing.Point(37, 59);
            this.lblAlarm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAlarm.Name = "lblAlarm";
            this.lblAlarm.Size = new System.Drawing.Size(189, 30);
            this.lblAlarm.TabIndex = 2;
            this.lblAlarm.Text = "Alarm";
            this.lblAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFeedback
            // 
            this.lblFeedback.Location = new System.Drawing.Point(53, 139);
            this.lblFeedback.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFeedback.Name = "lblFeedback";
            this.lblFeedback.Size = new System.Drawing.Size(173, 30);
            this.lblFeedback.TabIndex = 1;
            this.lblFeedback.Text = "GPV1 Feedback";
            this.lblFeedback.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPerm
            // 
            this.lblPerm.Location = new System.Drawing.Point(22, 15);
            this.lblPerm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPerm.Name = "lblPerm";
            this.lblPerm.Size = new System.Drawing.Size(204, 30);
            this.lblPerm.TabIndex = 0;
            this.lblPerm.Text = "Permissive";
            this.lblPerm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmCMFlwMtr
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(768, 476);
            this.Controls.Add(this.lblFlwMtrCM);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmCMFlwMtr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FlwMtrCM";
            this.Leave += new System.EventHandler(this.FrmCMFlwMtr_Leave);
            this.Resize += new System.EventHandler(this.FrmFlwMtrCM_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tbBasic.ResumeLayout(false);
            this.tbBasic.PerformLayout();
            this.tbAdvanced.ResumeLayout(false);
            this.tbAdvanced.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFlwMtrCM;
        private System.Windows.Forms.Label lblFastCtl;
        private System.Windows.Forms.Label lblFeedType;
        private System.Windows.Forms.ComboBox cbxFeedType;
        private SmarTextBox txtFastCtl;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOkay;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbBasic;
        private System.Windows.Forms.TabPage tbAdvanced;
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.TextBox txtDescr;
        private SmarTextBox txtAlarm;
        private SmarTextBox txtFeedback;
        private SmarTextBox txtPermissive;
        private System.Windows.Forms.Label lblAlarm;
        private System.Windows.Forms.Label lblFeedback;
        private System.Windows.Forms.Label lblPerm;
        private System.Windows.Forms.Button btnCancel2;
        private System.Windows.Forms.Button btnOkay2;
        private System.Windows.Forms.Label lblGPV1;
        private SmarTextBox txtGPV1;
        private System.Windows.Forms.Label lblEx;
        private System.Windows.Forms.Label lblIOFmt;
        private System.Windows.Forms.Label lblOut1;
        private System.Windows.Forms.Label lblOut10;
        private System.Windows.Forms.Label lblOut8;
        private System.Windows.Forms.Label lblIn5;
        private System.Windows.Forms.Label lblIn4;
        private System.Windows.Forms.Label lblIn3;
        private System.Windows.Forms.Label lblOut2;
        private System.Windows.Forms.Label lblGPV2DlyTm;
        private SmarTextBox txtGPV2DlyTm;
        private System.Windows.Forms.Label lblGPV2TmUnit;
        private System.Windows.Forms.Label lblGPV2;
        private SmarTextBox txtGPV2;
        private SmarTextBox txtGPV2Feedback;
        private System.Windows.Forms.Label lblGPV2Feedback;
    }
}
