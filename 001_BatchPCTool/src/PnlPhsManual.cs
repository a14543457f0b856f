/*
 * Edits one manual recipe phase in a two-tab WinForms panel. LoadRecord copies the phase into the
 * controls, and SetMaterialPath looks up the chosen material path to set units, lock the target,
 * and show or hide fields. SaveRecord checks the inputs with FieldsValid and then writes them
 * back, while IsModified compares the controls with the stored values. These methods share
 * m_rPhase, m_sMatlPathID, m_fIsNotDTE and the cached variable list m_aVarNames. LoadRecord must
 * run first, because every other path uses m_rPhase.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	public class PnlPhsManual : PnlPhsBase
	{
		/// <summary>
		/// Phase being edited, set by LoadRecord; while it is null, FieldsValid passes, IsModified
		/// reports false and SaveRecord returns 0.
		/// </summary>
		private PhsManual m_rPhase = null;
		/// <summary>
		/// Material path ID, written only by SetMaterialPath; it is saved to MPName and compared in
		/// IsModified, and an empty value fails FieldsValid.
		/// </summary>
		private string m_sMatlPathID;
		/// <summary>
		/// Recipe variable names, each prefixed with "%", rebuilt only when PopulateVarCbx is
		/// called with fInit true and reused by later calls.
		/// </summary>
		private ArrayList m_aVarNames = new ArrayList();
		/// <summary>
		/// Target text seen at the last Leave; since it starts null, the first Leave always counts
		/// as a change.
		/// </summary>
		private string m_sPrevTarg;
		/// <summary>
		/// Set only when SetMaterialPath finds a path, so it keeps its previous value if the lookup
		/// fails.
		/// </summary>
		private bool m_fIsNotDTE = true;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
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
		private System.Windows.Forms.ComboBox cbxPhstype;
		private System.Windows.Forms.Label lblPhsType;
		private System.Windows.Forms.ComboBox cbxMatlVrNm;
		private System.Windows.Forms.Label lblMatlVrNm;
		private System.Windows.Forms.ComboBox cbxFeedType;
		private System.Windows.Forms.Label lblFeedType;
		private System.Windows.Forms.CheckBox ckbxUseDefTol;

		public PnlPhsManual()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			// Tells the base panel and Form1 which kind of phase panel this is.
			m_rPanelType = Form1.FormType.TP_PHS_MANUAL;
		}

		/// <summary>
		/// Rebuilds the localized text only when the language has changed since the last call, and
		/// always returns the phase-type name that LoadRecord passes on.
		/// </summary>
		protected override string LoadText()
		{
			if(m_lCurLanguage != Language.currentLanguage)
			{
				this.tabControl1.TabPages[0].Text = Language.GetString(3997);	// Basic

				this.grpBxProcess.Text = Language.GetString(4019);	// Process
				this.lblSeqType.Text = Language.GetString(4020);	// Step Sequence Type
				// Clearing the items also clears the selection, so LoadRecord must call this
				// before it sets SelectedIndex.
				cbxSeqType.Items.Clear();
				cbxSeqType.Items.Add(Language.GetString(4021));	// Sequential
				cbxSeqType.Items.Add(Language.GetString(4022));	// Parallel
				// Hidden controls are still loaded, compared and saved, so their stored values
				// pass through unchanged.
				this.lblPhsType.Visible = false;				// Phase Type
				this.cbxPhstype.Visible = false;				// Automatic, Manual Add, Manual WtIn, Manual WtOut

				this.lblFeedType.Text = Language.GetString(3824);
				cbxFeedType.Items.Clear();
				cbxFeedType.Items.Add(Language.GetString(869));	// Net
				cbxFeedType.Items.Add(Language.GetString(724));	// Gross

				this.grpBxTarget.Text = Language.GetString(523);	// Target
				this.lblTgtWt.Text = Language.GetString(1107);		// Weight (Target)
				this.lblTolNeg.Text = Language.GetString(3627);		// Tolerance (Negative)
				this.lblTolPos.Text = Language.GetString(3626);		// Tolerance (Positive)
				this.ckbxUseDefTol.Text = Language.GetString(234);	// Use Default Tolerance

				this.lblMatlPath.Text = Language.GetString(3385);	// Material Path
				
		
				// Tab 2
				if(this.tabControl1.TabPages.Count > 1)
				{
					this.tabControl1.TabPages[1].Text = Language.GetString(1998);		// Advanced
				}
	
				this.lblOprRunMsg.Text = Language.GetString(4232);			// Operator Runtime Message
				this.lblOprRunMsg.Visible = false;
				this.txtOprRunMsg.Visible = false;
				
				this.lblResVarName.Text = Language.GetString(4233);			// Result Variable Name
				this.lblLotVarName.Text = Language.GetString(4251);			// Lot Number Variable Name

				this.lblRsclFactor.Text = Language.GetString(4015);			// Rescale Factor
				this.lblRsclFactor.Visible = false;
				this.cbxRescaleFact.Visible = false;					
				this.lblPcnt.Visible = false;															// % 
				this.lblPotAdjFact.Text = Language.GetString(4252);			// Potency Adj. Factor
				
				this.lblMatlVrNm.Text = Language.GetString(4256);			// Material Verify Variable Name
				this.lblPotAdjFact.Visible = false;
				this.cbxPotAdjFact.Visible = false;
				this.lblPnct2.Visible = false;
				this.lblMatlVrNm.Visible = false;
				this.cbxMatlVrNm.Visible = false;
				// Recording the language makes later calls skip the rebuild.
				m_lCurLanguage = Language.currentLanguage;
			}

			return(Language.GetString(4189));	// Manual
		}

		//
		// LoadRecord
		//
		// - fill in the input fields with the recipe data
		//
		public override string LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
		{
			base.LoadRecord(rParent, rPhase);
			// LoadText runs before the combo indexes are set, so the rebuilt item lists are
			// already there.
			string	sPhaseType = LoadText();
			m_rPhase = (PhsManual)rPhase;

			this.StepNo				= m_rPhase.StepText();
			this.Description		= m_rPhase.Description;
			// ParallelSeq is used directly as the index: 0 selects Sequential and 1 selects
			// Parallel, following the item order.
			this.cbxSeqType.SelectedIndex = m_rPhase.ParallelSeq;	// Sequence Type
			// Maps the flag to the item order: Gross is index 1 and Net is index 0.
			if(m_rPhase.GrossWtFeed == true)						// Gross Wt Feed
			{
				cbxFeedType.SelectedIndex = 1;
			}
			else
			{
				cbxFeedType.SelectedIndex = 0;
			}
	
			// Only this call passes fInit true and refreshes m_aVarNames from the recipe, so it
			// must come before the other PopulateVarCbx calls that reuse that list.
			PopulateVarCbx(cbxTarget, true);
			this.cbxTarget.Text		= m_rPhase.TargetWeight;
			PopulateVarCbx(cbxTolNeg, false);
			this.cbxTolNeg.Text		= m_rPhase.NegativeTolerance;
			PopulateVarCbx(cbxTolPos, false);
			this.cbxTolPos.Text		= m_rPhase.PositiveTolerance;
			// Setting Checked raises CheckedChanged when the value changes, so AdjTolToDef can run
			// during the load and rewrite the tolerance boxes.
			this.ckbxUseDefTol.Checked = m_rPhase.UseDefTol;

			// For a Dry To Empty path this overrides the target text set above with "0" and locks
			// the box; it also refreshes the units and field visibility.
			SetMaterialPath(m_rPhase.MPName);

			this.txtOprRunMsg.Text	= m_rPhase.OperRuntimeMsg;
			// The None entry lets a stored empty name be displayed.
			PopulateVarCbx(this.cbxResVarName, false, true);			// include None option
			SetVarCbx(this.cbxResVarName, m_rPhase.ResultVarName);	// Result Variable Name
			PopulateVarCbx(this.cbxLotVarName, false, true);
			SetVarCbx(this.cbxLotVarName, m_rPhase.LotNumVarName);

		// Target Scale Factor ("Rescale Factor")
			PopulateVarCbx(cbxRescaleFact, false);
			// Stored factors are fractions but are shown as percentages; for example "0.95" is
			// shown as "95", and variable names pass through unchanged.
			this.cbxRescaleFact.Text = ToPctOrVar(m_rPhase.TgtRescaleFactor);
		// Target Adjustment Factor ("Potency Adj. Factor")
			PopulateVarCbx(this.cbxPotAdjFact, false);
			this.cbxPotAdjFact.Text = ToPctOrVar(m_rPhase.PotencyAdjFactor);
		// Material Verify Variable Name
			PopulateVarCbx(this.cbxMatlVrNm, false, true);
			SetVarCbx(this.cbxMatlVrNm, m_rPhase.MatlVerifyVarName);

			// Edit rights decide whether each input is enabled.
			bool		fCanAccess = m_rPhase.MyForm1.CanEditRecipe;
			if(this.TxtBoxDescr != null)	
			{
				this.TxtBoxDescr.Enabled = fCanAccess;
			}
			this.cbxSeqType.Enabled = fCanAccess;
			this.cbxFeedType.Enabled = fCanAccess;

			// When the default tolerance is in use, the tolerance boxes are locked whatever the
			// user's rights.
			if(ckbxUseDefTol.Checked)
			{
				cbxTolNeg.Enabled = false;
				cbxTolPos.Enabled = false;
			}
			else
			{
				cbxTolNeg.Enabled = fCanAccess;
				cbxTolPos.Enabled = fCanAccess;
			}
			ckbxUseDefTol.Enabled = fCanAccess;
			this.txtMatlPath.Enabled = fCanAccess;
			this.btnMatlBrowse.Enabled = fCanAccess;

			this.txtOprRunMsg.Enabled = fCanAccess;	
			this.cbxResVarName.Enabled = fCanAccess;			
			this.cbxLotVarName.Enabled = fCanAccess;	
			this.cbxRescaleFact.Enabled = fCanAccess;	
			this.cbxPotAdjFact.Enabled = fCanAccess;			
			this.cbxMatlVrNm.Enabled = fCanAccess;			

			// Test user rights for Advaned Tab
			if(m_rPhase.MyForm1.CanAccessAdvTab == true)
			{
				// Advanced is kept as a field so it can be added back after removal; the count
				// check stops it being added twice.
				if(this.tabControl1.TabCount == 1)
				{
					this.tabControl1.TabPages.Add(Advanced);
				}
			}
			else
			{
				if(this.tabControl1.TabCount > 1)
				{
					this.tabControl1.TabPages.Remove(Advanced);
				}
			}
			return sPhaseType;
		}

		/// <summary>
		/// A null path leaves visibility as it is. Manual add (FeedType 10) hides the tolerance
		/// fields and the feed type. Other types show the tolerances, and show the feed type unless
		/// the path is Dry To Empty, where SaveRecord forces gross.
		/// </summary>
		private void UpdateFldsForType(MaterialPath rMatl)
		{
			if(rMatl != null)
			{
				if(rMatl.FeedType == 10)	// manual add
				{
					lblTolNeg.Visible = false;
					cbxTolNeg.Visible = false;
					lblUnit2.Visible = false;
					lblTolPos.Visible = false;
					cbxTolPos.Visible = false;
					lblUnit3.Visible = false;
					ckbxUseDefTol.Visible = false;

					lblFeedType.Visible = false;
					cbxFeedType.Visible = false;
				}
				else
				{
					lblTolNeg.Visible = true;
					cbxTolNeg.Visible = true;
					lblUnit2.Visible = true;
					lblTolPos.Visible = true;
					cbxTolPos.Visible = true;
					lblUnit3.Visible = true;
					ckbxUseDefTol.Visible = true;

					if(m_fIsNotDTE == true)	// not a Dry To Empty phase
					{
						lblFeedType.Visible = true;
						cbxFeedType.Visible = true;
					}
					else
					{
						lblFeedType.Visible = false;
						cbxFeedType.Visible = false;
					}
				}
			}
		}
		/// <summary>
		/// Checks, in this order, that there is a description, that a material path is chosen, and
		/// that the path is manual. For the first check that fails it shows a message box, focuses
		/// the field and returns false.
		/// </summary>
		private bool FieldsValid()
		{
		bool		fRetVal = true;

			if(m_rPhase != null)
			{
				if("" == this.Description)
				{
					MessageBox.Show(Language.GetString(4218), Language.GetString(728));
					if(this.TxtBoxDescr != null)	TxtBoxDescr.Focus();
					return(false);
				}
				if("" == m_sMatlPathID)
				{
					MessageBox.Show(this.lblMatlPath.Text + " " +Language.GetString(4220), Language.GetString(728));
					this.txtMatlPath.Focus();
					return(false);
				}

				// If the ID is not found on the terminal, the manual check is skipped and the path
				// is accepted.
				MaterialPath	rTempMP = (MaterialPath)m_rPhase.MyRecipe.MyTerminal.FindMP(m_sMatlPathID);
				if((rTempMP != null) && (rTempMP.IsManualMaterial() == false))
				{
					MessageBox.Show(this.lblMatlPath.Text + " " + Language.GetString(4257), Language.GetString(728));
					this.txtMatlPath.Focus();
					return(false);
				}
			}
			return(fRetVal);
		}

		/// <summary>
		/// Returns 1 without writing when the user may not edit, 0 when validation fails or no
		/// phase is loaded, and otherwise the result of m_rPhase.Save().
		/// </summary>
		public override int SaveRecord()
		{
			if(m_rPhase != null)
			{
				if(m_rPhase.MyForm1.CanEditRecipe == false)
					return(1);
	
				if(FieldsValid() == false)
		  			return(0);

				m_rPhase.Description	= this.Description;
				m_rPhase.ParallelSeq	= (short)(this.cbxSeqType.SelectedIndex);
				// Dry To Empty always saves as gross, whatever the (hidden) feed-type combo shows.
				if((cbxFeedType.SelectedIndex == 1) || (m_fIsNotDTE == false))	// DTE (dry to empty) uses Gross feed always
				{
					m_rPhase.GrossWtFeed = true;
				}
				else
				{
					m_rPhase.GrossWtFeed = false;
				}
				m_rPhase.TargetWeight	= this.cbxTarget.Text;
				m_rPhase.NegativeTolerance= this.cbxTolNeg.Text;
				m_rPhase.PositiveTolerance= this.cbxTolPos.Text;
				m_rPhase.UseDefTol		= this.ckbxUseDefTol.Checked;

				// Saves the ID, not the tree name shown in txtMatlPath.
				m_rPhase.MPName			= m_sMatlPathID;

				m_rPhase.OperRuntimeMsg	= this.txtOprRunMsg.Text;
				m_rPhase.ResultVarName	= GetVarCbx(this.cbxResVarName);
				m_rPhase.LotNumVarName	= GetVarCbx(this.cbxLotVarName);
		// Target Scale Factor ("Rescale Factor") and Target Adjustment Factor ("Potency Adj. Factor")
				m_rPhase.TgtRescaleFactor = FromPctOrVar(this.cbxRescaleFact.Text);
				m_rPhase.PotencyAdjFactor = FromPctOrVar(this.cbxPotAdjFact.Text);
		// Material Verify Variable Name
				m_rPhase.MatlVerifyVarName = GetVarCbx(this.cbxMatlVrNm);

				return(m_rPhase.Save());
			}
			return(0);
		}

		//
		// IsModified
		//
		// Have any of the input fields been modified by the operator ?
		//
		//
		public override bool IsModified()
		{
			// FieldsValid can show a message box, so this check may show one too.
			if(FieldsValid() == false)		return(true);			// We return modified because it will call SaveRecord which will catch the invalid fields

			if(m_rPhase != null)
			{
				if(this.Description != m_rPhase.Description)	return(true);
				if(cbxSeqType.SelectedIndex != (int)m_rPhase.ParallelSeq)
					return(true);
				// Converts GrossWtFeed to a combo index in the same way LoadRecord does.
				int iTmp = 0;
				if(m_rPhase.GrossWtFeed == true)						// Gross Wt Feed
				{
					iTmp = 1;
				}
				if(cbxFeedType.SelectedIndex != iTmp)	return(true);
				if((m_fIsNotDTE == true) && (this.cbxTarget.Text != m_rPhase.TargetWeight))	return(true);	// don't check the Target for DTE
				if(this.cbxTolNeg.Text != m_rPhase.NegativeTolerance)	return(true);
				if(this.cbxTolPos.Text != m_rPhase.PositiveTolerance)	return(true);
				if(this.ckbxUseDefTol.Checked != m_rPhase.UseDefTol)	return(true);

				// Compares IDs, so choosing another path with the same tree name still counts as a
				// change.
				if(this.m_sMatlPathID != m_rPhase.MPName)	return(true);

				if(this.txtOprRunMsg.Text != m_rPhase.OperRuntimeMsg)	return(true);		
				// GetVarCbx turns None back into an empty string before comparing. The factor
				// checks below compare text, so typing "95.0" when "0.95" is stored (shown as
				// "95") counts as modified.
				if(GetVarCbx(this.cbxResVarName) != m_rPhase.ResultVarName)	return(true);			
				if(GetVarCbx(this.cbxLotVarName) != m_rPhase.LotNumVarName) return(true);

		// Target Scale Factor ("Rescale Factor")
				if(this.cbxRescaleFact.Text != ToPctOrVar(m_rPhase.TgtRescaleFactor))	return(true);
		// Target Adjustment Factor ("Potency Adj. Factor")
				if(this.cbxPotAdjFact.Text != ToPctOrVar(m_rPhase.PotencyAdjFactor))	return(true);
		// Material Verify Variable Name
				if(GetVarCbx(this.cbxMatlVrNm) != m_rPhase.MatlVerifyVarName)	return(true);
			}
			// Reached when nothing differs or no phase is loaded.
			return(false);
		}
    
		private void PopulateVarCbx(System.Windows.Forms.ComboBox rCbx, bool fInit)
		{
			// Builds the list without a None entry.
			PopulateVarCbx(rCbx, fInit, false);
		}

		/// <summary>
		/// Clears the combo and adds the optional None entry first, then the cached names.
		/// </summary>
		private void PopulateVarCbx(System.Windows.Forms.ComboBox rCbx, bool fInit, bool fIncNone)
		{
			// Set the list of standard variables only
			if(fInit == true)
			{
				m_aVarNames.Clear();
				// Reads recipe variable slots 1 to 30 inclusive and skips empty names.
				for(int i = 1 ; i <= 30 ; i++)
				{
					if(m_rPhase.MyRecipe.VarName(i).Length > 0)
						m_aVarNames.Add("%" + m_rPhase.MyRecipe.VarName(i));
				}
			}

			rCbx.Items.Clear();
			if(fIncNone == true)
			{
				rCbx.Items.Add(Language.GetString(23));		// None
			}
			foreach(string s in m_aVarNames)
			{
				rCbx.Items.Add(s);
			}
		}

		/// <summary>
		/// Inverse of SetVarCbx: the None text becomes an empty string, and any other text is
		/// returned as is.
		/// </summary>
		private string GetVarCbx(System.Windows.Forms.ComboBox rCbx)
		{
			if(rCbx.Text == Language.GetString(23))	// None
			{
				return("");
			}
			return(rCbx.Text);
		}

		private void SetVarCbx(System.Windows.Forms.ComboBox rCbx, string sTxt)
		{
			// An empty stored name is shown as None.
			if(sTxt == "")
			{
				rCbx.Text = Language.GetString(23);			// None
				return;
			}
			rCbx.Text = sTxt;
		}

		/// <summary>
		/// Text that parses as a number is multiplied by 100 (for example "0.5" becomes "50").
		/// Anything else, such as a "%" variable reference or empty text, is returned unchanged.
		/// Parsing uses the current culture.
		/// </summary>
		private string ToPctOrVar(string sText)
		{
		string	sTemp = "";

			try
			{
				double	fTemp = double.Parse(sText);
				fTemp = fTemp * 100.0;
				sTemp = fTemp.ToString();
			}
			catch
			{
				sTemp = sText;
			}
			return(sTemp);
		}
		/// <summary>
		/// Inverse of ToPctOrVar: a numeric value is divided by 100, and any other text is returned
		/// unchanged.
		/// </summary>
		private string FromPctOrVar(string sText)
		{
		string	sTemp = "";

			try
			{
				double	fTemp = double.Parse(sText);
				fTemp = fTemp / 100.0;
				sTemp = fTemp.ToString();
			}
			catch
			{
				sTemp = sText;
			}
			return(sTemp);
		}

		private void SetMaterialPath(string sMatlPath)
		{
		string		sUnits = "";
		MaterialPath	rmPath;

			// Stores the ID even when the lookup fails, so FieldsValid and SaveRecord still see
			// it.
			m_sMatlPathID = sMatlPath;
			rmPath = m_rPhase.MyRecipe.MyTerminal.FindMP(m_sMatlPathID);
			// When the path is found, it sets the shown name, the Dry To Empty flag, whether the
			// target can be edited, the units and the field visibility.
			if(rmPath != null)
			{
				this.txtMatlPath.Text = rmPath.TreeName;
				m_fIsNotDTE = rmPath.IsNotDTE();
				
				if(m_fIsNotDTE == true)		// not a Dry To Empty phase
				{
					this.cbxTarget.Enabled = m_rPhase.MyForm1.CanEditRecipe;
				}
				else
				{
					// A Dry To Empty target is fixed at "0" and locked, and IsModified skips the
					// target in that case.
					cbxTarget.Text = "0";
					cbxTarget.Enabled = false;
				}
				sUnits = rmPath.Units;
				UpdateFldsForType(rmPath);

		// Update Description to be same as Recipe Material Path if it has not been changed by the user
				if(this.TxtBoxDescr.Text == Language.GetString(721))	// "Edit me..."
				{
					this.TxtBoxDescr.Text = rmPath.Description;
				}
			}
			else
			{
				// With no path found, the phase supplies the default unit.
				this.txtMatlPath.Text = "";
				sUnits = m_rPhase.GetUnit("");
			}
			// All three unit labels (target and both tolerances) share the path's unit.
			this.lblUnit1.Text = sUnits;
			this.lblUnit2.Text = sUnits;
			this.lblUnit3.Text = sUnits;
		}

		private void btnMatlBrowse_Click(object sender, System.EventArgs e)
		{
		FrmMaterialSel		rsDlg = new Batch_PC_Tool.FrmMaterialSel();

			// Lists only manual materials and preselects the current one.
			rsDlg.IsManual(true);
			rsDlg.LoadList(m_rPhase.MyRecipe.MyTerminal);
			rsDlg.SelectedID = m_sMatlPathID;
			rsDlg.ShowDialog();
			// An empty selection leaves the current path unchanged.
			if("" != rsDlg.SelectedID)
			{
				SetMaterialPath(rsDlg.SelectedID);
			}
			rsDlg.Dispose();
		}

		private void cbxTarget_Leave(object sender, System.EventArgs e)
		{
			// Tolerances are recalculated only when the target text has changed since the last
			// Leave.
			if(m_sPrevTarg != this.cbxTarget.Text)
			{
				m_sPrevTarg = this.cbxTarget.Text;
				AdjTolToDef();
			}
		}

		/// <summary>
		/// Sets both tolerances from the default percentages. This happens only when both defaults
		/// are above zero, the phase's TargWtVal is zero or the checkbox is checked, the path is
		/// not Dry To Empty, and the target parses to a positive number. For example, a target of
		/// 200 with DefTolLow 1.5 gives a negative tolerance of 3. Returns true only in that case;
		/// a parse failure returns false.
		/// </summary>
		private bool AdjTolToDef()
		{
		bool	fRetVal = false;

			if((m_rPhase.MyForm1.DefTolLow > 0.0) && (m_rPhase.MyForm1.DefTolHigh > 0.0))
			{
				if((m_rPhase.TargWtVal == 0.0) || (ckbxUseDefTol.Checked == true))
				{
					if(m_fIsNotDTE == true)		// not a Dry To Empty phase
					{
						double	f = 0.0;
						try
						{
							f = double.Parse(cbxTarget.Text);
							if(f > 0.0)
							{
								// A tolerance holding a "%" variable reference is kept unless the
								// default-tolerance box is checked.
								if((cbxTolNeg.Text.Length == 0) || (cbxTolNeg.Text[0] != '%') || (cbxTolNeg.Text.Length == 0) || (ckbxUseDefTol.Checked))
								{
									cbxTolNeg.Text = (f * (m_rPhase.MyForm1.DefTolLow / 100.0)).ToString();
								}
								if((cbxTolPos.Text.Length == 0) || (cbxTolPos.Text[0] != '%') || (cbxTolPos.Text.Length == 0) || (ckbxUseDefTol.Checked))
								{
									cbxTolPos.Text = (f * (m_rPhase.MyForm1.DefTolHigh / 100.0)).ToString();
								}
								fRetVal = true;
							}
						}  
						catch
						{
						}
					}
				}
			}
			return fRetVal;
		}

		private void ckbxUseDefTol_CheckedChanged(object sender, System.EventArgs e)
		{
			// The boxes are locked only when the checkbox is checked and the recalculation
			// succeeded; otherwise both are enabled.
			if((ckbxUseDefTol.Checked) && (AdjTolToDef() == true))
			{
				cbxTolNeg.Enabled = false;
				cbxTolPos.Enabled = false;
			}
			else
			{
				cbxTolNeg.Enabled = true;
				cbxTolPos.Enabled = true;
			}
		}
		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on an explicit dispose, then lets the base
			// class release its own resources.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.Basic = new System.Windows.Forms.TabPage();
			this.grpBxProcess = new System.Windows.Forms.GroupBox();
			this.cbxPhstype = new System.Windows.Forms.ComboBox();
			this.lblPhsType = new System.Windows.Forms.Label();
			this.cbxSeqType = new System.Windows.Forms.ComboBox();
			this.lblSeqType = new System.Windows.Forms.Label();
			this.grpBxTarget = new System.Windows.Forms.GroupBox();
			this.ckbxUseDefTol = new System.Windows.Forms.CheckBox();
			this.cbxFeedType = new System.Windows.Forms.ComboBox();
			this.btnMatlBrowse = new System.Windows.Forms.Button();
			this.lblFeedType = new System.Windows.Forms.Label();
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
			this.cbxMatlVrNm = new System.Windows.Forms.ComboBox();
			this.cbxLotVarName = new System.Windows.Forms.ComboBox();
			this.cbxResVarName = new System.Windows.Forms.ComboBox();
			this.lblMatlVrNm = new System.Windows.Forms.Label();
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
			this.tabControl1.Controls.Add(this.Basic);
			this.tabControl1.Controls.Add(this.Advanced);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(806, 323);
			this.tabControl1.TabIndex = 0;
			// 
			// Basic
			// 
			this.Basic.Controls.Add(this.grpBxProcess);
			this.Basic.Controls.Add(this.grpBxTarget);
			this.Basic.Location = new System.Drawing.Point(4, 27);
			this.Basic.Margin = new System.Windows.Forms.Padding(4);
			this.Basic.Name = "Basic";
			this.Basic.Padding = new System.Windows.Forms.Padding(4);
			this.Basic.Size = new System.Drawing.Size(798, 292);
			this.Basic.TabIndex = 0;
			this.Basic.Text = "Basic";
			this.Basic.UseVisualStyleBackColor = true;
			// 
			// grpBxProcess
			// 
			this.grpBxProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpBxProcess.Controls.Add(this.cbxPhstype);
			this.grpBxProcess.Controls.Add(this.lblPhsType);
			this.grpBxProcess.Controls.Add(this.cbxSeqType);
			this.grpBxProcess.Controls.Add(this.lblSeqType);
			this.grpBxProcess.Location = new System.Drawing.Point(8, 8);
			this.grpBxProcess.Margin = new System.Windows.Forms.Padding(4);
			this.grpBxProcess.Name = "grpBxProcess";
			this.grpBxProcess.Padding = new System.Windows.Forms.Padding(4);
			this.grpBxProcess.Size = new System.Drawing.Size(782, 79);
			this.grpBxProcess.TabIndex = 1;
			this.grpBxProcess.TabStop = false;
			this.grpBxProcess.Text = "Process";
			// 
			// cbxPhstype
			// 
			this.cbxPhstype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPhstype.FormattingEnabled = true;
			this.cbxPhstype.Items.AddRange(new object[] {
															"Hand Add",
															"Manual Weigh In",
															"Manual Weigh Out"});
			this.cbxPhstype.Location = new System.Drawing.Point(552, 28);
			this.cbxPhstype.Margin = new System.Windows.Forms.Padding(4);
			this.cbxPhstype.Name = "cbxPhstype";
			this.cbxPhstype.Size = new System.Drawing.Size(176, 26);
			this.cbxPhstype.TabIndex = 1;
			// 
			// lblPhsType
			// 
			this.lblPhsType.Location = new System.Drawing.Point(406, 24);
			this.lblPhsType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPhsType.Name = "lblPhsType";
			this.lblPhsType.Size = new System.Drawing.Size(138, 30);
			this.lblPhsType.TabIndex = 16;
			this.lblPhsType.Text = "Phase Type";
			this.lblPhsType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxSeqType
			// 
			this.cbxSeqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSeqType.FormattingEnabled = true;
			this.cbxSeqType.Items.AddRange(new object[] {
															"Sequential",
															"Parallel"});
			this.cbxSeqType.Location = new System.Drawing.Point(205, 27);
			this.cbxSeqType.Margin = new System.Windows.Forms.Padding(4);
			this.cbxSeqType.Name = "cbxSeqType";
			this.cbxSeqType.Size = new System.Drawing.Size(176, 26);
			this.cbxSeqType.TabIndex = 0;
			// 
			// lblSeqType
			// 
			this.lblSeqType.Location = new System.Drawing.Point(20, 25);
			this.lblSeqType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblSeqType.Name = "lblSeqType";
			this.lblSeqType.Size = new System.Drawing.Size(177, 30);
			this.lblSeqType.TabIndex = 12;
			this.lblSeqType.Text = "Step Sequence Type";
			this.lblSeqType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grpBxTarget
			// 
			this.grpBxTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpBxTarget.Controls.Add(this.ckbxUseDefTol);
			this.grpBxTarget.Controls.Add(this.cbxFeedType);
			this.grpBxTarget.Controls.Add(this.btnMatlBrowse);
			this.grpBxTarget.Controls.Add(this.lblFeedType);
			this.grpBxTarget.Controls.Add(this.cbxTolPos);
			this.grpBxTarget.Controls.Add(this.cbxTolNeg);
			this.grpBxTarget.Controls.Add(this.cbxTarget);
			this.grpBxTarget.Controls.Add(this.lblTgtWt);
			this.grpBxTarget.Controls.Add(this.lblTolNeg);
			this.grpBxTarget.Controls.Add(this.lblUnit3);
			this.grpBxTarget.Controls.Add(this.lblUnit1);
			this.grpBxTarget.Controls.Add(this.txtMatlPath);
			this.grpBxTarget.Controls.Add(this.lblUnit2);
			this.grpBxTarget.Controls.Add(this.lblMatlPath);
			this.grpBxTarget.Controls.Add(this.lblTolPos);
			this.grpBxTarget.Location = new System.Drawing.Point(8, 95);
			this.grpBxTarget.Margin = new System.Windows.Forms.Padding(4);
			this.grpBxTarget.Name = "grpBxTarget";
			this.grpBxTarget.Padding = new System.Windows.Forms.Padding(4);
			this.grpBxTarget.Size = new System.Drawing.Size(782, 173);
			this.grpBxTarget.TabIndex = 2;
			this.grpBxTarget.TabStop = false;
			this.grpBxTarget.Text = "Target";
			// 
			// ckbxUseDefTol
			// 
			this.ckbxUseDefTol.AutoSize = true;
			this.ckbxUseDefTol.Location = new System.Drawing.Point(204, 130);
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
			this.cbxFeedType.Location = new System.Drawing.Point(555, 63);
			this.cbxFeedType.Margin = new System.Windows.Forms.Padding(4);
			this.cbxFeedType.Name = "cbxFeedType";
			this.cbxFeedType.Size = new System.Drawing.Size(122, 26);
			this.cbxFeedType.TabIndex = 3;
			// 
			// btnMatlBrowse
			// 
			this.btnMatlBrowse.Location = new System.Drawing.Point(740, 25);
			this.btnMatlBrowse.Name = "btnMatlBrowse";
			this.btnMatlBrowse.Size = new System.Drawing.Size(28, 27);
			this.btnMatlBrowse.TabIndex = 1;
			this.btnMatlBrowse.Text = "...";
			this.btnMatlBrowse.UseVisualStyleBackColor = true;
			this.btnMatlBrowse.Click += new System.EventHandler(this.btnMatlBrowse_Click);
			// 
			// lblFeedType
			// 
			this.lblFeedType.Location = new System.Drawing.Point(425, 60);
			this.lblFeedType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblFeedType.Name = "lblFeedType";
			this.lblFeedType.Size = new System.Drawing.Size(122, 30);
			this.lblFeedType.TabIndex = 16;
			this.lblFeedType.Text = "Feed Type";
			this.lblFeedType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxTolPos
			// 
			this.cbxTolPos.FormattingEnabled = true;
			this.cbxTolPos.Location = new System.Drawing.Point(204, 98);
			this.cbxTolPos.Name = "cbxTolPos";
			this.cbxTolPos.Size = new System.Drawing.Size(180, 26);
			this.cbxTolPos.TabIndex = 4;
			this.cbxTolPos.Text = "0.0";
			// 
			// cbxTolNeg
			// 
			this.cbxTolNeg.FormattingEnabled = true;
			this.cbxTolNeg.Location = new System.Drawing.Point(204, 63);
			this.cbxTolNeg.Name = "cbxTolNeg";
			this.cbxTolNeg.Size = new System.Drawing.Size(180, 26);
			this.cbxTolNeg.TabIndex = 2;
			this.cbxTolNeg.Text = "0.0";
			// 
			// cbxTarget
			// 
			this.cbxTarget.FormattingEnabled = true;
			this.cbxTarget.Location = new System.Drawing.Point(204, 27);
			this.cbxTarget.Name = "cbxTarget";
			this.cbxTarget.Size = new System.Drawing.Size(180, 26);
			this.cbxTarget.TabIndex = 0;
			this.cbxTarget.Text = "0.0";
			this.cbxTarget.Leave += new System.EventHandler(this.cbxTarget_Leave);
			// 
			// lblTgtWt
			// 
			this.lblTgtWt.Location = new System.Drawing.Point(94, 23);
			this.lblTgtWt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTgtWt.Name = "lblTgtWt";
			this.lblTgtWt.Size = new System.Drawing.Size(103, 30);
			this.lblTgtWt.TabIndex = 12;
			this.lblTgtWt.Text = "Weight";
			this.lblTgtWt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTolNeg
			// 
			this.lblTolNeg.Location = new System.Drawing.Point(17, 60);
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
			this.lblUnit3.Location = new System.Drawing.Point(391, 101);
			this.lblUnit3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUnit3.Name = "lblUnit3";
			this.lblUnit3.Size = new System.Drawing.Size(20, 18);
			this.lblUnit3.TabIndex = 11;
			this.lblUnit3.Text = "lb";
			// 
			// lblUnit1
			// 
			this.lblUnit1.AutoSize = true;
			this.lblUnit1.Location = new System.Drawing.Point(391, 30);
			this.lblUnit1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUnit1.Name = "lblUnit1";
			this.lblUnit1.Size = new System.Drawing.Size(20, 18);
			this.lblUnit1.TabIndex = 11;
			this.lblUnit1.Text = "lb";
			// 
			// txtMatlPath
			// 
			this.txtMatlPath.Location = new System.Drawing.Point(555, 26);
			this.txtMatlPath.Margin = new System.Windows.Forms.Padding(4);
			this.txtMatlPath.MaxLength = 16;
			this.txtMatlPath.Name = "txtMatlPath";
			this.txtMatlPath.ReadOnly = true;
			this.txtMatlPath.Size = new System.Drawing.Size(178, 26);
			this.txtMatlPath.TabIndex = 1;
			this.txtMatlPath.TabStop = false;
			// 
			// lblUnit2
			// 
			this.lblUnit2.AutoSize = true;
			this.lblUnit2.Location = new System.Drawing.Point(391, 66);
			this.lblUnit2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblUnit2.Name = "lblUnit2";
			this.lblUnit2.Size = new System.Drawing.Size(20, 18);
			this.lblUnit2.TabIndex = 11;
			this.lblUnit2.Text = "lb";
			// 
			// lblMatlPath
			// 
			this.lblMatlPath.Location = new System.Drawing.Point(425, 23);
			this.lblMatlPath.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMatlPath.Name = "lblMatlPath";
			this.lblMatlPath.Size = new System.Drawing.Size(122, 30);
			this.lblMatlPath.TabIndex = 12;
			this.lblMatlPath.Text = "Material Path";
			this.lblMatlPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblTolPos
			// 
			this.lblTolPos.Location = new System.Drawing.Point(10, 95);
			this.lblTolPos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblTolPos.Name = "lblTolPos";
			this.lblTolPos.Size = new System.Drawing.Size(187, 30);
			this.lblTolPos.TabIndex = 14;
			this.lblTolPos.Text = "Positive Tolerance";
			this.lblTolPos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Advanced
			// 
			this.Advanced.Controls.Add(this.cbxPotAdjFact);
			this.Advanced.Controls.Add(this.cbxRescaleFact);
			this.Advanced.Controls.Add(this.lblPnct2);
			this.Advanced.Controls.Add(this.lblPcnt);
			this.Advanced.Controls.Add(this.lblPotAdjFact);
			this.Advanced.Controls.Add(this.lblRsclFactor);
			this.Advanced.Controls.Add(this.cbxMatlVrNm);
			this.Advanced.Controls.Add(this.cbxLotVarName);
			this.Advanced.Controls.Add(this.cbxResVarName);
			this.Advanced.Controls.Add(this.lblMatlVrNm);
			this.Advanced.Controls.Add(this.lblLotVarName);
			this.Advanced.Controls.Add(this.txtOprRunMsg);
			this.Advanced.Controls.Add(this.lblResVarName);
			this.Advanced.Controls.Add(this.lblOprRunMsg);
			this.Advanced.Location = new System.Drawing.Point(4, 27);
			this.Advanced.Margin = new System.Windows.Forms.Padding(4);
			this.Advanced.Name = "Advanced";
			this.Advanced.Padding = new System.Windows.Forms.Padding(4);
			this.Advanced.Size = new System.Drawing.Size(798, 292);
			this.Advanced.TabIndex = 1;
			this.Advanced.Text = "Advanced";
			this.Advanced.UseVisualStyleBackColor = true;
			// 
			// cbxPotAdjFact
			// 
			this.cbxPotAdjFact.FormattingEnabled = true;
			this.cbxPotAdjFact.Location = new System.Drawing.Point(275, 187);
			this.cbxPotAdjFact.Name = "cbxPotAdjFact";
			this.cbxPotAdjFact.Size = new System.Drawing.Size(180, 26);
			this.cbxPotAdjFact.TabIndex = 4;
			this.cbxPotAdjFact.Text = "100";
			// 
			// cbxRescaleFact
			// 
			this.cbxRescaleFact.FormattingEnabled = true;
			this.cbxRescaleFact.Location = new System.Drawing.Point(275, 150);
			this.cbxRescaleFact.Name = "cbxRescaleFact";
			this.cbxRescaleFact.Size = new System.Drawing.Size(180, 26);
			this.cbxRescaleFact.TabIndex = 3;
			this.cbxRescaleFact.Text = "100";
			// 
			// lblPnct2
			// 
			this.lblPnct2.AutoSize = true;
			this.lblPnct2.Location = new System.Drawing.Point(462, 195);
			this.lblPnct2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPnct2.Name = "lblPnct2";
			this.lblPnct2.Size = new System.Drawing.Size(22, 18);
			this.lblPnct2.TabIndex = 32;
			this.lblPnct2.Text = "%";
			// 
			// lblPcnt
			// 
			this.lblPcnt.AutoSize = true;
			this.lblPcnt.Location = new System.Drawing.Point(462, 161);
			this.lblPcnt.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPcnt.Name = "lblPcnt";
			this.lblPcnt.Size = new System.Drawing.Size(22, 18);
			this.lblPcnt.TabIndex = 32;
			this.lblPcnt.Text = "%";
			// 
			// lblPotAdjFact
			// 
			this.lblPotAdjFact.Location = new System.Drawing.Point(22, 184);
			this.lblPotAdjFact.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPotAdjFact.Name = "lblPotAdjFact";
			this.lblPotAdjFact.Size = new System.Drawing.Size(245, 30);
			this.lblPotAdjFact.TabIndex = 30;
			this.lblPotAdjFact.Text = "Potency Adj. Factor";
			this.lblPotAdjFact.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblRsclFactor
			// 
			this.lblRsclFactor.Location = new System.Drawing.Point(22, 147);
			this.lblRsclFactor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblRsclFactor.Name = "lblRsclFactor";
			this.lblRsclFactor.Size = new System.Drawing.Size(245, 30);
			this.lblRsclFactor.TabIndex = 30;
			this.lblRsclFactor.Text = "Rescale Factor";
			this.lblRsclFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbxMatlVrNm
			// 
			this.cbxMatlVrNm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMatlVrNm.FormattingEnabled = true;
			this.cbxMatlVrNm.Location = new System.Drawing.Point(275, 224);
			this.cbxMatlVrNm.Name = "cbxMatlVrNm";
			this.cbxMatlVrNm.Size = new System.Drawing.Size(179, 26);
			this.cbxMatlVrNm.TabIndex = 5;
			// 
			// cbxLotVarName
			// 
			this.cbxLotVarName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxLotVarName.FormattingEnabled = true;
			this.cbxLotVarName.Location = new System.Drawing.Point(274, 113);
			this.cbxLotVarName.Name = "cbxLotVarName";
			this.cbxLotVarName.Size = new System.Drawing.Size(179, 26);
			this.cbxLotVarName.TabIndex = 2;
			// 
			// cbxResVarName
			// 
			this.cbxResVarName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxResVarName.FormattingEnabled = true;
			this.cbxResVarName.Location = new System.Drawing.Point(274, 76);
			this.cbxResVarName.Name = "cbxResVarName";
			this.cbxResVarName.Size = new System.Drawing.Size(179, 26);
			this.cbxResVarName.TabIndex = 1;
			// 
			// lblMatlVrNm
			// 
			this.lblMatlVrNm.Location = new System.Drawing.Point(12, 221);
			this.lblMatlVrNm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblMatlVrNm.Name = "lblMatlVrNm";
			this.lblMatlVrNm.Size = new System.Drawing.Size(256, 30);
			this.lblMatlVrNm.TabIndex = 20;
			this.lblMatlVrNm.Text = "Material Verify Variable Name";
			this.lblMatlVrNm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLotVarName
			// 
			this.lblLotVarName.Location = new System.Drawing.Point(11, 112);
			this.lblLotVarName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblLotVarName.Name = "lblLotVarName";
			this.lblLotVarName.Size = new System.Drawing.Size(256, 30);
			this.lblLotVarName.TabIndex = 20;
			this.lblLotVarName.Text = "Lot Number Variable Name";
			this.lblLotVarName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtOprRunMsg
			// 
			this.txtOprRunMsg.Location = new System.Drawing.Point(274, 40);
			this.txtOprRunMsg.Margin = new System.Windows.Forms.Padding(4);
			this.txtOprRunMsg.MaxLength = 40;
			this.txtOprRunMsg.Name = "txtOprRunMsg";
			this.txtOprRunMsg.Size = new System.Drawing.Size(220, 26);
			this.txtOprRunMsg.TabIndex = 0;
			// 
			// lblResVarName
			// 
			this.lblResVarName.Location = new System.Drawing.Point(11, 75);
			this.lblResVarName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblResVarName.Name = "lblResVarName";
			this.lblResVarName.Size = new System.Drawing.Size(256, 30);
			this.lblResVarName.TabIndex = 20;
			this.lblResVarName.Text = "Result Variable Name";
			this.lblResVarName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblOprRunMsg
			// 
			this.lblOprRunMsg.Location = new System.Drawing.Point(7, 39);
			this.lblOprRunMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblOprRunMsg.Name = "lblOprRunMsg";
			this.lblOprRunMsg.Size = new System.Drawing.Size(260, 30);
			this.lblOprRunMsg.TabIndex = 20;
			this.lblOprRunMsg.Text = "Operator Runtime Message";
			this.lblOprRunMsg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// PnlPhsManual
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tabControl1);
			this.Name = "PnlPhsManual";
			this.Size = new System.Drawing.Size(806, 323);
			this.tabControl1.ResumeLayout(false);
			this.Basic.ResumeLayout(false);
			this.grpBxProcess.ResumeLayout(false);
			this.grpBxTarget.ResumeLayout(false);
			this.grpBxTarget.PerformLayout();
			this.Advanced.ResumeLayout(false);
			this.Advanced.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
