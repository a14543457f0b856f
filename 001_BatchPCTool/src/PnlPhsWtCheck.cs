using System;
using System.Collections;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	/// <summary>
	/// Summary description for PnlPhsWtCheck.
	/// </summary>
	public partial class PnlPhsWtCheck : PnlPhsBase
	{
		private PhsWtCheck m_rPhase;

		private ArrayList	m_aVarNames = new ArrayList();
		private System.Windows.Forms.GroupBox grpBxProcess;
		private System.Windows.Forms.Label lblSeqType;
		private System.Windows.Forms.GroupBox grpBxTarget;
		private System.Windows.Forms.Label lblTgtWt;
		private System.Windows.Forms.Label lblTolNeg;
		private System.Windows.Forms.Label lblUnit3;
		private System.Windows.Forms.Label lblUnit2;
		private System.Windows.Forms.Label lblTolPos;
		private System.Windows.Forms.Label lblUnit1;
		private System.Windows.Forms.ComboBox cbxSeqType;
		private System.Windows.Forms.TextBox txtOprRunMsg;
		private System.Windows.Forms.Label lblResVarName;
		private System.Windows.Forms.Label lblOprRunMsg;
		private System.Windows.Forms.ComboBox cbxWtTolVarName;
		private System.Windows.Forms.ComboBox cbxResVarName;
		private System.Windows.Forms.Label lblWtTolVarName;
		private System.Windows.Forms.Label lblPcnt;
		private System.Windows.Forms.Label lblRsclFactor;
		private System.Windows.Forms.ComboBox cbxTolPos;
		private System.Windows.Forms.ComboBox cbxTolNeg;
		private System.Windows.Forms.ComboBox cbxTarget;
		private System.Windows.Forms.ComboBox cbxRescaleFact;
		private System.Windows.Forms.ComboBox cbxScaleEm;
		private System.Windows.Forms.Label lblSclEM;

		public PnlPhsWtCheck()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Additional panel-specific initialization. Must be performed before LoadRecord() method called.
			m_rPanelType = Form1.FormType.TP_PHS_WT_CHECK;
		}

		protected override string LoadText()
		{
			// Text is rebuilt only when the language has changed since the last load. The sequence
			// type items are re-added here, so their order must stay Sequential then Parallel.
			if (m_lCurLanguage != Language.currentLanguage)
			{
				// Make any needed static changes to the text if the language has been changed.
				grpBxProcess.Text		= Language.GetString(4019);		// "Process";
				lblSeqType.Text			= Language.GetString(4020);		// "Step Sequence Type";
				cbxSeqType.Items.Clear();
				cbxSeqType.Items.Add(Language.GetString(4021));			// "Sequential"
				cbxSeqType.Items.Add(Language.GetString(4022));			// "Parallel"
				lblSclEM.Text			= Language.GetString(4231);		// "Scale EM"

				grpBxTarget.Text		= Language.GetString(523);		// "Target"
				lblTgtWt.Text			= Language.GetString(1107);		// "Weight"
				lblTolNeg.Text			= Language.GetString(3627);		// "Negative Tolerance"
				lblTolPos.Text			= Language.GetString(3626);		// "Positive Tolerance"

				lblOprRunMsg.Text	= Language.GetString(4232);		// "Operator Runtime Message"
				lblResVarName.Text	= Language.GetString(4233);		// "Result Variable Name"
				lblWtTolVarName.Text	= Language.GetString(4234);		// "Weight Tol. Variable Name"

				lblRsclFactor.Text		= Language.GetString(4015);		// "Rescale Factor"
				// The rescale factor stays hidden but is still loaded, compared and saved with the
				// rest of the record.
				lblRsclFactor.Visible = false;
				cbxRescaleFact.Visible	= false;
				lblPcnt.Visible	= false;		// Not used in this control

				m_lCurLanguage = Language.currentLanguage;
			}
			// Return the text that should appear in the panel's GroupBox control.
			return Language.GetString(13112);			// "Weight Check";
		}
		
		public override string LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
		{
			base.LoadRecord(rParent, rPhase);

			string	sGrpTxt = LoadText();

			// The cast throws if the phase passed in is not a PhsWtCheck.
			m_rPhase = (PhsWtCheck)rPhase;

			StepNo					= m_rPhase.StepText();
			Description				= m_rPhase.Description;

			// The stored ParallelSeq is used as the item index, so it must be 0 or 1. The items
			// must already exist, which is why LoadText runs before this line.
			cbxSeqType.SelectedIndex	= m_rPhase.ParallelSeq;

			// Scale EM selector.
			cbxScaleEm.Items.Clear();
			ArrayList	arEmNames = m_rPhase.MyRecipe.MyTerminal.GetMeasDevNames();
			foreach (string sEmName in arEmNames)
			{
				cbxScaleEm.Items.Add(sEmName);
			}
			// The scale list is DropDownList. If the stored EM name is not among the device names,
			// nothing is selected and FieldsValid later rejects the blank text.
			cbxScaleEm.SelectedItem		= m_rPhase.EMTreeName;


			// This must be the first PopulateVarCbx call, because only fInit true loads
			// m_aVarNames; the later calls reuse that list.
			PopulateVarCbx(cbxTarget, true);
			cbxTarget.Text       = m_rPhase.TargetWeight;

			PopulateVarCbx(cbxTolNeg, false);
			cbxTolNeg.Text		= m_rPhase.NegativeTolerance;

			PopulateVarCbx(cbxTolPos, false);
			cbxTolPos.Text		= m_rPhase.PositiveTolerance;

			txtOprRunMsg.Text    = m_rPhase.OperRuntimeMsg;

			PopulateVarCbx(cbxResVarName, false, true);
			SetVarCbx(cbxResVarName, m_rPhase.ResultVarName);

			PopulateVarCbx(cbxWtTolVarName, false, true);
			SetVarCbx(cbxWtTolVarName, m_rPhase.WtTolVarName);

			PopulateVarCbx(cbxRescaleFact, false);
			cbxRescaleFact.Text	= m_rPhase.TgtRescaleFactor;

			// Populate the EU labels for the current EM.
			UpdateOnEMChg();

			// Enable or disable controls accordingly.
			bool	fCanEdit = m_rPhase.MyForm1.CanEditRecipe;

			if (TxtBoxDescr != null)
			{
				TxtBoxDescr.Enabled = fCanEdit;

			}

			cbxSeqType.Enabled			= fCanEdit;
			cbxScaleEm.Enabled			= fCanEdit;
			cbxTarget.Enabled			= fCanEdit;
			cbxTolNeg.Enabled			= fCanEdit;
			cbxTolPos.Enabled			= fCanEdit;
			txtOprRunMsg.Enabled		= fCanEdit;
			cbxResVarName.Enabled		= fCanEdit;
			cbxWtTolVarName.Enabled		= fCanEdit;
			cbxRescaleFact.Enabled		= fCanEdit;

			return sGrpTxt;
		}

		//prevent a serious problem being added to what has not been saved
		private bool FieldsValid()
		{
			if (m_rPhase != null)
			{
				if (Description == "")
				{
					MessageBox.Show(Language.GetString(4218), Language.GetString(728));		// "Description cannot be blank"; "Warning"
					if (TxtBoxDescr != null) TxtBoxDescr.Focus();
					return false;
				}

				if (cbxScaleEm.Text == "")
				{
					MessageBox.Show(lblSclEM.Text + " " + Language.GetString(4220), Language.GetString(728));	// " cannot be blank"; "Warning"
					cbxScaleEm.Focus();
					return false;
				}
			}
			return true;
		}

		public override int SaveRecord()
		{
			if (m_rPhase != null)
			{
				// No changes allowed if recipe is currently ACTIVE or LICENSING.
				if (!m_rPhase.MyForm1.CanEditRecipe)
					return 1;

				// Nothing is written to the phase until every check passes, so a rejected save
				// leaves the record unchanged.
				if (!FieldsValid())
					return 0;		// Return value don't really matter now.

				m_rPhase.Description		= Description;
				m_rPhase.ParallelSeq        = (short)cbxSeqType.SelectedIndex;

				m_rPhase.EMTreeName			= cbxScaleEm.Text;

				m_rPhase.TargetWeight       = cbxTarget.Text;
				m_rPhase.NegativeTolerance	= cbxTolNeg.Text;
				m_rPhase.PositiveTolerance	= cbxTolPos.Text;
				m_rPhase.OperRuntimeMsg     = txtOprRunMsg.Text;
				m_rPhase.ResultVarName		= GetVarCbx(cbxResVarName);
				m_rPhase.WtTolVarName		= GetVarCbx(cbxWtTolVarName);
				m_rPhase.TgtRescaleFactor	= cbxRescaleFact.Text;

				// The result of Save is passed back to the caller unchanged.
				int nRtn = m_rPhase.Save();

				return nRtn;
			}
			return 0;
		}

		public override bool IsModified()
		{
			// An invalid panel reports itself as modified. The validation message is shown here
			// too, so merely checking for changes can raise the warning.
			if (!FieldsValid())
				return true;

			if (m_rPhase != null)
			{
				if (Description		       != m_rPhase.Description)			return true;
				// SelectedIndex is an int and ParallelSeq is compared to it directly. Index 0 is
				// Sequential and 1 is Parallel, matching the order of the items added in LoadText.
				if (cbxSeqType.SelectedIndex       != m_rPhase.ParallelSeq)       return true;

				if (m_rPhase.EMTreeName != cbxScaleEm.Text)		return true;

				if (cbxTarget.Text			!= m_rPhase.TargetWeight)			return true;
				if (cbxTolNeg.Text			!= m_rPhase.NegativeTolerance)		return true;
				if (cbxTolPos.Text			!= m_rPhase.PositiveTolerance)		return true;
				if (txtOprRunMsg.Text       != m_rPhase.OperRuntimeMsg )		return true;
				if (GetVarCbx(cbxResVarName)	!= m_rPhase.ResultVarName)      return true;
				if (GetVarCbx(cbxWtTolVarName)	!= m_rPhase.WtTolVarName)       return true;
				if (cbxRescaleFact.Text     != m_rPhase.TgtRescaleFactor)      return true;

			}
			return false;
		}

		private void PopulateVarCbx(ComboBox rCbx, bool fInit)
		{
			// When fIncNone is false, do not include a "None" string as an option.
			PopulateVarCbx(rCbx, fInit, false);
		}

		/// <summary>
		/// Fills a variable combo box from the recipe variable names. When fInit is true the cached
		/// list is rebuilt from recipe slots 1 to 30 and empty names are skipped; when it is false
		/// the cached list is reused, so the first call on a panel must pass true.
		/// </summary>
		private void PopulateVarCbx(ComboBox rCbx, bool fInit, bool fIncNone)
		{
			// Don't search formulas every time
			if (fInit)
			{
				m_aVarNames.Clear();
				for (int ii = 1; ii <= 30; ii++)	// MAX_RECIPE_VARS
				{
					if (m_rPhase.MyRecipe.VarName(ii).Length > 0)
					{
						// Each recipe variable is offered with a leading "%". A typed entry such
						// as "%Net" stays in the combo box text and is saved as entered.
						m_aVarNames.Add("%" + m_rPhase.MyRecipe.VarName(ii));
					}
				}
			}

			rCbx.Items.Clear();
			if (fIncNone)
			{
				rCbx.Items.Add(Language.GetString(23));	// "None"
			}
			foreach (string sTmp in m_aVarNames)
			{
				rCbx.Items.Add(sTmp);
			}
		}

		private string GetVarCbx(ComboBox rCbx)
		{
			// Maps the localized "None" entry back to an empty string. The comparison uses the
			// current language text, so a stored name that happens to equal that text also becomes
			// empty.
			if (rCbx.Text == Language.GetString(23))	// "None"
			{
				return "";
			}
			return rCbx.Text;
		}

		private void SetVarCbx(ComboBox rCbx, string sTxt)
		{
			// An empty stored name is shown as the localized "None" entry, which PopulateVarCbx
			// added when fIncNone was true. These combo boxes are DropDownList, so a name that is
			// not in the list is not selected.
			if (sTxt == "")
			{
				rCbx.Text = Language.GetString(23);		// "None"
				return;
			}
			rCbx.Text = sTxt;
		}

		//*************************************************************************
		// Description:
		//      Update the EU labels as necessary
		// Parameters:
		//      none
		// Returns:
		//      void
		// Exceptions:
		//      None
		//*************************************************************************
		private void UpdateOnEMChg()
		{
			// All three unit labels show the unit of the selected scale EM. The designer "lb" text
			// is replaced on load and whenever the selection changes.
			string	sUnits = m_rPhase.GetUnitTree(cbxScaleEm.Text);
			lblUnit1.Text = sUnits;
			lblUnit2.Text = sUnits;
			lblUnit3.Text = sUnits;
		}

		private void cbxScaleEm_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateOnEMChg();
		}
	}
}
