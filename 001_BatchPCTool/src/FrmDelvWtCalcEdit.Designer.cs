using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Batch_PC_Tool
{
    partial class FrmDelvWtCalcEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOkay;
        private System.Windows.Forms.Label lblIncMatlFd;
        private System.Windows.Forms.ComboBox cbxlIncMatlFd;
        private System.Windows.Forms.GroupBox grpBxEMs;
        private System.Windows.Forms.Label lblEM1;
        private System.Windows.Forms.ComboBox cbxEM1;
        private System.Windows.Forms.Label lblEM4;
        private System.Windows.Forms.ComboBox cbxEM4;
        private System.Windows.Forms.Label lblEM3;
        private System.Windows.Forms.ComboBox cbxEM3;
        private System.Windows.Forms.Label lblEM2;
        private System.Windows.Forms.ComboBox cbxEM2;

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
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOkay = new System.Windows.Forms.Button();
            this.lblIncMatlFd = new System.Windows.Forms.Label();
            this.cbxlIncMatlFd = new System.Windows.Forms.ComboBox();
            this.grpBxEMs = new System.Windows.Forms.GroupBox();
            this.lblEM4 = new System.Windows.Forms.Label();
            this.cbxEM4 = new System.Windows.Forms.ComboBox();
            this.lblEM3 = new System.Windows.Forms.Label();
            this.cbxEM3 = new System.Windows.Forms.ComboBox();
            this.lblEM2 = new System.Windows.Forms.Label();
            this.cbxEM2 = new System.Windows.Forms.ComboBox();
            this.lblEM1 = new System.Windows.Forms.Label();
            this.cbxEM1 = new System.Windows.Forms.ComboBox();
            this.grpBxEMs.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(85, 9);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(275, 22);
            this.lblHeader.TabIndex = 3;
            this.lblHeader.Text = "Delivered Weight Calculation";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(340, 337);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 33);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOkay
            // 
            this.btnOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOkay.Location = new System.Drawing.Point(212, 337);
            this.btnOkay.Margin = new System.Windows.Forms.Padding(4);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new System.Drawing.Size(120, 33);
            this.btnOkay.TabIndex = 9;
            this.btnOkay.Text = "OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // lblIncMatlFd
            // 
            this.lblIncMatlFd.Location = new System.Drawing.Point(37, 64);
            this.lblIncMatlFd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIncMatlFd.Name = "lblIncMatlFd";
            this.lblIncMatlFd.Size = new System.Drawing.Size(200, 30);
            this.lblIncMatlFd.TabIndex = 11;
            this.lblIncMatlFd.Text = "Include Materials";
            this.lblIncMatlFd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxlIncMatlFd
            // 
            this.cbxlIncMatlFd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxlIncMatlFd.FormattingEnabled = true;
            this.cbxlIncMatlFd.Items.AddRange(new object[] {
            "Fed To",
            "Fed From"});
            this.cbxlIncMatlFd.Location = new System.Drawing.Point(245, 67);
            this.cbxlIncMatlFd.Margin = new System.Windows.Forms.Padding(4);
            this.cbxlIncMatlFd.Name = "cbxlIncMatlFd";
            this.cbxlIncMatlFd.Size = new System.Drawing.Size(124, 26);
            this.cbxlIncMatlFd.TabIndex = 12;
            this.cbxlIncMatlFd.SelectedIndexChanged += new System.EventHandler(this.cbxlIncMatlFd_SelectedIndexChanged);
            // 
            // grpBxEMs
            // 
            this.grpBxEMs.Controls.Add(this.lblEM4);
            this.grpBxEMs.Controls.Add(this.cbxEM4);
            this.grpBxEMs.Controls.Add(this.lblEM3);
            this.grpBxEMs.Controls.Add(this.cbxEM3);
            this.grpBxEMs.Controls.Add(this.lblEM2);
            this.grpBxEMs.Controls.Add(this.cbxEM2);
            this.grpBxEMs.Controls.Add(this.lblEM1);
            this.grpBxEMs.Controls.Add(this.cbxEM1);
            this.grpBxEMs.Location = new System.Drawing.Point(12, 134);
            this.grpBxEMs.Name = "grpBxEMs";
            this.grpBxEMs.Size = new System.Drawing.Size(448, 182);
            this.grpBxEMs.TabIndex = 13;
            this.grpBxEMs.TabStop = false;
            this.grpBxEMs.Text = "To / From Equipment Modules";
            // 
            // lblEM4
            // 
            this.lblEM4.Location = new System.Drawing.Point(62, 131);
            this.lblEM4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEM4.Name = "lblEM4";
            this.lblEM4.Size = new System.Drawing.Size(217, 30);
            this.lblEM4.TabIndex = 11;
            this.lblEM4.Text = "EM4";
            this.lblEM4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxEM4
            // 
            this.cbxEM4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEM4.FormattingEnabled = true;
            this.cbxEM4.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbxEM4.Location = new System.Drawing.Point(287, 134);
            this.cbxEM4.Margin = new System.Windows.Forms.Padding(4);
            this.cbxEM4.Name = "cbxEM4";
            this.cbxEM4.Size = new System.Drawing.Size(116, 26);
            this.cbxEM4.TabIndex = 12;
            // 
            // lblEM3
            // 
            this.lblEM3.Location = new System.Drawing.Point(62, 94);
            this.lblEM3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEM3.Name = "lblEM3";
            this.lblEM3.Size = new System.Drawing.Size(217, 30);
            this.lblEM3.TabIndex = 11;
            this.lblEM3.Text = "EM3";
            this.lblEM3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxEM3
            // 
            this.cbxEM3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEM3.FormattingEnabled = true;
            this.cbxEM3.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbxEM3.Location = new System.Drawing.Point(287, 97);
            this.cbxEM3.Margin = new System.Windows.Forms.Padding(4);
            this.cbxEM3.Name = "cbxEM3";
            this.cbxEM3.Size = new System.Drawing.Size(116, 26);
            this.cbxEM3.TabIndex = 12;
            // 
            // lblEM2
            // 
            this.lblEM2.Location = new System.Drawing.Point(62, 59);
            this.lblEM2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEM2.Name = "lblEM2";
            this.lblEM2.Size = new System.Drawing.Size(217, 30);
            this.lblEM2.TabIndex = 11;
            this.lblEM2.Text = "EM2";
            this.lblEM2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxEM2
            // 
            this.cbxEM2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEM2.FormattingEnabled = true;
            this.cbxEM2.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbxEM2.Location = new System.Drawing.Point(287, 62);
            this.cbxEM2.Margin = new System.Windows.Forms.Padding(4);
            this.cbxEM2.Name = "cbxEM2";
            this.cbxEM2.Size = new System.Drawing.Size(116, 26);
            this.cbxEM2.TabIndex = 12;
            // 
            // lblEM1
            // 
            this.lblEM1.Location = new System.Drawing.Point(59, 23);
            this.lblEM1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEM1.Name = "lblEM1";
            this.lblEM1.Size = new System.Drawing.Size(220, 30);
            this.lblEM1.TabIndex = 11;
            this.lblEM1.Text = "EM1";
            this.lblEM1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxEM1
            // 
            this.cbxEM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEM1.FormattingEnabled = true;
            this.cbxEM1.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cbxEM1.Location = new System.Drawing.Point(287, 26);
            this.cbxEM1.Margin = new System.Windows.Forms.Padding(4);
            this.cbxEM1.Name = "cbxEM1";
            this.cbxEM1.Size = new System.Drawing.Size(116, 26);
            this.cbxEM1.TabIndex = 12;
            // 
            // FrmDelvWtCalcEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(473, 383);
            this.Controls.Add(this.grpBxEMs);
            this.Controls.Add(this.lblIncMatlFd);
            this.Controls.Add(this.cbxlIncMatlFd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOkay);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDelvWtCalcEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delivered Weight";
            this.Resize += new System.EventHandler(this.FrmDelvWtCalcEdit_Resize);
            this.grpBxEMs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
