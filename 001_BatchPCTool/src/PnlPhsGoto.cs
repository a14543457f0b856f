/*
 * Edits a goto phase of a recipe: LoadRecord copies the phase's description, sequence type and
 * target step into the controls, and SaveRecord validates them, writes them back and calls the
 * phase's Save. LoadText refreshes the captions only when the language has changed since the last
 * load. Until LoadRecord sets m_rPhase, SaveRecord returns 0 and IsModified returns false.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace Batch_PC_Tool
{
	public class PnlPhsGoto : PnlPhsBase
	{
		private System.Windows.Forms.GroupBox grpBxProcess;
		private System.Windows.Forms.Label lblSeqType;
		private System.Windows.Forms.ComboBox cbxSeqType;
		private System.Windows.Forms.Label lblGotoStepNum;
		private SmarTextBox txtGotoStepNum;
        private System.Windows.Forms.Label lblAbortMsg;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Set by LoadRecord; while null, FieldsValid skips every check and returns true.
		/// </summary>
		private PhsGoto m_rPhase = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.lblAbortMsg = new System.Windows.Forms.Label();
			this.cbxSeqType = new System.Windows.Forms.ComboBox();
			this.lblSeqType = new System.Windows.Forms.Label();
			this.lblGotoStepNum = new System.Windows.Forms.Label();
			this.txtGotoStepNum = new Batch_PC_Tool.SmarTextBox();
			this.grpBxProcess.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBxProcess
			// 
			this.grpBxProcess.Controls.Add(this.lblAbortMsg);
			this.grpBxProcess.Controls.Add(this.cbxSeqType);
			this.grpBxProcess.Controls.Add(this.lblSeqType);
			this.grpBxProcess.Controls.Add(this.lblGotoStepNum);
			this.grpBxProcess.Controls.Add(this.txtGotoStepNum);
			this.grpBxProcess.Location = new System.Drawing.Point(4, 4);
			this.grpBxProcess.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.grpBxProcess.Name = "grpBxProcess";
			this.grpBxProcess.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.grpBxProcess.Size = new System.Drawing.Size(813, 123);
			this.grpBxProcess.TabIndex = 1;
			this.grpBxProcess.TabStop = false;
			this.grpBxProcess.Text = "Process";
            // 
            // lblAbortMsg
            // 
            this.lblAbortMsg.AutoSize = true;
            this.lblAbortMsg.Location = new System.Drawing.Point(454, 77);
            this.lblAbortMsg.Name = "lblAbortMsg";
            this.lblAbortMsg.Size = new System.Drawing.Size(280, 18);
            this.lblAbortMsg.TabIndex = 32;
            this.lblAbortMsg.Text = "Enter step number 9999 to abort recipe";
			// 
			// cbxSeqType
			// 
			this.cbxSeqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSeqType.FormattingEnabled = true;
			this.cbxSeqType.Items.AddRange(new object[] {"Sequential",
															"Parallel"});
			this.cbxSeqType.Location = new System.Drawing.Point(199, 32);
			this.cbxSeqType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.cbxSeqType.Name = "cbxSeqType";
			this.cbxSeqType.Size = new System.Drawing.Size(176, 26);
			this.cbxSeqType.TabIndex = 0;
			// 
			// lblSeqType
			// 
			this.lblSeqType.Location = new System.Drawing.Point(14, 29);
			this.lblSeqType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblSeqType.Name = "lblSeqType";
			this.lblSeqType.Size = new System.Drawing.Size(177, 30);
			this.lblSeqType.TabIndex = 12;
			this.lblSeqType.Text = "Step Sequence Type";
			this.lblSeqType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblGotoStepNum
			// 
			this.lblGotoStepNum.Location = new System.Drawing.Point(389, 29);
			this.lblGotoStepNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblGotoStepNum.Name = "lblGotoStepNum";
			this.lblGotoStepNum.Size = new System.Drawing.Size(219, 30);
			this.lblGotoStepNum.TabIndex = 30;
			this.lblGotoStepNum.Text = "Goto Step Number";
			this.lblGotoStepNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtGotoStepNum
			// 
			this.txtGotoStepNum.FText = "";
			this.txtGotoStepNum.Location = new System.Drawing.Point(616, 32);
			this.txtGotoStepNum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.txtGotoStepNum.Name = "txtGotoStepNum";
			this.txtGotoStepNum.Size = new System.Drawing.Size(62, 26);
			this.txtGotoStepNum.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUM_INT;
			this.txtGotoStepNum.TabIndex = 1;
			// 
			// PnlPhsGoto
			// 
			this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.grpBxProcess);
			this.Name = "PnlPhsGoto";
			this.Size = new System.Drawing.Size(823, 133);
			this.grpBxProcess.ResumeLayout(false);
			this.grpBxProcess.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		public PnlPhsGoto()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			base.m_rPanelType = Form1.FormType.TP_PHS_GOTO;
		}

		protected override String LoadText()
		{
			// Captions are rebuilt only when the current language differs from the one recorded in
			// m_lCurLanguage.
			if(m_lCurLanguage != Language.currentLanguage)
			{
				grpBxProcess.Text        = Language.GetString(Language.StringID.IDS_PROCESS);
				lblSeqType.Text          = Language.GetString(Language.StringID.IDS_SEQ_TYPE);
				// Clearing the items drops the selection, which is why LoadRecord sets
				// SelectedIndex only after calling LoadText. Items are re-added in index order, 0
				// Sequential and 1 Parallel.
				cbxSeqType.Items.Clear();
				cbxSeqType.Items.Add(Language.GetString(Language.StringID.IDS_SEQUENTIAL));
				cbxSeqType.Items.Add(Language.GetString(Language.StringID.IDS_PARALLEL));
				lblGotoStepNum.Text      = Language.GetString(Language.StringID.IDS_GOTO_STEP_NUMBER);
                lblAbortMsg.Text         = Language.GetString(Language.StringID.IDS_GOTO_ABORT_MSG);

				m_lCurLanguage = Language.currentLanguage;
			}

			return Language.GetString(Language.StringID.IDS_GOTO_PHASE);
		}

		public override String LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
		{
			base.LoadRecord(rParent, rPhase);
			String retStr = LoadText();
			
			m_rPhase = (PhsGoto) rPhase;

			StepNo       = m_rPhase.StepText();
			Description  = m_rPhase.Description;
			// ParallelSeq is used directly as the item index, so 0 selects Sequential and 1
			// selects Parallel.
			cbxSeqType.SelectedIndex = m_rPhase.ParallelSeq;
			txtGotoStepNum.Text = m_rPhase.GotoStepNum.ToString();
			

			// For a recipe that cannot be edited, the fields stay disabled and SaveRecord returns
			// 1 without writing.
			bool bCanEdit = m_rPhase.MyForm1.CanEditRecipe;

			if(null != TxtBoxDescr)  TxtBoxDescr.Enabled = bCanEdit;
			cbxSeqType.Enabled = bCanEdit;
			txtGotoStepNum.Enabled = bCanEdit;

			return retStr;
		}

		private bool FieldsValid()
		{
			if(m_rPhase != null)
			{
				short init_step_num = 0;

				if("" == Description)
				{
					MessageBox.Show(Language.GetString(Language.StringID.IDS_PLEASE_ENTER_A_DESCRIPTION), Language.GetString(Language.StringID.IDS_PHASE_EDIT));
					if(null != TxtBoxDescr) 
                        TxtBoxDescr.Focus();
					return false;
				}

				try
				{
					// Empty, non-numeric or out-of-range text such as "40000" (beyond Int16) falls
					// back to 0, and IsValidBranchStep then judges that 0.
					init_step_num = Int16.Parse(txtGotoStepNum.Text);
				}
				catch
				{
					init_step_num = 0;
				}

				if(!m_rPhase.IsValidBranchStep(init_step_num))
				{
					MessageBox.Show(Language.GetString(Language.StringID.IDS_ENTER_VALID_BRANCH_STEP), Language.GetString(Language.StringID.IDS_PHASE_EDIT));
					txtGotoStepNum.Focus();
					return false;
				}

			}
			return true;
		}

		public override int SaveRecord()
		{
			short init_step_num = 0;

			if(m_rPhase != null)
			{
				if(!m_rPhase.MyForm1.CanEditRecipe)
				{
					// Returns 1 without validating or writing; 0 means validation failed or no
					// phase is loaded.
					return 1;
				}
				if(!FieldsValid())
				{
					return 0;
				}

				m_rPhase.Description = Description;
				try
				{
					// Parsed again with the same fallback; FieldsValid has already accepted this
					// value.
					init_step_num = Int16.Parse(txtGotoStepNum.Text);
				}
				catch
				{
					init_step_num = 0;
				}
				m_rPhase.ParallelSeq = (short)cbxSeqType.SelectedIndex;
				m_rPhase.GotoStepNum = init_step_num;
							
				return m_rPhase.Save();
			}
			return 0;	
		}

		public override bool IsModified()
		{
			// Invalid input counts as modified, and FieldsValid shows its message box from here
			// too.
			if(!FieldsValid())
			{
				return true;
			}

			if(m_rPhase != null)
			{
				if(Description != m_rPhase.Description)
				{
					return true;
				}
				if(cbxSeqType.SelectedIndex != m_rPhase.ParallelSeq)
				{
					return true;
				}
				// Compared as text, so "07" against a stored 7 counts as modified although it
				// would save the same value.
				if(txtGotoStepNum.Text != m_rPhase.GotoStepNum.ToString())
				{
					return true;
				}
			}
			return false;
		}
	}
}
