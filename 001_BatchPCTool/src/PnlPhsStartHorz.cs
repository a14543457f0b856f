/*
 * Edits a step that starts a group. LoadRecord shows the step's execution type and group name and
 * enables the inputs only when the recipe can be edited. SaveRecord validates and writes them
 * back, and IsModified compares the controls with the stored step. Validation requires a non-empty
 * group name that no other step in the process already uses. Renaming the group calls the
 * process's ReGroup with the old and new names before the step's own name is replaced.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	public class PnlPhsStartHorz : PnlPhsBase
	{
		private System.ComponentModel.IContainer components;

		//
		// Private Class Variables
		//
		private System.Windows.Forms.GroupBox grpBxProcess;
		private System.Windows.Forms.Label lblExecutionType;
		private System.Windows.Forms.ComboBox cbxExecutionType;
		private System.Windows.Forms.Label lblGroupName;
		private System.Windows.Forms.TextBox txtGroupName;
		/// <summary>
		/// Step being edited. LoadRecord sets it, and validation, saving and change checks read it.
		/// </summary>
		private PhsStartHorz m_rPhase;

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
			this.cbxExecutionType = new System.Windows.Forms.ComboBox();
			this.lblExecutionType = new System.Windows.Forms.Label();
			this.lblGroupName = new System.Windows.Forms.Label();
			this.txtGroupName = new System.Windows.Forms.TextBox();
			this.grpBxProcess.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBxProcess
			// 
			this.grpBxProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpBxProcess.Controls.Add(this.cbxExecutionType);
			this.grpBxProcess.Controls.Add(this.lblExecutionType);
			this.grpBxProcess.Controls.Add(this.lblGroupName);
			this.grpBxProcess.Controls.Add(this.txtGroupName);
			this.grpBxProcess.Location = new System.Drawing.Point(4, 4);
			this.grpBxProcess.Margin = new System.Windows.Forms.Padding(4);
			this.grpBxProcess.Name = "grpBxProcess";
			this.grpBxProcess.Padding = new System.Windows.Forms.Padding(4);
			this.grpBxProcess.Size = new System.Drawing.Size(825, 76);
			this.grpBxProcess.TabIndex = 1;
			this.grpBxProcess.TabStop = false;
			this.grpBxProcess.Text = "Process";
			// 
			// cbxExecutionType
			// 
			this.cbxExecutionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxExecutionType.FormattingEnabled = true;
			this.cbxExecutionType.Items.AddRange(new object[] {
																  "All Recipes",
																  "First Recipe"});
			this.cbxExecutionType.Location = new System.Drawing.Point(573, 30);
			this.cbxExecutionType.Margin = new System.Windows.Forms.Padding(4);
			this.cbxExecutionType.Name = "cbxExecutionType";
			this.cbxExecutionType.Size = new System.Drawing.Size(176, 26);
			this.cbxExecutionType.TabIndex = 1;
			// 
			// lblExecutionType
			// 
			this.lblExecutionType.Location = new System.Drawing.Point(388, 27);
			this.lblExecutionType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblExecutionType.Name = "lblExecutionType";
			this.lblExecutionType.Size = new System.Drawing.Size(177, 30);
			this.lblExecutionType.TabIndex = 12;
			this.lblExecutionType.Text = "Execution Type";
			this.lblExecutionType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblGroupName
			// 
			this.lblGroupName.Location = new System.Drawing.Point(8, 27);
			this.lblGroupName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblGroupName.Name = "lblGroupName";
			this.lblGroupName.Size = new System.Drawing.Size(172, 30);
			this.lblGroupName.TabIndex = 18;
			this.lblGroupName.Text = "Group Name";
			this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtGroupName
			// 
			this.txtGroupName.Location = new System.Drawing.Point(188, 30);
			this.txtGroupName.Margin = new System.Windows.Forms.Padding(4);
			this.txtGroupName.MaxLength = 16;
			this.txtGroupName.Name = "txtGroupName";
			this.txtGroupName.Size = new System.Drawing.Size(180, 26);
			this.txtGroupName.TabIndex = 0;
			// 
			// PnlPhsStartHorz
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.grpBxProcess);
			this.Name = "PnlPhsStartHorz";
			this.Size = new System.Drawing.Size(833, 87);
			this.grpBxProcess.ResumeLayout(false);
			this.grpBxProcess.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		//
		// Constructor / Destructor
		//
		public PnlPhsStartHorz()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			// Tags the panel with its form type.
			m_rPanelType = Form1.FormType.TP_PHS_START_HORZ;
		}

		//
		// Public Methods
		//
		protected override string LoadText()
		{
            // Texts and list items are rebuilt only when the language differs from the one last
            // loaded.
            bool ifLanguageChange = m_lCurLanguage != Language.currentLanguage;

			if (ifLanguageChange) 
			{
				this.grpBxProcess.Text = Language.GetString(4019);
				this.lblExecutionType.Text = Language.GetString(4237);
				this.cbxExecutionType.Items.Clear();
				this.cbxExecutionType.Items.Add(Language.GetString(4668));
				this.cbxExecutionType.Items.Add(Language.GetString(4669));

				this.lblGroupName.Text = Language.GetString(4240);

                this.m_lCurLanguage = Language.currentLanguage;
			}
	
			return Language.GetString(13119);
		}

		public override string LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
		{
			base.LoadRecord(rParent, rPhase);

			// LoadText runs before SelectedIndex is set because it may clear and refill
			// cbxExecutionType.
			string strDesc = LoadText();

			m_rPhase = (PhsStartHorz)rPhase;

			this.StepNo = m_rPhase.StepText();
			this.Description = m_rPhase.Description;
			// ExecFirstOnly is used as the list index: 0 selects the first item and 1 the second.
			this.cbxExecutionType.SelectedIndex = m_rPhase.ExecFirstOnly;
			this.txtGroupName.Text = m_rPhase.GroupName;

			bool canEdit = m_rPhase.MyForm1.CanEditRecipe;
            if (TxtBoxDescr != null)
            {
                TxtBoxDescr.Enabled = canEdit;
            }

			this.cbxExecutionType.Enabled = canEdit;
			this.txtGroupName.Enabled = canEdit;

			return(strDesc);
		}

		bool FieldsValid()
		{
			if (null != m_rPhase)
			{
				// 
				// Validate
				//

				if ("" == Description)
				{
                    MessageBox.Show(Language.GetString(4218), Language.GetString(728));
					if (TxtBoxDescr != null)
						TxtBoxDescr.Focus();
					return false;
				}

				if ("" == this.txtGroupName.Text )
				{
					System.Windows.Forms.MessageBox.Show(lblGroupName.Text + " " + Language.GetString(4220), Language.GetString(728));
					this.txtGroupName.Focus();
					return false;
				}

				// FindGroup yields the step number that holds this name. A positive result other
				// than this step means another step owns the name, for example step 7 while
				// editing step 3. A result of 0 or less, or this step's own number, is accepted.
				short gs = m_rPhase.MyProc.FindGroup(this.txtGroupName.Text);
				if (gs > 0 && gs != m_rPhase.StepNumber)
				{
					System.Windows.Forms.MessageBox.Show(lblGroupName.Text + " " + Language.GetString(727), Language.GetString(728));
					this.txtGroupName.Focus();
					return false;
				}
			}

			return true;
		}
		public override int SaveRecord()
		{
			if (null != m_rPhase)
			{
				// A read-only recipe returns 1 without validating or saving.
				if (!m_rPhase.MyForm1.CanEditRecipe)
				{
					return 1;
				}

				if (!FieldsValid()) return 0;

				//
				// Update Phase
				//
				m_rPhase.Description = Description;
				m_rPhase.ExecFirstOnly = (short)this.cbxExecutionType.SelectedIndex;

				// ReGroup must receive the old name before GroupName is overwritten on the next
				// line. It is skipped when the name is unchanged.
				if (m_rPhase.GroupName != this.txtGroupName.Text)
					m_rPhase.MyProc.ReGroup(m_rPhase.GroupName, txtGroupName.Text);

				m_rPhase.GroupName = this.txtGroupName.Text;
				return m_rPhase.Save();
			}
			return 0;
		}

		public override bool IsModified()
		{
			// Invalid input counts as modified. FieldsValid's message box and focus change also
			// happen during this check.
			if (!FieldsValid()) return true;
			if (null != m_rPhase)
			{
				// Check Each Field
				if (this.Description != m_rPhase.Description ) return(true);

				if (this.cbxExecutionType.SelectedIndex != m_rPhase.ExecFirstOnly) return(true);

				if (this.txtGroupName.Text != m_rPhase.GroupName ) return(true);
			}
			return(false);
		}
	}
}
