/*
 * Shared base for recipe phases: it ties each phase to one row of its recipe's phase table, tracks
 * whether that row is new or modified, and writes changes back through the recipe's phase adapter.
 * Load records new versus existing, then ReadRow either selects the row by project, terminal,
 * recipe, parent and step, or inserts a default row and selects it. Most property setters change
 * the row only when the value differs and then set the modified flag. Save pushes the table, logs
 * the save and notifies the terminal. MyRecipe must be set before loading, since ReadRow, the
 * variable helpers and Save all go through it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool {
    public abstract class PhsBase : Batch_Base {
        protected const string DISABLED_TEXT = "@@@DISABLED@@@";
        // Results of a phase form's save, as Save returns them
        public const int PRO_SUCCESS = 1;
        public const int PRO_FAILURE = 0;

        /// <summary>
        /// The table row this phase reads and writes; it is null until ReadRow succeeds, so the
        /// row-backed properties need a prior Load.
        /// </summary>
        private BatchDB.RecipePhasesRow m_rPhsRow;

		/// <summary>
		/// True when the row has changes not yet pushed through the adapter; Save only writes while
		/// it is set.
		/// </summary>
		private bool m_fModified;
		/// <summary>
		/// True when Load was called without a row, which makes ReadRow insert a default row
		/// instead of looking one up.
		/// </summary>
		private bool m_fNew;

		private Form1.FormType m_eFormType;
		private Form1.REC_TYPE m_eRecType;

		private Recipe m_rRecipe;
		private Procedure m_rParentProc;

		private string m_sUnits;

		/// <summary>
		/// Step of the enclosing procedure; zero means the phase is not inside one, which changes
		/// how StepText formats it.
		/// </summary>
		private int m_nProcStep;

		public PhsBase() {
			m_eFormType = Form1.FormType.TP_NONE;
			m_eRecType = Form1.REC_TYPE.RT_NONE;

			m_nProcStep = 0;
		}

		public PhsBase(Form1.FormType eFrmType, Form1.REC_TYPE eRecType) {
			m_eFormType = eFrmType;
			m_eRecType = eRecType;
			m_nProcStep = 0;

			m_rParentProc = null;
		}

		/// <summary>
		/// Loads an existing row by passing its own key fields back in, so ReadRow selects it again
		/// from the recipe's phase table.
		/// </summary>
		public virtual int Load(BatchDB.RecipePhasesRow row) {
			return Load(row, row.ProjName,row.TerminalName,
				row.RecipeName,row.ParentRcpName, row.StepNumber);
		}

		/// <summary>
		/// Passing a null row marks the phase as new, so ReadRow creates the row from these key
		/// values.
		/// </summary>
		public virtual int Load(string sProjName, string sTermName, string sMaster, string sParent, short nStep) {
			return Load(null, sProjName, sTermName, sMaster, sParent, nStep);
		}

		/// <summary>
		/// Both branches call ReadRow with the same keys; only m_fNew differs, and ReadRow uses it
		/// to choose between lookup and insert. Returns 1 on success and 0 when ReadRow fails.
		/// </summary>
		protected virtual int Load(BatchDB.RecipePhasesRow row, string sProjName, string sTermName, string sMaster, string sParent, short nStep) {
			int nRet = 1;

			if (null == row) {
				m_fNew = true;
				nRet = ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
			} else {
				m_fNew = false;
				nRet = ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
			}

			return nRet;
		}


		/// <summary>
		/// Export a string containing the description of the phase.
		/// </summary>
		public virtual string ExportPhaseString() {
			return ExportPhaseString(false);
		}

		public int ImportData(string[] sFields, System.Collections.ArrayList sLines) {
			return ImportData(sFields, sLines, false);
		}

		/// <summary>
		/// Turns a variable reference into its stored form by keeping at most 13 leading characters
		/// and appending the recipe's variable number, e.g. "%SPEED" with number 4 becomes
		/// "%SPEED%4". Values not starting with '%' come back unchanged.
		/// </summary>
		protected string GetVarField(string sVal) {
			string sRet = sVal;

			if (sVal.Length > 0 && sVal.Substring(0,1) == "%") {
				if (sRet.Length > 13) {
					sRet = sVal.Substring(0,13);
				} else {
					sRet = sVal;
				}
				sRet = sRet + "%" + m_rRecipe.GetVarNum(sVal.Substring(1));
			}

			return sRet;
		}

		/// <summary>
		/// Get assigned variable name for storing as the file name.
		/// </summary>
		protected string GetVarString(string sVal) {
			if (sVal.Length > 1 && sVal[0] == '%') {
				string [] sTmp;

				sTmp = sVal.Substring(1).Split(new char[1]{'%'});

				sVal = "%" + sTmp[0];
			}

			return sVal;
		}

		protected string GetVarWtField(string sVal) {
			return GetVarWtField(sVal, true);
		}

		/// <summary>
		/// Builds a weight field. An empty value gives "0.0" plus the units, a variable is
		/// shortened and gets its number when fIncVarNum is set, and any other text is parsed as a
		/// number. With Units "kg", "12.5" gives "12.5 kg", and text that fails to parse gives "0
		/// kg".
		/// </summary>
		protected string GetVarWtField(string sVal, bool fIncVarNum) {
			string sRet = "0.0 " + Units;
			double    fVal = 0.0;

			if (sVal.Length > 0) {
				if (sVal.Substring(0,1) == "%") {
					if (sVal.Length > 13) {
						sRet = sVal.Substring(0,13);
					} else {
						sRet = sVal;
					}
					if (fIncVarNum) {
						sRet = sRet + "%" + m_rRecipe.GetVarNum(sVal.Substring(1));
					}
				} else {
					try {
						fVal = double.Parse(sVal);
					} catch {
						fVal = 0.0;
					}

					sRet = fVal.ToString() + " " + Units;
				}
			}

			return sRet;
		}

		/// <summary>
		/// Recovers the stored weight: a variable loses its number suffix, and a plain value keeps
		/// only the text before the first space, so "12.5 kg" becomes "12.5". An empty value gives
		/// "0.0".
		/// </summary>
		protected string GetVarWtString(string sVal) {
			string sRet = "0.0";

			if (sVal.Length > 0) {
				if (sVal[0] == '%') {
					string [] sTmp;

					sTmp = sVal.Substring(1).Split(new char[1]{'%'});

					sRet = "%" + sTmp[0];
				} else {
					string [] sSplit = new string[1]{" "};
					string [] sWt;

					sWt = sVal.Split(sSplit,2,StringSplitOptions.None);
					if (sWt.Length > 0) {
						sRet = sWt[0];
					}
				}
			}

			return sRet;
		}

		/// <summary>
		/// Same as GetVarWtField without units: empty gives "0.0", a variable always gets its
		/// number appended, and unparsable text becomes "0".
		/// </summary>
		protected string GetVarFltField(string sVal) {
			string sRet = "0.0";
			double    fVal = 0.0;

			if (sVal.Length > 0) {
				if (sVal.Substring(0,1) == "%") {
					if (sVal.Length > 13) {
						sRet = sVal.Substring(0,13);
					} else {
						sRet = sVal;
					}
					sRet = sRet + "%" + m_rRecipe.GetVarNum(sVal.Substring(1));
				} else {
					try {
						fVal = double.Parse(sVal);
					} catch {
						fVal = 0.0;
					}

					sRet = fVal.ToString();
				}
			}

			return sRet;
		}

		/// <summary>
		/// A plain value is passed through unchanged, unlike GetVarWtString, which cuts off a
		/// trailing unit.
		/// </summary>
		protected string GetVarFltString(string sVal) {
			string sRet = "0.0";

			if (sVal.Length > 0) {
				if (sVal[0] == '%') {
					string [] sTmp;

					sTmp = sVal.Substring(1).Split(new char[1]{'%'});

					sRet = "%" + sTmp[0];
				} else {
					sRet = sVal;
				}
			} 

			return sRet;
		}

		protected bool IsVarString(string val) {
			if (val.Length > 0 && val[0] == '%') {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only a '%' reference whose name the recipe maps to variable number 0 counts as invalid;
		/// any string not starting with '%' is accepted.
		/// </summary>
		protected bool IsValidVarStr(string val) {
			if (val.Length > 0 && val[0] == '%' && m_rRecipe.GetVarNum(val.Substring(1)) == 0) {
				return false;
			}

			return true;
		}

		protected bool AddVar(string val) {
			return m_rRecipe.AddVar(val);
		}

		/// <summary>
		/// Returns 1 on success and 0 on any exception. A lookup that finds no row fails on
		/// rowFound[0], and the catch then shows the load message rather than the create message.
		/// </summary>
		protected virtual int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, short nStep) {
			int nRet = 1;

			try {
				if (false == m_fNew) {
					// StepNumber is matched as quoted text, and every name goes through
					// FmtSQLSelTxt before it is placed in the filter expression.
					DataRow[] rowFound = m_rRecipe.PhsTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(sTermName) + "' AND RecipeName = '"
						+ FmtSQLSelTxt(sMaster) + "' AND ParentRcpName = '" + FmtSQLSelTxt(sParent) + "' AND StepNumber = '" + nStep.ToString() + "'");

					m_rPhsRow = (BatchDB.RecipePhasesRow)rowFound[0];

					// A freshly read row starts unmodified, so Save does nothing until a setter
					// changes it.
					m_fModified = false;
				} else {
					// Inserts a row with the key values and default contents, including a new
					// PhsID GUID; the positional arguments must follow the typed table's column
					// order.
					m_rRecipe.PhsTable.AddRecipePhasesRow(sProjName,sTermName,sMaster,Language.GetString(  721),Language.GetString(  721),
						Form1.RecTypeString(Form1.REC_TYPE.RT_NONE),"","",sParent,(short)nStep,
						"1","0","0","","",(short)0,"","","","",
						0.0,0.0,(short)0,"","","",(short)0,(short)0,
						"","","","","","","","",0,0.0,0.0,"","","","","","",(short)0,Guid.Empty,
						Guid.Empty,(short)0,(short)0,(short)0,"","","","","",Guid.NewGuid(),"",0,"","","","","",0,"","","","",1,"");

					// The new row is found again by its key so m_rPhsRow holds the typed row that
					// is in the table.
					DataRow[] rowFound = m_rRecipe.PhsTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(sTermName)
						+ "' AND RecipeName = '" + FmtSQLSelTxt(sMaster) + "' AND ParentRcpName = '" + FmtSQLSelTxt(sParent) + "' AND StepNumber = '" + nStep.ToString() + "'");

					m_rPhsRow = (BatchDB.RecipePhasesRow)rowFound[0];

					// The adapter update writes the inserted row right away. The flag set below
					// still marks the phase modified, so the caller's next Save writes whatever it
					// filled in.
					m_rRecipe.PhsAdapter.Update(m_rRecipe.PhsTable);
					Application.DoEvents();

					m_fModified = true;
				}
			} catch (Exception e) {
				if (m_fNew) {
					MessageBox.Show(Language.GetString(4170) + "\r\n" + e.Message,
						Language.GetString(728));
				} else {
					MessageBox.Show(Language.GetString(4173) + "\r\n" + e.Message,
						Language.GetString(728));
				}
				nRet = 0;
			}

			return nRet;
		}

		/// <summary>
		/// Logs before deleting because the row's fields, used in the log text, cannot be read once
		/// the row is marked deleted. A failed adapter update shows a message box and is not
		/// reported to the caller.
		/// </summary>
		public virtual void DeleteRec() {
            ChangeLogger.AddProjChange(Row.ProjName, Row.TerminalName, "Deleted " + MyRecipe.Name + " Phase " + StepText()
                + " - " + Form1.RecTypeText(m_eRecType), true);

			try {
				m_rPhsRow.Delete();
				m_rRecipe.PhsAdapter.Update(m_rRecipe.PhsTable);
				Application.DoEvents();
			} catch (Exception e) {
				MessageBox.Show(Language.GetString(4174) + "\r\n" + e.Message,
					Language.GetString(728));
			}
		}

		/// <summary>
		/// With ProcStep 3 and StepNumber 7 this gives "03-07"; with ProcStep 0 it gives "07".
		/// </summary>
		public string StepText() {
			string sRet = "";
			
			if (ProcStep > 0) {
				sRet = ProcStep.ToString("00") + "-" + StepNumber.ToString("00");

			} else {
				sRet = StepNumber.ToString("00");
			}

			return sRet;
		}

        /// <summary>
        /// Store field changes in change log, return true if any changes
        /// </summary>
        protected bool PostFieldChange(string sField, string sOldVal, string sNewVal) {
            // Returns false when no change logger is set; otherwise returns whatever the logger
            // reports.
            if (null != ChangeLogger) {
                return ChangeLogger.AddProjChange(Row.ProjName, Row.TerminalName, "Change " + MyRecipe.Name + " Phase " + StepText() + " Field - " +
                sField + " from " + sOldVal + " To " + sNewVal, false);
            }

            return false;
        }

		/// <summary>
		/// Returns 1 when nothing is modified or the update succeeds, and 0 when the adapter update
		/// throws. On failure m_fModified stays set, so a later Save tries again. The terminal is
		/// notified after any attempt, whether or not it succeeded.
		/// </summary>
		public virtual int Save() {
			int nRet = 1;

			if (m_fModified == true) {
				// The recipe is flagged before the write, so it sees the change even if the update
				// fails.
				m_rRecipe.PhsModified = true;

				try {
					m_rRecipe.PhsAdapter.Update(m_rRecipe.PhsTable);
					m_fModified = false;
					Application.DoEvents();
					ChangeLogger.AddProjChange(Row.ProjName, Row.TerminalName, "Saved " + MyRecipe.Name + " Phase " + StepText()
                        + " - " + Form1.RecTypeText(m_eRecType), true);
				} catch (Exception e) {
					MessageBox.Show(Language.GetString(4175) + "\r\n" + e.Message,
						Language.GetString(728));
					nRet = 0;
				}

				MyRecipe.MyTerminal.MR_TableUpdated();
			}

			return nRet;
		}


		public virtual Recipe MyRecipe {
			get { return m_rRecipe; }
			set { m_rRecipe = value; }
		}

		public Procedure MyProc {
			get { return m_rParentProc; }
			set { m_rParentProc = value; }
		}

		/// <summary>
		/// Tree label made of the step text and description, e.g. "03-07-Mix".
		/// </summary>
		public override string TreeName {
			get { return StepText() + "-" + Description; }
		}

		protected BatchDB.RecipePhasesRow Row {
			get { return m_rPhsRow; }
		}

		public Form1.FormType FormType {
			get { return m_eFormType; }
			protected set { m_eFormType = value; }
		}


		public int ProcStep {
			get { return m_nProcStep; }
			set { m_nProcStep = value; }
		}

		/// <summary>
		/// Get/set units weight type in recipe weight fields.
		/// </summary>
		public virtual string Units {
			get { return m_sUnits; }
			set { m_sUnits = value; }
		}

		public virtual string MasterRecipe {
			get { return m_rPhsRow.RecipeName.Trim(); }
			set {
				if (m_rPhsRow.RecipeName.Trim() != value) {
					m_rPhsRow.RecipeName = value;
					m_fModified = true;
				}
			}
		}

		public string Description {
			get { return m_rPhsRow.PhsDescr.Trim(); }
			set {
				if (m_rPhsRow.PhsDescr.Trim() != value) {
                    // Logged before the assignment so the old value is still what Description
                    // returns.
                    PostFieldChange("Description",Description, value);
					m_rPhsRow.PhsDescr = value;
					m_fModified = true;
				}
			}
		}

		public string ParentRcpName {
			get { return m_rPhsRow.ParentRcpName.Trim(); }
			set {
				if (m_rPhsRow.ParentRcpName.Trim() != value) {
					m_rPhsRow.ParentRcpName = value;
					m_fModified = true;
				}
			}
		}

		/// <summary>
		/// Get step number - overridden to include procedure step for
		/// phases inside procedures.
		/// </summary>
		public virtual short StepNumber {
			get { return m_rPhsRow.StepNumber; }
			set {
				if (m_rPhsRow.StepNumber != value) {
					m_rPhsRow.StepNumber = value;
					m_fModified = true;
				}
			}
		}

		public Guid StepGUID {
			get { return m_rPhsRow.PhsID; }
			set {
				if (m_rPhsRow.PhsID != value) {
					m_rPhsRow.PhsID = value;
					m_fModified = true;
				}
			}
		}
		/// <summary>
		/// Get/Set disable phase flag for phase.
		/// </summary>
		public virtual bool DisablePhase {
			// Derived classes may override this, while ParentDisable always reaches the row column
			// directly.
			get { return ParentDisable; }
			set { ParentDisable = value; }
		}

		/// <summary>
		/// Get/Set disable phase flag in database, use in derived
		/// classes bypasses override in updating database.
		/// </summary>
		public bool ParentDisable {
			get {
				try {
					// Any nonzero value counts as disabled, and an exception while reading the
					// column is treated as not disabled.
					if (m_rPhsRow.DisablePhase != 0) {
						return true;
					}
				}
				catch { return false; }

				return false;
			}
			set {
				if (ParentDisable != value) {
					if (value) {
						m_rPhsRow.DisablePhase = 1;
					} else {
						m_rPhsRow.DisablePhase = 0;
					}

					// Marks both the phase and the recipe modified, so the change is saved even if
					// only this flag changed.
					m_fModified = true;
					m_rRecipe.PhsModified = true;
				}
			}
		}
        virtual public string GroupName {
            get {
                try {
                    // A null or unreadable group column reads as an empty string.
                    return (null == Row.GroupName)? "" : Row.GroupName.Trim();
                } catch {
                    return "";
                }
            }
            set {
                if (GroupName != value) {
                    Row.GroupName = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Checks a branch target: 9999 always passes. Otherwise the target must come after this
        /// step and no later than the procedure's last phase step. If the target has a group, it
        /// must be in this phase's group unless it is a horizontal start phase. For example, from
        /// step 5, a target of 5 fails and a target of 6 in the same group passes. MyProc must be
        /// set.
        /// </summary>
        public bool IsValidBranchStep(short nStep) {
			bool fRet = true;

			if (nStep != 9999) {		// special skip everything case

				PhsBase pProc = MyProc.FindStep(nStep);

				if (nStep <= this.StepNumber) {
					fRet = false;
				} else if (nStep > MyProc.LastPhaseStep) {
					fRet = false;
                } else if ("" != pProc.GroupName && GroupName != pProc.GroupName && pProc.RecType != Form1.REC_TYPE.RT_PHS_START_HORZ) {
                    fRet = false;
                }
            }

			return fRet;
		}

		/// <summary>
		/// Text that does not parse as a short counts as invalid instead of throwing.
		/// </summary>
		protected bool IsValidStep(string sStep) {
			try {
				return IsValidStep(short.Parse(sStep));
			}
			catch {
				return false;
			}
		}

		/// <summary>
		/// Valid steps run from 1 to the procedure's last phase step, inclusive.
		/// </summary>
		protected bool IsValidStep(short nStep) {
			if (nStep < 1 || nStep > MyProc.LastPhaseStep) {
				return false;
			}

			return true;
		}

		/// <summary>
		/// In derived classes, to be called after adjusting step numbers
		/// to update steps referenced inside the step itself.
		/// </summary>
		public virtual void AdjustRefSteps() {

		}

		/// <summary>
		/// In derived classes, to be called after adjusting step numbers
		/// to update PhsID's referenced inside the step itself.
		/// </summary>
		public virtual void AdjustRefGuids() {

		}

		#region internal class variables

		public bool Modified {
			get { return m_fModified; }
			protected set { m_fModified = value; }
		}

		public bool IsNew {
			get { return m_fNew; }
			set { m_fNew = value; }
		}

		/// <summary>
		/// Get the recipe phase record type.
		/// </summary>
		public Form1.REC_TYPE RecType {
			get { return m_eRecType; }
			// Also writes the type's string form into the row, so the row must already be loaded.
			// This setter does not set the modified flag.
			protected set {
				m_eRecType = value;
				m_rPhsRow.RecType = Form1.RecTypeString(m_eRecType);
			}
		}

		/// <summary>
		/// Get the recipe phase record type as a string.
		/// </summary>
		public string RecTypeString {
			get { return Form1.RecTypeText(m_eRecType); }
		}


		#endregion

		#region virtual functions that need to be written in derived classes

        abstract public int Export(string sFileName);
        abstract public string ExportPhaseString(bool fCopy);
		abstract public int Import(string [] sFields, System.Collections.ArrayList sLines);
		abstract public int ImportData(string [] sFields, System.Collections.ArrayList sLines, bool fSer);
		virtual public string KeyValueField() {
			return "";
		}

		#endregion

		#region non phase specific utility functions

		/// <summary>
		/// Return the exported phase string for a no operation phase. This is used to skip
		/// over phases with the no-operation flag set.
		/// </summary>
		public string ExportNOOPPhaseString() {
			string sExpPhaseString = "\"" + MasterRecipe;
			sExpPhaseString += "\",\"" + Description;
			sExpPhaseString += "\",\"PHASE_NOOP";
			sExpPhaseString += "\",\"" + ParentRcpName;
			sExpPhaseString += "\",\"" + StepNumber.ToString();
			sExpPhaseString +=  "\",\"0 0";
			sExpPhaseString += "\",\"";
			sExpPhaseString += "\",\"";
			sExpPhaseString += "\",\"";
			sExpPhaseString += "\",\"";

			sExpPhaseString += "\",\"";
			sExpPhaseString += "\",\"";
			sExpPhaseString += "\",\"";
			sExpPhaseString += "\",\"";

			sExpPhaseString += "\",\"";
			sExpPhaseString += "\",\"";
			sExpPhaseString += "\",\"";
			sExpPhaseString += "\",\"";

			sExpPhaseString += "\",\"";
			sExpPhaseString += "\"\r\n";

			return sExpPhaseString;
		}

		/// <summary>
		/// Shows one message naming the recipe, the step text and the field that failed.
		/// </summary>
		protected void ShowFieldError(string sField) {
			string sErrMsg = Language.GetString(1721) + " - " + MasterRecipe + "\r" + Language.GetString(4098) + " - " + StepText() +
				"\r" + Language.GetString(4464) + " - " + sField;

			MessageBox.Show(sErrMsg, Language.GetString(728));

		}

		#endregion
	}
}
