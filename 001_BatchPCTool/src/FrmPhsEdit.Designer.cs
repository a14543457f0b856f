using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class FrmPhsEdit
    {
        private IContainer components;
        private Label lblPhsHdr;
        private Label lblStep;
        private TextBox txtStep;
        private Label lblDescr;
        private TextBox txtDescr;
        private Panel pnlHost;
        private Button btnOkay;
        private Button btnCancel;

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
            lblPhsHdr = new Label();
            lblStep = new Label();
            txtStep = new TextBox();
            lblDescr = new Label();
            txtDescr = new TextBox();
            pnlHost = new Panel();
            btnOkay = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lblPhsHdr
            // 
            lblPhsHdr.AutoSize = true;
            lblPhsHdr.Font = new Font("Arial", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblPhsHdr.Location = new Point(300, 9);
            lblPhsHdr.Name = "lblPhsHdr";
            lblPhsHdr.Size = new Size(70, 22);
            lblPhsHdr.TabIndex = 10;
            lblPhsHdr.Text = "Phase";
            // 
            // lblStep
            // 
            lblStep.Location = new Point(12, 44);
            lblStep.Name = "lblStep";
            lblStep.Size = new Size(80, 26);
            lblStep.TabIndex = 11;
            lblStep.Text = "Step";
            lblStep.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtStep
            // 
            txtStep.Location = new Point(98, 44);
            txtStep.Name = "txtStep";
            txtStep.ReadOnly = true;
            txtStep.Size = new Size(60, 26);
            txtStep.TabIndex = 12;
            txtStep.TabStop = false;
            // 
            // lblDescr
            // 
            lblDescr.Location = new Point(170, 44);
            lblDescr.Name = "lblDescr";
            lblDescr.Size = new Size(120, 26);
            lblDescr.TabIndex = 13;
            lblDescr.Text = "Description";
            lblDescr.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtDescr
            // 
            txtDescr.Location = new Point(296, 44);
            txtDescr.MaxLength = 40;
            txtDescr.Name = "txtDescr";
            txtDescr.Size = new Size(360, 26);
            txtDescr.TabIndex = 0;
            // 
            // pnlHost
            // 
            pnlHost.Location = new Point(8, 80);
            pnlHost.Name = "pnlHost";
            pnlHost.Size = new Size(833, 132);
            pnlHost.TabIndex = 1;
            // 
            // btnOkay
            // 
            btnOkay.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOkay.Location = new Point(590, 222);
            btnOkay.Name = "btnOkay";
            btnOkay.Size = new Size(120, 33);
            btnOkay.TabIndex = 2;
            btnOkay.Text = "OK";
            btnOkay.UseVisualStyleBackColor = true;
            btnOkay.Click += btnOkay_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(716, 222);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(120, 33);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // FrmPhsEdit
            // 
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnCancel;
            ClientSize = new Size(848, 267);
            Controls.Add(lblPhsHdr);
            Controls.Add(lblStep);
            Controls.Add(txtStep);
            Controls.Add(lblDescr);
            Controls.Add(txtDescr);
            Controls.Add(pnlHost);
            Controls.Add(btnOkay);
            Controls.Add(btnCancel);
            Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmPhsEdit";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Phase";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
