/*
 * Edits one condition step of a recipe. LoadRecord copies the step's sequence type, two compare
 * values, comparison operator and true/false branch step numbers into the controls, and enables
 * them only when the recipe can be edited. SaveRecord validates the controls and writes them back,
 * and IsModified compares the controls with the stored step. Validation, saving, change checks and
 * both browse handlers all work from the step that LoadRecord stores in m_rPhase. Branch step
 * texts are parsed as Int16 in both FieldsValid and SaveRecord, and text that does not parse is
 * treated as 0 before the step's own IsValidBranchStep check.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	public class PnlPhsCondition : PnlPhsBase
	{
		private System.ComponentModel.IContainer components;

		//
		// Private Class Variables
		//
		private System.Windows.Forms.GroupBox grpBxProcess;
		private System.Windows.Forms.Label lblSeqType;
		private System.Windows.Forms.ComboBox cbxSeqType;
		private System.Windows.Forms.Label lblValue2;
		private System.Windows.Forms.Label lblStepTrue;
		private System.Windows.Forms.Label lblCondition;
		private System.Windows.Forms.Label lblValue1;
		private System.Windows.Forms.ComboBox cbxCondition;
		private System.Windows.Forms.GroupBox grpBxCondition;
		private SmarTextBox txtStepTrue;
		private SmarTextBox txtStepFalse;
		private System.Windows.Forms.Label lblStepFalse;
		private System.Windows.Forms.Label lblAbortMsg;
		private System.Windows.Forms.TextBox txtValue2;
		private System.Windows.Forms.Button btnValue2Var;
		private System.Windows.Forms.TextBox txtValue1;
		private System.Windows.Forms.Button btnValue1Var;
		/// <summary>
		/// Step being edited. LoadRecord sets it, and the validation, save, compare and browse code
		/// read it.
		/// </summary>
		private PhsCondition m_rPhase;

		/// <summary>
		/// Cached recipe variable names, each prefixed with %. PopulateVarCbx refills it when fInit
		/// is true and otherwise reuses it to refill a combo box.
		/// </summary>
		private ArrayList m_aVarNames = new ArrayList();

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.grpBxProcess = new System.Windows.Forms.GroupBox();
			this.cbxSeqType = new System.Windows.Forms.ComboBox();
			this.lblSeqType = new System.Windows.Forms.Label();
			this.lblValue2 = new System.Windows.Forms.Label();
			this.lblStepTrue = new System.Windows.Forms.Label();
			this.lblCondition = new System.Windows.Forms.Label();
			this.lblValue1 = new System.Windows.Forms.Label();
			this.cbxCondition = new System.Windows.Forms.ComboBox();
			this.grpBxCondition = new System.Windows.Forms.GroupBox();
			this.txtValue2 = new System.Windows.Forms.TextBox();
			this.btnValue2Var = new System.Windows.Forms.Button();
			this.txtValue1 = new System.Windows.Forms.TextBox();
			this.btnValue1Var = new System.Windows.Forms.Button();
			this.lblAbortMsg = new System.Windows.Forms.Label();
			this.txtStepFalse = new SmarTextBox();
			this.txtStepTrue = new SmarTextBox();
			this.lblStepFalse = new System.Windows.Forms.Label();
			this.grpBxProcess.SuspendLayout();
			this.grpBxCondition.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBxProcess
			// 
			this.grpBxProcess.Controls.Add(this.cbxSeqType);
			this.grpBxProcess.Controls.Add(this.lblSeqType);
			this.grpBxProcess.Location = new System.Drawing.Point(4, 4);
			this.grpBxProcess.Margin = new System.Windows.Forms.Padding(4);
			this.grpBxProcess.Name = "grpBxProcess";
			this.grpBxProcess.Padding = new System.Windows.Forms.Padding(4);
			this.grpBxProcess.Size = new System.Drawing.Size(825, 81);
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
			this.cbxSeqType.Location = new System.Drawing.Point(199, 32);
			this.cbxSeqType.Margin = new System.Windows.Forms.Padding(4);
			this.cbxSeqType.Name = "cbxSeqType";
			this.cbxSeqType.Size = new System.Drawing.Size(176, 26);
			this.cbxSeqType.TabIndex = 0;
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
			// lblValue2
			// 
			this.lblValue2.Location = new System.Drawing.Point(7, 108);
			this.lblValue2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblValue2.Name = "lblValue2";
			this.lblValue2.Size = new System.Drawing.Size(187, 30);
			this.lblValue2.TabIndex = 14;
			this.lblValue2.Text = "Second Value";
			this.lblValue2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblStepTrue
			// 
			this.lblStepTrue.Location = new System.Drawing.Point(408, 37);
			this.lblStepTrue.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblStepTrue.Name = "lblStepTrue";
			this.lblStepTrue.Size = new System.Drawing.Size(200, 30);
			this.lblStepTrue.TabIndex = 30;
			this.lblStepTrue.Text = "Step Number if True";
			this.lblStepTrue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblCondition
			// 
			this.lblCondition.Location = new System.Drawing.Point(14, 73);
			this.lblCondition.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblCondition.Name = "lblCondition";
			this.lblCondition.Size = new System.Drawing.Size(180, 30);
			this.lblCondition.TabIndex = 9;
			this.lblCondition.Text = "Condition";
			this.lblCondition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblValue1
			// 
			this.lblValue1.Location = new System.Drawing.Point(17, 37);
			this.lblValue1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblValue1.Name = "lblValue1";
			this.lblValue1.Size = new System.Drawing.Size(177, 30);
			this.lblValue1.TabIndex = 12;
			this.lblValue1.Text = "First Value";
			this.lblValue1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxCondition
			// 
			this.cbxCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCondition.FormattingEnabled = true;
			this.cbxCondition.Items.AddRange(new object[] {
															  "=",
															  "!=",
															  "<",
															  "<=",
															  ">",
															  ">="});
			this.cbxCondition.Location = new System.Drawing.Point(201, 76);
			this.cbxCondition.Name = "cbxCondition";
			this.cbxCondition.Size = new System.Drawing.Size(55, 26);
			this.cbxCondition.TabIndex = 3;
			// 
			// grpBxCondition
			// 
			this.grpBxCondition.Controls.Add(this.txtValue2);
			this.grpBxCondition.Controls.Add(this.btnValue2Var);
			this.grpBxCondition.Controls.Add(this.txtValue1);
			this.grpBxCondition.Controls.Add(this.btnValue1Var);
			this.grpBxCondition.Controls.Add(this.lblAbortMsg);
			this.grpBxCondition.Controls.Add(this.cbxCondition);
			this.grpBxCondition.Controls.Add(this.txtStepFalse);
			this.grpBxCondition.Controls.Add(this.txtStepTrue);
			this.grpBxCondition.Controls.Add(this.lblValue1);
			this.grpBxCondition.Controls.Add(this.lblCondition);
			this.grpBxCondition.Controls.Add(this.lblStepFalse);
			this.grpBxCondition.Controls.Add(this.lblStepTrue);
			this.grpBxCondition.Controls.Add(this.lblValue2);
			this.grpBxCondition.Location = new System.Drawing.Point(4, 93);
			this.grpBxCondition.Margin = new System.Windows.Forms.Padding(4);
			this.grpBxCondition.Name = "grpBxCondition";
			this.grpBxCondition.Padding = new System.Windows.Forms.Padding(4);
			this.grpBxCondition.Size = new System.Drawing.Size(825, 164);
			this.grpBxCondition.TabIndex = 2;
			this.grpBxCondition.TabStop = false;
			this.grpBxCondition.Text = "Condition";
			// 
			// txtValue2
			// 
			this.txtValue2.Location = new System.Drawing.Point(199, 111);
			this.txtValue2.MaxLength = 16;
			this.txtValue2.Name = "txtValue2";
			this.txtValue2.Size = new System.Drawing.Size(173, 26);
			this.txtValue2.TabIndex = 5;
			// 
			// btnValue2Var
			// 
			this.btnValue2Var.Location = new System.Drawing.Point(371, 111);
			this.btnValue2Var.Name = "btnValue2Var";
			this.btnValue2Var.Size = new System.Drawing.Size(28, 27);
			this.btnValue2Var.TabIndex = 6;
			this.btnValue2Var.Text = "...";
			this.btnValue2Var.UseVisualStyleBackColor = true;
			this.btnValue2Var.Click += new System.EventHandler(this.btnValue2Var_Click);
			// 
			// txtValue1
			// 
			this.txtValue1.Location = new System.Drawing.Point(201, 40);
			this.txtValue1.MaxLength = 16;
			this.txtValue1.Name = "txtValue1";
			this.txtValue1.Size = new System.Drawing.Size(173, 26);
			this.txtValue1.TabIndex = 0;
			// 
			// btnValue1Var
			// 
			this.btnValue1Var.Location = new System.Drawing.Point(373, 40);
			this.btnValue1Var.Name = "btnValue1Var";
			this.btnValue1Var.Size = new System.Drawing.Size(28, 27);
			this.btnValue1Var.TabIndex = 1;
			this.btnValue1Var.Text = "...";
			this.btnValue1Var.UseVisualStyleBackColor = true;
			this.btnValue1Var.Click += new System.EventHandler(this.btnValue1Var_Click);
			// 
			// lblAbortMsg
			// 
			this.lblAbortMsg.AutoSize = true;
			this.lblAbortMsg.Location = new System.Drawing.Point(450, 114);
			this.lblAbortMsg.Name = "lblAbortMsg";
			this.lblAbortMsg.Size = new System.Drawing.Size(280, 18);
			this.lblAbortMsg.TabIndex = 31;
			this.lblAbortMsg.Text = "Enter step number 9999 to abort recipe";
			// 
			// txtStepFalse
			// 
			this.txtStepFalse.FText = "";
			this.txtStepFalse.Location = new System.Drawing.Point(616, 76);
			this.txtStepFalse.Margin = new System.Windows.Forms.Padding(4);
			this.txtStepFalse.MaxVal = 0d;
			this.txtStepFalse.MinVal = 0d;
			this.txtStepFalse.Name = "txtStepFalse";
			this.txtStepFalse.Size = new System.Drawing.Size(62, 26);
			this.txtStepFalse.SmBoxType = SmarTextBox.SmTxtType.NUM_INT;
			this.txtStepFalse.TabIndex = 4;
			// 
			// txtStepTrue
			// 
			this.txtStepTrue.FText = "";
			this.txtStepTrue.Location = new System.Drawing.Point(616, 40);
			this.txtStepTrue.Margin = new System.Windows.Forms.Padding(4);
			this.txtStepTrue.MaxVal = 0d;
			this.txtStepTrue.MinVal = 0d;
			this.txtStepTrue.Name = "txtStepTrue";
			this.txtStepTrue.Size = new System.Drawing.Size(62, 26);
			this.txtStepTrue.SmBoxType = SmarTextBox.SmTxtType.NUM_INT;
			this.txtStepTrue.TabIndex = 2;
			// 
			// lblStepFalse
			// 
			this.lblStepFalse.Location = new System.Drawing.Point(389, 73);
			this.lblStepFalse.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblStepFalse.Name = "lblStepFalse";
			this.lblStepFalse.Size = new System.Drawing.Size(219, 30);
			this.lblStepFalse.TabIndex = 30;
			this.lblStepFalse.Text = "Step Number if False";
			this.lblStepFalse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PnlPhsCondition
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.grpBxProcess);
			this.Controls.Add(this.grpBxCondition);
			this.Name = "PnlPhsCondition";
			this.Size = new System.Drawing.Size(833, 262);
			this.grpBxProcess.ResumeLayout(false);
			this.grpBxCondition.ResumeLayout(false);
			this.grpBxCondition.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		//
		// Constructor / Destructor
		//
		public PnlPhsCondition()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// Tags the panel with its form type.
			m_rPanelType = Form1.FormType.TP_PHS_CONDITION;
		}

		//
		// Public Methods
		//
		protected override string LoadText()
		{
      // Labels and list items are reloaded only when the language has changed since the last
      // reload, so repeated loads in one language skip this work.
      bool ifLanguageChange = m_lCurLanguage != Language.currentLanguage;

      if (ifLanguageChange) 
			{
				this.grpBxProcess.Text = Language.GetString(4019);
				this.lblSeqType.Text = Language.GetString(4020);
				this.cbxSeqType.Items.Clear();
				this.cbxSeqType.Items.Add(Language.GetString(4021));
				this.cbxSeqType.Items.Add(Language.GetString(4022));

				this.grpBxCondition.Text = Language.GetString(13113);
				this.lblValue1.Text = Language.GetString(4260);
				this.lblCondition.Text = Language.GetString(13113);
				this.lblValue2.Text = Language.GetString(4261);
				this.lblStepTrue.Text = Language.GetString(4262);
				this.lblStepFalse.Text = Language.GetString(4263);
				this.lblAbortMsg.Text = Language.GetString(4446);

        this.m_lCurLanguage = Language.currentLanguage;
			}

			// The returned string is the panel's title text, which LoadRecord passes back as its
			// result.
			return Language.GetString(3264);
		}

		public override string LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
		{
			base.LoadRecord(rParent, rPhase);

			// LoadText must run before the selected index is set below, because it may clear and
			// refill cbxSeqType, which drops any selection.
			string strDesc = this.LoadText();
	
			m_rPhase = (PhsCondition)rPhase;

			this.StepNo = m_rPhase.StepText();
			this.Description = m_rPhase.Description;
			// ParallelSeq is used directly as the list index, so 0 selects the first entry and 1
			// the second.
			this.cbxSeqType.SelectedIndex = m_rPhase.ParallelSeq;
			this.txtValue1.Text = m_rPhase.FirstCompareVal;
			// Setting Text on this DropDownList selects the operator item whose text matches the
			// stored condition.
			this.cbxCondition.Text = m_rPhase.Condition;
			this.txtValue2.Text = m_rPhase.SecondCompareVal;
			// Branch steps are shown as plain integers so IsModified can compare the text with
			// ToString of the stored values.
			this.txtStepTrue.Text = m_rPhase.StepIfTrue.ToString();
			this.txtStepFalse.Text = m_rPhase.StepIfFalse.ToString();

			// Editing rights come from the owning main form. When they are false, every input is
			// disabled, including the description box if the base panel has one.
			bool canEdit = m_rPhase.MyForm1.CanEditRecipe;
			if (this.TxtBoxDescr != null)
                this.TxtBoxDescr.Enabled = canEdit;

			this.cbxSeqType.Enabled = canEdit;
			this.txtValue1.Enabled = canEdit;
			this.cbxCondition.Enabled = canEdit;
			this.txtValue2.Enabled = canEdit;
			this.txtStepTrue.Enabled = canEdit;
			this.txtStepFalse.Enabled = canEdit;
			this.btnValue1Var.Enabled = canEdit;
			this.btnValue2Var.Enabled = canEdit;

			return(strDesc);
		}

		/// <summary>
		/// Checks that the description is non-empty and that both branch steps pass
		/// IsValidBranchStep. On the first failure it shows a message and focuses the bad field. It
		/// returns true when no step is loaded.
		/// </summary>
		bool FieldsValid()
		{
			if (null != m_rPhase)
			{
				// 
				// Validate
				//

				if ("" == this.Description)
				{
					MessageBox.Show(Language.GetString(4218), Language.GetString(728));
					if (TxtBoxDescr != null)
						TxtBoxDescr.Focus();
					return false;
				}

				short stepT = 0;
				short stepF = 0;

				try
				{
					// Text that is empty, non-numeric or outside -32768..32767, such as 70000,
					// becomes 0, and IsValidBranchStep then judges 0 like any other value.
					stepT = Int16.Parse(this.txtStepTrue.Text);
				}
				catch
				{
					stepT = 0;
				}

				if (!m_rPhase.IsValidBranchStep(stepT))
				{
					MessageBox.Show(Language.GetString(4259), Language.GetString(728));
					this.txtStepTrue.Focus();
					return false;
				}

				try
				{
					stepF = Int16.Parse(this.txtStepFalse.Text);
				}
				catch
				{
					stepF = 0;
				}

				if (!m_rPhase.IsValidBranchStep(stepF))
				{
					MessageBox.Show(Language.GetString(4259), Language.GetString(728));
					this.txtStepFalse.Focus();
					return false;
				}
			}

			return true;
		}

		public override int SaveRecord()
		{
			if (null != m_rPhase)
			{
				// A read-only recipe returns 1 without validating or writing anything.
				if (!m_rPhase.MyForm1.CanEditRecipe)
				{
					return 1;
				}

				// Returns 0 when validation fails, leaving the step untouched.
				if (!this.FieldsValid()) return 0;

				//
				// Update Step
				//
				m_rPhase.Description = Description;
				m_rPhase.ParallelSeq = (short)this.cbxSeqType.SelectedIndex;
				m_rPhase.FirstCompareVal = this.txtValue1.Text;
				m_rPhase.Condition = this.cbxCondition.Text;
				m_rPhase.SecondCompareVal = this.txtValue2.Text;
				short stepT = 0;
				short stepF = 0;

				// Parsing repeats the rule used in FieldsValid, so the stored numbers are the ones
				// just validated.
				try
				{
					stepT = Int16.Parse(this.txtStepTrue.Text);
				}
				catch
				{
					stepT = 0;
				}

				try
				{
					stepF = Int16.Parse(this.txtStepFalse.Text);
				}
				catch
				{
					stepF = 0;
				}

				m_rPhase.StepIfTrue = stepT;
				m_rPhase.StepIfFalse = stepF;

				// The result of the step's own Save becomes this method's return value.
				return m_rPhase.Save();
			}
			return 0;
		}


		public override bool IsModified()
		{
			// Invalid input counts as a change. Because FieldsValid shows its message box and
			// moves focus, checking for changes with bad input also raises that message.
			if (!FieldsValid()) return true;
			if (null != m_rPhase)
			{
				// Check Each Field
				if (this.Description != m_rPhase.Description ) return(true);

				if (this.cbxSeqType.SelectedIndex != m_rPhase.ParallelSeq) return (true);

				if (this.txtValue1.Text != m_rPhase.FirstCompareVal) return (true);	
				if (this.cbxCondition.Text != m_rPhase.Condition) return (true);	
				if (this.txtValue2.Text != m_rPhase.SecondCompareVal) return (true);

				// The comparison is on text, so "05" against a stored 5 reports a change even
				// though both parse to the same step.
				if (this.txtStepTrue.Text != m_rPhase.StepIfTrue.ToString()) return (true);
				if (this.txtStepFalse.Text != m_rPhase.StepIfFalse.ToString()) return (true);
			}
			return(false);
		}

		/// <summary>
		/// With fInit true, rebuilds the cache from recipe variables 1 through 30, skipping empty
		/// names. It then replaces rCbx's items with the cached list.
		/// </summary>
		private void PopulateVarCbx(ComboBox rCbx, bool fInit)
		{

			if (fInit)
			{
				this.m_aVarNames.Clear();

				for (int i=1; i<=30; i++)
				{
					// Got to have a value
					if (m_rPhase.MyRecipe.VarName(i).Length > 0)
						this.m_aVarNames.Add("%" + m_rPhase.MyRecipe.VarName(i));
				}
			}

			rCbx.Items.Clear();
			foreach(string str in this.m_aVarNames)
			{
				rCbx.Items.Add(str);
			}
		}

		private void btnValue1Var_Click(object sender, System.EventArgs e)
		{
			// Shows the browse dialog modally for the main form and recipe. A non-empty
			// SelectedVar replaces the first value, and the dialog is then disposed.
			FrmSdBrowse fBrowse = new FrmSdBrowse();
			fBrowse.InitForm(this.m_rPhase.MyForm1, this.m_rPhase.MyRecipe);
			fBrowse.ShowDialog();

			if ("" != fBrowse.SelectedVar)
			{
				this.txtValue1.Text = fBrowse.SelectedVar;
			}
			fBrowse.Dispose();
		}

		private void btnValue2Var_Click(object sender, System.EventArgs e)
		{
			FrmSdBrowse fBrowse = new FrmSdBrowse();
			fBrowse.InitForm(this.m_rPhase.MyForm1, this.m_rPhase.MyRecipe);
			fBrowse.ShowDialog();

			// Only a non-empty selection overwrites the second value. Cancelling or choosing
			// nothing keeps the typed text.
			if ("" != fBrowse.SelectedVar)
			{
				this.txtValue2.Text = fBrowse.SelectedVar;
			}
			fBrowse.Dispose();
		}

	}
}
