/*
 * Edits a Comment-type recipe phase in a tabbed panel. LoadRecord copies the phase's fields into
 * the controls, SaveRecord writes them back and calls Save, and IsModified compares the two
 * without writing anything. LoadText rebuilds captions and combo lists only when the language has
 * changed, so it has to run before LoadRecord assigns any SelectedIndex. The email address
 * round-trips through a sentinel string that stands for "use default", and UpdateFldsForType shows
 * or hides the email fields to match the selected email content. The five print values on the
 * Advanced tab can be picked from a variable browse dialog, and the tab itself is added or removed
 * according to the user's access.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Net.Mail;


namespace Batch_PC_Tool
{
	/// <summary>
	/// Holds the editor controls for the Comment phase type.
	/// </summary>
	public class  PnlPhsComm : PnlPhsBase
	{
		/// <summary>
		/// Sentinel kept in the phase's EmailAddress while "Use Default" is checked. LoadRecord
		/// tests for it to set the checkbox, SaveRecord writes it, and IsModified substitutes it
		/// before comparing.
		/// </summary>
		private const string DEFAULT_EMAIL = "DEFAULT";
		/// <summary>
		/// Phase being edited, assigned in LoadRecord. SaveRecord, IsModified and FieldsValid treat
		/// null as "nothing loaded".
		/// </summary>
		private PhsComm m_rPhase;
        /// <summary>
        /// Cache of recipe variable names, each prefixed with '%'. PopulateVarCbx rebuilds it only
        /// when fInit is true and reuses it otherwise.
        /// </summary>
        private ArrayList m_aVarNames = new System.Collections.ArrayList();
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Basic;
        private System.Windows.Forms.GroupBox grpBxProcess;
        private System.Windows.Forms.Label lblSeqType;
        private System.Windows.Forms.Label lblCstPrtTrg2;
        private System.Windows.Forms.ComboBox cbxSeqType;
        private System.Windows.Forms.ComboBox cbxCstPrtTrg1;
        private System.Windows.Forms.Label lblCstPrtTrg1;
        private System.Windows.Forms.ComboBox cbxCstPrtTrg2;
        private System.Windows.Forms.Label lblEmailMsg;
        private System.Windows.Forms.ComboBox cbxPrtSummary;
        private System.Windows.Forms.Label lblPrtSummary;
        private System.Windows.Forms.Label lblEmailAddr;
        private System.Windows.Forms.Label lblOperMsg;
        private System.Windows.Forms.GroupBox grpBxEmail;
        private System.Windows.Forms.TextBox txtOperMsg;
        private System.Windows.Forms.TextBox txtEmailAddr;
        private System.Windows.Forms.ComboBox cbxEmailType;
        private System.Windows.Forms.Label lblEmailType;
        private System.Windows.Forms.TextBox txtEmailMsg;
        private System.Windows.Forms.CheckBox chkBxEmailDefault;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.TabPage Advanced;
        private System.Windows.Forms.Label lblValue4;
        private System.Windows.Forms.Label lblValue3;
        private System.Windows.Forms.Label lblValue2;
        private System.Windows.Forms.Label lblValue1;
        private System.Windows.Forms.TextBox txtValue1;
        private System.Windows.Forms.Button btnValue1Var;
        private System.Windows.Forms.TextBox txtValue5;
        private System.Windows.Forms.Button btnValue5Var;
        private System.Windows.Forms.TextBox txtValue4;
        private System.Windows.Forms.Button btnValue4Var;
        private System.Windows.Forms.TextBox txtValue3;
        private System.Windows.Forms.Button btnValue3Var;
        private System.Windows.Forms.TextBox txtValue2;
        private System.Windows.Forms.Button btnValue2Var;
        private System.Windows.Forms.Label lblValue5;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public PnlPhsComm()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Identifies this panel as the Comment-phase editor through the field inherited from
			// PnlPhsBase.
			m_rPanelType = Form1.FormType.TP_PHS_COMM;
            // The operator message label and box are laid out by the designer but hidden here.
            // Nothing else in this class shows them or reads txtOperMsg.
            lblOperMsg.Visible = false;
            txtOperMsg.Visible = false;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are disposed only on an explicit Dispose(true); the base class then
			// releases the control itself.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.Basic = new System.Windows.Forms.TabPage();
			this.grpBxProcess = new System.Windows.Forms.GroupBox();
			this.txtOperMsg = new System.Windows.Forms.TextBox();
			this.lblOperMsg = new System.Windows.Forms.Label();
			this.cbxCstPrtTrg1 = new System.Windows.Forms.ComboBox();
			this.cbxCstPrtTrg2 = new System.Windows.Forms.ComboBox();
			this.lblCstPrtTrg1 = new System.Windows.Forms.Label();
			this.cbxSeqType = new System.Windows.Forms.ComboBox();
			this.lblCstPrtTrg2 = new System.Windows.Forms.Label();
			this.lblSeqType = new System.Windows.Forms.Label();
			this.lblPrtSummary = new System.Windows.Forms.Label();
			this.cbxPrtSummary = new System.Windows.Forms.ComboBox();
			this.grpBxEmail = new System.Windows.Forms.GroupBox();
			this.txtSubject = new System.Windows.Forms.TextBox();
			this.txtEmailMsg = new System.Windows.Forms.TextBox();
			this.chkBxEmailDefault = new System.Windows.Forms.CheckBox();
			this.cbxEmailType = new System.Windows.Forms.ComboBox();
			this.lblEmailType = new System.Windows.Forms.Label();
			this.lblSubject = new System.Windows.Forms.Label();
			this.txtEmailAddr = new System.Windows.Forms.TextBox();
			this.lblEmailMsg = new System.Windows.Forms.Label();
			this.lblEmailAddr = new System.Windows.Forms.Label();
			this.Advanced = new System.Windows.Forms.TabPage();
			this.txtValue5 = new System.Windows.Forms.TextBox();
			this.btnValue5Var = new System.Windows.Forms.Button();
			this.txtValue4 = new System.Windows.Forms.TextBox();
			this.btnValue4Var = new System.Windows.Forms.Button();
			this.txtValue3 = new System.Windows.Forms.TextBox();
			this.btnValue3Var = new System.Windows.Forms.Button();
			this.txtValue2 = new System.Windows.Forms.TextBox();
			this.btnValue2Var = new System.Windows.Forms.Button();
			this.txtValue1 = new System.Windows.Forms.TextBox();
			this.btnValue1Var = new System.Windows.Forms.Button();
			this.lblValue5 = new System.Windows.Forms.Label();
			this.lblValue4 = new System.Windows.Forms.Label();
			this.lblValue3 = new System.Windows.Forms.Label();
			this.lblValue2 = new System.Windows.Forms.Label();
			this.lblValue1 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.Basic.SuspendLayout();
			this.grpBxProcess.SuspendLayout();
			this.grpBxEmail.SuspendLayout();
			this.Advanced.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.Basic);
			this.tabControl1.Controls.Add(this.Advanced);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(865, 331);
			this.tabControl1.TabIndex = 0;
			// 
			// Basic
			// 
			this.Basic.Controls.Add(this.grpBxProcess);
			this.Basic.Controls.Add(this.grpBxEmail);
			this.Basic.Location = new System.Drawing.Point(4, 27);
			this.Basic.Margin = new System.Windows.Forms.Padding(4);
			this.Basic.Name = "Basic";
			this.Basic.Padding = new System.Windows.Forms.Padding(4);
			this.Basic.Size = new System.Drawing.Size(857, 300);
			this.Basic.TabIndex = 0;
			this.Basic.Text = "Basic";
			this.Basic.UseVisualStyleBackColor = true;
			// 
			// grpBxProcess
			// 
			this.grpBxProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpBxProcess.Controls.Add(this.txtOperMsg);
			this.grpBxProcess.Controls.Add(this.lblOperMsg);
			this.grpBxProcess.Controls.Add(this.cbxCstPrtTrg1);
			this.grpBxProcess.Controls.Add(this.cbxCstPrtTrg2);
			this.grpBxProcess.Controls.Add(this.lblCstPrtTrg1);
			this.grpBxProcess.Controls.Add(this.cbxSeqType);
			this.grpBxProcess.Controls.Add(this.lblCstPrtTrg2);
			this.grpBxProcess.Controls.Add(this.lblSeqType);
			this.grpBxProcess.Controls.Add(this.lblPrtSummary);
			this.grpBxProcess.Controls.Add(this.cbxPrtSummary);
			this.grpBxProcess.Location = new System.Drawing.Point(4, 4);
			this.grpBxProcess.Margin = new System.Windows.Forms.Padding(4);
			this.grpBxProcess.Name = "grpBxProcess";
			this.grpBxProcess.Padding = new System.Windows.Forms.Padding(4);
			this.grpBxProcess.Size = new System.Drawing.Size(849, 140);
			this.grpBxProcess.TabIndex = 1;
			this.grpBxProcess.TabStop = false;
			this.grpBxProcess.Text = "Process";
			// 
			// txtOperMsg
			// 
			this.txtOperMsg.Location = new System.Drawing.Point(627, 97);
			this.txtOperMsg.Margin = new System.Windows.Forms.Padding(4);
			this.txtOperMsg.MaxLength = 40;
			this.txtOperMsg.Name = "txtOperMsg";
			this.txtOperMsg.Size = new System.Drawing.Size(220, 26);
			this.txtOperMsg.TabIndex = 4;
			// 
			// lblOperMsg
			// 
			this.lblOperMsg.Location = new System.Drawing.Point(429, 94);
			this.lblOperMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblOperMsg.Name = "lblOperMsg";
			this.lblOperMsg.Size = new System.Drawing.Size(191, 30);
			this.lblOperMsg.TabIndex = 32;
			this.lblOperMsg.Text = "Operator Message";
			this.lblOperMsg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxCstPrtTrg1
			// 
			this.cbxCstPrtTrg1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCstPrtTrg1.FormattingEnabled = true;
			this.cbxCstPrtTrg1.Items.AddRange(new object[] {
				"Disabled",
				"Trigger 1",
				"Trigger 2",
				"Trigger 3",
				"Trigger 4",
				"Trigger 5",
				"Trigger 6",
				"Trigger 7",
				"Trigger 8",
				"Trigger 9",
				"Trigger 10"});
			this.cbxCstPrtTrg1.Location = new System.Drawing.Point(201, 61);
			this.cbxCstPrtTrg1.Margin = new System.Windows.Forms.Padding(4);
			this.cbxCstPrtTrg1.Name = "cbxCstPrtTrg1";
			this.cbxCstPrtTrg1.Size = new System.Drawing.Size(176, 26);
			this.cbxCstPrtTrg1.TabIndex = 1;
			// 
			// cbxCstPrtTrg2
			// 
			this.cbxCstPrtTrg2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCstPrtTrg2.FormattingEnabled = true;
			this.cbxCstPrtTrg2.Items.AddRange(new object[] {
				"Disabled",
				"Trigger 1",
				"Trigger 2",
				"Trigger 3",
				"Trigger 4",
				"Trigger 5",
				"Trigger 6",
				"Trigger 7",
				"Trigger 8",
				"Trigger 9",
				"Trigger 10"});
			this.cbxCstPrtTrg2.Location = new System.Drawing.Point(201, 97);
			this.cbxCstPrtTrg2.Name = "cbxCstPrtTrg2";
			this.cbxCstPrtTrg2.Size = new System.Drawing.Size(176, 26);
			this.cbxCstPrtTrg2.TabIndex = 3;
			// 
			// lblCstPrtTrg1
			// 
			this.lblCstPrtTrg1.Location = new System.Drawing.Point(55, 58);
			this.lblCstPrtTrg1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCstPrtTrg1.Name = "lblCstPrtTrg1";
			this.lblCstPrtTrg1.Size = new System.Drawing.Size(138, 30);
			this.lblCstPrtTrg1.TabIndex = 16;
			this.lblCstPrtTrg1.Text = "Custom Print 1";
			this.lblCstPrtTrg1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxSeqType
			// 
			this.cbxSeqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSeqType.FormattingEnabled = true;
			this.cbxSeqType.Items.AddRange(new object[] {
				"Sequential",
				"Parallel"});
			this.cbxSeqType.Location = new System.Drawing.Point(201, 28);
			this.cbxSeqType.Margin = new System.Windows.Forms.Padding(4);
			this.cbxSeqType.Name = "cbxSeqType";
			this.cbxSeqType.Size = new System.Drawing.Size(176, 26);
			this.cbxSeqType.TabIndex = 0;
			// 
			// lblCstPrtTrg2
			// 
			this.lblCstPrtTrg2.Location = new System.Drawing.Point(65, 94);
			this.lblCstPrtTrg2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCstPrtTrg2.Name = "lblCstPrtTrg2";
			this.lblCstPrtTrg2.Size = new System.Drawing.Size(128, 30);
			this.lblCstPrtTrg2.TabIndex = 12;
			this.lblCstPrtTrg2.Text = "Custom Print 2";
			this.lblCstPrtTrg2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSeqType
			// 
			this.lblSeqType.Location = new System.Drawing.Point(16, 25);
			this.lblSeqType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblSeqType.Name = "lblSeqType";
			this.lblSeqType.Size = new System.Drawing.Size(177, 30);
			this.lblSeqType.TabIndex = 12;
			this.lblSeqType.Text = "Step Sequence Type";
			this.lblSeqType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblPrtSummary
			// 
			this.lblPrtSummary.Location = new System.Drawing.Point(385, 58);
			this.lblPrtSummary.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPrtSummary.Name = "lblPrtSummary";
			this.lblPrtSummary.Size = new System.Drawing.Size(235, 30);
			this.lblPrtSummary.TabIndex = 32;
			this.lblPrtSummary.Text = "Print Summary Report";
			this.lblPrtSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxPrtSummary
			// 
			this.cbxPrtSummary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPrtSummary.FormattingEnabled = true;
			this.cbxPrtSummary.Items.AddRange(new object[] {
				"Disable",
				"Enable"});
			this.cbxPrtSummary.Location = new System.Drawing.Point(627, 61);
			this.cbxPrtSummary.Name = "cbxPrtSummary";
			this.cbxPrtSummary.Size = new System.Drawing.Size(113, 26);
			this.cbxPrtSummary.TabIndex = 2;
			// 
			// grpBxEmail
			// 
			this.grpBxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpBxEmail.Controls.Add(this.txtSubject);
			this.grpBxEmail.Controls.Add(this.txtEmailMsg);
			this.grpBxEmail.Controls.Add(this.chkBxEmailDefault);
			this.grpBxEmail.Controls.Add(this.cbxEmailType);
			this.grpBxEmail.Controls.Add(this.lblEmailType);
			this.grpBxEmail.Controls.Add(this.lblSubject);
			this.grpBxEmail.Controls.Add(this.txtEmailAddr);
			this.grpBxEmail.Controls.Add(this.lblEmailMsg);
			this.grpBxEmail.Controls.Add(this.lblEmailAddr);
			this.grpBxEmail.Location = new System.Drawing.Point(7, 160);
			this.grpBxEmail.Name = "grpBxEmail";
			this.grpBxEmail.Size = new System.Drawing.Size(847, 135);
			this.grpBxEmail.TabIndex = 2;
			this.grpBxEmail.TabStop = false;
			this.grpBxEmail.Text = "Email";
			// 
			// txtSubject
			// 
			this.txtSubject.Location = new System.Drawing.Point(543, 25);
			this.txtSubject.Margin = new System.Windows.Forms.Padding(4);
			this.txtSubject.MaxLength = 40;
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(300, 26);
			this.txtSubject.TabIndex = 1;
			// 
			// txtEmailMsg
			// 
			this.txtEmailMsg.Location = new System.Drawing.Point(543, 59);
			this.txtEmailMsg.Margin = new System.Windows.Forms.Padding(4);
			this.txtEmailMsg.MaxLength = 40;
			this.txtEmailMsg.Name = "txtEmailMsg";
			this.txtEmailMsg.Size = new System.Drawing.Size(300, 26);
			this.txtEmailMsg.TabIndex = 3;
			// 
			// chkBxEmailDefault
			// 
			this.chkBxEmailDefault.AutoSize = true;
			this.chkBxEmailDefault.Location = new System.Drawing.Point(163, 61);
			this.chkBxEmailDefault.Name = "chkBxEmailDefault";
			this.chkBxEmailDefault.Size = new System.Drawing.Size(108, 22);
			this.chkBxEmailDefault.TabIndex = 41;
			this.chkBxEmailDefault.Text = "Use Default";
			this.chkBxEmailDefault.UseVisualStyleBackColor = true;
			this.chkBxEmailDefault.CheckedChanged += new System.EventHandler(this.chkBxEmailDefault_CheckedChanged);
			// 
			// cbxEmailType
			// 
			this.cbxEmailType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxEmailType.FormattingEnabled = true;
			this.cbxEmailType.Items.AddRange(new object[] {
				"Disabled",
				"Trigger 1",
				"Trigger 2",
				"Trigger 3",
				"Trigger 4",
				"Trigger 5",
				"Trigger 6",
				"Trigger 7",
				"Trigger 8",
				"Trigger 9",
				"Trigger 10",
				"Summary Report",
				"Message"});
			this.cbxEmailType.Location = new System.Drawing.Point(163, 26);
			this.cbxEmailType.Margin = new System.Windows.Forms.Padding(4);
			this.cbxEmailType.Name = "cbxEmailType";
			this.cbxEmailType.Size = new System.Drawing.Size(176, 26);
			this.cbxEmailType.TabIndex = 0;
			this.cbxEmailType.SelectedIndexChanged += new System.EventHandler(this.cbxEmailType_SelectedIndexChanged);
			// 
			// lblEmailType
			// 
			this.lblEmailType.Location = new System.Drawing.Point(17, 23);
			this.lblEmailType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblEmailType.Name = "lblEmailType";
			this.lblEmailType.Size = new System.Drawing.Size(138, 30);
			this.lblEmailType.TabIndex = 16;
			this.lblEmailType.Text = "Email Content";
			this.lblEmailType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblSubject
			// 
			this.lblSubject.Location = new System.Drawing.Point(396, 22);
			this.lblSubject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblSubject.Name = "lblSubject";
			this.lblSubject.Size = new System.Drawing.Size(139, 30);
			this.lblSubject.TabIndex = 34;
			this.lblSubject.Text = "Subject";
			this.lblSubject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtEmailAddr
			// 
			this.txtEmailAddr.Location = new System.Drawing.Point(163, 90);
			this.txtEmailAddr.Margin = new System.Windows.Forms.Padding(4);
			this.txtEmailAddr.MaxLength = 40;
			this.txtEmailAddr.Name = "txtEmailAddr";
			this.txtEmailAddr.Size = new System.Drawing.Size(300, 26);
			this.txtEmailAddr.TabIndex = 2;
			// 
			// lblEmailMsg
			// 
			this.lblEmailMsg.Location = new System.Drawing.Point(396, 56);
			this.lblEmailMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblEmailMsg.Name = "lblEmailMsg";
			this.lblEmailMsg.Size = new System.Drawing.Size(139, 30);
			this.lblEmailMsg.TabIndex = 34;
			this.lblEmailMsg.Text = "Message";
			this.lblEmailMsg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblEmailAddr
			// 
			this.lblEmailAddr.Location = new System.Drawing.Point(16, 56);
			this.lblEmailAddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblEmailAddr.Name = "lblEmailAddr";
			this.lblEmailAddr.Size = new System.Drawing.Size(139, 30);
			this.lblEmailAddr.TabIndex = 30;
			this.lblEmailAddr.Text = "Email Address";
			this.lblEmailAddr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Advanced
			// 
			this.Advanced.Controls.Add(this.txtValue5);
			this.Advanced.Controls.Add(this.btnValue5Var);
			this.Advanced.Controls.Add(this.txtValue4);
			this.Advanced.Controls.Add(this.btnValue4Var);
			this.Advanced.Controls.Add(this.txtValue3);
			this.Advanced.Controls.Add(this.btnValue3Var);
			this.Advanced.Controls.Add(this.txtValue2);
			this.Advanced.Controls.Add(this.btnValue2Var);
			this.Advanced.Controls.Add(this.txtValue1);
			this.Advanced.Controls.Add(this.btnValue1Var);
			this.Advanced.Controls.Add(this.lblValue5);
			this.Advanced.Controls.Add(this.lblValue4);
			this.Advanced.Controls.Add(this.lblValue3);
			this.Advanced.Controls.Add(this.lblValue2);
			this.Advanced.Controls.Add(this.lblValue1);
			this.Advanced.Location = new System.Drawing.Point(4, 27);
			this.Advanced.Margin = new System.Windows.Forms.Padding(4);
			this.Advanced.Name = "Advanced";
			this.Advanced.Padding = new System.Windows.Forms.Padding(4);
			this.Advanced.Size = new System.Drawing.Size(857, 300);
			this.Advanced.TabIndex = 1;
			this.Advanced.Text = "Advanced";
			this.Advanced.UseVisualStyleBackColor = true;
			// 
			// txtValue5
			// 
			this.txtValue5.Location = new System.Drawing.Point(213, 200);
			this.txtValue5.MaxLength = 16;
			this.txtValue5.Name = "txtValue5";
			this.txtValue5.Size = new System.Drawing.Size(173, 26);
			this.txtValue5.TabIndex = 36;
			// 
			// btnValue5Var
			// 
			this.btnValue5Var.Location = new System.Drawing.Point(385, 200);
			this.btnValue5Var.Name = "btnValue5Var";
			this.btnValue5Var.Size = new System.Drawing.Size(28, 27);
			this.btnValue5Var.TabIndex = 35;
			this.btnValue5Var.Text = "...";
			this.btnValue5Var.UseVisualStyleBackColor = true;
			this.btnValue5Var.Click += new System.EventHandler(this.btnValue5Var_Click);
			// 
			// txtValue4
			// 
			this.txtValue4.Location = new System.Drawing.Point(213, 159);
			this.txtValue4.MaxLength = 16;
			this.txtValue4.Name = "txtValue4";
			this.txtValue4.Size = new System.Drawing.Size(173, 26);
			this.txtValue4.TabIndex = 36;
			// 
			// btnValue4Var
			// 
			this.btnValue4Var.Location = new System.Drawing.Point(385, 159);
			this.btnValue4Var.Name = "btnValue4Var";
			this.btnValue4Var.Size = new System.Drawing.Size(28, 27);
			this.btnValue4Var.TabIndex = 35;
			this.btnValue4Var.Text = "...";
			this.btnValue4Var.UseVisualStyleBackColor = true;
			this.btnValue4Var.Click += new System.EventHandler(this.btnValue4Var_Click);
			// 
			// txtValue3
			// 
			this.txtValue3.Location = new System.Drawing.Point(213, 120);
			this.txtValue3.MaxLength = 16;
			this.txtValue3.Name = "txtValue3";
			this.txtValue3.Size = new System.Drawing.Size(173, 26);
			this.txtValue3.TabIndex = 36;
			// 
			// btnValue3Var
			// 
			this.btnValue3Var.Location = new System.Drawing.Point(385, 120);
			this.btnValue3Var.Name = "btnValue3Var";
			this.btnValue3Var.Size = new System.Drawing.Size(28, 27);
			this.btnValue3Var.TabIndex = 35;
			this.btnValue3Var.Text = "...";
			this.btnValue3Var.UseVisualStyleBackColor = true;
			this.btnValue3Var.Click += new System.EventHandler(this.btnValue3Var_Click);
			// 
			// txtValue2
			// 
			this.txtValue2.Location = new System.Drawing.Point(213, 81);
			this.txtValue2.MaxLength = 16;
			this.txtValue2.Name = "txtValue2";
			this.txtValue2.Size = new System.Drawing.Size(173, 26);
			this.txtValue2.TabIndex = 36;
			// 
			// btnValue2Var
			// 
			this.btnValue2Var.Location = new System.Drawing.Point(385, 81);
			this.btnValue2Var.Name = "btnValue2Var";
			this.btnValue2Var.Size = new System.Drawing.Size(28, 27);
			this.btnValue2Var.TabIndex = 35;
			this.btnValue2Var.Text = "...";
			this.btnValue2Var.UseVisualStyleBackColor = true;
			this.btnValue2Var.Click += new System.EventHandler(this.btnValue2Var_Click);
			// 
			// txtValue1
			// 
			this.txtValue1.Location = new System.Drawing.Point(213, 41);
			this.txtValue1.MaxLength = 16;
			this.txtValue1.Name = "txtValue1";
			this.txtValue1.Size = new System.Drawing.Size(173, 26);
			this.txtValue1.TabIndex = 36;
			// 
			// btnValue1Var
			// 
			this.btnValue1Var.Location = new System.Drawing.Point(385, 41);
			this.btnValue1Var.Name = "btnValue1Var";
			this.btnValue1Var.Size = new System.Drawing.Size(28, 27);
			this.btnValue1Var.TabIndex = 35;
			this.btnValue1Var.Text = "...";
			this.btnValue1Var.UseVisualStyleBackColor = true;
			this.btnValue1Var.Click += new System.EventHandler(this.btnValue1Var_Click);
			// 
			// lblValue5
			// 
			this.lblValue5.Location = new System.Drawing.Point(29, 198);
			this.lblValue5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblValue5.Name = "lblValue5";
			this.lblValue5.Size = new System.Drawing.Size(177, 30);
			this.lblValue5.TabIndex = 20;
			this.lblValue5.Text = "Print Value 5";
			this.lblValue5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblValue4
			// 
			this.lblValue4.Location = new System.Drawing.Point(29, 156);
			this.lblValue4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblValue4.Name = "lblValue4";
			this.lblValue4.Size = new System.Drawing.Size(177, 30);
			this.lblValue4.TabIndex = 20;
			this.lblValue4.Text = "Print Value 4";
			this.lblValue4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblValue3
			// 
			this.lblValue3.Location = new System.Drawing.Point(29, 117);
			this.lblValue3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblValue3.Name = "lblValue3";
			this.lblValue3.Size = new System.Drawing.Size(177, 30);
			this.lblValue3.TabIndex = 18;
			this.lblValue3.Text = "Print Value 3";
			this.lblValue3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblValue2
			// 
			this.lblValue2.Location = new System.Drawing.Point(29, 79);
			this.lblValue2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblValue2.Name = "lblValue2";
			this.lblValue2.Size = new System.Drawing.Size(177, 30);
			this.lblValue2.TabIndex = 16;
			this.lblValue2.Text = "Print Value 2";
			this.lblValue2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblValue1
			// 
			this.lblValue1.Location = new System.Drawing.Point(29, 38);
			this.lblValue1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblValue1.Name = "lblValue1";
			this.lblValue1.Size = new System.Drawing.Size(177, 30);
			this.lblValue1.TabIndex = 14;
			this.lblValue1.Text = "Print Value 1";
			this.lblValue1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PnlPhsComm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tabControl1);
			this.Name = "PnlPhsComm";
			this.Size = new System.Drawing.Size(865, 331);
			this.tabControl1.ResumeLayout(false);
			this.Basic.ResumeLayout(false);
			this.grpBxProcess.ResumeLayout(false);
			this.grpBxProcess.PerformLayout();
			this.grpBxEmail.ResumeLayout(false);
			this.grpBxEmail.PerformLayout();
			this.Advanced.ResumeLayout(false);
			this.Advanced.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Returns the localized panel title on every call, but rebuilds captions and combo lists
        /// only when the current language differs from m_lCurLanguage, and records the language
        /// afterwards so repeat calls are cheap. A rebuild clears each combo's Items, which drops
        /// its selection, so callers must assign SelectedIndex after this runs.
        /// </summary>
        protected override string LoadText()
		{
			if (m_lCurLanguage != Language.currentLanguage)
			{
                // this method is called a lot,  so try to avoid frequent stringtable calls.

                // Basic
                tabControl1.TabPages[0].Text = Language.GetString(3997);		// Basic
				grpBxProcess.Text = Language.GetString(4019);				    // Process
				lblSeqType.Text= Language.GetString(4020);					    // Step Sequence Type
				// Replaces the designer list; Sequential and Parallel keep indices 0 and 1, which
				// are stored unchanged as ParallelSeq.
				cbxSeqType.Items.Clear();
				cbxSeqType.Items.Add(Language.GetString(4021));					// Sequential
				cbxSeqType.Items.Add(Language.GetString(4022));					// Parallel
				lblCstPrtTrg1.Text = Language.GetString(4264);					// Custom Print 1
				// The runtime list has 21 entries (Disabled plus Trigger 1 to 20), more than the
				// designer's 11. Index 0 means disabled and index n means trigger n, stored as
				// FirstCustPrtNum.
				cbxCstPrtTrg1.Items.Clear();
				cbxCstPrtTrg1.Items.Add(Language.GetString(458));				// Disabled
				cbxCstPrtTrg1.Items.Add(Language.GetString(856));				// Trigger 1
				cbxCstPrtTrg1.Items.Add(Language.GetString(857));				// Trigger 2
				cbxCstPrtTrg1.Items.Add(Language.GetString(858));				// Trigger 3
				cbxCstPrtTrg1.Items.Add(Language.GetString(859));				// Trigger 4
				cbxCstPrtTrg1.Items.Add(Language.GetString(860));				// Trigger 5
				cbxCstPrtTrg1.Items.Add(Language.GetString(991));				// Trigger 6
				cbxCstPrtTrg1.Items.Add(Language.GetString(992));				// Trigger 7
				cbxCstPrtTrg1.Items.Add(Language.GetString(993));				// Trigger 8
				cbxCstPrtTrg1.Items.Add(Language.GetString(994));				// Trigger 9
				cbxCstPrtTrg1.Items.Add(Language.GetString(995));				// Trigger 10
				cbxCstPrtTrg1.Items.Add(Language.GetString(2764));				// Trigger 11
				cbxCstPrtTrg1.Items.Add(Language.GetString(2765));				// Trigger 12
				cbxCstPrtTrg1.Items.Add(Language.GetString(2766));				// Trigger 13
				cbxCstPrtTrg1.Items.Add(Language.GetString(2767));				// Trigger 14
				cbxCstPrtTrg1.Items.Add(Language.GetString(2768));				// Trigger 15
				cbxCstPrtTrg1.Items.Add(Language.GetString(2769));				// Trigger 16
				cbxCstPrtTrg1.Items.Add(Language.GetString(2770));				// Trigger 17
				cbxCstPrtTrg1.Items.Add(Language.GetString(2771));				// Trigger 18
				cbxCstPrtTrg1.Items.Add(Language.GetString(2772));				// Trigger 19
				cbxCstPrtTrg1.Items.Add(Language.GetString(2773));				// Trigger 20
				lblCstPrtTrg2.Text = Language.GetString(4265);					// Custom Print 2
				// Same 21-entry layout as the first custom print list, stored as SecondCustPrtNum.
				cbxCstPrtTrg2.Items.Clear();
				cbxCstPrtTrg2.Items.Add(Language.GetString(458));				// Disabled
				cbxCstPrtTrg2.Items.Add(Language.GetString(856));				// Trigger 1
				cbxCstPrtTrg2.Items.Add(Language.GetString(857));				// Trigger 2
				cbxCstPrtTrg2.Items.Add(Language.GetString(858));				// Trigger 3
				cbxCstPrtTrg2.Items.Add(Language.GetString(859));				// Trigger 4
				cbxCstPrtTrg2.Items.Add(Language.GetString(860));				// Trigger 5
				cbxCstPrtTrg2.Items.Add(Language.GetString(991));				// Trigger 6
				cbxCstPrtTrg2.Items.Add(Language.GetString(992));				// Trigger 7
				cbxCstPrtTrg2.Items.Add(Language.GetString(993));				// Trigger 8
				cbxCstPrtTrg2.Items.Add(Language.GetString(994));				// Trigger 9
				cbxCstPrtTrg2.Items.Add(Language.GetString(995));				// Trigger 10
				cbxCstPrtTrg2.Items.Add(Language.GetString(2764));				// Trigger 11
				cbxCstPrtTrg2.Items.Add(Language.GetString(2765));				// Trigger 12
				cbxCstPrtTrg2.Items.Add(Language.GetString(2766));				// Trigger 13
				cbxCstPrtTrg2.Items.Add(Language.GetString(2767));				// Trigger 14
				cbxCstPrtTrg2.Items.Add(Language.GetString(2768));				// Trigger 15
				cbxCstPrtTrg2.Items.Add(Language.GetString(2769));				// Trigger 16
				cbxCstPrtTrg2.Items.Add(Language.GetString(2770));				// Trigger 17
				cbxCstPrtTrg2.Items.Add(Language.GetString(2771));				// Trigger 18
				cbxCstPrtTrg2.Items.Add(Language.GetString(2772));				// Trigger 19
				cbxCstPrtTrg2.Items.Add(Language.GetString(2773));				// Trigger 20
				lblPrtSummary.Text = Language.GetString(4266);					// Print Summary Report
				// Index 0 is disabled and 1 is enabled, stored unchanged as PrtBatchSumReport.
				cbxPrtSummary.Items.Clear();
				cbxPrtSummary.Items.Add(Language.GetString(458));				// Disabled
				cbxPrtSummary.Items.Add(Language.GetString(459));				// Enabled
				//
				grpBxEmail.Text = Language.GetString(4267);						// Email
				lblEmailType.Text = Language.GetString(4268);						// Email Content
				// Thirteen entries: 0 is Disabled, 1 to 10 are triggers, 11 is Summary Report and
				// 12 is Message. UpdateFldsForType hard-codes 0 and 12, so the order must not
				// change.
				cbxEmailType.Items.Clear();
				cbxEmailType.Items.Add(Language.GetString(458));				// Disabled
				cbxEmailType.Items.Add(Language.GetString(920));				// Trigger 1
				cbxEmailType.Items.Add(Language.GetString(921));				// Trigger 2
				cbxEmailType.Items.Add(Language.GetString(922));				// Trigger 3
				cbxEmailType.Items.Add(Language.GetString(923));				// Trigger 4
				cbxEmailType.Items.Add(Language.GetString(924));				// Trigger 5
				cbxEmailType.Items.Add(Language.GetString(925));				// Trigger 6
				cbxEmailType.Items.Add(Language.GetString(926));				// Trigger 7
				cbxEmailType.Items.Add(Language.GetString(927));				// Trigger 8
				cbxEmailType.Items.Add(Language.GetString(928));				// Trigger 9
				cbxEmailType.Items.Add(Language.GetString(929));				// Trigger 10
				cbxEmailType.Items.Add(Language.GetString(4269));				// Summary Report
				cbxEmailType.Items.Add(Language.GetString(1008));				// Message
				lblEmailAddr.Text = Language.GetString(1001);					// Email Address
				chkBxEmailDefault.Text = Language.GetString(234);				// Use Default
				lblEmailMsg.Text = Language.GetString(1008);					// Message
				lblSubject.Text = Language.GetString(4270);						// Subject
                //
                // Advanced
                if (tabControl1.TabPages.Count > 1)
                {
                    // Index 1 exists only while LoadRecord has left the Advanced page in the tab
                    // control.
                    tabControl1.TabPages[1].Text = Language.GetString(1998);	// Advanced
                }
                lblValue1.Text = Language.GetString(4453);						// Print Value 1
				lblValue2.Text = Language.GetString(4454);						// Print Value 2
				lblValue3.Text = Language.GetString(4455);						// Print Value 3
                lblValue4.Text = Language.GetString(4456);						// Print Value 4
				lblValue5.Text = Language.GetString(4493);						// Print Value 5
				//
				m_lCurLanguage = Language.currentLanguage;
			}
			// The title is fetched on every call, whether or not the cached captions were
			// refreshed.
			return Language.GetString(1172);					//"Comment Phase"
		}

		/// <summary>
		/// Calls the base first, then LoadText, so that any list rebuild happens before the
		/// selections are set. It then fills the controls, applies edit rights and shows or hides
		/// the Advanced tab. Returns the title from LoadText.
		/// </summary>
		public override string  LoadRecord(FrmPhsEdit rParent,  PhsBase rPhase)
		{
			base.LoadRecord(rParent,  rPhase);
			string strHistory = LoadText();
            m_rPhase = (PhsComm)rPhase;
			StepNo = m_rPhase.StepText();
			Description = m_rPhase.Description;
			// Stored values are used directly as indices and must lie within each list. For
			// example, FirstCustPrtNum must be 0 to 20, and EmailType must be 0 to 12.
			cbxSeqType.SelectedIndex = m_rPhase.ParallelSeq;
			cbxCstPrtTrg1.SelectedIndex = m_rPhase.FirstCustPrtNum;
			cbxCstPrtTrg2.SelectedIndex = m_rPhase.SecondCustPrtNum;
			cbxPrtSummary.SelectedIndex = m_rPhase.PrtBatchSumReport;
			// Changing this index fires SelectedIndexChanged, which runs UpdateFldsForType before
			// the checkbox and texts are loaded. The explicit call below repeats it with the final
			// state.
			cbxEmailType.SelectedIndex = m_rPhase.EmailType;
			// Fill in the email address and apply the default string if appropriate.
			if (m_rPhase.EmailAddress == DEFAULT_EMAIL)
			{
				// Setting Checked fires CheckedChanged, which re-runs UpdateFldsForType as well.
				chkBxEmailDefault.Checked = true;
			}
			else
			{
				chkBxEmailDefault.Checked = false;
			}
			// The box receives the stored value even when it is the sentinel, so a defaulted phase
			// shows "DEFAULT" in the address box.
			txtEmailAddr.Text = m_rPhase.EmailAddress;
			txtSubject.Text = m_rPhase.EmailSubject;
			txtEmailMsg.Text = m_rPhase.EmailMessage;
			// Advanced tab.
			txtValue1.Text = m_rPhase.Value1;
			txtValue2.Text = m_rPhase.Value2;
			txtValue3.Text = m_rPhase.Value3;
			txtValue4.Text = m_rPhase.Value4;
			txtValue5.Text = m_rPhase.Value5;
			// Must come after the email type and checkbox are set, because it reads both of them
			// to choose visibility.
			UpdateFldsForType();
			// Enable/disable controls.
			bool fEdit = m_rPhase.MyForm1.CanEditRecipe;
			if (TxtBoxDescr != null)
			{
				TxtBoxDescr.Enabled = fEdit;
			}
			cbxSeqType.Enabled = fEdit;
			cbxCstPrtTrg1.Enabled = fEdit;
			cbxCstPrtTrg2.Enabled = fEdit;
			cbxPrtSummary.Enabled = fEdit;
			cbxEmailType.Enabled = fEdit;
			chkBxEmailDefault.Enabled = fEdit;
			txtEmailAddr.Enabled = fEdit;
			txtSubject.Enabled = fEdit;
			txtEmailMsg.Enabled = fEdit;
			txtValue1.Enabled = fEdit;
			txtValue2.Enabled = fEdit;
			txtValue3.Enabled = fEdit;
			txtValue4.Enabled = fEdit;
			txtValue5.Enabled = fEdit;
			//
            if (m_rPhase.MyForm1.CanAccessAdvTab)
            {
                // The page is added only when missing, so repeated loads never add it twice; it is
                // appended after Basic.
                if (tabControl1.TabCount == 1)
                {
                    tabControl1.TabPages.Add(Advanced);
                }
            }
            else
            {
                // Removal keeps the page object in the Advanced field, so a later load by a user
                // with access can add it back.
                if (tabControl1.TabCount > 1)
                {
                    tabControl1.TabPages.Remove(Advanced);
                }
            }
			return strHistory;
		}

		/// <summary>
		/// The only rule checked is a non-empty description, and only when a phase is loaded. On
		/// failure it shows a message box and focuses the description box, so IsModified triggers
		/// the same message.
		/// </summary>
		private bool FieldsValid()
		{
			// Check for empty description.
			if ((m_rPhase != null) && ("" == Description))
			{
				MessageBox.Show(Language.GetString(4218),  Language.GetString(728));
				if (TxtBoxDescr != null)
				{
					TxtBoxDescr.Focus();
				}
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns 1 without writing when the recipe is not editable. Returns 0 when validation
		/// fails or no phase is loaded. Otherwise it copies every control into the phase and
		/// returns the result of Save.
		/// </summary>
		public override int SaveRecord()
		{
            if (m_rPhase != null)
			{
				if (!m_rPhase.MyForm1.CanEditRecipe)
				{
					return 1;
				}
				if (!FieldsValid())
				{
					return 0;
				}
				m_rPhase.Description = Description;
				m_rPhase.ParallelSeq = (short)cbxSeqType.SelectedIndex;
				m_rPhase.FirstCustPrtNum = (short)cbxCstPrtTrg1.SelectedIndex;
				m_rPhase.SecondCustPrtNum = (short)cbxCstPrtTrg2.SelectedIndex;
				m_rPhase.PrtBatchSumReport = (short)cbxPrtSummary.SelectedIndex;
				// The email type and message text are handed over together through
				// SetEmailMsgContent rather than set as separate properties.
				m_rPhase.SetEmailMsgContent((short)cbxEmailType.SelectedIndex, txtEmailMsg.Text);
				m_rPhase.EmailSubject = txtSubject.Text;
				// When checked, the sentinel is stored and whatever is in the address box is
				// ignored.
				if (chkBxEmailDefault.Checked)
				{
					m_rPhase.EmailAddress = DEFAULT_EMAIL;
				}
				else
				{
					m_rPhase.EmailAddress = txtEmailAddr.Text;
				}
				// Advanced tab.
				m_rPhase.Value1 = txtValue1.Text;
				m_rPhase.Value2 = txtValue2.Text;
				m_rPhase.Value3 = txtValue3.Text;
				m_rPhase.Value4 = txtValue4.Text;
				m_rPhase.Value5 = txtValue5.Text;
				//
				return m_rPhase.Save();
			}
			return 0;
		}

		/// <summary>
		/// Reports true as soon as any control differs from the phase, comparing fields in the same
		/// order SaveRecord writes them. An empty description also reports true. With no phase
		/// loaded it returns false.
		/// </summary>
		public override bool IsModified()
		{
			// Check for empty description.
			if (!FieldsValid()) 
			{
				return true;
			}
			if (m_rPhase != null)
			{
				if (Description != m_rPhase.Description)
				{
					return true;
				}
				if (cbxSeqType.SelectedIndex != m_rPhase.ParallelSeq)
				{
					return true;
				}
				if (cbxCstPrtTrg1.SelectedIndex != m_rPhase.FirstCustPrtNum)
				{
					return true;
				}
				if (cbxCstPrtTrg2.SelectedIndex != m_rPhase.SecondCustPrtNum)
				{
					return true;
				}
				if (cbxPrtSummary.SelectedIndex != m_rPhase.PrtBatchSumReport)
				{
					return true;
				}
				if (cbxEmailType.SelectedIndex != m_rPhase.EmailType)
				{
					return true;
				}
				// Same deal as in SaveRecord.
				string strTemp = txtEmailAddr.Text;
				if (chkBxEmailDefault.Checked)
				{
					strTemp = DEFAULT_EMAIL;
				}
				if (strTemp != m_rPhase.EmailAddress)
				{
					return true;
				}
				// The message is compared even when the email type is not Message and the box is
				// hidden.
				if (txtEmailMsg.Text != m_rPhase.EmailMessage)
				{
					return true;
				}
				if (txtSubject.Text != m_rPhase.EmailSubject)
				{
					return true;
				}
				// Advanced tab.
				if (txtValue1.Text != m_rPhase.Value1)
				{
					return true;
				}
				if (txtValue2.Text != m_rPhase.Value2)
				{
					return true;
				}
				if (txtValue3.Text != m_rPhase.Value3)
				{
					return true;
				}
				if (txtValue4.Text != m_rPhase.Value4)
				{
					return true;
				}
				if (txtValue5.Text != m_rPhase.Value5)
				{
					return true;
				}
			} // if (m_rPhase != NULL...)
			return false;
		}

		//-----------Internal functions-------------------//

		// Populate Value Variables from Variables collection.
		private void PopulateVarCbx(ComboBox rCbx,  bool fInit)
		{
			// Convenience overload that omits the none entry.
			PopulateVarCbx(rCbx, fInit, false);
		}

		/// <summary>
		/// When fInit is true, rebuilds the cache from recipe variable slots 1 to 30, skipping
		/// empty names. For example, names only in slots 2 and 5, "Temp" and "Rate", give "%Temp"
		/// and "%Rate". Rebuilding requires m_rPhase to be set.
		/// </summary>
		private void PopulateVarCbx(ComboBox rCbx,  bool fInit,  bool fIncNone)
		{
			if (fInit)
			{
				m_aVarNames.Clear();
				for (int j = 1; j <= 30; j++)
				{
					if (m_rPhase.MyRecipe.VarName(j).Length > 0)
					{
						m_aVarNames.Add("%" + m_rPhase.MyRecipe.VarName(j));
					}
				}
			}
			rCbx.Items.Clear();
			// The optional none entry goes first, which shifts every variable's index in the combo
			// up by one.
			if (fIncNone)
			{
				rCbx.Items.Add(Language.GetString(23));				// "<<none>>"
			}
			foreach (string strName in m_aVarNames)
			{
				rCbx.Items.Add(strName);
			}
		}

		// ----------------- Event handler functions --------------//

		private void cbxEmailType_SelectedIndexChanged(object sender,  System.EventArgs e)
		{
			// Re-evaluates which email fields apply whenever the content type changes.
			UpdateFldsForType();
		}

		/// <summary>
		/// Index 0 (Disabled) hides every email control and returns early. Any other index,
		/// including -1 with no selection, shows the address row and subject. The address box is
		/// disabled while Use Default is checked and otherwise follows CanEditRecipe.
		/// </summary>
		private void UpdateFldsForType()
		{
			if (0 == cbxEmailType.SelectedIndex)
			{
				lblEmailAddr.Visible = false;
				chkBxEmailDefault.Visible = false;
				txtEmailAddr.Visible = false;
				lblSubject.Visible = false;
				txtSubject.Visible = false;
				lblEmailMsg.Visible = false;
				txtEmailMsg.Visible = false;
				return;
			}
			lblEmailAddr.Visible = true;
			chkBxEmailDefault.Visible = true;
			txtEmailAddr.Visible = true;
			if (chkBxEmailDefault.Checked)
			{
				txtEmailAddr.Enabled = false;
			}
			else
			{
				txtEmailAddr.Enabled = m_rPhase.MyForm1.CanEditRecipe;
			}
			lblSubject.Visible = true;
			txtSubject.Visible = true;
			// 12 is the last list entry, Message, and is the only content type that uses free
			// message text.
			if ((cbxEmailType.SelectedIndex) == 12)					// Message
			{
				lblEmailMsg.Visible = true;
				txtEmailMsg.Visible = true;
			}
			else
			{
				lblEmailMsg.Visible = false;
				txtEmailMsg.Visible = false;
			}
		}

		/// <summary>
		/// Toggling the default re-runs the visibility logic so the address box's enabled state
		/// follows the checkbox.
		/// </summary>
		private void chkBxEmailDefault_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateFldsForType();
		}

		/// <summary>
		/// Opens the variable browser modally and copies its selection into Print Value 1. An empty
		/// SelectedVar leaves the box unchanged. The dialog is disposed explicitly because a form
		/// shown with ShowDialog is not disposed when it closes.
		/// </summary>
		private void btnValue1Var_Click(object sender, System.EventArgs e)
		{
			FrmSdBrowse rBrowse = new FrmSdBrowse();
			rBrowse.InitForm(m_rPhase.MyForm1, m_rPhase.MyRecipe);
			rBrowse.ShowDialog();
			if ("" != rBrowse.SelectedVar)
			{
				txtValue1.Text = rBrowse.SelectedVar;
			}
			rBrowse.Dispose();
		}

		/// <summary>
		/// Same as the Print Value 1 handler, but the result goes into txtValue2.
		/// </summary>
		private void btnValue2Var_Click(object sender, System.EventArgs e)
		{
			FrmSdBrowse rBrowse = new FrmSdBrowse();
			rBrowse.InitForm(m_rPhase.MyForm1, m_rPhase.MyRecipe);
			rBrowse.ShowDialog();
			if ("" != rBrowse.SelectedVar)
			{
				txtValue2.Text = rBrowse.SelectedVar;
			}
			rBrowse.Dispose();
		}

		/// <summary>
		/// Same as the Print Value 1 handler, but the result goes into txtValue3.
		/// </summary>
		private void btnValue3Var_Click(object sender, System.EventArgs e)
		{
			FrmSdBrowse rBrowse = new FrmSdBrowse();
			rBrowse.InitForm(m_rPhase.MyForm1, m_rPhase.MyRecipe);
			rBrowse.ShowDialog();
			if ("" != rBrowse.SelectedVar)
			{
				txtValue3.Text = rBrowse.SelectedVar;
			}
			rBrowse.Dispose();
		}

		/// <summary>
		/// Same as the Print Value 1 handler, but the result goes into txtValue4.
		/// </summary>
		private void btnValue4Var_Click(object sender, System.EventArgs e)
		{
			FrmSdBrowse rBrowse = new FrmSdBrowse();
			rBrowse.InitForm(m_rPhase.MyForm1, m_rPhase.MyRecipe);
			rBrowse.ShowDialog();
			if ("" != rBrowse.SelectedVar)
			{
				txtValue4.Text = rBrowse.SelectedVar;
			}
			rBrowse.Dispose();
		}

		/// <summary>
		/// Same as the Print Value 1 handler, but the result goes into txtValue5.
		/// </summary>
		private void btnValue5Var_Click(object sender, System.EventArgs e)
		{
			FrmSdBrowse rBrowse = new FrmSdBrowse();
			rBrowse.InitForm(m_rPhase.MyForm1, m_rPhase.MyRecipe);
			rBrowse.ShowDialog();
			if ("" != rBrowse.SelectedVar)
			{
				txtValue5.Text = rBrowse.SelectedVar;
			}
			rBrowse.Dispose();
		}
	}
}
