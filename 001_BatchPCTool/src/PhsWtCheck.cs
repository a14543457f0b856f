/*
 * Holds one weight-check phase of a recipe in a database row, exposing each string column of that
 * row as a typed property. Each property setter writes to the row only when the value differs, and
 * sets Modified so that Save knows to write. Export validates the fields, builds one quoted
 * 19-column CSV line with ExportPhaseString and appends it to Standard_A3.csv. Import reads the
 * same column layout back through ImportData, registers any variable references it finds, and then
 * saves. Units is read from the measurement device that EMName points to, and falls back to the
 * base unit when there is none.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.CrystalReports.ViewerObjectModel;
using CrystalDecisions.Shared;

namespace Batch_PC_Tool
{
	[Serializable]
	public class PhsWtCheck : PhsBase
	{
		#region Internal Variables
		/// <summary>
		/// Reused by the serializedData getter, which fills it again on every read. Only slot 0
		/// gets content.
		/// </summary>
		private string[] serializableData = new string[4];

		public string[] serializedData
		{
			get
			{
				// Uses the copy form, so a disabled phase keeps its disabled marker instead of
				// turning into a no-op line. If validation fails, this slot is "".
				serializableData[0] = ExportPhaseString(true);
				serializableData[1] = "";
				serializableData[2] = "";
				serializableData[3] = "";
				return serializableData;
			}
			set
			{
				// Parses only through ImportData, which sets neither MasterRecipe nor
				// ParentRcpName, so the current values of those two are kept.
				ImportData(value, null);
			}
		}
		#endregion

		#region Export / Import Functions
		//---------------------------------------------------------------------
		public override int Export(string sFileName)
		{
			string csv;
			
			// An empty string ends the export with 0 and leaves the file untouched.
			csv = ExportPhaseString();
			if (csv == "")
				return 0;

			try
			{
				// sFileName is treated as a folder, and the line is appended to the existing CSV
				// as UTF-16. Returns 1 when the write succeeds and 0 when it fails.
				File.AppendAllText(sFileName + "\\Standard_A3.csv", csv, Encoding.Unicode);
			}
			catch (Exception e)
			{
				MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
				return 0;
			}

			return 1;
		}
		//---------------------------------------------------------------------
		private bool ValidateFields()
		{
			// The checks run in a fixed order and stop at the first invalid field, so each call
			// shows at most one error message.
			bool bResult = true;

			if (!IsValidVarStr(WtTolVarName))
			{
				ShowFieldError(Language.GetString(4234));
				bResult = false;
			}
			else if (!IsValidVarStr(ResultVarName))
			{
				ShowFieldError(Language.GetString(4233));
				bResult = false;
			}
			else if (!IsValidVarStr(TargetWeight))
			{
				ShowFieldError(Language.GetString(1107));
				bResult = false;
			}
			else if (!IsValidVarStr(TgtRescaleFactor))
			{
				ShowFieldError(Language.GetString(4015));
				bResult = false;
			}
			else if (!IsValidVarStr(PositiveTolerance))
			{
				ShowFieldError(Language.GetString(3626));
				bResult = false;
			}
			else if (!IsValidVarStr(NegativeTolerance))
			{
				ShowFieldError(Language.GetString(3627));
				bResult = false;
			}

			return bResult;
		}
		//---------------------------------------------------------------------
		public override string ExportPhaseString(bool fCopy)
		{
			string sLine;

			// In the non-copy form, a disabled phase exports as a no-op line before any validation
			// runs, so invalid fields never block it.
			if (!fCopy && DisablePhase)
				return ExportNOOPPhaseString();

			if (!ValidateFields())
				return "";

			// In the copy form, the disabled marker takes the place of the master recipe in column
			// 0.
			if (fCopy && DisablePhase)
				sLine = "\"@@@DISABLED@@@";
			else
				sLine = "\"" + MasterRecipe;

			// Each addition closes the previous quoted field and opens the next one. Columns run 0
			// master, 1 description, 2 record type, 3 parent, 4 step, 5 parallel sequence, 6
			// blank, 7 device, 8 to 13 values, 14 message, and 15 to 18 blank. ImportData reads
			// fields by these same indexes.
			sLine += "\",\"" + Description;
			sLine += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_WT_CHECK);
			sLine += "\",\"" + ParentRcpName;
			sLine += "\",\"" + StepNumber.ToString();
			sLine += "\",\"" + ParallelSeq.ToString();
			sLine += "\",\"" + "";
			sLine += "\",\"" + EMName;
			// Columns 8 to 13 can each hold either a variable reference or a literal. The
			// GetVar*Field helper chosen for each column decides how a literal is formatted
			// (weight, float, or plain).
			sLine += "\",\"" + GetVarField(WtTolVarName);
			sLine += "\",\"" + GetVarField(ResultVarName);
			sLine += "\",\"" + GetVarWtField(TargetWeight);
			sLine += "\",\"" + GetVarFltField(TgtRescaleFactor);
			sLine += "\",\"" + GetVarWtField(PositiveTolerance);
			sLine += "\",\"" + GetVarWtField(NegativeTolerance);
			sLine += "\",\"" + OperRuntimeMsg;
			sLine += "\",\"";
			sLine += "\",\"";
			sLine += "\",\"";
			sLine += "\",\"";
			// Closes column 18 and ends the record with CRLF.
			sLine += "\"\r\n";
			return sLine;
		}
		//---------------------------------------------------------------------
		public override int Import(string[] sFields, ArrayList sLines)
		{
			// These are the only two columns that ImportData itself leaves alone.
			MasterRecipe = sFields[0];
			ParentRcpName = sFields[3];
			return ImportData(sFields, sLines);
		}
		//---------------------------------------------------------------------
		public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
		{
			// This can only set DisablePhase, never clear it, so a phase that is already disabled
			// stays disabled.
			if (sFields[0] == DISABLED_TEXT)
				DisablePhase = true;

			Description = sFields[1];

			try
			{
				// Text that does not parse or is out of range for Int16 falls back to 0.
				ParallelSeq = Int16.Parse(sFields[5]);
			}
			catch
			{
				ParallelSeq = 0;
			}

			EMName = sFields[7];

			// Each column that may hold a variable is registered through AddVar before the
			// property stores its converted form. Columns 4 and 6 are never read.
			if (IsVarString(sFields[8]))
				AddVar(sFields[8]);
			WtTolVarName = GetVarString(sFields[8]);

			if (IsVarString(sFields[9]))
				AddVar(sFields[9]);
			ResultVarName = GetVarString(sFields[9]);

			if (IsVarString(sFields[10]))
				AddVar(sFields[10]);
			TargetWeight = GetVarWtString(sFields[10]);

			if (IsVarString(sFields[11]))
				AddVar(sFields[11]);
			TgtRescaleFactor = GetVarFltString(sFields[11]);

			if (IsVarString(sFields[12]))
				AddVar(sFields[12]);
			PositiveTolerance = GetVarWtString(sFields[12]);

			if (IsVarString(sFields[13]))
				AddVar(sFields[13]);
			NegativeTolerance = GetVarWtString(sFields[13]);

			OperRuntimeMsg = sFields[14];

			// Writes only if one of the setters above marked the row Modified. The method always
			// returns 0.
			Save();
			IsNew = false;
			return 0;
		}
		//---------------------------------------------------------------------
		#endregion

		#region Database Functions
		//---------------------------------------------------------------------
		protected override int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, short nStep)
		{
			int nResult = 1;

			nResult = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
			// For a new record, these defaults give every column a value the property getters can
			// parse, for example "0" for ParallelSeq.
			if (nResult == 1 && IsNew)
			{
				Row.ParallelSeq = "0";
				Row.AdvRev = "0";
				Row.EMName = "";
				Row.WtTolResultVarName = "";
				Row.ResultVarName = "";
				Row.TargetWeight = "0.0";
				Row.TgtRescaleFactor = "0.0";
				Row.PositiveTolerance = "0.0";
				Row.NegativeTolerance = "0.0";
				Row.OperRuntimeMsg = "";
			}
			// The form and record types are set whatever the result of base.ReadRow.
			FormType = Form1.FormType.TP_PHS_WT_CHECK;
			RecType = Form1.REC_TYPE.RT_PHS_WT_CHECK;
			return nResult;
		}
		//---------------------------------------------------------------------
		public override void DeleteRec()
		{
			// Delete Step
			base.DeleteRec();
		}
		//---------------------------------------------------------------------
		public override int Save()
		{
			int nResult = 1;

			// An unchanged row skips the base save and reports 1.
			if (Modified)
				nResult = base.Save();

			return nResult;
		}
		//---------------------------------------------------------------------
		public override string KeyValueField()
		{
			// A literal weight has the unit appended, so TargetWeight "12.5" with Units "kg" gives
			// "12.5 kg". A variable reference is returned as stored.
			if (!IsVarString(GetVarWtField(TargetWeight, false)))
				return TargetWeight.ToString() + " " + Units;
			else
				return TargetWeight;
		}
		//---------------------------------------------------------------------
		public string GetUnit(string sEM)
		{
			if (sEM.Length > 0)
			{
				// Looks the device up by ID. When no device is found, the base unit is returned.
				EM_MeasDev em = (EM_MeasDev)MyRecipe.MyTerminal.FindEM(sEM);
				if (em != null)
					return em.UnitName;
			}
			return base.Units;
		}
		//---------------------------------------------------------------------
		public string GetUnitTree(string sEM)
		{
			if (sEM.Length > 0)
			{
				// Same as GetUnit, but looks the device up by its tree name.
				EM_MeasDev em = (EM_MeasDev)MyRecipe.MyTerminal.FindEMTree(sEM);
				if (em != null)
					return em.UnitName;
			}
			return base.Units;
		}
		//---------------------------------------------------------------------
		public override string Units
		{
			get
			{
				// The device's unit takes precedence over the base unit whenever EMName is set.
				if (EMName.Length > 0)
					return GetUnit(EMName);
				return base.Units;
			}
			set
			{
				// Writes only the base unit, so a device unit still wins on read while EMName is
				// set.
				base.Units = value;
			}
		}
		//---------------------------------------------------------------------
		public Int16 ParallelSeq
		{
			get
			{
				Int16 nValue = 0;
				try
				{
					// A blank or non-numeric column reads as 0.
					nValue = Int16.Parse(Row.ParallelSeq.Trim());
				}
				catch
				{
					nValue = 0;
				}
				return nValue;
			}
			set
			{
				// Compares parsed values, so a stored "05" and a new value of 5 cause no write.
				if (ParallelSeq != value)
				{
					// Posted before the row changes, so that the old value can be captured from
					// the getter.
					PostFieldChange("ParallelSeq", ParallelSeq.ToString(), value.ToString());
					Row.ParallelSeq = value.ToString();
					Modified = true;
				}
			}
		}
		//---------------------------------------------------------------------
		public Int16 AdvRev
		{
			get
			{
				Int16 nValue = 0;
				try
				{
					nValue = Int16.Parse(Row.AdvRev.Trim());
				}
				catch
				{
					nValue = 0;
				}
				return nValue;
			}
			set
			{
				// Updates the row and sets Modified without posting a field change.
				if (AdvRev != value)
				{
					Row.AdvRev = value.ToString();
					Modified = true;
				}
			}
		}
		//---------------------------------------------------------------------
		public string EMName
		{
			get
			{
				try
				{
					// The catch turns any exception from a null column into "".
					return Row.EMName.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				// Compares against the trimmed stored value. No field change is posted, unlike the
				// EMTreeName setter.
				if (EMName != value)
				{
					Row.EMName = value;
					Modified = true;
				}
			}
		}
		//---------------------------------------------------------------------
		public string EMTreeName
		{
			get
			{
				ArrayList EMs = MyRecipe.MyTerminal.GetEmList();
				foreach (EM_Base em in EMs)
				{
					// Only scale and flow-meter devices are considered. The stored ID is mapped to
					// that device's tree name, or to "" when none matches.
					if (em.RecType == Form1.REC_TYPE.RT_EM_SCL || em.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
						if (em.ID == EMName)
							return em.TreeName;
				}
				return "";
			}
			set
			{
				ArrayList EMs = MyRecipe.MyTerminal.GetEmList();
				foreach (EM_Base em in EMs)
				{
					// Stores the ID of the first scale or flow-meter whose tree name matches the
					// value. An unknown name leaves the row unchanged.
					if (em.RecType == Form1.REC_TYPE.RT_EM_SCL || em.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
						if (value == em.TreeName)
						{
							PostFieldChange("EMName", EMName, em.ID);
							Row.EMName = em.ID;
							Modified = true;
							break;
						}
				}
			}
		}
		//---------------------------------------------------------------------
		public string WtTolVarName
		{
			get
			{
				try
				{
					// Backed by the WtTolResultVarName column.
					return Row.WtTolResultVarName.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				// Since the getter trims, a stored "abc  " equals "abc" and causes no write.
				if (WtTolVarName != value)
				{
					PostFieldChange("WtTolVarName", WtTolVarName, value);
					Row.WtTolResultVarName = value;
					Modified = true;
				}
			}
		}
		//---------------------------------------------------------------------
		public string ResultVarName
		{
			get
			{
				try
				{
					return Row.ResultVarName.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (ResultVarName != value)
				{
					PostFieldChange("ResultVarName", ResultVarName, value);
					Row.ResultVarName = value;
					Modified = true;
				}
			}
		}
		//---------------------------------------------------------------------
		public string TargetWeight
		{
			get
			{
				try
				{
					// Kept as text so that it can hold either a variable reference or a number,
					// with "0.0" as the default for a new row.
					return Row.TargetWeight.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (TargetWeight != value)
				{
					PostFieldChange("TargetWeight", TargetWeight, value);
					Row.TargetWeight = value;
					Modified = true;
				}
			}
		}
		//---------------------------------------------------------------------
		public string TgtRescaleFactor
		{
			get
			{
				try
				{
					// Like TargetWeight, but ExportPhaseString formats it with the float helper
					// instead of the weight helper.
					return Row.TgtRescaleFactor.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (TgtRescaleFactor != value)
				{
					PostFieldChange("TgtRescaleFactor", TgtRescaleFactor, value);
					Row.TgtRescaleFactor = value;
					Modified = true;
				}
			}
		}
		//---------------------------------------------------------------------
		public string PositiveTolerance
		{
			get
			{
				try
				{
					// Exported with the weight helper, like TargetWeight.
					return Row.PositiveTolerance.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (PositiveTolerance != value)
				{
					PostFieldChange("PositiveTolerance", PositiveTolerance, value);
					Row.PositiveTolerance = value;
					Modified = true;
				}
			}
		}
		//---------------------------------------------------------------------
		public string NegativeTolerance
		{
			get
			{
				try
				{
					// Exported with the weight helper, like TargetWeight.
					return Row.NegativeTolerance.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (NegativeTolerance != value)
				{
					PostFieldChange("NegativeTolerance", NegativeTolerance, value);
					Row.NegativeTolerance = value;
					Modified = true;
				}
			}
		}
		//---------------------------------------------------------------------
		public string OperRuntimeMsg
		{
			get
			{
				try
				{
					// Written to column 14 unchanged, with only the trim applied here.
					return Row.OperRuntimeMsg.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (OperRuntimeMsg != value)
				{
					PostFieldChange("OperRuntimeMsg", OperRuntimeMsg, value);
					Row.OperRuntimeMsg = value;
					Modified = true;
				}
			}
		}
		//---------------------------------------------------------------------
		#endregion
	}
}
