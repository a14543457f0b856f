/*
 * Edits one CM_OperActn record, a manual operator action module, in a borderless form that shows
 * its description and I/O point addresses. LoadRecord copies the record into SmarTextBox fields
 * through FText, and SaveRecord copies them back and calls Save. IsModified compares the fields
 * with the record, and Cancel and Leave use it to discard or save edits. LoadRecord must run
 * first, because every save, compare and reload path does nothing while the record is null. A
 * single "complete" box stands for WghInComplete or WghOutComplete, depending on ModuleType.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	public class FrmCMManWgh : Form
	{
		#region Form.Designer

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
			this.lblFmtExample = new System.Windows.Forms.Label();
			this.lblIOFormat = new System.Windows.Forms.Label();
			this.lblManJogControl = new System.Windows.Forms.Label();
			this.lblManJogComplete = new System.Windows.Forms.Label();
			this.lblFeedback = new System.Windows.Forms.Label();
			this.lblAlarm = new System.Windows.Forms.Label();
			this.txtDescr = new System.Windows.Forms.TextBox();
			this.lblDescr = new System.Windows.Forms.Label();
			this.lblAlertOut = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOkay = new System.Windows.Forms.Button();
			this.lblActionIn = new System.Windows.Forms.Label();
			this.lblCM = new System.Windows.Forms.Label();
			this.lblUnderTol = new System.Windows.Forms.Label();
			this.lblOffTol = new System.Windows.Forms.Label();
			this.lblWghCmplt = new System.Windows.Forms.Label();
			this.lblOverTol = new System.Windows.Forms.Label();
			this.lblWghOutCmplt = new System.Windows.Forms.Label();
			this.grpOutputs = new System.Windows.Forms.GroupBox();
			this.txtAlertOut = new Batch_PC_Tool.SmarTextBox();
			this.txtAlarmOut = new Batch_PC_Tool.SmarTextBox();
			this.txtWghCmplt = new Batch_PC_Tool.SmarTextBox();
			this.txtOverTol = new Batch_PC_Tool.SmarTextBox();
			this.txtUnderTol = new Batch_PC_Tool.SmarTextBox();
			this.txtOffTol = new Batch_PC_Tool.SmarTextBox();
			this.grpInputs = new System.Windows.Forms.GroupBox();
			this.txtFeedback = new Batch_PC_Tool.SmarTextBox();
			this.txtManJogCtl = new Batch_PC_Tool.SmarTextBox();
			this.txtManJogCmplt = new Batch_PC_Tool.SmarTextBox();
			this.txtWghOutCmplt = new Batch_PC_Tool.SmarTextBox();
			this.txtActionIn = new Batch_PC_Tool.SmarTextBox();
			this.grpOutputs.SuspendLayout();
			this.grpInputs.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblFmtExample
			// 
			this.lblFmtExample.AutoSize = true;
			this.lblFmtExample.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.lblFmtExample.Location = new System.Drawing.Point(118, 436);
			this.lblFmtExample.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblFmtExample.Name = "lblFmtExample";
			this.lblFmtExample.Size = new System.Drawing.Size(124, 18);
			this.lblFmtExample.TabIndex = 90;
			this.lblFmtExample.Text = "Example: \"0.5.1\"";
			// 
			// lblIOFormat
			// 
			this.lblIOFormat.AutoSize = true;
			this.lblIOFormat.ForeColor = System.Drawing.SystemColors.MenuHighlight;
			this.lblIOFormat.Location = new System.Drawing.Point(114, 407);
			this.lblIOFormat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblIOFormat.Name = "lblIOFormat";
			this.lblIOFormat.Size = new System.Drawing.Size(130, 18);
			this.lblIOFormat.TabIndex = 89;
			this.lblIOFormat.Text = "I/O Format: \"x.x.x\"";
			// 
			// lblManJogControl
			// 
			this.lblManJogControl.Location = new System.Drawing.Point(328, 26);
			this.lblManJogControl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblManJogControl.Name = "lblManJogControl";
			this.lblManJogControl.Size = new System.Drawing.Size(237, 30);
			this.lblManJogControl.TabIndex = 84;
			this.lblManJogControl.Text = "Manual Jog Control";
			this.lblManJogControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblManJogComplete
			// 
			this.lblManJogComplete.Location = new System.Drawing.Point(329, 66);
			this.lblManJogComplete.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblManJogComplete.Name = "lblManJogComplete";
			this.lblManJogComplete.Size = new System.Drawing.Size(236, 30);
			this.lblManJogComplete.TabIndex = 85;
			this.lblManJogComplete.Text = "Manual Jog Complete";
			this.lblManJogComplete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblManJogComplete.Visible = false;
			// 
			// lblFeedback
			// 
			this.lblFeedback.Location = new System.Drawing.Point(9, 26);
			this.lblFeedback.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblFeedback.Name = "lblFeedback";
			this.lblFeedback.Size = new System.Drawing.Size(234, 30);
			this.lblFeedback.TabIndex = 82;
			this.lblFeedback.Text = "Operation Complete";
			this.lblFeedback.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAlarm
			// 
			this.lblAlarm.Location = new System.Drawing.Point(11, 69);
			this.lblAlarm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAlarm.Name = "lblAlarm";
			this.lblAlarm.Size = new System.Drawing.Size(232, 30);
			this.lblAlarm.TabIndex = 81;
			this.lblAlarm.Text = "Alarm Output";
			this.lblAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblAlarm.Visible = false;
			// 
			// txtDescr
			// 
			this.txtDescr.Location = new System.Drawing.Point(258, 73);
			this.txtDescr.Margin = new System.Windows.Forms.Padding(4);
			this.txtDescr.MaxLength = 40;
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.Size = new System.Drawing.Size(320, 26);
			this.txtDescr.TabIndex = 0;
			// 
			// lblDescr
			// 
			this.lblDescr.Location = new System.Drawing.Point(29, 70);
			this.lblDescr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblDescr.Name = "lblDescr";
			this.lblDescr.Size = new System.Drawing.Size(221, 30);
			this.lblDescr.TabIndex = 78;
			this.lblDescr.Text = "Description";
			this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAlertOut
			// 
			this.lblAlertOut.Location = new System.Drawing.Point(7, 26);
			this.lblAlertOut.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAlertOut.Name = "lblAlertOut";
			this.lblAlertOut.Size = new System.Drawing.Size(236, 30);
			this.lblAlertOut.TabIndex = 72;
			this.lblAlertOut.Text = "Alert Output";
			this.lblAlertOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.Location = new System.Drawing.Point(643, 440);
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
			this.btnOkay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOkay.Location = new System.Drawing.Point(514, 440);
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
			this.lblActionIn.Location = new System.Drawing.Point(312, 397);
			this.lblActionIn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblActionIn.Name = "lblActionIn";
			this.lblActionIn.Size = new System.Drawing.Size(121, 30);
			this.lblActionIn.TabIndex = 73;
			this.lblActionIn.Text = "Action Input";
			this.lblActionIn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblActionIn.Visible = false;
			// 
			// lblCM
			// 
			this.lblCM.AutoSize = true;
			this.lblCM.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCM.Location = new System.Drawing.Point(198, 25);
			this.lblCM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCM.Name = "lblCM";
			this.lblCM.Size = new System.Drawing.Size(378, 22);
			this.lblCM.TabIndex = 71;
			this.lblCM.Text = "Manual Operator Action Control Module";
			// 
			// lblUnderTol
			// 
			this.lblUnderTol.Location = new System.Drawing.Point(399, 69);
			this.lblUnderTol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUnderTol.Name = "lblUnderTol";
			this.lblUnderTol.Size = new System.Drawing.Size(166, 30);
			this.lblUnderTol.TabIndex = 73;
			this.lblUnderTol.Text = "Under Tolerance";
			this.lblUnderTol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblOffTol
			// 
			this.lblOffTol.Location = new System.Drawing.Point(397, 26);
			this.lblOffTol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblOffTol.Name = "lblOffTol";
			this.lblOffTol.Size = new System.Drawing.Size(168, 30);
			this.lblOffTol.TabIndex = 72;
			this.lblOffTol.Text = "Off Tolerance";
			this.lblOffTol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWghCmplt
			// 
			this.lblWghCmplt.Location = new System.Drawing.Point(43, 108);
			this.lblWghCmplt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblWghCmplt.Name = "lblWghCmplt";
			this.lblWghCmplt.Size = new System.Drawing.Size(200, 30);
			this.lblWghCmplt.TabIndex = 81;
			this.lblWghCmplt.Text = "Complete";
			this.lblWghCmplt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblWghCmplt.Visible = false;
			// 
			// lblOverTol
			// 
			this.lblOverTol.Location = new System.Drawing.Point(380, 108);
			this.lblOverTol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblOverTol.Name = "lblOverTol";
			this.lblOverTol.Size = new System.Drawing.Size(184, 30);
			this.lblOverTol.TabIndex = 82;
			this.lblOverTol.Text = "Over Tolerance";
			this.lblOverTol.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblWghOutCmplt
			// 
			this.lblWghOutCmplt.Location = new System.Drawing.Point(266, 432);
			this.lblWghOutCmplt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblWghOutCmplt.Name = "lblWghOutCmplt";
			this.lblWghOutCmplt.Size = new System.Drawing.Size(167, 30);
			this.lblWghOutCmplt.TabIndex = 84;
			this.lblWghOutCmplt.Text = "Weigh-Out Complete";
			this.lblWghOutCmplt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblWghOutCmplt.Visible = false;
			// 
			// grpOutputs
			// 
			this.grpOutputs.Controls.Add(this.lblAlertOut);
			this.grpOutputs.Controls.Add(this.txtAlertOut);
			this.grpOutputs.Controls.Add(this.txtAlarmOut);
			this.grpOutputs.Controls.Add(this.lblAlarm);
			this.grpOutputs.Controls.Add(this.lblWghCmplt);
			this.grpOutputs.Controls.Add(this.txtWghCmplt);
			this.grpOutputs.Controls.Add(this.lblOverTol);
			this.grpOutputs.Controls.Add(this.lblOffTol);
			this.grpOutputs.Controls.Add(this.txtOverTol);
			this.grpOutputs.Controls.Add(this.txtUnderTol);
			this.grpOutputs.Controls.Add(this.txtOffTol);
			this.grpOutputs.Controls.Add(this.lblUnderTol);
			this.grpOutputs.Location = new System.Drawing.Point(13, 232);
			this.grpOutputs.Name = "grpOutputs";
			this.grpOutputs.Size = new System.Drawing.Size(750, 161);
			this.grpOutputs.TabIndex = 2;
			this.grpOutputs.TabStop = false;
			this.grpOutputs.Text = "Outputs";
			// 
			// txtAlertOut
			// 
			this.txtAlertOut.FText = "";
			this.txtAlertOut.Location = new System.Drawing.Point(251, 29);
			this.txtAlertOut.Margin = new System.Windows.Forms.Padding(4);
			this.txtAlertOut.MaxVal = 0D;
			this.txtAlertOut.MinVal = 0D;
			this.txtAlertOut.Name = "txtAlertOut";
			this.txtAlertOut.Size = new System.Drawing.Size(61, 26);
			this.txtAlertOut.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtAlertOut.TabIndex = 0;
			this.txtAlertOut.Text = "0.0.0";
			// 
			// txtAlarmOut
			// 
			this.txtAlarmOut.FText = "";
			this.txtAlarmOut.Location = new System.Drawing.Point(251, 72);
			this.txtAlarmOut.Margin = new System.Windows.Forms.Padding(4);
			this.txtAlarmOut.MaxVal = 0D;
			this.txtAlarmOut.MinVal = 0D;
			this.txtAlarmOut.Name = "txtAlarmOut";
			this.txtAlarmOut.Size = new System.Drawing.Size(61, 26);
			this.txtAlarmOut.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtAlarmOut.TabIndex = 2;
			this.txtAlarmOut.Text = "0.0.0";
			this.txtAlarmOut.Visible = false;
			// 
			// txtWghCmplt
			// 
			this.txtWghCmplt.FText = "";
			this.txtWghCmplt.Location = new System.Drawing.Point(251, 111);
			this.txtWghCmplt.Margin = new System.Windows.Forms.Padding(4);
			this.txtWghCmplt.MaxVal = 0D;
			this.txtWghCmplt.MinVal = 0D;
			this.txtWghCmplt.Name = "txtWghCmplt";
			this.txtWghCmplt.Size = new System.Drawing.Size(61, 26);
			this.txtWghCmplt.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtWghCmplt.TabIndex = 4;
			this.txtWghCmplt.Text = "0.0.0";
			this.txtWghCmplt.Visible = false;
			// 
			// txtOverTol
			// 
			this.txtOverTol.FText = "";
			this.txtOverTol.Location = new System.Drawing.Point(572, 111);
			this.txtOverTol.Margin = new System.Windows.Forms.Padding(4);
			this.txtOverTol.MaxVal = 0D;
			this.txtOverTol.MinVal = 0D;
			this.txtOverTol.Name = "txtOverTol";
			this.txtOverTol.Size = new System.Drawing.Size(61, 26);
			this.txtOverTol.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtOverTol.TabIndex = 5;
			this.txtOverTol.Text = "0.0.0";
			// 
			// txtUnderTol
			// 
			this.txtUnderTol.FText = "";
			this.txtUnderTol.Location = new System.Drawing.Point(572, 72);
			this.txtUnderTol.Margin = new System.Windows.Forms.Padding(4);
			this.txtUnderTol.MaxVal = 0D;
			this.txtUnderTol.MinVal = 0D;
			this.txtUnderTol.Name = "txtUnderTol";
			this.txtUnderTol.Size = new System.Drawing.Size(61, 26);
			this.txtUnderTol.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtUnderTol.TabIndex = 3;
			this.txtUnderTol.Text = "0.0.0";
			// 
			// txtOffTol
			// 
			this.txtOffTol.FText = "";
			this.txtOffTol.Location = new System.Drawing.Point(572, 29);
			this.txtOffTol.Margin = new System.Windows.Forms.Padding(4);
			this.txtOffTol.MaxVal = 0D;
			this.txtOffTol.MinVal = 0D;
			this.txtOffTol.Name = "txtOffTol";
			this.txtOffTol.Size = new System.Drawing.Size(61, 26);
			this.txtOffTol.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtOffTol.TabIndex = 1;
			this.txtOffTol.Text = "0.0.0";
			// 
			// grpInputs
			// 
			this.grpInputs.Controls.Add(this.lblFeedback);
			this.grpInputs.Controls.Add(this.txtFeedback);
			this.grpInputs.Controls.Add(this.txtManJogCtl);
			this.grpInputs.Controls.Add(this.lblManJogControl);
			this.grpInputs.Controls.Add(this.lblManJogComplete);
			this.grpInputs.Controls.Add(this.txtManJogCmplt);
			this.grpInputs.Location = new System.Drawing.Point(13, 106);
			this.grpInputs.Name = "grpInputs";
			this.grpInputs.Size = new System.Drawing.Size(750, 120);
			this.grpInputs.TabIndex = 1;
			this.grpInputs.TabStop = false;
			this.grpInputs.Text = "Inputs";
			// 
			// txtFeedback
			// 
			this.txtFeedback.FText = "";
			this.txtFeedback.Location = new System.Drawing.Point(251, 29);
			this.txtFeedback.Margin = new System.Windows.Forms.Padding(4);
			this.txtFeedback.MaxVal = 0D;
			this.txtFeedback.MinVal = 0D;
			this.txtFeedback.Name = "txtFeedback";
			this.txtFeedback.Size = new System.Drawing.Size(61, 26);
			this.txtFeedback.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
			this.txtFeedback.TabIndex = 0;
			this.txtFeedback.Text = "0.0.0";
			// 
			// txtManJogCtl
			// 
			this.txtManJogCtl.FText = "";
			this.txtManJogCtl.Location = new System.Drawing.Point(572, 29);
			this.txtManJogCtl.Margin = new System.Windows.Forms.Padding(4);
			this.txtManJogCtl.MaxVal = 0D;
			this.txtManJogCtl.MinVal = 0D;
			this.txtManJogCtl.Name = "txtManJogCtl";
			this.txtManJogCtl.Size = new System.Drawing.Size(61, 26);
			this.txtManJogCtl.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
			this.txtManJogCtl.TabIndex = 1;
			this.txtManJogCtl.Text = "0.0.0";
			// 
			// txtManJogCmplt
			// 
			this.txtManJogCmplt.FText = "";
			this.txtManJogCmplt.Location = new System.Drawing.Point(572, 69);
			this.txtManJogCmplt.Margin = new System.Windows.Forms.Padding(4);
			this.txtManJogCmplt.MaxVal = 0D;
			this.txtManJogCmplt.MinVal = 0D;
			this.txtManJogCmplt.Name = "txtManJogCmplt";
			this.txtManJogCmplt.Size = new System.Drawing.Size(61, 26);
			this.txtManJogCmplt.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
			this.txtManJogCmplt.TabIndex = 2;
			this.txtManJogCmplt.Text = "0.0.0";
			this.txtManJogCmplt.Visible = false;
			// 
			// txtWghOutCmplt
			// 
			this.txtWghOutCmplt.FText = "";
			this.txtWghOutCmplt.Location = new System.Drawing.Point(441, 435);
			this.txtWghOutCmplt.Margin = new System.Windows.Forms.Padding(4);
			this.txtWghOutCmplt.MaxVal = 0D;
			this.txtWghOutCmplt.MinVal = 0D;
			this.txtWghOutCmplt.Name = "txtWghOutCmplt";
			this.txtWghOutCmplt.Size = new System.Drawing.Size(61, 26);
			this.txtWghOutCmplt.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IO_POINT_OUT;
			this.txtWghOutCmplt.TabIndex = 5;
			this.txtWghOutCmplt.Text = "0.0.0";
			this.txtWghOutCmplt.Visible = false;
			// 
			// txtActionIn
			// 
			this.txtActionIn.FText = "";
			this.txtActionIn.Location = new System.Drawing.Point(441, 400);
			this.txtActionIn.Margin = new System.Windows.Forms.Padding(4);
			this.txtActionIn.MaxVal = 0D;
			this.txtActionIn.MinVal = 0D;
			this.txtActionIn.Name = "txtActionIn";
			this.txtActionIn.Size = new System.Drawing.Size(61, 26);
			this.txtActionIn.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IO_POINT_IN_EDGE;
			this.txtActionIn.TabIndex = 2;
			this.txtActionIn.Text = "0.0.0";
			this.txtActionIn.Visible = false;
			// 
			// FrmCMManWgh
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(781, 490);
			this.Controls.Add(this.grpInputs);
			this.Controls.Add(this.grpOutputs);
			this.Controls.Add(this.lblFmtExample);
			this.Controls.Add(this.lblWghOutCmplt);
			this.Controls.Add(this.lblIOFormat);
			this.Controls.Add(this.txtDescr);
			this.Controls.Add(this.lblDescr);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.txtWghOutCmplt);
			this.Controls.Add(this.btnOkay);
			this.Controls.Add(this.lblActionIn);
			this.Controls.Add(this.txtActionIn);
			this.Controls.Add(this.lblCM);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "FrmCMManWgh";
			this.Text = "ManWghCM";
			this.Leave += new System.EventHandler(this.FrmCMManWgh_Leave);
			this.Resize += new System.EventHandler(this.FrmCMManWgh_Resize);
			this.grpOutputs.ResumeLayout(false);
			this.grpOutputs.PerformLayout();
			this.grpInputs.ResumeLayout(false);
			this.grpInputs.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}



		#endregion

		private System.Windows.Forms.Label lblFmtExample;
		private System.Windows.Forms.Label lblIOFormat;
		private System.Windows.Forms.Label lblManJogControl;
		private System.Windows.Forms.Label lblManJogComplete;
		private SmarTextBox txtManJogCtl;
		private SmarTextBox txtManJogCmplt;
		private System.Windows.Forms.Label lblFeedback;
		private SmarTextBox txtFeedback;
		private System.Windows.Forms.Label lblAlarm;
		private SmarTextBox txtAlarmOut;
		private System.Windows.Forms.TextBox txtDescr;
		private System.Windows.Forms.Label lblDescr;
		private System.Windows.Forms.Label lblAlertOut;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOkay;
		private System.Windows.Forms.Label lblActionIn;
		private SmarTextBox txtAlertOut;
		private SmarTextBox txtActionIn;
		private System.Windows.Forms.Label lblCM;
		private SmarTextBox txtUnderTol;
		private SmarTextBox txtOffTol;
		private System.Windows.Forms.Label lblUnderTol;
		private System.Windows.Forms.Label lblOffTol;
		private SmarTextBox txtWghCmplt;
		private System.Windows.Forms.Label lblWghCmplt;
		private SmarTextBox txtOverTol;
		private System.Windows.Forms.Label lblOverTol;
		private SmarTextBox txtWghOutCmplt;
		private System.Windows.Forms.Label lblWghOutCmplt;
		private System.Windows.Forms.GroupBox grpOutputs;
		private System.Windows.Forms.GroupBox grpInputs;
		#endregion

		/// <summary>
		/// Record being edited. It stays null until LoadRecord, and the OK, Cancel and Leave
		/// handlers all check it before using it.
		/// </summary>
		private CM_OperActn m_rCm;
		/// <summary>
		/// Language the captions were last loaded in. It starts as UNKNOWN, so the first LoadText
		/// always fills the captions.
		/// </summary>
		private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

		public FrmCMManWgh()
		{
			InitializeComponent();
		}

		private void FrmCMManWgh_Resize(object sender, EventArgs e)
		{
			// Centres the title horizontally on each resize. For example, a form width of 781 and
			// a label width of 378 give Left = 201.
			lblCM.Left = (this.Width - lblCM.Width)/2;
		}

		private void LoadText()
		{
			// Fetches the strings only when the current language differs from the one last
			// applied, so repeated LoadRecord calls are cheap.
			if (m_lCurLanguage != Language.currentLanguage)
			{
				this.Text = Language.GetString(4299); 
				// The title takes the form caption here, but LoadRecord overwrites it with the
				// record's TypeString right after LoadText.
				lblCM.Text = this.Text;
				grpInputs.Text = Language.GetString(1136);
				grpOutputs.Text = Language.GetString(1137);
				lblDescr.Text = Language.GetString(499);
				lblAlertOut.Text = Language.GetString(13289);
				lblActionIn.Text = Language.GetString(4151);
				lblFeedback.Text = Language.GetString(4300);
				lblAlarm.Text = Language.GetString(2232);
				lblManJogControl.Text = Language.GetString(4301);
				lblManJogComplete.Text = Language.GetString(2248);
				lblOffTol.Text = Language.GetString(4106);
				lblUnderTol.Text = Language.GetString(3560);
				lblOverTol.Text = Language.GetString(3559);
				lblWghCmplt.Text = Language.GetString(1678);
				lblIOFormat.Text = Language.GetString(3954);
				// Only the prefix is translated, and the sample address is appended unchanged.
				lblFmtExample.Text = Language.GetString(3955) + "\"0.5.1\"";
				btnOkay.Text = Language.GetString(2572);
				btnCancel.Text = Language.GetString(3777);
				m_lCurLanguage = Language.currentLanguage;
			}
		}

		public void LoadRecord(CM_OperActn rCm)
		{
			// Must come before the value copy, so the lblCM text set below replaces the translated
			// caption.
			LoadText();	// in case language has changed
			m_rCm = rCm;
			lblCM.Text = m_rCm.TypeString;
			txtDescr.Text = m_rCm.Description;
			txtAlertOut.FText = m_rCm.Alert;
			txtActionIn.FText = m_rCm.Action;
			txtFeedback.FText = m_rCm.Feedback;
			txtAlarmOut.FText = m_rCm.Alarm;
			txtManJogCtl.FText = m_rCm.ManJogControl;
			txtManJogCmplt.FText = m_rCm.ManJogComplete;
			txtOffTol.FText = m_rCm.ToleranceOff;
			txtUnderTol.FText = m_rCm.ToleranceUnder;
			txtOverTol.FText = m_rCm.ToleranceOver;
			// For CM_MAN_WI the box holds the weigh-in signal, otherwise the weigh-out one.
			// SaveRecord and IsModified branch the same way and must stay in step with this.
			if (m_rCm.ModuleType == Form1.MODULE_TYPE.CM_MAN_WI)
			{
				txtWghCmplt.FText = m_rCm.WghInComplete;
			}
			else
			{
				txtWghCmplt.FText = m_rCm.WghOutComplete;
			}
			// When editing is not allowed, the data fields are disabled so the loaded values can
			// only be viewed.
			bool bEditable = m_rCm.MainForm.CanEditCM;
			txtDescr.Enabled = bEditable;
			txtAlertOut.Enabled = bEditable;
			txtActionIn.Enabled = bEditable;
			txtFeedback.Enabled = bEditable;
			txtAlarmOut.Enabled = bEditable;
			txtManJogCtl.Enabled = bEditable;
			txtManJogCmplt.Enabled = bEditable;
			txtOffTol.Enabled = bEditable;
			txtUnderTol.Enabled = bEditable;
			txtOverTol.Enabled = bEditable;
			txtWghCmplt.Enabled = bEditable;
		}

		/// <summary>
		/// Returns 1 when editing is not allowed, so nothing is written. Returns 0 when there is no
		/// record or the description is empty, and otherwise returns whatever Save reports.
		/// </summary>
		private int SaveRecord()
		{
			if (m_rCm != null)
			{
				if (!m_rCm.MainForm.CanEditCM)
				{
					return 1;
				}

				// An empty description stops the save before any field is copied, so the record
				// keeps all its old values and focus goes to the description box.
				if ("" == txtDescr.Text)
				{
					MessageBox.Show(Language.GetString(4218), Language.GetString(728));
					txtDescr.Focus();
					return 0;
				}
				m_rCm.Description = txtDescr.Text;
				m_rCm.Alert = txtAlertOut.FText;
				m_rCm.Action = txtActionIn.FText;
				m_rCm.Feedback = txtFeedback.FText;
				m_rCm.Alarm = txtAlarmOut.FText;
				m_rCm.ManJogControl = txtManJogCtl.FText;
				m_rCm.ManJogComplete = txtManJogCmplt.FText;
				m_rCm.ToleranceOff = txtOffTol.FText;
				m_rCm.ToleranceUnder = txtUnderTol.FText;
				m_rCm.ToleranceOver = txtOverTol.FText;
				if (m_rCm.ModuleType == Form1.MODULE_TYPE.CM_MAN_WI)
				{
					m_rCm.WghInComplete = txtWghCmplt.FText;
				}
				else
				{
					m_rCm.WghOutComplete = txtWghCmplt.FText;
				}
				return m_rCm.Save();
			}
			return 0;
		}

		/// <summary>
		/// Checks the fields against the record in the same order SaveRecord writes them and
		/// returns true at the first difference. Returns false when no record is loaded.
		/// </summary>
		private bool IsModified()
		{
			if (m_rCm != null)
			{
				if (txtDescr.Text != m_rCm.Description)
				{
					return true;
				}
				if (txtAlertOut.FText != m_rCm.Alert)
				{
					return true;
				}
				if (txtActionIn.FText != m_rCm.Action)
				{
					return true;
				}
				if (txtFeedback.FText != m_rCm.Feedback)
				{
					return true;
				}
				if (txtAlarmOut.FText != m_rCm.Alarm)
				{
					return true;
				}
				if (txtManJogCtl.FText != m_rCm.ManJogControl)
				{
					return true;
				}
				if (txtManJogCmplt.FText != m_rCm.ManJogComplete)
				{
					return true;
				}
				if (txtOffTol.FText != m_rCm.ToleranceOff)
				{
					return true;
				}
				if (txtUnderTol.FText != m_rCm.ToleranceUnder)
				{
					return true;
				}
				if (txtOverTol.FText != m_rCm.ToleranceOver)
				{
					return true;
				}
				if (m_rCm.ModuleType == Form1.MODULE_TYPE.CM_MAN_WI)
				{
					if (txtWghCmplt.FText != m_rCm.WghInComplete)
					{
						return true;
					}
				}
				else
				{
					if (txtWghCmplt.FText != m_rCm.WghOutComplete)
					{
						return true;
					}
				}
			}
			return false;
		}
		#region Events

		private void btnOkay_Click(object sender, System.EventArgs e)
		{
			SaveRecord();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			if (m_rCm != null)
			{
				// Cancel drops edits by reading the stored values back into the controls.
				LoadRecord(m_rCm);	// reload unsaved changes
			}
		}

		private void FrmCMManWgh_Leave(System.Object sender, System.EventArgs e)
		{
			// The prompt appears only if a record is loaded, editing is allowed, no delete is
			// under way and a field changed. The null test comes first, so IsModified and MainForm
			// are never reached without a record.
			if (m_rCm != null && m_rCm.MainForm.CanEditCM && !m_rCm.MainForm.DeletingObject && IsModified())
			{
				DialogResult dr = MessageBox.Show(Language.GetString(4219), 
					Language.GetString(2442), MessageBoxButtons.YesNo);
				if (dr == DialogResult.Yes)
				{
					SaveRecord();
				}
				else
				{
					// Answering No reverts the controls, so the next time the form is shown it
					// matches the stored record.
					LoadRecord(m_rCm);	// reload unsaved changes
				}
			}
		}
		#endregion
	}
}
