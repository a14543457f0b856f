/*
 * A Windows Forms editor panel for a material-transfer phase, with Basic and Advanced tabs.
 * LoadRecord copies the phase's fields into the controls, SaveRecord validates them through
 * FieldsValid and writes them back, and IsModified compares the controls against the phase. The
 * chosen material path sets the unit labels and decides whether the target weight and feed type
 * can be edited. Tolerances can be recomputed from the form's default percentages when the target
 * text changes or the default-tolerance box is ticked. LoadRecord must run first, because it sets
 * m_rPhase, which the helpers and event handlers read.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	public class PnlPhsMatlXfer : Batch_PC_Tool.PnlPhsBase
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage Basic;
		private System.Windows.Forms.GroupBox grpBxProcess;
		private System.Windows.Forms.Label lblSeqType;
		private System.Windows.Forms.GroupBox grpBxTarget;
		private System.Windows.Forms.Label lblTgtWt;
		private System.Windows.Forms.Label lblTolNeg;
		private System.Windows.Forms.Label lblUnit3;
		private System.Windows.Forms.Label lblUnit2;
		private System.Windows.Forms.Label lblMatlPath;
		private System.Windows.Forms.Label lblTolPos;
		private System.Windows.Forms.TabPage Advanced;
		private System.Windows.Forms.Label lblUnit1;
		private System.Windows.Forms.TextBox txtMatlPath;
		private System.Windows.Forms.ComboBox cbxSeqType;
		private System.Windows.Forms.TextBox txtOprRunMsg;
		private System.Windows.Forms.Label lblResVarName;
		private System.Windows.Forms.Label lblOprRunMsg;
		private System.Windows.Forms.ComboBox cbxLotVarName;
		private System.Windows.Forms.ComboBox cbxResVarName;
		private System.Windows.Forms.Label lblLotVarName;
		private System.Windows.Forms.Label lblPnct2;
		private System.Windows.Forms.Label lblPcnt;
		private System.Windows.Forms.Label lblPotAdjFact;
		private System.Windows.Forms.Label lblRsclFactor;
		private System.Windows.Forms.ComboBox cbxTolPos;
		private System.Windows.Forms.ComboBox cbxTolNeg;
		private System.Windows.Forms.ComboBox cbxTarget;
		private System.Windows.Forms.ComboBox cbxPotAdjFact;
		private System.Windows.Forms.ComboBox cbxRescaleFact;
		private System.Windows.Forms.Button btnMatlBrowse;
		private System.Windows.Forms.ComboBox cbxFeedType;
		private System.Windows.Forms.Label lblFeedType;
		private System.Windows.Forms.CheckBox ckbxUseDefTol;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Stays null until LoadRecord runs. FieldsValid and SaveRecord check for null, but the
		/// helpers and event handlers use it directly.
		/// </summary>
		private PhsMatlXfer m_rPhase=null;
		/// <summary>
		/// Recipe variable names, each prefixed with "%". The list is built only when
		/// PopulateVarCbx gets fInit true, so cbxTarget must be populated before the other combo
		/// boxes that reuse it.
		/// </summary>
		private ArrayList m_aVarNames=new ArrayList();
		/// <summary>
		/// Starts as true and is changed only when SetMaterialPath finds the path. When it is
		/// false, SaveRecord forces a gross feed and IsModified skips the target comparison.
		/// </summary>
		private bool m_fIsNotDTE=true;
		/// <summary>
		/// ID of the selected material path, looked up with FindMP and saved as MPName. An empty
		/// value fails validation.
		/// </summary>
		private String m_sMatlPathID;
		/// <summary>
		/// Last target text seen, so that leaving the target box recomputes tolerances only after a
		/// real change.
		/// </summary>
		private String m_sPrevTarg;

		public PnlPhsMatlXfer()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			m_rPanelType=Form1.FormType.TP_PHS_MATLXFER;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.Basic = new System.Windows.Forms.TabPage();
			this.grpBxProcess = new System.Windows.Forms.GroupBox();
			this.cbxSeqType = new System.Windows.Forms.ComboBox();
			this.lblSeqType = new System.Windows.Forms.Label();
			this.grpBxTarget = new System.Windows.Forms.GroupBox();
			this.ckbxUseDefTol = new System.Windows.Forms.CheckBox();
			this.cbxFeedType = new System.Windows.Forms.ComboBox();
			this.lblFeedType = new System.Windows.Forms.Label();
			this.btnMatlBrowse = new System.Windows.Forms.Button();
			this.cbxTolPos = new System.Windows.Forms.ComboBox();
			this.cbxTolNeg = new System.Windows.Forms.ComboBox();
			this.cbxTarget = new System.Windows.Forms.ComboBox();
			this.lblTgtWt = new System.Windows.Forms.Label();
			this.lblTolNeg = new System.Windows.Forms.Label();
			this.lblUnit3 = new System.Windows.Forms.Label();
			this.lblUnit1 = new System.Windows.Forms.Label();
			this.txtMatlPath = new System.Windows.Forms.TextBox();
			this.lblUnit2 = new System.Windows.Forms.Label();
			this.lblMatlPath = new System.Windows.Forms.Label();
			this.lblTolPos = new System.Windows.Forms.Label();
			this.Advanced = new System.Windows.Forms.TabPage();
			this.cbxPotAdjFact = new System.Windows.Forms.ComboBox();
			this.cbxRescaleFact = new System.Windows.Forms.ComboBox();
			this.lblPnct2 = new System.Windows.Forms.Label();
			this.lblPcnt = new System.Windows.Forms.Label();
			this.lblPotAdjFact = new System.Windows.Forms.Label();
			this.lblRsclFactor = new System.Windows.Forms.Label();
			this.cbxLotVarName = new System.Windows.Forms.ComboBox();
			this.cbxResVarName = new System.Windows.Forms.ComboBox();
			this.lblLotVarName = new System.Windows.Forms.Label();
			this.txtOprRunMsg = new System.Windows.Forms.TextBox();
			this.lblResVarName = new System.Windows.Forms.Label();
			this.lblOprRunMsg = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.Basic.SuspendLayout();
			this.grpBxProcess.SuspendLayout();
			this.grpBxTarget.SuspendLayout();
			this.Advanced.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.Basic,
																						this.Advanced});
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(833, 315);
			this.tabControl1.TabIndex = 0;
			// 
			// Basic
			// 
			this.Basic.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.grpBxProcess,
																					this.grpBxTarget});
			this.Basic.Location = new System.Drawing.Point(4, 27);
			this.Basic.Margin = new System.Windows.Forms.Padding(4);
			this.Basic.Name = "Basic";
			this.Basic.Padding = new System.Windows.Forms.Padding(4);
			this.Basic.Size = new System.Drawing.Size(825, 284);
			this.Basic.TabIndex = 0;
			this.Basic.Text = "Basic";
			this.Basic.UseVisualStyleBackColor = true;
			// 
			// grpBxProcess
			// 
			this.grpBxProcess.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpBxProcess.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.cbxSeqType,
																						this.lblSeqType});
			this.grpBxProcess.Location = new System.Drawing.Point(8, 8);
			this.grpBxProcess.Margin = new System.Windows.Forms.Padding(4);
			this.grpBxProcess.Name = "grpBxProcess";
			this.grpBxProcess.Padding = new System.Windows.Forms.Padding(4);
			this.grpBxProcess.Size = new System.Drawing.Size(809, 79);
			this.grpBxProcess.TabIndex = 1;
			this.grpBxProcess.TabStop = false;
			this.grpBxProcess.Text = "Process";
			// 
			// cbxSeqType
			// 
			this.cbxSeqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSeqType.FormattingEnabled = true;
			this.cbxSeqType.Items.AddRange(new object[] {
															"Sequential",
															"Parallel"});
			this.cbxSeqType.Location = new System.Drawing.Point(202, 32);
			this.cbxSeqType.Margin = new System.Windows.Forms.Padding(4);
			this.cbxSeqType.Name = "cbxSeqType";
			this.cbxSeqType.Size = new System.Drawing.Size(176, 26);
			this.cbxSeqType.TabIndex = 1;
			// 
			// lblSeqType
			// 
			this.lblSeqType.Location = new System.Drawing.Point(17, 29);
			this.lblSeqType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblSeqType.Name = "lblSeqType";
			this.lblSeqType.Size = new System.Drawing.Size(177, 30);
			this.lblSeqType.TabIndex = 12;
			this.lblSeqType.Text = "Step Sequence Type";
			this.lblSeqType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grpBxTarget
			// 
			this.grpBxTarget.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.grpBxTarget.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.ckbxUseDefTol,
																					  this.cbxFeedType,
																					  this.lblFeedType,
																					  this.btnMatlBrowse,
																					  this.cbxTolPos,
																					  this.cbxTolNeg,
																					  this.cbxTarget,
																					  this.lblTgtWt,
																					  this.lblTolNeg,
																					  this.lblUnit3,
																					  this.lblUnit1,
																					  this.txtMatlPath,
																					  this.lblUnit2,
																					  this.lblMatlPath,
																					  this.lblTolPos});
			this.grpBxTarget.Location = new System.Drawing.Point(8, 95);
			this.grpBxTarget.Margin = new System.Windows.Forms.Padding(4);
			this.grpBxTarget.Name = "grpBxTarget";
			this.grpBxTarget.Padding = new System.Windows.Forms.Padding(4);
			this.grpBxTarget.Size = new System.Drawing.Size(809, 173);
			this.grpBxTarget.TabIndex = 2;
			this.grpBxTarget.TabStop = false;
			this.grpBxTarget.Text = "Target";
			// 
			// ckbxUseDefTol
			// 
			this.ckbxUseDefTol.AutoSize = true;
			this.ckbxUseDefTol.Location = new System.Drawing.Point(202, 129);
			this.ckbxUseDefTol.Name = "ckbxUseDefTol";
			this.ckbxUseDefTol.Size = new System.Drawing.Size(179, 22);
			this.ckbxUseDefTol.TabIndex = 5;
			this.ckbxUseDefTol.Text = "Use Default Tolerance";
			this.ckbxUseDefTol.UseVisualStyleBackColor = true;
			this.ckbxUseDefTol.CheckedChanged += new System.EventHandler(this.ckbxUseDefTol_CheckedChanged);
			// 
			// cbxFeedType
			// 
			this.cbxFeedType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxFeedType.FormattingEnabled = true;
			this.cbxFeedType.Items.AddRange(new object[] {
															 "Net",
															 "Gross"});
			this.cbxFeedType.Location = new System.Drawing.Point(552, 62);
			this.cbxFeedType.Margin = new System.Windows.Forms.Padding(4);
			this.cbxFeedType.Name = "cbxFeedType";
			this.cbxFeedType.Size = new System.Drawing.Size(122, 26);
			this.cbxFeedType.TabIndex = 3;
			// 
			// lblFeedType
			// 
			this.lblFeedType.Location = new System.Drawing.Point(422, 59);
			this.lblFeedType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblFeedType.Name = "lblFeedType";
			this.lblFeedType.Size = new System.Drawing.Size(122, 30);
			this.lblFeedType.TabIndex = 18;
			this.lblFeedType.Text = "Feed Type";
			this.lblFeedType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnMatlBrowse
			// 
			this.btnMatlBrowse.Location = new System.Drawing.Point(737, 25);
			this.btnMatlBrowse.Name = "btnMatlBrowse";
			this.btnMatlBrowse.Size = new System.Drawing.Size(28, 27);
			this.btnMatlBrowse.TabIndex = 1;
			this.btnMatlBrowse.Text = "...";
			this.btnMatlBrowse.UseVisualStyleBackColor = true;
			this.btnMatlBrowse.Click += new System.EventHandler(this.btnMatlBrowse_Click);
			// 
			// cbxTolPos
			// 
			this.cbxTolPos.FormattingEnabled = true;
			this.cbxTolPos.Location = new System.Drawing.Point(201, 97);
			this.cbxTolPos.Name = "cbxTolPos";
			this.cbxTolPos.Size = new System.Drawing.Size(180, 26);
			this.cbxTolPos.TabIndex = 4;
			this.cbxTolPos.Text = "0.0";
			// 
			// cbxTolNeg
			// 
			this.cbxTolNeg.FormattingEnabled = true;
			this.cbxTolNeg.Location = new System.Drawing.Point(201, 62);
			this.cbxTolNeg.Name = "cbxTolNeg";
			this.cbxTolNeg.Size = new System.Drawing.Size(180, 26);
			this.cbxTolNeg.TabIndex = 2;
			this.cbxTolNeg.Text = "0.0";
			// 
			// cbxTarget
			// 
			this.cbxTarget.FormattingEnabled = true;
			this.cbxTarget.Location = new System.Drawing.Point(201, 26);
			this.cbxTarget.Name = "cbxTarget";
			this.cbxTarget.Size = new System.Drawing.Size(180, 26);
			this.cbxTarget.TabIndex = 0;
			this.cbxTarget.Text = "0.0";
			this.cbxTarget.Leave += new System.EventHandler(this.cbxTarget_Leave);
			// 
			// lblTgtWt
			// 
			this.lblTgtWt.Location = new System.Drawing.Point(91, 23);
			this.lblTgtWt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTgtWt.Name = "lblTgtWt";
			this.lblTgtWt.Size = new System.Drawing.Size(103, 30);
			this.lblTgtWt.TabIndex = 12;
			this.lblTgtWt.Text = "Weight";
			this.lblTgtWt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTolNeg
			// 
			this.lblTolNeg.Location = new System.Drawing.Point(14, 59);
			this.lblTolNeg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTolNeg.Name = "lblTolNeg";
			this.lblTolNeg.Size = new System.Drawing.Size(180, 30);
			this.lblTolNeg.TabIndex = 9;
			this.lblTolNeg.Text = "Negative Tolerance";
			this.lblTolNeg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblUnit3
			// 
			this.lblUnit3.AutoSize = true;
			this.lblUnit3.Location = new System.Drawing.Point(388, 100);
			this.lblUnit3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUnit3.Name = "lblUnit3";
			this.lblUnit3.Size = new System.Drawing.Size(20, 18);
			this.lblUnit3.TabIndex = 11;
			this.lblUnit3.Text = "lb";
			// 
			// lblUnit1
			// 
			this.lblUnit1.AutoSize = true;
			this.lblUnit1.Location = new System.Drawing.Point(388, 29);
			this.lblUnit1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUnit1.Name = "lblUnit1";
			this.lblUnit1.Size = new System.Drawing.Size(20, 18);
			this.lblUnit1.TabIndex = 11;
			this.lblUnit1.Text = "lb";
			// 
			// txtMatlPath
			// 
			this.txtMatlPath.Location = new System.Drawing.Point(552, 25);
			this.txtMatlPath.Margin = new System.Windows.Forms.Padding(4);
			this.txtMatlPath.MaxLength = 16;
			this.txtMatlPath.Name = "txtMatlPath";
			this.txtMatlPath.ReadOnly = true;
			this.txtMatlPath.Size = new System.Drawing.Size(178, 26);
			this.txtMatlPath.TabIndex = 3;
			this.txtMatlPath.TabStop = false;
			// 
			// lblUnit2
			// 
			this.lblUnit2.AutoSize = true;
			this.lblUnit2.Location = new System.Drawing.Point(388, 65);
			this.lblUnit2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUnit2.Name = "lblUnit2";
			this.lblUnit2.Size = new System.Drawing.Size(20, 18);
			this.lblUnit2.TabIndex = 11;
			this.lblUnit2.Text = "lb";
			// 
			// lblMatlPath
			// 
			this.lblMatlPath.Location = new System.Drawing.Point(422, 23);
			this.lblMatlPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMatlPath.Name = "lblMatlPath";
			this.lblMatlPath.Size = new System.Drawing.Size(122, 30);
			this.lblMatlPath.TabIndex = 12;
			this.lblMatlPath.Text = "Material Path";
			this.lblMatlPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTolPos
			// 
			this.lblTolPos.Location = new System.Drawing.Point(7, 94);
			this.lblTolPos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTolPos.Name = "lblTolPos";
			this.lblTolPos.Size = new System.Drawing.Size(187, 30);
			this.lblTolPos.TabIndex = 14;
			this.lblTolPos.Text = "Positive Tolerance";
			this.lblTolPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Advanced
			// 
			this.Advanced.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.cbxPotAdjFact,
																					   this.cbxRescaleFact,
																					   this.lblPnct2,
																					   this.lblPcnt,
																					   this.lblPotAdjFact,
																					   this.lblRsclFactor,
																					   this.cbxLotVarName,
																					   this.cbxResVarName,
																					   this.lblLotVarName,
																					   this.txtOprRunMsg,
																					   this.lblResVarName,
																					   this.lblOprRunMsg});
			this.Advanced.Location = new System.Drawing.Point(4, 27);
			this.Advanced.Margin = new System.Windows.Forms.Padding(4);
			this.Advanced.Name = "Advanced";
			this.Advanced.Padding = new System.Windows.Forms.Padding(4);
			this.Advanced.Size = new System.Drawing.Size(825, 284);
			this.Advanced.TabIndex = 1;
			this.Advanced.Text = "Advanced";
			this.Advanced.UseVisualStyleBackColor = true;
			// 
			// cbxPotAdjFact
			// 
			this.cbxPotAdjFact.FormattingEnabled = true;
			this.cbxPotAdjFact.Location = new System.Drawing.Point(275, 190);
			this.cbxPotAdjFact.Name = "cbxPotAdjFact";
			this.cbxPotAdjFact.Size = new System.Drawing.Size(180, 26);
			this.cbxPotAdjFact.TabIndex = 4;
			this.cbxPotAdjFact.Text = "100";
			// 
			// cbxRescaleFact
			// 
			this.cbxRescaleFact.FormattingEnabled = true;
			this.cbxRescaleFact.Location = new System.Drawing.Point(275, 153);
			this.cbxRescaleFact.Name = "cbxRescaleFact";
			this.cbxRescaleFact.Size = new System.Drawing.Size(180, 26);
			this.cbxRescaleFact.TabIndex = 3;
			this.cbxRescaleFact.Text = "100";
			// 
			// lblPnct2
			// 
			this.lblPnct2.AutoSize = true;
			this.lblPnct2.Location = new System.Drawing.Point(462, 192);
			this.lblPnct2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPnct2.Name = "lblPnct2";
			this.lblPnct2.Size = new System.Drawing.Size(22, 18);
			this.lblPnct2.TabIndex = 32;
			this.lblPnct2.Text = "%";
			// 
			// lblPcnt
			// 
			this.lblPcnt.AutoSize = true;
			this.lblPcnt.Location = new System.Drawing.Point(462, 156);
			this.lblPcnt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPcnt.Name = "lblPcnt";
			this.lblPcnt.Size = new System.Drawing.Size(22, 18);
			this.lblPcnt.TabIndex = 32;
			this.lblPcnt.Text = "%";
			// 
			// lblPotAdjFact
			// 
			this.lblPotAdjFact.Location = new System.Drawing.Point(23, 187);
			this.lblPotAdjFact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPotAdjFact.Name = "lblPotAdjFact";
			this.lblPotAdjFact.Size = new System.Drawing.Size(245, 30);
			this.lblPotAdjFact.TabIndex = 30;
			this.lblPotAdjFact.Text = "Potency Adj. Factor";
			this.lblPotAdjFact.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblRsclFactor
			// 
			this.lblRsclFactor.Location = new System.Drawing.Point(23, 150);
			this.lblRsclFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRsclFactor.Name = "lblRsclFactor";
			this.lblRsclFactor.Size = new System.Drawing.Size(245, 30);
			this.lblRsclFactor.TabIndex = 30;
			this.lblRsclFactor.Text = "Rescale Factor";
			this.lblRsclFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxLotVarName
			// 
			this.cbxLotVarName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxLotVarName.FormattingEnabled = true;
			this.cbxLotVarName.Location = new System.Drawing.Point(275, 117);
			this.cbxLotVarName.Name = "cbxLotVarName";
			this.cbxLotVarName.Size = new System.Drawing.Size(179, 26);
			this.cbxLotVarName.TabIndex = 2;
			// 
			// cbxResVarName
			// 
			this.cbxResVarName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxResVarName.FormattingEnabled = true;
			this.cbxResVarName.Location = new System.Drawing.Point(275, 79);
			this.cbxResVarName.Name = "cbxResVarName";
			this.cbxResVarName.Size = new System.Drawing.Size(179, 26);
			this.cbxResVarName.TabIndex = 1;
			// 
			// lblLotVarName
			// 
			this.lblLotVarName.Location = new System.Drawing.Point(12, 114);
			this.lblLotVarName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLotVarName.Name = "lblLotVarName";
			this.lblLotVarName.Size = new System.Drawing.Size(256, 30);
			this.lblLotVarName.TabIndex = 20;
			this.lblLotVarName.Text = "Lot Number Variable Name";
			this.lblLotVarName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtOprRunMsg
			// 
			this.txtOprRunMsg.Location = new System.Drawing.Point(275, 39);
			this.txtOprRunMsg.Margin = new System.Windows.Forms.Padding(4);
			this.txtOprRunMsg.MaxLength = 40;
			this.txtOprRunMsg.Name = "txtOprRunMsg";
			this.txtOprRunMsg.Size = new System.Drawing.Size(220, 26);
			this.txtOprRunMsg.TabIndex = 0;
			// 
			// lblResVarName
			// 
			this.lblResVarName.Location = new System.Drawing.Point(12, 75);
			this.lblResVarName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblResVarName.Name = "lblResVarName";
			this.lblResVarName.Size = new System.Drawing.Size(256, 30);
			this.lblResVarName.TabIndex = 20;
			this.lblResVarName.Text = "Result Variable Name";
			this.lblResVarName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblOprRunMsg
			// 
			this.lblOprRunMsg.Location = new System.Drawing.Point(8, 36);
			this.lblOprRunMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblOprRunMsg.Name = "lblOprRunMsg";
			this.lblOprRunMsg.Size = new System.Drawing.Size(260, 30);
			this.lblOprRunMsg.TabIndex = 20;
			this.lblOprRunMsg.Text = "Operator Runtime Message";
			this.lblOprRunMsg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PnlPhsMatlXfer
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tabControl1});
			this.Name = "PnlPhsMatlXfer";
			this.Size = new System.Drawing.Size(833, 315);
			this.tabControl1.ResumeLayout(false);
			this.Basic.ResumeLayout(false);
			this.grpBxProcess.ResumeLayout(false);
			this.grpBxTarget.ResumeLayout(false);
			this.grpBxTarget.PerformLayout();
			this.Advanced.ResumeLayout(false);
			this.Advanced.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Reloads the captions only when the language has changed since the previous call, then
		/// returns the panel title either way. Clearing the combo box items resets their selection,
		/// so callers set SelectedIndex afterwards.
		/// </summary>
		protected override String LoadText()
		{
			if(m_lCurLanguage!=Language.currentLanguage)
			{
				tabControl1.TabPages[0].Text=Language.GetString(3997);
				
				grpBxProcess.Text=Language.GetString(4019);
				lblSeqType.Text=Language.GetString(4020);
				cbxSeqType.Items.Clear();
				cbxSeqType.Items.Add(Language.GetString(4021));
				cbxSeqType.Items.Add(Language.GetString(4022));

				lblFeedType.Text=Language.GetString(3824);
				cbxFeedType.Items.Clear();
				cbxFeedType.Items.Add(Language.GetString(869));		//Net
				cbxFeedType.Items.Add(Language.GetString(724));		//Gross

				grpBxTarget.Text=Language.GetString(523);
				lblTgtWt.Text=Language.GetString(1107);
				lblTolNeg.Text=Language.GetString(3627);
				lblTolPos.Text=Language.GetString(3626);
				ckbxUseDefTol.Text=Language.GetString(234);	//Use Def Tol
				lblMatlPath.Text=Language.GetString(3385);

				// Guarded because LoadRecord may have removed the Advanced tab.
				if(tabControl1.TabPages.Count>1)
					tabControl1.TabPages[1].Text=Language.GetString(1998);
	
				lblOprRunMsg.Text=Language.GetString(4232);
				// The runtime-message, rescale and potency controls are hidden each time the
				// captions reload, yet LoadRecord, SaveRecord and IsModified still read and write
				// their values.
				lblOprRunMsg.Visible=false;
				txtOprRunMsg.Visible=false;
				lblResVarName.Text=Language.GetString(4233);
				lblLotVarName.Text=Language.GetString(4251);
				lblRsclFactor.Text=Language.GetString(4015);
				lblRsclFactor.Visible=false;
				cbxRescaleFact.Visible=false;
				lblPcnt.Visible=false;
				lblPotAdjFact.Text=Language.GetString(4252);
				lblPotAdjFact.Visible=false;
				cbxPotAdjFact.Visible=false;
				lblPnct2.Visible=false;

				m_lCurLanguage=Language.currentLanguage;
			}

			return (Language.GetString(793));	//Material Transfer
		}

		public override String LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
		{
			base.LoadRecord(rParent,rPhase);

			// Must come before the SelectedIndex assignments below, since LoadText can clear the
			// items.
			String	sTitle=LoadText();
			m_rPhase=(PhsMatlXfer)rPhase;
			StepNo=m_rPhase.StepText();
			Description=m_rPhase.Description;
			// ParallelSeq is used directly as the list index: 0 is Sequential and 1 is Parallel.
			cbxSeqType.SelectedIndex=m_rPhase.ParallelSeq;
			if(m_rPhase.GrossWtFeed)
				cbxFeedType.SelectedIndex=1;
			else
				cbxFeedType.SelectedIndex=0;
			// Passing true rebuilds the variable-name list; the later calls reuse it.
			PopulateVarCbx(cbxTarget,true);
			cbxTarget.Text=m_rPhase.TargetWeight;
			// Seeded here so that leaving the target box unchanged does not recompute the
			// tolerances.
			m_sPrevTarg=cbxTarget.Text;
			PopulateVarCbx(cbxTolNeg,false);
			cbxTolNeg.Text=m_rPhase.NegativeTolerance;
			PopulateVarCbx(cbxTolPos,false);
			cbxTolPos.Text=m_rPhase.PositiveTolerance;
			// Setting Checked raises CheckedChanged when the value changes, which can recompute
			// the tolerance text loaded just above.
			ckbxUseDefTol.Checked=m_rPhase.UseDefTol;


			// Runs after the target is loaded because a DTE path overwrites the target with "0"
			// and disables it.
			SetMaterialPath(m_rPhase.MPName);

			txtOprRunMsg.Text=m_rPhase.OperRuntimeMsg;
			// The third argument adds the None entry first, and SetVarCbx maps an empty stored
			// name to that entry.
			PopulateVarCbx(cbxResVarName,false,true);
			SetVarCbx(cbxResVarName,m_rPhase.ResultVarName);
			PopulateVarCbx(cbxLotVarName,false,true);
			SetVarCbx(cbxLotVarName,m_rPhase.LotNumVarName);
			PopulateVarCbx(cbxRescaleFact,false);
			// Factors are stored as fractions and shown as percentages, so "1" shows as "100". A
			// variable name fails to parse and is shown unchanged.
			cbxRescaleFact.Text=ToPctOrVar(m_rPhase.TgtRescaleFactor);
			PopulateVarCbx(cbxPotAdjFact,false);
			cbxPotAdjFact.Text=ToPctOrVar(m_rPhase.PotencyAdjFactor);
			
			//Enable/Disable fields if recipe is being Run/Reviewed
			bool fEnable=m_rPhase.MyForm1.CanEditRecipe;
			if(TxtBoxDescr!=null)
				TxtBoxDescr.Enabled=fEnable;

			cbxSeqType.Enabled=fEnable;
			cbxFeedType.Enabled=fEnable;
			// When the default tolerance is in use, the tolerance boxes stay locked even if the
			// recipe is editable.
			if(true==ckbxUseDefTol.Checked)
			{
				cbxTolNeg.Enabled=false;
				cbxTolPos.Enabled=false;
			}
			else
			{
				cbxTolNeg.Enabled=fEnable;
				cbxTolPos.Enabled=fEnable;
			}
			ckbxUseDefTol.Enabled=fEnable;
			txtMatlPath.Enabled=fEnable;
			btnMatlBrowse.Enabled=fEnable;
			txtOprRunMsg.Enabled=fEnable;
			cbxResVarName.Enabled=fEnable;
			cbxLotVarName.Enabled=fEnable;
			cbxRescaleFact.Enabled=fEnable;
			cbxPotAdjFact.Enabled=fEnable;

			//Check User's access level to determine whether to show Advanced tab
			if(true==m_rPhase.MyForm1.CanAccessAdvTab)
			{
				// A tab count of 1 means the Advanced tab is currently absent.
				if(tabControl1.TabCount==1)
					tabControl1.TabPages.Add(Advanced);
			}
			else
			{
				if(tabControl1.TabCount>1)
					tabControl1.TabPages.Remove(Advanced);
			}

			return (sTitle);
		}

		/// <summary>
		/// Checks, in order, the description, that a material path is chosen, and that the path is
		/// not manual. The first failure shows a message, focuses its field and returns false.
		/// Returns true when no phase is loaded or when FindMP finds nothing.
		/// </summary>
		private bool FieldsValid()
		{
			if(null!=m_rPhase)
			{
				if(""==Description)
				{
					System.Windows.Forms.MessageBox.Show(Language.GetString(4218),Language.GetString(728));
					if(TxtBoxDescr!=null)
						TxtBoxDescr.Focus();
					return false;
				}
				if(""==m_sMatlPathID)
				{
					System.Windows.Forms.MessageBox.Show(lblMatlPath.Text+" "+Language.GetString(4220),Language.GetString(728));
					txtMatlPath.Focus();
					return false;
				}

				//If material path is manual, need to identify at runtime - can't be used with this phase
				MaterialPath	rMatlPath=m_rPhase.MyRecipe.MyTerminal.FindMP(m_sMatlPathID);
				if(null!=rMatlPath)
				{
					if(true==rMatlPath.IsManualMaterial())
					{
						System.Windows.Forms.MessageBox.Show(lblMatlPath.Text+" "+Language.GetString(4253),Language.GetString(728));
						txtMatlPath.Focus();
						return false;
					}
				}
			}

			return(true);
		}
		
		public override int SaveRecord()
		{
			if(null!=m_rPhase)
			{
				// In read-only mode, success is reported without validating or saving, so the form
				// can close.
				if(false==m_rPhase.MyForm1.CanEditRecipe)
					return PhsBase.PRO_SUCCESS;

				if(true==FieldsValid())
				{
					m_rPhase.Description=Description;
					m_rPhase.ParallelSeq=(short)cbxSeqType.SelectedIndex;
					// A DTE path always saves as gross feed, whatever the hidden combo box holds.
					if((1==cbxFeedType.SelectedIndex) ||(false==m_fIsNotDTE))
						m_rPhase.GrossWtFeed=true;
					else
						m_rPhase.GrossWtFeed=false;
					m_rPhase.TargetWeight=cbxTarget.Text;
					m_rPhase.NegativeTolerance=cbxTolNeg.Text;
					m_rPhase.PositiveTolerance=cbxTolPos.Text;
					m_rPhase.UseDefTol=ckbxUseDefTol.Checked;
					m_rPhase.MPName=m_sMatlPathID;
					m_rPhase.OperRuntimeMsg=txtOprRunMsg.Text;
					m_rPhase.ResultVarName=GetVarCbx(cbxResVarName);
					m_rPhase.LotNumVarName=GetVarCbx(cbxLotVarName);
					// Reverses the display scaling, so "50" is saved as "0.5".
					m_rPhase.TgtRescaleFactor=FromPctOrVar(cbxRescaleFact.Text);
					m_rPhase.PotencyAdjFactor=FromPctOrVar(cbxPotAdjFact.Text);

					return m_rPhase.Save();
				}
				else
					return(PhsBase.PRO_FAILURE);	//Don't try to exit form			
			}
			return(PhsBase.PRO_FAILURE);
		}

		public override bool IsModified()
		{
			// Invalid fields are reported as modified so that the caller does not leave the form.
			if(false==FieldsValid())	//Don't try to exit form if not successfully saved
				return(true);			//Indicate modified; even though it hasn't been

			if(null!=m_rPhase)
			{
				if(Description!=m_rPhase.Description)
					return true;
				if(cbxSeqType.SelectedIndex!=m_rPhase.ParallelSeq)
					return true;
				int	nFeedType=0;
				if(true==m_rPhase.GrossWtFeed)
					nFeedType=1;
				if(nFeedType!=cbxFeedType.SelectedIndex)
					return true;
				
				// With a DTE path, SetMaterialPath forces the target to "0", so it is not
				// compared.
				if(true==m_fIsNotDTE)	//Don't check for DTE
				{
					if(cbxTarget.Text!=m_rPhase.TargetWeight)
						return true;
				}
				if(cbxTolNeg.Text!=m_rPhase.NegativeTolerance)
					return true;
				if(cbxTolPos.Text!=m_rPhase.PositiveTolerance)
					return true;
				if(ckbxUseDefTol.Checked!=m_rPhase.UseDefTol)
					return true;
				if(m_sMatlPathID!=m_rPhase.MPName)
					return true;

				if(txtOprRunMsg.Text!=m_rPhase.OperRuntimeMsg)
					return true;
				if(GetVarCbx(cbxResVarName)!=m_rPhase.ResultVarName)
					return true;
				if(GetVarCbx(cbxLotVarName)!=m_rPhase.LotNumVarName)
					return true;
				// The text is compared against the stored value rescaled the same way as on load,
				// so a stored "0.5" matches "50".
				if(cbxRescaleFact.Text!=ToPctOrVar(m_rPhase.TgtRescaleFactor))
					return true;
				if(cbxPotAdjFact.Text!=ToPctOrVar(m_rPhase.PotencyAdjFactor))
					return true;
			}

			return false;
		}

		private void	PopulateVarCbx(ComboBox rCbx,bool fInit)
		{
			PopulateVarCbx(rCbx,fInit,false);
		}

		private void	PopulateVarCbx(ComboBox rCbx,bool fInit,bool fIncNone)
		{
			int	i;

			if(false!=fInit)
			{
				m_aVarNames.Clear();
				// Only variable slots 1 to 30 are read. Empty names are skipped, so a list
				// position does not match a variable index.
				for(i=1;i<=30;++i)		//This depends on number of variables per recipe
				{
					if(m_rPhase.MyRecipe.VarName(i).Length>0)
						m_aVarNames.Add("%"+m_rPhase.MyRecipe.VarName(i));
				}
			}

			// The items are cleared on every call, so loading the panel again does not duplicate
			// entries.
			rCbx.Items.Clear();
			if(true==fIncNone)
				rCbx.Items.Add(Language.GetString(23));	//None

			foreach (string sVarName in m_aVarNames)
			{
				rCbx.Items.Add(sVarName);
			}
		}


		private String	GetVarCbx(ComboBox rCbx)		//None <==> ""
		{
			if(rCbx.Text==Language.GetString(23))
				return("");
			else
				return(rCbx.Text);
		}

		private void	SetVarCbx(ComboBox rCbx,String sTxt)		//"" <==> None
		{
			if(sTxt=="")
				rCbx.Text=Language.GetString(23);
			else
				rCbx.Text=sTxt;
		}

		/// <summary>
		/// Multiplies a numeric string by 100 using the current culture's number format. Text that
		/// does not parse, such as a "%" variable name, or null is returned unchanged through the
		/// catch.
		/// </summary>
		private string	ToPctOrVar(string sText)	//If it's a %, display %, otherwise just display
		{
			string	sRetVal="";
			try
			{
				double	dblVal=Double.Parse(sText);
				dblVal*=100;
				sRetVal=dblVal.ToString();
			}
			catch
			{
				sRetVal=sText;
			}

			return(sRetVal);
		}

		/// <summary>
		/// Inverse of ToPctOrVar: "100" becomes "1". Text that does not parse is passed through
		/// unchanged.
		/// </summary>
		private string	FromPctOrVar(string sText)	//Was displayed as % or var - no in-between; just divide by 100
		{
			string	sRetVal="";
			try
			{
				double	dblVal=Double.Parse(sText);
				dblVal/=100;
				sRetVal=dblVal.ToString();
			}
			catch
			{
				sRetVal=sText;			//Don't want to require % sign <== script could end with 100 rescale! (no%)
			}

			return(sRetVal);
		}
	
	

		/// <summary>
		/// Stores the ID, then looks up the path. If found, it shows the tree name, sets the DTE
		/// flag, takes the path's units and replaces a description equal to the None string with
		/// the path's own description. If not found, the text is cleared, the unit comes from
		/// GetUnit("") and m_fIsNotDTE keeps its previous value.
		/// </summary>
		private void SetMaterialPath(String sMatlPath)
		{
			String	sUnit="";
			m_sMatlPathID=sMatlPath;
			MaterialPath rMatlPath=m_rPhase.MyRecipe.MyTerminal.FindMP(m_sMatlPathID);
			if(null!=rMatlPath)
			{
				txtMatlPath.Text=rMatlPath.TreeName;
				m_fIsNotDTE=rMatlPath.IsNotDTE();
				if(true==m_fIsNotDTE)	
				{
					// For a non-DTE path, the target is editable only when the recipe may be
					// edited.
					cbxTarget.Enabled=m_rPhase.MyForm1.CanEditRecipe;
					lblFeedType.Visible=true;
					cbxFeedType.Visible=true;
				}
				else
				{
					cbxTarget.Text="0";
					cbxTarget.Enabled=false;
					lblFeedType.Visible=false;
					cbxFeedType.Visible=false;
				}

				sUnit=rMatlPath.Units;
				if(TxtBoxDescr.Text==Language.GetString(721))	//None
					TxtBoxDescr.Text=rMatlPath.Description;	
			}
			else
			{
				txtMatlPath.Text="";
				sUnit=m_rPhase.GetUnit("");
			}

			lblUnit1.Text=sUnit;
			lblUnit2.Text=sUnit;
			lblUnit3.Text=sUnit;
		}

		private void btnMatlBrowse_Click(object sender, System.EventArgs e)
		{
			FrmMaterialSel	frmMatlSel=new FrmMaterialSel();
			// Manual paths are excluded from the list. An empty SelectedID after the dialog closes
			// leaves the current path in place.
			frmMatlSel.IsManual(false);
			frmMatlSel.LoadList(m_rPhase.MyRecipe.MyTerminal);
			frmMatlSel.SelectedID=m_sMatlPathID;
			frmMatlSel.ShowDialog();
			if(""!=frmMatlSel.SelectedID)
			{
				SetMaterialPath(frmMatlSel.SelectedID);
			}
			frmMatlSel.Dispose();
		}

		private void cbxTarget_Leave(object sender, System.EventArgs e)
		{
			if(m_sPrevTarg!=cbxTarget.Text)		//Should stop 2*txt changed messages
			{
				// The stored text is updated before recomputing, so a second Leave event for the
				// same text does nothing.
				m_sPrevTarg=cbxTarget.Text;	//2nd message will be ignored
				AdjTolToDef();
			}
		}

		/// <summary>
		/// Applies the defaults only if both default percentages are above 0, the phase's stored
		/// target value is 0 or the box is ticked, the path is not DTE, and the target text parses
		/// to a number above 0. Example: target 200 with a DefTolLow of 2 gives a negative
		/// tolerance of 4. Returns true only when a target was applied.
		/// </summary>
		private bool	AdjTolToDef()		//Only called on loss of focus of Target & if target changed
		{
			bool	fRetVal=false;
			if((m_rPhase.MyForm1.DefTolLow>0.0)&&(m_rPhase.MyForm1.DefTolHigh>0.0))
			{
				if((m_rPhase.TargWtVal==0.0)||(true==ckbxUseDefTol.Checked))
				{
					if(true==m_fIsNotDTE)		//Don't set def tol for DTE
					{
						double	dblTargWt=0;
						try
						{
							dblTargWt=Double.Parse(cbxTarget.Text);		//If there's an error, can't be > 0
							if(dblTargWt>0)
							{
								//Only apply % from Tolpos/Neg if not a var and txt isn't a var (isn't 0)
								//*** ALSO when using DefTol!!! Override whatever in Neg/Pos tol
								if((cbxTolNeg.Text.Length>0)&&(cbxTolNeg.Text[0]!='%')||
									(cbxTolNeg.Text.Length==0)||
									(true==ckbxUseDefTol.Checked))		
								{
									double	dblVal=dblTargWt*(m_rPhase.MyForm1.DefTolLow/100.0);
									cbxTolNeg.Text=dblVal.ToString();
								}
								if((cbxTolPos.Text.Length>0)&&(cbxTolPos.Text[0]!='%')||
									(cbxTolPos.Text.Length==0)||
									(true==ckbxUseDefTol.Checked))		
								{
									double	dblVal=dblTargWt*(m_rPhase.MyForm1.DefTolHigh/100.0);
									cbxTolPos.Text=dblVal.ToString();
								}
								fRetVal=true;
							}
						}
						catch {}	//Ignore if can't get a target, continue
					}
				}
			}
			return(fRetVal);
		}
		//Handler for the Use Def Tol: On and Off
		private void ckbxUseDefTol_CheckedChanged(object sender, System.EventArgs e)
		{
			// The boxes are locked only when the defaults were actually applied; otherwise both
			// boxes are enabled.
			if((true==ckbxUseDefTol.Checked)&&(true==AdjTolToDef()))
			{
				cbxTolNeg.Enabled=false;
				cbxTolPos.Enabled=false;
			}
			else
			{
				cbxTolNeg.Enabled=true;
				cbxTolPos.Enabled=true;
			}
		}
	}
}
