/*
 * Shows a terminal's record counts for history, material statistics, the audit log, the change log
 * and the error log on a borderless form. LoadText shows a working dialog centered over the main
 * form. It re-translates the captions only when the language has changed since the last call,
 * fills the counts through UpdateStats, and then closes the dialog. The resize handler keeps the
 * title and the group box centered horizontally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	public class FrmHistStats : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblDataType;
		private System.Windows.Forms.Label lblFrm;
		private System.Windows.Forms.Label lblRecords;
		private System.Windows.Forms.Label lblHistory;
		private System.Windows.Forms.Label lblHistRecs;
		private System.Windows.Forms.Label lblMatlStats;
		private System.Windows.Forms.Label lblMatlRecs;
		private System.Windows.Forms.Label lblAuditLog;
		private System.Windows.Forms.Label lblAuditLogRecs;
		private System.Windows.Forms.Label lblChgLog;
		private System.Windows.Forms.Label lblChgLogRecs;
		private System.Windows.Forms.Label lblErrLog;
		private System.Windows.Forms.Label lblErrLogRecs;
		/// <summary>
		/// Language the captions were last translated into; starting at UNKNOWN makes the first
		/// LoadText call translate them.
		/// </summary>
		private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
		private System.Windows.Forms.GroupBox groupBox1;

		public FrmHistStats()
		{
			InitializeComponent();
		}

		//Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer.
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.lblDataType = new System.Windows.Forms.Label();
			this.lblFrm = new System.Windows.Forms.Label();
			this.lblRecords = new System.Windows.Forms.Label();
			this.lblHistory = new System.Windows.Forms.Label();
			this.lblHistRecs = new System.Windows.Forms.Label();
			this.lblMatlStats = new System.Windows.Forms.Label();
			this.lblMatlRecs = new System.Windows.Forms.Label();
			this.lblAuditLog = new System.Windows.Forms.Label();
			this.lblAuditLogRecs = new System.Windows.Forms.Label();
			this.lblChgLog = new System.Windows.Forms.Label();
			this.lblChgLogRecs = new System.Windows.Forms.Label();
			this.lblErrLog = new System.Windows.Forms.Label();
			this.lblErrLogRecs = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDataType
			// 
			this.lblDataType.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDataType.Location = new System.Drawing.Point(7, 33);
			this.lblDataType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblDataType.Name = "lblDataType";
			this.lblDataType.Size = new System.Drawing.Size(201, 30);
			this.lblDataType.TabIndex = 78;
			this.lblDataType.Text = "Data Type";
			this.lblDataType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblFrm
			// 
			this.lblFrm.AutoSize = true;
			this.lblFrm.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFrm.Location = new System.Drawing.Point(281, 28);
			this.lblFrm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblFrm.Name = "lblFrm";
			this.lblFrm.Size = new System.Drawing.Size(187, 22);
			this.lblFrm.TabIndex = 71;
			this.lblFrm.Text = "History Information";
			// 
			// lblRecords
			// 
			this.lblRecords.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRecords.Location = new System.Drawing.Point(216, 33);
			this.lblRecords.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRecords.Name = "lblRecords";
			this.lblRecords.Size = new System.Drawing.Size(201, 30);
			this.lblRecords.TabIndex = 79;
			this.lblRecords.Text = "Records";
			this.lblRecords.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblHistory
			// 
			this.lblHistory.Location = new System.Drawing.Point(7, 76);
			this.lblHistory.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblHistory.Name = "lblHistory";
			this.lblHistory.Size = new System.Drawing.Size(201, 30);
			this.lblHistory.TabIndex = 78;
			this.lblHistory.Text = "History";
			this.lblHistory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblHistRecs
			// 
			this.lblHistRecs.Location = new System.Drawing.Point(216, 76);
			this.lblHistRecs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblHistRecs.Name = "lblHistRecs";
			this.lblHistRecs.Size = new System.Drawing.Size(201, 30);
			this.lblHistRecs.TabIndex = 79;
			this.lblHistRecs.Text = "0";
			this.lblHistRecs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblMatlStats
			// 
			this.lblMatlStats.Location = new System.Drawing.Point(7, 116);
			this.lblMatlStats.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMatlStats.Name = "lblMatlStats";
			this.lblMatlStats.Size = new System.Drawing.Size(201, 30);
			this.lblMatlStats.TabIndex = 78;
			this.lblMatlStats.Text = "Material Statistics";
			this.lblMatlStats.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblMatlRecs
			// 
			this.lblMatlRecs.Location = new System.Drawing.Point(216, 116);
			this.lblMatlRecs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMatlRecs.Name = "lblMatlRecs";
			this.lblMatlRecs.Size = new System.Drawing.Size(201, 30);
			this.lblMatlRecs.TabIndex = 79;
			this.lblMatlRecs.Text = "0";
			this.lblMatlRecs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblAuditLog
			// 
			this.lblAuditLog.Location = new System.Drawing.Point(7, 155);
			this.lblAuditLog.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAuditLog.Name = "lblAuditLog";
			this.lblAuditLog.Size = new System.Drawing.Size(201, 30);
			this.lblAuditLog.TabIndex = 78;
			this.lblAuditLog.Text = "Audit Log";
			this.lblAuditLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblAuditLogRecs
			// 
			this.lblAuditLogRecs.Location = new System.Drawing.Point(216, 155);
			this.lblAuditLogRecs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblAuditLogRecs.Name = "lblAuditLogRecs";
			this.lblAuditLogRecs.Size = new System.Drawing.Size(201, 30);
			this.lblAuditLogRecs.TabIndex = 79;
			this.lblAuditLogRecs.Text = "0";
			this.lblAuditLogRecs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblChgLog
			// 
			this.lblChgLog.Location = new System.Drawing.Point(8, 195);
			this.lblChgLog.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblChgLog.Name = "lblChgLog";
			this.lblChgLog.Size = new System.Drawing.Size(201, 30);
			this.lblChgLog.TabIndex = 78;
			this.lblChgLog.Text = "Change Log";
			this.lblChgLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblChgLogRecs
			// 
			this.lblChgLogRecs.Location = new System.Drawing.Point(217, 195);
			this.lblChgLogRecs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblChgLogRecs.Name = "lblChgLogRecs";
			this.lblChgLogRecs.Size = new System.Drawing.Size(201, 30);
			this.lblChgLogRecs.TabIndex = 79;
			this.lblChgLogRecs.Text = "0";
			this.lblChgLogRecs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblErrLog
			// 
			this.lblErrLog.Location = new System.Drawing.Point(8, 236);
			this.lblErrLog.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblErrLog.Name = "lblErrLog";
			this.lblErrLog.Size = new System.Drawing.Size(201, 30);
			this.lblErrLog.TabIndex = 78;
			this.lblErrLog.Text = "Error Log";
			this.lblErrLog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblErrLogRecs
			// 
			this.lblErrLogRecs.Location = new System.Drawing.Point(217, 236);
			this.lblErrLogRecs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblErrLogRecs.Name = "lblErrLogRecs";
			this.lblErrLogRecs.Size = new System.Drawing.Size(201, 30);
			this.lblErrLogRecs.TabIndex = 79;
			this.lblErrLogRecs.Text = "0";
			this.lblErrLogRecs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblDataType);
			this.groupBox1.Controls.Add(this.lblErrLogRecs);
			this.groupBox1.Controls.Add(this.lblHistory);
			this.groupBox1.Controls.Add(this.lblChgLogRecs);
			this.groupBox1.Controls.Add(this.lblMatlStats);
			this.groupBox1.Controls.Add(this.lblAuditLogRecs);
			this.groupBox1.Controls.Add(this.lblAuditLog);
			this.groupBox1.Controls.Add(this.lblMatlRecs);
			this.groupBox1.Controls.Add(this.lblChgLog);
			this.groupBox1.Controls.Add(this.lblHistRecs);
			this.groupBox1.Controls.Add(this.lblErrLog);
			this.groupBox1.Controls.Add(this.lblRecords);
			this.groupBox1.Location = new System.Drawing.Point(161, 76);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(427, 297);
			this.groupBox1.TabIndex = 80;
			this.groupBox1.TabStop = false;
			// 
			// FrmHistStats
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(730, 529);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lblFrm);
			this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "FrmHistStats";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "History Stats";
			this.Resize += new System.EventHandler(this.FrmHistStats_Resize);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}

		private void FrmHistStats_Resize(object sender, System.EventArgs e)
		{
			// Centers using integer division; for example, a form 730 wide with a group box 427
			// wide gives Left = 151.
			this.lblFrm.Left = (this.Width - this.lblFrm.Width)/2;
			this.groupBox1.Left = (this.Width - this.groupBox1.Width)/2;
		}

		public void LoadText(Form1 myFrm1, Terminal rTerm) 
		{
			FrmWorking myFrmWrk = new FrmWorking();
			myFrmWrk.Function =	Language.GetString(2118);
			// Centers the working dialog over myFrm1 in screen coordinates; the Manual start
			// position set next is what makes this Location take effect.
			Point pt = new Point(myFrm1.Location.X + (myFrm1.Width/2 - myFrmWrk.Width/2),
				myFrm1.Location.Y + (myFrm1.Height/2 - myFrmWrk.Height/2));
			myFrmWrk.StartPosition = FormStartPosition.Manual;
			myFrmWrk.Location = pt;
			myFrmWrk.Show();
			// Lets the dialog paint before the captions and counts are loaded, since that work
			// runs on the UI thread.
			Application.DoEvents();
			
			if (this.m_lCurLanguage != Language.currentLanguage) 
			{
				this.Text = Language.GetString(4196);
				this.lblFrm.Text = this.Text;
				this.groupBox1.Text = Language.GetString(2926);
				this.lblDataType.Text = Language.GetString(1045);
				this.lblRecords.Text = Language.GetString(4377);
				this.lblAuditLog.Text = Language.GetString(4162);
				this.lblChgLog.Text = Language.GetString(1050);
				this.lblErrLog.Text = Language.GetString(1669);
				this.lblHistory.Text = Language.GetString(4196);
				this.lblMatlStats.Text = Language.GetString(1189);
				
				// Recording the language skips retranslation on later calls until the language
				// changes again.
				this.m_lCurLanguage = Language.currentLanguage;
			}
			this.UpdateStats(rTerm);
			myFrmWrk.Close();
			myFrmWrk = null;
		}

		/// <summary>
		/// Can be called alone to refresh the counts without retranslating; each label receives the
		/// terminal's count as text.
		/// </summary>
		public void UpdateStats(Terminal rTerm)
		{
			this.lblAuditLogRecs.Text = rTerm.NumAuditRecs().ToString();
			this.lblChgLogRecs.Text = rTerm.NumChgRecs().ToString();
			this.lblErrLogRecs.Text = rTerm.NumErrRecs().ToString();
			this.lblHistRecs.Text = rTerm.NumHistRecs().ToString();
			this.lblMatlRecs.Text = rTerm.NumStatRecs().ToString();
		}
	}
}
