namespace Batch_PC_Tool
{
	partial class PnlPhsWtCheck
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.grpBxProcess = new System.Windows.Forms.GroupBox();
            this.cbxScaleEm = new System.Windows.Forms.ComboBox();
            this.lblSclEM = new System.Windows.Forms.Label();
            this.cbxSeqType = new System.Windows.Forms.ComboBox();
            this.lblSeqType = new System.Windows.Forms.Label();
            this.lblWtTolVarName = new System.Windows.Forms.Label();
            this.lblResVarName = new System.Windows.Forms.Label();
            this.cbxResVarName = new System.Windows.Forms.ComboBox();
            this.lblOprRunMsg = new System.Windows.Forms.Label();
            this.cbxWtTolVarName = new System.Windows.Forms.ComboBox();
            this.txtOprRunMsg = new System.Windows.Forms.TextBox();
            this.grpBxTarget = new System.Windows.Forms.GroupBox();
            this.cbxTolPos = new System.Windows.Forms.ComboBox();
            this.cbxRescaleFact = new System.Windows.Forms.ComboBox();
            this.cbxTolNeg = new System.Windows.Forms.ComboBox();
            this.cbxTarget = new System.Windows.Forms.ComboBox();
            this.lblPcnt = new System.Windows.Forms.Label();
            this.lblTgtWt = new System.Windows.Forms.Label();
            this.lblTolNeg = new System.Windows.Forms.Label();
            this.lblRsclFactor = new System.Windows.Forms.Label();
            this.lblUnit3 = new System.Windows.Forms.Label();
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.lblUnit2 = new System.Windows.Forms.Label();
            this.lblTolPos = new System.Windows.Forms.Label();
            this.grpBxProcess.SuspendLayout();
            this.grpBxTarget.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBxProcess
            // 
            this.grpBxProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBxProcess.Controls.Add(this.cbxScaleEm);
            this.grpBxProcess.Controls.Add(this.lblSclEM);
            this.grpBxProcess.Controls.Add(this.cbxSeqType);
            this.grpBxProcess.Controls.Add(this.lblSeqType);
            this.grpBxProcess.Controls.Add(this.lblWtTolVarName);
            this.grpBxProcess.Controls.Add(this.lblResVarName);
            this.grpBxProcess.Controls.Add(this.cbxResVarName);
            this.grpBxProcess.Controls.Add(this.lblOprRunMsg);
            this.grpBxProcess.Controls.Add(this.cbxWtTolVarName);
            this.grpBxProcess.Controls.Add(this.txtOprRunMsg);
            this.grpBxProcess.Location = new System.Drawing.Point(4, 4);
            this.grpBxProcess.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxProcess.Name = "grpBxProcess";
            this.grpBxProcess.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxProcess.Size = new System.Drawing.Size(812, 154);
            this.grpBxProcess.TabIndex = 1;
            this.grpBxProcess.TabStop = false;
            this.grpBxProcess.Text = "Process";
            // 
            // cbxScaleEm
            // 
            this.cbxScaleEm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxScaleEm.FormattingEnabled = true;
            this.cbxScaleEm.Location = new System.Drawing.Point(197, 104);
            this.cbxScaleEm.Name = "cbxScaleEm";
            this.cbxScaleEm.Size = new System.Drawing.Size(139, 26);
            this.cbxScaleEm.TabIndex = 4;
            this.cbxScaleEm.SelectedIndexChanged += new System.EventHandler(this.cbxScaleEm_SelectedIndexChanged);
            // 
            // lblSclEM
            // 
            this.lblSclEM.Location = new System.Drawing.Point(24, 101);
            this.lblSclEM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSclEM.Name = "lblSclEM";
            this.lblSclEM.Size = new System.Drawing.Size(166, 30);
            this.lblSclEM.TabIndex = 22;
            this.lblSclEM.Text = "Scale EM";
            this.lblSclEM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxSeqType
            // 
            this.cbxSeqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSeqType.FormattingEnabled = true;
            this.cbxSeqType.Items.AddRange(new object[] {
            "Sequential",
            "Parallel"});
            this.cbxSeqType.Location = new System.Drawing.Point(197, 32);
            this.cbxSeqType.Margin = new System.Windows.Forms.Padding(4);
            this.cbxSeqType.Name = "cbxSeqType";
            this.cbxSeqType.Size = new System.Drawing.Size(176, 26);
            this.cbxSeqType.TabIndex = 0;
            // 
            // lblSeqType
            // 
            this.lblSeqType.Location = new System.Drawing.Point(13, 29);
            this.lblSeqType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeqType.Name = "lblSeqType";
            this.lblSeqType.Size = new System.Drawing.Size(177, 30);
            this.lblSeqType.TabIndex = 12;
            this.lblSeqType.Text = "Step Sequence Type";
            this.lblSeqType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWtTolVarName
            // 
            this.lblWtTolVarName.Location = new System.Drawing.Point(386, 29);
            this.lblWtTolVarName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWtTolVarName.Name = "lblWtTolVarName";
            this.lblWtTolVarName.Size = new System.Drawing.Size(222, 30);
            this.lblWtTolVarName.TabIndex = 20;
            this.lblWtTolVarName.Text = "Weight Tol. Variable Name";
            this.lblWtTolVarName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblResVarName
            // 
            this.lblResVarName.Location = new System.Drawing.Point(2, 64);
            this.lblResVarName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblResVarName.Name = "lblResVarName";
            this.lblResVarName.Size = new System.Drawing.Size(189, 30);
            this.lblResVarName.TabIndex = 20;
            this.lblResVarName.Text = "Result Variable Name";
            this.lblResVarName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxResVarName
            // 
            this.cbxResVarName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxResVarName.FormattingEnabled = true;
            this.cbxResVarName.Location = new System.Drawing.Point(197, 68);
            this.cbxResVarName.Name = "cbxResVarName";
            this.cbxResVarName.Size = new System.Drawing.Size(177, 26);
            this.cbxResVarName.TabIndex = 2;
            // 
            // lblOprRunMsg
            // 
            this.lblOprRunMsg.Location = new System.Drawing.Point(381, 64);
            this.lblOprRunMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOprRunMsg.Name = "lblOprRunMsg";
            this.lblOprRunMsg.Size = new System.Drawing.Size(227, 30);
            this.lblOprRunMsg.TabIndex = 20;
            this.lblOprRunMsg.Text = "Operator Runtime Message";
            this.lblOprRunMsg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxWtTolVarName
            // 
            this.cbxWtTolVarName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWtTolVarName.FormattingEnabled = true;
            this.cbxWtTolVarName.Location = new System.Drawing.Point(615, 32);
            this.cbxWtTolVarName.Name = "cbxWtTolVarName";
            this.cbxWtTolVarName.Size = new System.Drawing.Size(179, 26);
            this.cbxWtTolVarName.TabIndex = 1;
            // 
            // txtOprRunMsg
            // 
            this.txtOprRunMsg.Location = new System.Drawing.Point(615, 67);
            this.txtOprRunMsg.Margin = new System.Windows.Forms.Padding(4);
            this.txtOprRunMsg.MaxLength = 40;
            this.txtOprRunMsg.Name = "txtOprRunMsg";
            this.txtOprRunMsg.Size = new System.Drawing.Size(179, 26);
            this.txtOprRunMsg.TabIndex = 3;
            // 
            // grpBxTarget
            // 
            this.grpBxTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBxTarget.Controls.Add(this.cbxTolPos);
            this.grpBxTarget.Controls.Add(this.cbxRescaleFact);
            this.grpBxTarget.Controls.Add(this.cbxTolNeg);
            this.grpBxTarget.Controls.Add(this.cbxTarget);
            this.grpBxTarget.Controls.Add(this.lblPcnt);
            this.grpBxTarget.Controls.Add(this.lblTgtWt);
            this.grpBxTarget.Controls.Add(this.lblTolNeg);
            this.grpBxTarget.Controls.Add(this.lblRsclFactor);
            this.grpBxTarget.Controls.Add(this.lblUnit3);
            this.grpBxTarget.Controls.Add(this.lblUnit1);
            this.grpBxTarget.Controls.Add(this.lblUnit2);
            this.grpBxTarget.Controls.Add(this.lblTolPos);
            this.grpBxTarget.Location = new System.Drawing.Point(4, 166);
            this.grpBxTarget.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxTarget.Name = "grpBxTarget";
            this.grpBxTarget.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxTarget.Size = new System.Drawing.Size(812, 156);
            this.grpBxTarget.TabIndex = 2;
            this.grpBxTarget.TabStop = false;
            this.grpBxTarget.Text = "Target";
            // 
            // cbxTolPos
            // 
            this.cbxTolPos.FormattingEnabled = true;
            this.cbxTolPos.Location = new System.Drawing.Point(201, 111);
            this.cbxTolPos.Name = "cbxTolPos";
            this.cbxTolPos.Size = new System.Drawing.Size(180, 26);
            this.cbxTolPos.TabIndex = 3;
            this.cbxTolPos.Text = "0.0";
            // 
            // cbxRescaleFact
            // 
            this.cbxRescaleFact.FormattingEnabled = true;
            this.cbxRescaleFact.Location = new System.Drawing.Point(615, 40);
            this.cbxRescaleFact.Name = "cbxRescaleFact";
            this.cbxRescaleFact.Size = new System.Drawing.Size(104, 26);
            this.cbxRescaleFact.TabIndex = 1;
            this.cbxRescaleFact.Text = "100";
            // 
            // cbxTolNeg
            // 
            this.cbxTolNeg.FormattingEnabled = true;
            this.cbxTolNeg.Location = new System.Drawing.Point(201, 76);
            this.cbxTolNeg.Name = "cbxTolNeg";
            this.cbxTolNeg.Size = new System.Drawing.Size(180, 26);
            this.cbxTolNeg.TabIndex = 2;
            this.cbxTolNeg.Text = "0.0";
            // 
            // cbxTarget
            // 
            this.cbxTarget.FormattingEnabled = true;
            this.cbxTarget.Location = new System.Drawing.Point(201, 40);
            this.cbxTarget.Name = "cbxTarget";
            this.cbxTarget.Size = new System.Drawing.Size(180, 26);
            this.cbxTarget.TabIndex = 0;
            this.cbxTarget.Text = "0.0";
            // 
            // lblPcnt
            // 
            this.lblPcnt.AutoSize = true;
            this.lblPcnt.Location = new System.Drawing.Point(726, 43);
            this.lblPcnt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPcnt.Name = "lblPcnt";
            this.lblPcnt.Size = new System.Drawing.Size(22, 18);
            this.lblPcnt.TabIndex = 32;
            this.lblPcnt.Text = "%";
            // 
            // lblTgtWt
            // 
            this.lblTgtWt.Location = new System.Drawing.Point(91, 37);
            this.lblTgtWt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTgtWt.Name = "lblTgtWt";
            this.lblTgtWt.Size = new System.Drawing.Size(103, 30);
            this.lblTgtWt.TabIndex = 12;
            this.lblTgtWt.Text = "Weight";
            this.lblTgtWt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTolNeg
            // 
            this.lblTolNeg.Location = new System.Drawing.Point(14, 73);
            this.lblTolNeg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTolNeg.Name = "lblTolNeg";
            this.lblTolNeg.Size = new System.Drawing.Size(180, 30);
            this.lblTolNeg.TabIndex = 9;
            this.lblTolNeg.Text = "Negative Tolerance";
            this.lblTolNeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRsclFactor
            // 
            this.lblRsclFactor.Location = new System.Drawing.Point(451, 37);
            this.lblRsclFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRsclFactor.Name = "lblRsclFactor";
            this.lblRsclFactor.Size = new System.Drawing.Size(157, 30);
            this.lblRsclFactor.TabIndex = 30;
            this.lblRsclFactor.Text = "Rescale Factor";
            this.lblRsclFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUnit3
            // 
            this.lblUnit3.AutoSize = true;
            this.lblUnit3.Location = new System.Drawing.Point(388, 114);
            this.lblUnit3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnit3.Name = "lblUnit3";
            this.lblUnit3.Size = new System.Drawing.Size(20, 18);
            this.lblUnit3.TabIndex = 11;
            this.lblUnit3.Text = "lb";
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoSize = true;
            this.lblUnit1.Location = new System.Drawing.Point(388, 43);
            this.lblUnit1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(20, 18);
            this.lblUnit1.TabIndex = 11;
            this.lblUnit1.Text = "lb";
            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoSize = true;
            this.lblUnit2.Location = new System.Drawing.Point(388, 79);
            this.lblUnit2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(20, 18);
            this.lblUnit2.TabIndex = 11;
            this.lblUnit2.Text = "lb";
            // 
            // lblTolPos
            // 
            this.lblTolPos.Location = new System.Drawing.Point(7, 107);
            this.lblTolPos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTolPos.Name = "lblTolPos";
            this.lblTolPos.Size = new System.Drawing.Size(187, 30);
            this.lblTolPos.TabIndex = 14;
            this.lblTolPos.Text = "Positive Tolerance";
            this.lblTolPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PnlPhsWtCheck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpBxProcess);
            this.Controls.Add(this.grpBxTarget);
            this.Name = "PnlPhsWtCheck";
            this.Size = new System.Drawing.Size(820, 333);
            this.grpBxProcess.ResumeLayout(false);
            this.grpBxProcess.PerformLayout();
            this.grpBxTarget.ResumeLayout(false);
            this.grpBxTarget.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
