using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace Batch_PC_Tool
{
	/// <summary>
	/// Panel used to edit a math operation phase/step.
	/// </summary>
	public class PnlPhsMath : Batch_PC_Tool.PnlPhsBase
	{
		/// <summary>Used to access members in the current phase</summary>
		private PhsMath			m_rPhase;								
		/// <summary>Used to keep list of valid operators for the selected type</summary>
		private ArrayList		m_aOps = new ArrayList();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox grpBxProcess;
		private Label lblSeqType;
		private ComboBox cbxSeqType;
		private Label lblValue2;
		private Label lblOperation;
		private Label lblValue1;
		private ComboBox cbxOperation;
		private GroupBox grpBxOperation;
		private TextBox txtValue2;
		private Button btnValue2Var;
		private TextBox txtValue1;
		private Button btnValue1Var;
		private Label lblType;
		private ComboBox cbxType;
		private TextBox txtResultVar;
		private Button btnResultVar;
		private Label lblResult;
		private Label lblMaxResult;
		private SmarTextBox txtMaxResult;

		/// <summary>
		/// Constructor
		/// </summary>
		public PnlPhsMath()
		{
			// Required to designer support
			InitializeComponent();

			m_rPanelType = Form1.FormType.TP_PHS_MATH;
		}

		/// <summary>
		/// Load/Update all text strings for the current language
		/// </summary>
		/// <returns>String used as caption for the buttons frame</returns>
		protected override string LoadText()
		{
			// Captions and list items are only rebuilt when the language has changed since the
			// last load. Rebuilding cbxType clears its selection, so LoadRecord sets the indices
			// only after this call.
			if( m_lCurLanguage != Language.currentLanguage )
			{
				grpBxProcess.Text = Language.GetString(4019);				//"Process"
				lblType.Text = Language.GetString(952);						//"Type:"

					//load the user list for the step sequence type list box
				lblSeqType.Text = Language.GetString(4020);					//"Step Sequence Type:"
				cbxSeqType.Items.Clear();
				cbxSeqType.Items.Add(Language.GetString(4021));				//"Sequential"
				cbxSeqType.Items.Add(Language.GetString(4022));				//"Parallel"

				cbxType.Items.Clear();
				cbxType.Items.Add(Language.GetString(2938));					//"Numeric"
				cbxType.Items.Add(Language.GetString(4551));					//"Logical"
				cbxType.Items.Add(Language.GetString(619));					//"String"

					//Set the operators for the selected type
				PhsMath.MATH_TYPE eType = m_rPhase.MathType;
				cbxOperation.Items.Clear();
				m_aOps.Clear();
				// Only operators whose type matches the phase's math type are listed. m_aOps is
				// built in parallel with cbxOperation so that both lists stay index-aligned.
				foreach(PhsMath.MathOp op in m_rPhase.m_aMathOps)
				{
					if( eType == op.m_eType )
					{
						cbxOperation.Items.Add(op.m_sUserText);
						m_aOps.Add(op.m_sOP_Txt);
					}
				}
	
				grpBxOperation.Text = Language.GetString(1169);				//"Operation"
				lblValue1.Text = Language.GetString(4260);						//"First Value:"

				lblOperation.Text = Language.GetString(1169);					//"Operation'
				lblValue2.Text = Language.GetString(4261);					//"Second Value:"
				lblResult.Text = Language.GetString(4581);					//"Result Var:"
				lblMaxResult.Text = Language.GetString(4580);				//"Max Result:"

				m_lCurLanguage = Language.currentLanguage;
			}

			return( Language.GetString(4517) );							//"Math Operation"
		}

		/// <summary>
		/// This routine is used to initiate the class with the data from the recipe
		/// </summary>
		/// <param name="rParent"><c>FrmRecipe</c> reference to the parent form</param>
		/// <param name="rPhase"><c>PhsBase</c> reference to the Phase/Step to be edited</param>
		/// <returns>string type for the grouping buttons for this panel</returns>
		public override string LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
		{
			// The base class is loaded first so that Description and TxtBoxDescr are available
			// when they are set below.
			base.LoadRecord (rParent, rPhase);
			m_rPhase = (PhsMath)rPhase;

			string retVal = LoadText();
			StepNo = m_rPhase.StepText();
			Description = m_rPhase.Description;

			cbxSeqType.SelectedIndex = (int)m_rPhase.ParallelSeq;
			// Setting SelectedIndex fires cbxType_SelectedIndexChanged, which rebuilds
			// cbxOperation and m_aOps for the stored type and selects index 0. The operator lookup
			// below therefore has to run after this line, or it would search the list built for
			// the wrong type.
			cbxType.SelectedIndex = (int)m_rPhase.MathType;

			txtValue1.Text = m_rPhase.Value1;

				//find the operator index from the list of ops
			int i=0;
			// If the stored operator is not found, i ends equal to m_aOps.Count and the fallback
			// below picks the first operator. Example: with 4 operators for the type and no match,
			// i is 4 and the selection becomes 0.
			foreach(string sOp in m_aOps)
			{
				if( sOp == m_rPhase.Operation )
				{
					break;
				}
				i++;
			}
			if( i < cbxOperation.Items.Count )
			{
				cbxOperation.SelectedIndex = i;
			}
			else
			{
				cbxOperation.SelectedIndex = 0;
			}

			txtValue2.Text =  m_rPhase.Value2;
			txtResultVar.Text = m_rPhase.ResultVarName;
			txtMaxResult.Text = m_rPhase.MaxResult;

			bool fCanEdit = m_rPhase.MyForm1.CanEditRecipe;
			if( TxtBoxDescr != null )
				TxtBoxDescr.Enabled = fCanEdit;

			cbxSeqType.Enabled = fCanEdit;
			cbxType.Enabled = fCanEdit;
			txtValue1.Enabled = fCanEdit;
			btnValue1Var.Enabled = fCanEdit;
			cbxOperation.Enabled = fCanEdit;
			txtValue2.Enabled = fCanEdit;
			btnValue2Var.Enabled = fCanEdit;
			txtResultVar.Enabled = fCanEdit;
			btnResultVar.Enabled = fCanEdit;
			txtMaxResult.Enabled = fCanEdit;

			// Runs after the operator selection so the second value fields reflect the chosen
			// operator. UpdateTypeFields then shows the max result only for numeric types.
			UpdateValFields();
			UpdateTypeFields();

			return( retVal );
		}

		/// <summary>
		/// Tests all fields on the panel to make sure they are all valid
		/// </summary>
		/// <returns><c>bool</c> - true if all fields are valid</returns>
		private bool FieldsValid()
		{
			if( (m_rPhase != null) && ("" == Description) )
			{
				MessageBox.Show(Language.GetString(4218),				//"A Description must be entered for this step/phase"
					Language.GetString(728));							//"Error"
				if( TxtBoxDescr != null )
					TxtBoxDescr.Focus();
				return( false );
			}

			return( true );
		}

		/// <summary>
		/// This routine is used to save the all data on the screen to the recipe
		/// </summary>
		/// <returns>int - 0 - Validation of fields or Save failed</returns>
		public override int SaveRecord()
		{
			if( m_rPhase != null )
			{
				// Without edit rights this returns 1, so the dialog closes with nothing saved. A
				// failed field check returns 0 after showing its own message, so the dialog stays open.
				if( !m_rPhase.MyForm1.CanEditRecipe )
				{
						//user must have switched the current mode since this screen
						//was opened, so don't allow changes
					return( 1 );
				}
				if( ! FieldsValid() )
					return( 0 );

				m_rPhase.Description = Description;

				// The combo index is cast to short and stored as the sequence type. This relies on
				// the items being added in the order Sequential, Parallel, matching the index used
				// in LoadRecord.
				m_rPhase.ParallelSeq = (short)cbxSeqType.SelectedIndex;
				m_rPhase.Value1 = txtValue1.Text;
				// m_aOps holds the operator codes in the same order as the user texts in
				// cbxOperation, so the combo index maps straight to the code that is stored.
				m_rPhase.Operation = (string)m_aOps[cbxOperation.SelectedIndex];
				m_rPhase.Value2 = txtValue2.Text;
				m_rPhase.ResultVarName = txtResultVar.Text;
				m_rPhase.MaxResult = txtMaxResult.Text;

				return( m_rPhase.Save() );
			}

			return( 0 );
		}

		/// <summary>
		/// Notifies the calling routines that the data on the screen is different than that
		/// currently saved to the recipe.
		/// </summary>
		/// <returns><c>bool</c> - true if the data on the screen has been modified since 
		/// the last save</returns>
		public override bool IsModified()
		{
			// An invalid screen is reported as modified so that the caller goes on to SaveRecord,
			// where the validation message is shown.
			if( ! FieldsValid() )
				return( true );

			if (m_rPhase != null)
			{
				if( Description != m_rPhase.Description ) return(true);

				if( (short)cbxSeqType.SelectedIndex != m_rPhase.ParallelSeq ) return(true);
				if( txtValue1.Text != m_rPhase.Value1 ) return(true);
				// Compares by operator code rather than display text, so a change of language
				// alone never counts as a modification.
				if( ((string)m_aOps[cbxOperation.SelectedIndex]) != m_rPhase.Operation ) return(true);
				if( txtValue2.Text != m_rPhase.Value2 ) return(true);
				if( txtResultVar.Text != m_rPhase.ResultVarName ) return(true);
				if( txtMaxResult.Text != m_rPhase.MaxResult ) return(true);
			}

			return(false);
		}


		/// <summary>
		/// This routine is used to browse for the first data value variable name
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnValue1Var_Click(object sender, System.EventArgs e)
		{
			FrmSdBrowse rBrowse = new FrmSdBrowse();

			rBrowse.InitForm(m_rPhase.MyForm1, m_rPhase.MyRecipe);
			rBrowse.ShowDialog();

			// An empty selection leaves the field as it was, so cancelling the browse does not
			// clear an existing value.
			if( "" != rBrowse.SelectedVar )
			{
				txtValue1.Text = rBrowse.SelectedVar;
			}

			rBrowse.Dispose();
		}

		/// <summary>
		/// This routine is used to browse for the second data value variable name
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnValue2Var_Click(object sender, System.EventArgs e)
		{
			FrmSdBrowse rBrowse = new FrmSdBrowse();

			rBrowse.InitForm(m_rPhase.MyForm1, m_rPhase.MyRecipe);
			rBrowse.ShowDialog();

			if( "" != rBrowse.SelectedVar )
			{
				txtValue2.Text = rBrowse.SelectedVar;
			}

			rBrowse.Dispose();
		}

		/// <summary>
		/// This routine is used to browse for the data result variable name
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnResultVar_Click(object sender, System.EventArgs e)
		{
			FrmSdBrowse rBrowse = new FrmSdBrowse();

			rBrowse.InitForm(m_rPhase.MyForm1, m_rPhase.MyRecipe);
			rBrowse.ShowDialog();

			if( "" != rBrowse.SelectedVar )
			{
				txtResultVar.Text = rBrowse.SelectedVar;
			}

			rBrowse.Dispose();
		}

		/// <summary>
		/// This routine is used to take appropriate action when the user changes the operation
		/// </summary>
		/// <param name="sender">Combox box with list of valid operations</param>
		/// <param name="e"></param>
		private void cbxOperation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateValFields();
		}

		/// <summary>
		/// This routine is used to activate values which are relevent and turn off
		/// the values which are not relevent for the current operation.
		/// </summary>
		private void UpdateValFields()
		{
			bool fDispVal2 = true;

				//find the operator index from the list of ops
			string sOp = (string)m_aOps[cbxOperation.SelectedIndex];
			foreach(PhsMath.MathOp op in m_rPhase.m_aMathOps)
			{
				if( sOp == op.m_sOP_Txt )
				{
					if( op.m_fSingleVal == true )
					{
						fDispVal2 = false;
						break;
					}
				}
			}

				//turn off the 2nd value fields if not needed
			lblValue2.Visible = fDispVal2;
			txtValue2.Visible = fDispVal2;
			btnValue2Var.Visible = fDispVal2;
		}

		/// <summary>
		/// This routine is used to take turn off the max-result if not a numeric type operation
		/// </summary>
		private void UpdateTypeFields()
		{
			// The combo index is cast straight to MATH_TYPE. This relies on the item order
			// Numeric, Logical, String matching the enum order.
			PhsMath.MATH_TYPE eType = (PhsMath.MATH_TYPE)cbxType.SelectedIndex;
			if( eType == PhsMath.MATH_TYPE.NUMERIC )
			{
				lblMaxResult.Visible = true;
				txtMaxResult.Visible = true;
			}
			else
			{
				lblMaxResult.Visible = false;
				txtMaxResult.Visible = false;
			}
		}

		/// <summary>
		/// This routine is used to take appropriate action when the user changes the Type
		/// </summary>
		/// <param name="sender">Combox box with list of valid operations</param>
		/// <param name="e"></param>
		private void cbxType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			PhsMath.MATH_TYPE eType = (PhsMath.MATH_TYPE)cbxType.SelectedIndex;

			cbxOperation.Items.Clear();
			m_aOps.Clear();
			foreach(PhsMath.MathOp op in m_rPhase.m_aMathOps)
			{
				if( eType == op.m_eType )
				{
					cbxOperation.Items.Add(op.m_sUserText);
					m_aOps.Add(op.m_sOP_Txt);
				}
			}
			// Assumes every type has at least one operator. Any operator chosen under the previous
			// type is dropped here.
			cbxOperation.SelectedIndex = 0;

			UpdateTypeFields();
		}


		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpBxProcess = new System.Windows.Forms.GroupBox();
			this.cbxSeqType = new System.Windows.Forms.ComboBox();
			this.lblSeqType = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.cbxType = new System.Windows.Forms.ComboBox();
			this.lblValue2 = new System.Windows.Forms.Label();
			this.lblOperation = new System.Windows.Forms.Label();
			this.lblValue1 = new System.Windows.Forms.Label();
			this.cbxOperation = new System.Windows.Forms.ComboBox();
			this.grpBxOperation = new System.Windows.Forms.GroupBox();
			this.lblMaxResult = new System.Windows.Forms.Label();
			this.txtMaxResult = new SmarTextBox();
			this.txtResultVar = new System.Windows.Forms.TextBox();
			this.btnResultVar = new System.Windows.Forms.Button();
			this.lblResult = new System.Windows.Forms.Label();
			this.txtValue2 = new System.Windows.Forms.TextBox();
			this.btnValue2Var = new System.Windows.Forms.Button();
			this.txtValue1 = new System.Windows.Forms.TextBox();
			this.btnValue1Var = new System.Windows.Forms.Button();
			this.grpBxProcess.SuspendLayout();
			this.grpBxOperation.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBxProcess
			// 
			this.grpBxProcess.Controls.Add(this.cbxSeqType);
			this.grpBxProcess.Controls.Add(this.lblSeqType);
			this.grpBxProcess.Controls.Add(this.lblType);
			this.grpBxProcess.Controls.Add(this.cbxType);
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
			this.cbxSeqType.Location = new System.Drawing.Point(201, 32);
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
			// lblType
			// 
			this.lblType.Location = new System.Drawing.Point(385, 29);
			this.lblType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(180, 30);
			this.lblType.TabIndex = 9;
			this.lblType.Text = "Type";
			this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxType
			// 
			this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxType.FormattingEnabled = true;
			this.cbxType.Items.AddRange(new object[] {
            "Numeric",
            "Logical",
            "String"});
			this.cbxType.Location = new System.Drawing.Point(572, 32);
			this.cbxType.Name = "cbxType";
			this.cbxType.Size = new System.Drawing.Size(153, 26);
			this.cbxType.TabIndex = 1;
			this.cbxType.SelectedIndexChanged += new System.EventHandler(this.cbxType_SelectedIndexChanged);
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
			// lblOperation
			// 
			this.lblOperation.Location = new System.Drawing.Point(14, 73);
			this.lblOperation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblOperation.Name = "lblOperation";
			this.lblOperation.Size = new System.Drawing.Size(180, 30);
			this.lblOperation.TabIndex = 9;
			this.lblOperation.Text = "Operation";
			this.lblOperation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			// cbxOperation
			// 
			this.cbxOperation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxOperation.FormattingEnabled = true;
			this.cbxOperation.Items.AddRange(new object[] {
            "+ Add",
            "- Subtract",
            "* Multiply",
            "/ Divide",
            "& AND",
            "| OR",
            "! NOT",
            "= Assignment",
            "^1 Concatenation 1",
            "^2 Concatenation 2",
            "^3 Concatenation 3",
            "# Insertion"});
			this.cbxOperation.Location = new System.Drawing.Point(201, 76);
			this.cbxOperation.Name = "cbxOperation";
			this.cbxOperation.Size = new System.Drawing.Size(198, 26);
			this.cbxOperation.TabIndex = 1;
			this.cbxOperation.SelectedIndexChanged += new System.EventHandler(this.cbxOperation_SelectedIndexChanged);
			// 
			// grpBxOperation
			// 
			this.grpBxOperation.Controls.Add(this.lblMaxResult);
			this.grpBxOperation.Controls.Add(this.txtMaxResult);
			this.grpBxOperation.Controls.Add(this.txtResultVar);
			this.grpBxOperation.Controls.Add(this.btnResultVar);
			this.grpBxOperation.Controls.Add(this.lblResult);
			this.grpBxOperation.Controls.Add(this.txtValue2);
			this.grpBxOperation.Controls.Add(this.btnValue2Var);
			this.grpBxOperation.Controls.Add(this.txtValue1);
			this.grpBxOperation.Controls.Add(this.btnValue1Var);
			this.grpBxOperation.Controls.Add(this.cbxOperation);
			this.grpBxOperation.Controls.Add(this.lblValue1);
			this.grpBxOperation.Controls.Add(this.lblOperation);
			this.grpBxOperation.Controls.Add(this.lblValue2);
			this.grpBxOperation.Location = new System.Drawing.Point(4, 93);
			this.grpBxOperation.Margin = new System.Windows.Forms.Padding(4);
			this.grpBxOperation.Name = "grpBxOperation";
			this.grpBxOperation.Padding = new System.Windows.Forms.Padding(4);
			this.grpBxOperation.Size = new System.Drawing.Size(825, 164);
			this.grpBxOperation.TabIndex = 2;
			this.grpBxOperation.TabStop = false;
			this.grpBxOperation.Text = "Operation";
			// 
			// lblMaxResult
			// 
			this.lblMaxResult.Location = new System.Drawing.Point(425, 73);
			this.lblMaxResult.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMaxResult.Name = "lblMaxResult";
			this.lblMaxResult.Size = new System.Drawing.Size(140, 30);
			this.lblMaxResult.TabIndex = 41;
			this.lblMaxResult.Text = "Max Result";
			this.lblMaxResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtMaxResult
			// 
			this.txtMaxResult.FText = "";
			this.txtMaxResult.Location = new System.Drawing.Point(572, 76);
			this.txtMaxResult.Margin = new System.Windows.Forms.Padding(4);
			this.txtMaxResult.MaxVal = 0;
			this.txtMaxResult.MinVal = 0;
			this.txtMaxResult.Name = "txtMaxResult";
			this.txtMaxResult.Size = new System.Drawing.Size(96, 26);
			this.txtMaxResult.SmBoxType = SmarTextBox.SmTxtType.NUMERIC;
			this.txtMaxResult.TabIndex = 4;
			// 
			// txtResultVar
			// 
			this.txtResultVar.Location = new System.Drawing.Point(572, 40);
			this.txtResultVar.MaxLength = 16;
			this.txtResultVar.Name = "txtResultVar";
			this.txtResultVar.Size = new System.Drawing.Size(173, 26);
			this.txtResultVar.TabIndex = 3;
			// 
			// btnResultVar
			// 
			this.btnResultVar.Location = new System.Drawing.Point(744, 40);
			this.btnResultVar.Name = "btnResultVar";
			this.btnResultVar.Size = new System.Drawing.Size(28, 27);
			this.btnResultVar.TabIndex = 3;
			this.btnResultVar.Text = "...";
			this.btnResultVar.UseVisualStyleBackColor = true;
			this.btnResultVar.Click += new System.EventHandler(this.btnResultVar_Click);
			// 
			// lblResult
			// 
			this.lblResult.Location = new System.Drawing.Point(422, 37);
			this.lblResult.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(143, 30);
			this.lblResult.TabIndex = 39;
			this.lblResult.Text = "Result Var";
			this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtValue2
			// 
			this.txtValue2.Location = new System.Drawing.Point(201, 111);
			this.txtValue2.MaxLength = 16;
			this.txtValue2.Name = "txtValue2";
			this.txtValue2.Size = new System.Drawing.Size(173, 26);
			this.txtValue2.TabIndex = 2;
			// 
			// btnValue2Var
			// 
			this.btnValue2Var.Location = new System.Drawing.Point(373, 111);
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
			// PnlPhsMath
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.grpBxProcess);
			this.Controls.Add(this.grpBxOperation);
			this.Name = "PnlPhsMath";
			this.Size = new System.Drawing.Size(833, 262);
			this.grpBxProcess.ResumeLayout(false);
			this.grpBxOperation.ResumeLayout(false);
			this.grpBxOperation.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
