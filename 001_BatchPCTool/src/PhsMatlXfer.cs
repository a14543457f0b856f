/*
 * Two recipe phase record types built on PhsBase: a material transfer with a weight target and
 * tolerances, and a goto that branches to another step. Each type reads its database row through
 * ReadRow, which fills defaults into a new row, and exposes typed properties over the Row columns.
 * Each setter posts the old and new value, sets Modified only when the value really changes, and
 * Save writes only when Modified is set. Export validates the fields, builds one quoted CSV line
 * and appends it to Standard_A3.csv. Import and ImportData read those columns back by position,
 * register any variable references, then save again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Text;
using System.IO;

namespace Batch_PC_Tool
{
	// C# equivalent of Visual Basic 'Class'...
	/*=======================================================*/
	[Serializable]
	public class PhsMatlXfer : PhsBase
	{
		// Type of overlap for materials.
		//
		public enum OVLP_TYPE
		{
			/// <summary>
			/// These values are stored as integer text in Row.QiOLPFieldType and read back by
			/// QiOLPType.
			/// </summary>
			OLP_NONE	  = 0,
			OLP_PRIMARY   = 1,
			OLP_SECONDARY = 2,
			OLP_AGGREGATE = 3
		}

        /// <summary>
        /// Holds the last result of ConvTargWt: the scaled target minus the converted delivered
        /// weight, clamped at zero. Only ConvTargWt writes it.
        /// </summary>
        private double m_dConvTargWt;
        

        /// <summary>
        /// Slot 0 holds ExportPhaseString(true), so a disabled phase keeps its disabled marker
        /// instead of becoming a NOOP row. The other three slots are always empty.
        /// </summary>
        private string[] serializableData = new string[4];
        /// <summary>
        /// Reading this runs field validation, which can show an error box and leave slot 0 empty.
        /// Assigning it passes the array to ImportData with no extra lines.
        /// </summary>
        public string[] serializedData { get { serializableData[0] = (string)ExportPhaseString(true); serializableData[1] = ""; serializableData[2] = ""; serializableData[3] = ""; return serializableData; } set { ImportData(value, null); }}

        #region PROCEDURES

        /*==================================================*/
		// OVERRIDE CONSTRUCTOR
		public PhsMatlXfer()
		{
		}

		/*==============================================*/
		public override int Export(string sFileName)
		{
			// An empty string from the phase export stops the method with 0 and nothing is
			// written.
			string sExport = ExportPhaseString();
			if ("" == sExport)
				return 0;

			try {
                // sFileName is used as a folder. Each call appends one more UTF-16 line to
                // Standard_A3.csv, so exporting twice writes the row twice.
                File.AppendAllText(sFileName + "\\Standard_A3.csv", sExport, System.Text.Encoding.Unicode);
			}
			catch (Exception e) {
				// Any I/O failure is shown to the user with the exception text, and the method
				// returns 0 without rethrowing.
				MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
				return 0;
			}
			return 1;
		}

		/*=====================================================*/
		private bool ValidateFields()
		{
			bool retVal = true;
			// The material path is looked up by name on the recipe's terminal.
			MaterialPath oMP = MyRecipe.MyTerminal.FindMP(MPName);

			// The checks run in order and stop at the first failure, so at most one error message
			// appears per validation. A missing path and a manual material get the same message.
			if ((oMP == null) || (oMP.IsManualMaterial()))
			{
				ShowFieldError(Language.GetString(3385));
				retVal = false;
			}
			else if (!IsValidVarStr(ResultVarName))
			{
				ShowFieldError(Language.GetString(4233));
				retVal = false;
			}
			else if (!IsValidVarStr(TargetWeight))
			{
				ShowFieldError(Language.GetString(1107));
				retVal = false;
			}
			else if (!IsValidVarStr(TgtRescaleFactor))
			{
				ShowFieldError(Language.GetString(4015));
				retVal = false;
			}
			else if (!IsValidVarStr(PositiveTolerance))
			{
				ShowFieldError(Language.GetString(3626));
				retVal = false;
			}
			else if (!IsValidVarStr(NegativeTolerance))
			{
				ShowFieldError(Language.GetString(3627));
				retVal = false;
			}
			else if (!IsValidVarStr(PotencyAdjFactor))
			{
				ShowFieldError(Language.GetString(4252));
				retVal = false;
			}
			else if (!IsValidVarStr(LotNumVarName))
			{
				ShowFieldError(Language.GetString(4251));
				retVal = false;
			}
			return retVal;
		}

		/*====================================================*/
		public override String ExportPhaseString(bool fCopy)
		{
			String sExport;
			// A disabled phase exported outside copy mode becomes a NOOP row and skips validation
			// entirely.
			if ((false == fCopy) && (DisablePhase)) return this.ExportNOOPPhaseString();

			if(!this.ValidateFields())
				return "";

			// In copy mode the disabled marker takes the place of the master recipe in column 0.
			// ImportData sets DisablePhase when column 0 equals DISABLED_TEXT.
			if (fCopy && DisablePhase) sExport = "\"@@@DISABLED@@@";
				else						sExport = "\"" + MasterRecipe;

			// Column order, which ImportData reads by index: 0 master, 1 description, 2 record
			// type, 3 parent, 4 step, 5 sequence group, 6 placeholder, 7 empty, 8 material path, 9
			// to 13 result, target, rescale, plus and minus tolerance, 14 message, 15 and 16
			// empty, 17 potency, 18 lot variable.
			sExport += "\",\"" + Description;
			sExport += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_MATL_XFER);
			sExport += "\",\"" + ParentRcpName;
			sExport += "\",\"" + StepNumber.ToString();
			sExport += "\",\"" + ParallelSeq.ToString();
			// Column 5 holds space-separated tokens. For example, ParallelSeq 2, AdvRev 0 and a
			// gross feed give "2 0 GWT". ImportData reads tokens 0 and 2 back from it.
			sExport += " " + AdvRev.ToString();
			if (GrossWtFeed)
				sExport += " GWT";
			
			// The fixed placeholders keep every later column at its index.
			sExport += "\",\"" + "0 0 0";			// was constructed from OLP fields.
			sExport += "\",\"" + "";				// was #
			sExport += "\",\"" + MPName;			// empty when manual mtrl
			sExport += "\",\"" + GetVarField(ResultVarName);
			sExport += "\",\"" + GetVarWtField(TargetWeight);
			sExport += "\",\"" + GetVarFltField(TgtRescaleFactor);
			sExport += "\",\"" + GetVarWtField(PositiveTolerance);
			sExport += "\",\"" + GetVarWtField(NegativeTolerance);
			sExport += "\",\"" + OperRuntimeMsg;
			sExport += "\",\"" + "";				// was Min
			sExport += "\",\"" + "";				// was Max
			sExport += "\",\"" + GetVarFltField(PotencyAdjFactor);
			sExport += "\",\"" + GetVarField(LotNumVarName);
			// The closing quote plus CRLF ends the row, so each phase is exactly one line.
			sExport += "\"\r\n";

			return sExport;
		}

		/*=====================================================*/
		public override int Import(string[] sFields, ArrayList sLines)
		{
			// Master and parent are taken here, not in ImportData. An assignment to serializedData
			// therefore leaves them unchanged.
			MasterRecipe = sFields[0];
			ParentRcpName = sFields[3];

			return this.ImportData(sFields, sLines);
		}	// End Import

		/*===================================================*/
		public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
		{
			// A matching column 0 sets DisablePhase. A non-matching one leaves the current setting
			// alone.
			if (sFields[0] == DISABLED_TEXT) DisablePhase = true;
			Description = sFields[1];

			string sParSeg = sFields[5];
			// Token 0 becomes ParallelSeq, or 0 if it won't parse. GWT is honoured only as the
			// third token: "2 0 GWT" gives a gross feed, while "2 0" or "2" gives a net feed.
			string[] sSpltStrs = sParSeg.Split(' ');
			if (sSpltStrs.Length > 0)
			{
				try	// Int16
				{  ParallelSeq = Int16.Parse(sSpltStrs[0]);	}
                catch { ParallelSeq = 0; }
				if (sSpltStrs.Length > 2)
				{
					if (sSpltStrs[2].Trim() == "GWT")
						GrossWtFeed = true;
					else
						GrossWtFeed = false;
				}
				else
					GrossWtFeed = false;
			}
			else
			{
				GrossWtFeed = false;
			}

			MPName = sFields[8];

			// For each field that may hold a variable, the reference is registered with AddVar
			// before the normalized string is stored. The same pattern repeats for columns 10 to
			// 13, 17 and 18.
			if (IsVarString(sFields[9])) AddVar(sFields[9]);
			ResultVarName = GetVarString(sFields[9]);

			if (IsVarString(sFields[10])) AddVar(sFields[10]);
			TargetWeight = GetVarWtString(sFields[10]);

			if (IsVarString(sFields[11])) AddVar(sFields[11]);
			TgtRescaleFactor = GetVarFltString(sFields[11]);

			if (IsVarString(sFields[12])) AddVar(sFields[12]);
			PositiveTolerance = GetVarWtString(sFields[12]);

			if (IsVarString(sFields[13])) AddVar(sFields[13]);
			NegativeTolerance = GetVarWtString(sFields[13]);

			// The operator message is copied verbatim. Columns 15 and 16 are not read.
			OperRuntimeMsg = sFields[14];

			if (IsVarString(sFields[17])) AddVar(sFields[17]);
			PotencyAdjFactor = GetVarFltString(sFields[17]);

			if (IsVarString(sFields[18])) AddVar(sFields[18]);
			LotNumVarName = GetVarString(sFields[18]);

			// Save writes only if one of the setters above recorded a change.
			Save();											//<== RESAVE AFTER FIXUPS

			// Marks the record as no longer new once the imported values are in place.
			IsNew = false;
			return 0;
		}	// End ImportData

		/*======================================================*/
		protected override int ReadRow(string sProjName, string sTermName, string sMaster,
									   string sParent, short nStep)
		{
			int nRet = 1;

			// Defaults are seeded only when the base read returns 1 and the record is new.
			nRet = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
			// ADD ANY NEW FIELDS TO THE RECORD WE WON'T NORMALLY SAVE!!
			//
			if ((1 == nRet) && this.IsNew)
			{
				// A new transfer starts as a net feed with no overlap, zero target and tolerances,
				// rescale and potency factors of 1.0, and default tolerance on.
				Row.ParallelSeq = "0";
				Row.AdvRev = "0";
				Row.PhaseMode = "Net";
				Row.QiOLPFieldType = "0";
				Row.QiGrpNumber = 0;
				Row.QiNumOLPFeeds = 0;
				Row.EMName = "";
				Row.MPName = "";
				Row.MatlVerifyVarName = "";
				Row.TargetWeight = "0.0";
				Row.TgtRescaleFactor = "1.0";
				Row.PositiveTolerance = "0.0";
				Row.NegativeTolerance = "0.0";
				Row.OperRuntimeMsg = "";
				Row.PotencyAdjFactor = "1.0";
				Row.LotNumVarName = "";
				Row.UseDefTol = 1;
			}

			// SET FORM AND RECORD SPECIFICS..
			FormType = Form1.FormType.TP_PHS_MATLXFER;
			// The form and record types are set whatever the read returned.
			RecType = Form1.REC_TYPE.RT_PHS_MATL_XFER;
			return nRet;
		}	// End ReadRow

		/*========================================================*/
		public override void DeleteRec()
		{
			base.DeleteRec();
		}	// End DeleteRec

		/*========================================================*/
		public override int Save()
		{
			int nRet = 1;

			// With nothing modified, the database write is skipped and 1 is returned.
			if (Modified)
			{
				nRet = base.Save();
			}
			return nRet;
		}	// End Save

		/*===================================================*/
		public override string KeyValueField()
		{
			// A literal target gets the unit appended, so "12.5" becomes "12.5 " plus Units. A
			// variable reference is returned as it stands.
			if (!(IsVarString(GetVarWtField(TargetWeight,false))))
				return (TargetWeight.ToString()+" "+Units);
			else
				return TargetWeight;
		}

		/*=========================================================*/
		public string GetUnit(string sMP)
		{
			string sUnits;
			// An empty name, or one that matches no path ID, falls back to the base units. The
			// first matching path wins.
			if (sMP.Length > 0)
			{
				foreach(MaterialPath oMP in MyRecipe.MyTerminal.MaterialsList)
				{
					if (sMP == oMP.ID)
					{
						sUnits = oMP.Units;
						return sUnits;
					}
				}
			}
			return base.Units;	// Use terminal/recipe base setting.	
		}

		/*===================================================*/
		public override string Units
		{
			get
			{
				// Units come from the material path whenever MPName is set. The setter writes only
				// the base value, which shows only when no path applies.
				if (MPName.Length > 0)	//Find matl of Materials path
					return GetUnit(MPName);
				else
					return base.Units;
			}

			set
			{
				base.Units = value;
			}
		}

		// FIELD PROPERTIES

		/*========================================================*/
		public short ParallelSeq
		{
			get
			{
				// Null, blank, non-numeric or out-of-range text reads as 0.
				short nPSeq = 0;
				try	// Int16
				{ nPSeq = Int16.Parse(Row.ParallelSeq.Trim());	}
				catch	{ nPSeq = 0; }
				return nPSeq;
			}
			set
			{
				if (ParallelSeq != value)
				{
					// PostFieldChange receives the old value before the row is overwritten.
					PostFieldChange("ParallelSeq", ParallelSeq.ToString(), value.ToString());
					Row.ParallelSeq = value.ToString();
					Modified = true;
				}
			}
		}	// End ParallelSeq

		/*=======================================================*/
		public short AdvRev			// The Cer 'UsePos' or 'AdvRev'
		{
			get
			{
				short nOrder = 0;
				try	// int.Parse
				{ nOrder = short.Parse(Row.AdvRev.Trim());	}
				catch	{ nOrder = 0; }
				return nOrder;
			}
			set
			{
				if (AdvRev != value)
				{
					Row.AdvRev = value.ToString();
					Modified = true;
				}
			}
		}	// End AdvRev

		/*===============================================*/
		public bool GrossWtFeed
		{
			get
			{
				// Only the trimmed text "Gross" counts as a gross feed. Any other value, including
				// "Net", means net.
				if(Row.PhaseMode.Trim() == "Gross")
					return true;
				else
					return false;
			}
			set
			{
				if (GrossWtFeed != value)
				{
					PostFieldChange("GrossWtFeed", GrossWtFeed.ToString(), value.ToString());
					if(value)
						Row.PhaseMode = "Gross";
					else
						Row.PhaseMode = "Net";
					Modified = true;
				}
			}
		}	// End GrossWtFeed

		/*===============================================*/
		public bool UseDefTol
		{
			get
			{
				try
				{
					// Any nonzero stored value means true. A failed read means false.
					if (Row.UseDefTol != 0) return true;
				}
				catch {}
				return false;
			}
			set
			{
				if (UseDefTol != value)
				{
					PostFieldChange("UseDefTol", UseDefTol.ToString(), value.ToString());
					if (value)
						Row.UseDefTol = 1;
					else
						Row.UseDefTol = 0;
					Modified = true;
				}
			}
		}	// End UseDefTol

		/*===============================================*/
		public string LotNumVarName
		{
			get
			{
				// The string getters trim the column and return "" if reading it throws, for
				// example on a null value.
				try
				{	return Row.LotNumVarName.Trim();	}
				catch
				{	return "";	}
			}
			set
			{
				if (LotNumVarName != value)
				{
					PostFieldChange("LotNumVarName", LotNumVarName, value);
					Row.LotNumVarName = value;
					Modified = true;
				}
			}
		}	// End LotNumVarName

		/*=================================================*/
		public string ResultVarName
		{
			get
			{
				try
				{	return Row.ResultVarName.Trim();	}
				catch
				{	return "";	}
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
		}	// End ResultVarName

		/*=================================================*/
		public string TargetWeight
		{
			get
			{
				try
				{	return Row.TargetWeight.Trim();	}
				catch
				{	return "";	}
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
		}	// End TargetWeight

		/*=================================================*/
		public double TargWtVal
		{
			get
			{
				// A blank target or a variable name gives 0.0, which MinAllowedTarg and
				// MaxAllowedTarg treat as not set.
				double retWt = 0.0;
				try
				{ retWt = System.Double.Parse(TargetWeight); }
				catch
				{ retWt = (double) 0.0; }
				return retWt;
			}
		}	// End TargWtVal

		/*================================================*/
		public double ConvDelvWt		// from Overlap def
		{
			get
			{
				try
				{	return double.Parse(Row.ConvertWt.Trim());	}
				catch
				{	return 0.0;	}
			}
			set
			{
				// The stored value is rounded to the terminal's decimal places through
				// GetRoundedVal.
				double dRndConvWt = GetRoundedVal(value, MyRecipe.MyTerminal.NumDecPlaces);

				if (ConvDelvWt != value)
				{
					PostFieldChange("ConvertWeight", ConvDelvWt.ToString(), dRndConvWt.ToString());
					Row.ConvertWt = dRndConvWt.ToString();
					Modified = true;
				}
			}
		}	// End ConvDelvWt

		/*=======================================*/
		public string ConvTargWt(double dRslFact)
		{
			// For example, a target of 10 with factor 1.5 scales to 15. With 4 already delivered
			// the result is 11, and with 15 or more delivered it is 0. A non-numeric target counts
			// as 0.
			string retStr = "";
			double dCvTgt = 0.0;

			try
			{ dCvTgt = double.Parse(TargetWeight); }
			catch
			{ dCvTgt= (double) 0.0; }

			dCvTgt *= dRslFact;

			if (ConvDelvWt < dCvTgt)
			{ m_dConvTargWt = dCvTgt - ConvDelvWt; }
			else
			{ m_dConvTargWt = 0.0; }
			// The value is formatted at the terminal's decimal places and also kept in
			// m_dConvTargWt.
			retStr = FmtWtStr(m_dConvTargWt, MyRecipe.MyTerminal.NumDecPlaces);
			return retStr;
		}

		/*=================================================*/
		public double MinAllowedTarg(double dRsclFact)
		{
			//test rescale factor
			double retMinWt;

			// CHECKS FOR VARIABLE TARGET WEIGHT...

			// CHECKS FOR VARIABLE MINUS TOLERANCE...
			if (IsVarString(TargetWeight) || IsVarString(NegativeTolerance))
				return (double) 0.0;

			// Return codes: 0.0 when the target or minus tolerance is a variable, -3 when the
			// factor is too large, -1 when the target is not positive. MaxRescaleFactor is divided
			// by 100, so a value of 150 allows factors up to 1.5.
			if (dRsclFact > (MyProc.MyRecipe.MaxRescaleFactor / 100.0))
				return (double)(-3.0);

			if (TargWtVal <= 0.0) return (double)(-1.0);	// Target WT MUST BE SET !!

			// For example, a target of 10, factor 1.2 and minus tolerance 0.5 give 11.5. A blank
			// tolerance counts as zero.
			retMinWt = (double) (TargWtVal * dRsclFact - NegativeTolVal);
			return retMinWt;
		}

		/*=================================================*/
		public double MaxAllowedTarg(double dRsclFact)
		{
			double retMaxWt;

			// CHECKS FOR VARIABLE TARGET WEIGHT...

			// CHECKS FOR VARIABLE PLUS TOLERANCE...
			if (IsVarString(TargetWeight) || IsVarString(PositiveTolerance))
				return (double) 0.0;

			// This uses the same return codes as MinAllowedTarg, but with the plus tolerance in
			// place of the minus tolerance.
			if (dRsclFact > (MyRecipe.MaxRescaleFactor / 100.0))
				return (double)(-3.0);

			if (TargWtVal <= 0.0) return (double)(-1.0);	// Target WT MUST BE SET !!
			retMaxWt = TargWtVal;
			// Only a factor of exactly 1.0 adds the plus tolerance: a target of 10 with tolerance
			// 0.5 gives 10.5. A factor of 1.2 gives 12.0, with no tolerance added.
			if (dRsclFact == 1.0)	// exactly!
				retMaxWt += PositiveTolVal;
			else
				retMaxWt *= dRsclFact;

			return retMaxWt;
		}

		/*=================================================*/
		public double MaxRescaleVal()
		{
			// CHECKS FOR VARIABLE TARGET WEIGHT...

			// CHECKS FOR VARIABLE PLUS TOLERANCE...
			if (IsVarString(TargetWeight) || IsVarString(PositiveTolerance))
				return (double) 0.0;

			// For example, a target of 10 with MaxRescaleFactor 150 gives 15.0.
			return (double) (TargWtVal * MyRecipe.MaxRescaleFactor / 100.0);
		}

		/*=================================================*/
		public string TgtRescaleFactor
		{
			get
			{
				try
				{	return Row.TgtRescaleFactor.Trim();	}
				catch
				{	return "";	}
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
		}	// End TgtRescaleFactor


		/*=================================================*/
		public string PositiveTolerance
		{
			get
			{
				try
				{	return Row.PositiveTolerance.Trim();	}
				catch
				{	return "";	}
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
		}	// End PositiveTolerance

		/*=================================================*/
		private double PositiveTolVal
		{
			get
			{
				double retVal = 0.0;
				// A blank or variable tolerance parses as 0.0.
				try
				{ retVal = System.Double.Parse(PositiveTolerance); }
				catch
				{}	//Intentionally left blank.
				return retVal;
			}
		}	// End PositiveTolVal

		/*=================================================*/
		public string NegativeTolerance
		{
			get
			{
				try
				{	return Row.NegativeTolerance.Trim();	}
				catch
				{	return "";	}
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
		}	// End NegativeTolerance

		/*=================================================*/
		private double NegativeTolVal
		{
			get
			{
				double retVal = 0.0;
				try
				{ retVal = System.Double.Parse(NegativeTolerance); }
				catch
				{}	//Intentionally left blank.
				return retVal;
			}
		}	// End NgativeTolVal

		/*=================================================*/
		public string PotencyAdjFactor
		{
			get
			{
				try
				{	return Row.PotencyAdjFactor.Trim();	}
				catch
				{	return "";	}
			}
			set
			{
				if (PotencyAdjFactor != value)
				{
					PostFieldChange("PotencyAdjFactor", PotencyAdjFactor, value);
					Row.PotencyAdjFactor = value;
					Modified = true;
				}
			}
		}	// End PotencyAdjFactor

		/*=================================================*/
		public string OperRuntimeMsg
		{
			get
			{
				try
				{	return Row.OperRuntimeMsg.Trim();	}
				catch
				{	return "";	}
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
		}	// End OperRuntimeMsg

		/*======================================================*/
		public OVLP_TYPE QiOLPType
		{
			get
			{
				// Unparseable text gives OLP_NONE. An integer outside 0 to 3 is cast as it stands.
				OVLP_TYPE olpType = OVLP_TYPE.OLP_NONE;
				try	// Int
				{	olpType = (OVLP_TYPE)int.Parse(Row.QiOLPFieldType);}
				catch	{}
				return olpType;
			}
			set
			{
				if (QiOLPType != value)
				{
					// The value is stored as integer text, so OLP_SECONDARY becomes "2". The
					// posted old value is the enum name.
					string sVal = ((int)value).ToString();
					PostFieldChange("QiOLPType", QiOLPType.ToString(), sVal);
					Row.QiOLPFieldType = sVal;
					Modified = true;
				}
			}
		}	// End QiOLPType

		/*=================================================*/
		public short QiOlpGrpNum
		{
			get
			{
				short grpnum = 0;
				// A failed read of the short column gives 0.
				try
				{	grpnum = Row.QiGrpNumber;	}
				catch
				{	grpnum = 0;	}
				return grpnum;
			}
			set
			{
				if (QiOlpGrpNum != value)
				{
					PostFieldChange("QiOlpGrpNum", QiOlpGrpNum.ToString(), value.ToString());
					Row.QiGrpNumber = value;
					Modified = true;
				}
			}
		}	// End QiOlpGrpNum

		/*=================================================*/
		public short QiNumOlpFeeds
		{
			get
			{
				short num = 0;
				try
				{	num = Row.QiNumOLPFeeds;	}
				catch
				{	num = 0;	}
				return num;
			}
			set
			{
				if (QiNumOlpFeeds != value)
				{
					PostFieldChange("QiNumOlpFeeds", QiNumOlpFeeds.ToString(), value.ToString());
					Row.QiNumOLPFeeds = value;
					Modified = true;
				}
			}
		}	// End QiNumOlpFeeds

		/*===============================================*/
		public string MPName //AKA matl path
		{
			get
			{
				try
				{	return Row.MPName.Trim();	}
				catch
				{	return "";	}
			}
			set
			{
				if (MPName != value)
				{
					PostFieldChange("MPName", MPName, value);
					Row.MPName = value;
					Modified = true;
				}
			}
		}	// End MPName

		/*======================================================*/
		public double GetDelvTarget(bool fGIW, string[] sEMs)
		{
			// Finds the path whose ID equals MPName, then looks for its flow-control EM in sEMs.
			// The normalized target is returned only when that path is GIW and fGIW is set, or LIW
			// and fGIW is clear, or the EM is a flow meter.
			double retWt = 0.0;

			foreach(MaterialPath oMP in MyRecipe.MyTerminal.MaterialsList)
			{
				if (MPName == oMP.ID)
				{
					foreach(string em in sEMs)
					{
						if (em == oMP.FlowCtlEM)
						{
							if ((fGIW && oMP.IsGIW())
								|| (!fGIW && oMP.IsLIW())
								|| oMP.IsFlowMtrEMID(em))
							{
								try
								{
									// A non-numeric target lands in the catch and gives 0.0.
									retWt = double.Parse(TargetWeight);
									// Assign normalized weight
									retWt = oMP.NormalizedWt(retWt);
								}
								catch
								{
									retWt = 0.0;
								}
							}
							// Returns as soon as the flow-control EM is found, even with 0.0 when
							// the mode test fails.
							return retWt;
						}
					}
					// Only the first path with a matching ID is checked. If none of its EMs are
					// listed, 0.0 is returned.
					break;
				}
			}

			return retWt;
		}
		#endregion
	}	// End PhsMatlXfer

	/*======================================================*/
	[Serializable]	// A3-STD ONLY	02/08/2005
	public class PhsGoto : PhsBase
	{
		/// <summary>
		/// Uses the same serialization pattern as the material transfer: slot 0 is the copy-mode
		/// export line.
		/// </summary>
		private string[] serializableData = new string[4];
		public string[] serializedData { get { serializableData[0] = (string)ExportPhaseString(true); serializableData[1] = ""; serializableData[2] = ""; serializableData[3] = ""; return serializableData; } set { ImportData(value, null); }}


		#region PROCEDURES

		/*==================================================*/
		// OVERRIDE CONSTRUCTOR
		public PhsGoto()
		{
		}

		/*==============================================*/
		public override int Export(string sFileName)
		{
			// Export follows the same steps as the material transfer and writes to the same
			// Standard_A3.csv.
			string sExport = ExportPhaseString();
			if ("" == sExport)
				return 0;

			try {
                File.AppendAllText(sFileName + "\\Standard_A3.csv", sExport, System.Text.Encoding.Unicode);
			}
			catch (Exception e) {
				MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
				return 0;
			}
			return 1;
		}

		/*=====================================================*/
		private bool ValidateFields()
		{
			bool retVal = true;

			// The only check is whether IsValidBranchStep accepts the goto target step.
			if (!this.IsValidBranchStep(GotoStepNum))
			{
				ShowFieldError(Language.GetString(4258));
				retVal = false;
			}
			return retVal;
		}

		/*====================================================*/
		public override String ExportPhaseString(bool fCopy)
		{
			String sExport;

			if ((false == fCopy) && (DisablePhase)) return this.ExportNOOPPhaseString();

			if(!this.ValidateFields())
				return "";

			// As in the material transfer, copy mode puts the disabled marker in column 0.
			if (fCopy && DisablePhase) sExport = "\"@@@DISABLED@@@";
				else						sExport = "\"" + MasterRecipe;

			sExport += "\",\"" + Description;
			sExport += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_GOTO);
			sExport += "\",\"" + ParentRcpName;
			sExport += "\",\"" + StepNumber.ToString();
			sExport += "\",\"" + ParallelSeq.ToString();
			// Column 6 holds the target step. The twelve empty columns that follow bring the row
			// to the same 19 columns as the material transfer.
			sExport += "\",\"" + GotoStepNum.ToString();
			sExport += "\",\"";
			sExport += "\",\"";
			sExport += "\",\"";
			sExport += "\",\"";
			sExport += "\",\"";
			sExport += "\",\"";
			sExport += "\",\"";
			sExport += "\",\"";
			sExport += "\",\"";
			sExport += "\",\"";
			sExport += "\",\"";
			sExport += "\",\"";
			sExport += "\"\r\n";

			return sExport;
		}

		/*=====================================================*/
		public override int Import(string[] sFields, ArrayList sLines)
		{
			MasterRecipe = sFields[0];
			ParentRcpName = sFields[3];

			return this.ImportData(sFields, sLines);
		}	// End Import

		/*===================================================*/
		public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
		{
			// Unlike the material transfer, column 5 is parsed whole. "3" gives 3, while "3 0"
			// fails to parse and gives 0.
			if (sFields[0] == DISABLED_TEXT) DisablePhase = true;
			Description = sFields[1];

			// Indexes 2 & 4 ignored.
			try	// Int16
			{  ParallelSeq = Int16.Parse(sFields[5]);	}
			catch { ParallelSeq = 0; }

			// Setting GotoStepNum also refreshes the stored step GUID.
			try	// Int16
			{  GotoStepNum = Int16.Parse(sFields[6]);	}
			catch { GotoStepNum = 0; }

			// The row is written only if a setter changed something.
			Save();						//<== RESAVE AFTER FIXUPS

			IsNew = false;
			return 0;
		}	// End ImportData

		/*======================================================*/
		protected override int ReadRow(string sProjName, string sTermName, string sMaster,
									   string sParent, short nStep)
		{
			int nRet = 1;

			nRet = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
			// ADD ANY NEW FIELDS TO THE RECORD WE WON'T NORMALLY SAVE!!
			//
			if ((1 == nRet) && this.IsNew)
			{
				Row.ParallelSeq = "0";
				Row.AdvRev = "0";
				// A new goto targets step 1.
				Row.StepNumA = 1;
			}

			// SET FORM AND RECORD SPECIFICS..
			FormType = Form1.FormType.TP_PHS_GOTO;
			RecType = Form1.REC_TYPE.RT_PHS_GOTO;
			return nRet;
		}	// End ReadRow

		/*========================================================*/
		public override void DeleteRec()
		{
			base.DeleteRec();
		}	// End DeleteRec

		/*========================================================*/
		public override int Save()
		{
			int nRet = 1;

			if (Modified)
			{
				nRet = base.Save();
			}
			return nRet;
		}	// End Save

		/*===================================================*/
		public override string KeyValueField()
		{
			// A goto has no key value to show.
			return "";
		}

		// FIELD PROPERTIES
		/*========================================================*/
		public short ParallelSeq
		{
			get
			{
				short nPSeq = 0;
				try	// Int16
				{ nPSeq = Int16.Parse(Row.ParallelSeq.Trim());	}
				catch	{ nPSeq = 0; }
				return nPSeq;
			}
			set
			{
				if (ParallelSeq != value)
				{
					Row.ParallelSeq = value.ToString();
					Modified = true;
				}
			}
		}	// End ParallelSeq

		/*=======================================================*/
		public short AdvRev			// The Cer 'UsePos' or 'AdvRev'
		{
			get
			{
				short nOrder = 0;
				try	// int.Parse
				{ nOrder = Int16.Parse(Row.AdvRev.Trim());	}
				catch	{ nOrder = 0; }
				return nOrder;
			}
			set
			{
				if (AdvRev != value)
				{
					Row.AdvRev = value.ToString();
					Modified = true;
				}
			}
		}	// End AdvRev

		/*===============================================*/
		public short GotoStepNum
		{
			get
			{
				// A failed read gives 1 here, not the 0 used by the other numeric getters.
				try
				{	return Row.StepNumA;	}
				catch
				{	return 1;	}
			}
			set
			{
				if (GotoStepNum != value)
				{
					PostFieldChange("GotoStepNum", GotoStepNum.ToString(), value.ToString());
					Row.StepNumA = value;
					// Steps below 9999 are linked to the GUID of the phase at that number, so the
					// reference can be followed after renumbering. Values of 9999 and above keep
					// their old GUID.
					if (Row.StepNumA < 9999)
						Row.StepID_A = MyRecipe.GetPhaseGuid(Row.StepNumA);

					Modified = true;
				}
			}
		}	// End GotoStepNum

		// OVERRIDES

		/*===================================================*/
		public override void AdjustRefSteps()
		{
			// Recovers the step number from the stored GUID. Validation may show an error, but the
			// save still follows.
			if (Row.StepNumA < 9999)
				Row.StepNumA = MyRecipe.GetPhaseStep(Row.StepID_A);

			this.ValidateFields();
			Save();
		}

		/*===================================================*/
		public override void AdjustRefGuids()
		{
			// Works the other way from AdjustRefSteps: the GUID is rebuilt from the current
			// number. Step 0 and steps of 9999 or more are left as they are.
			if ((Row.StepNumA > 0) && (Row.StepNumA < 9999))
				Row.StepID_A = MyRecipe.GetPhaseGuid(Row.StepNumA);

			Save();
		}
		#endregion
	}	// End PhsGoto
}	// End namespace
