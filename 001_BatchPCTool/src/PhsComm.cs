/*
 * Keeps one recipe step's messaging settings (an operator message, e-mail subject, address and
 * content, three short numeric flags, five value fields and a file name) in PhsBase's Row, and
 * converts them to and from one quoted CSV line. Each property reads Row with a fallback when the
 * read throws, and on a real change posts the change and sets Modified, which Save checks before
 * writing through PhsBase. ExportPhaseString validates the variable fields and builds the line
 * whose columns LARGE_FIELDS indexes; Export appends that line to a file and serializedData hands
 * it out for copying. Import and ImportData parse the columns back through the same setters and
 * then call Save, and ReadRow loads the row and seeds defaults for a new one.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Text;
using System.IO;

namespace Batch_PC_Tool
{
	[Serializable]
	public class PhsComm : PhsBase
	{
		/// <summary>
		/// Four slots handed out by serializedData; only slot 0 carries data.
		/// </summary>
		private string[] serializableData = new string[4];

		// Column of each field in a step's CSV line, in the order ExportPhaseString writes them
		private enum LARGE_FIELDS
		{
			IDX_LARGE_MASTER_RCP_NAME = 0,
			IDX_LARGE_DESCRIPTION = 1,
			IDX_LARGE_PARENT_RCP_NAME = 3,
			IDX_LARGE_PARALLEL_SEQ = 5,
			IDX_COMM_FIRST_CUST_PRT_NUM = 6,
			IDX_COMM_SECOND_CUST_PRT_NUM = 7,
			IDX_COMM_PRT_BATCH_SUM_REPORT = 8,
			IDX_COMM_VALUE_1 = 9,
			IDX_COMM_VALUE_2 = 10,
			IDX_COMM_VALUE_3 = 11,
			IDX_COMM_VALUE_4 = 12,
			IDX_COMM_VALUE_5 = 13,
			IDX_COMM_OPER_RUNTIME_MESSAGE = 14,
			IDX_COMM_OPER_RUNTIME_MESSAGE2 = 15,
			IDX_COMM_EMAIL_ADDRESS = 16,
			IDX_COMM_EMAIL_MSG_CONTENT = 17,
			IDX_COMM_FILE_NAME = 18
		}
		// Results as PhsBase's ReadRow and Save give them
		private enum ERRORS
		{
			ERR_DEFAULT = 0,
			ERR_SUCCESS = 1
		}
		// The terminal's value fields hold 16 characters (the Value text boxes' MaxLength)
		private const int CTRL16_CHAR_LIMIT = 16;

		public string[] serializedData
		{
			// Slot 0 is built in copy mode, so a disabled step keeps its @@@DISABLED@@@ marker
			// instead of turning into a NOOP line; an empty string there means validation failed.
			get
			{
				//we need to hack this in. there was an extra format column being used on the client end 
				serializableData[0] = ExportPhaseString(true);
				serializableData[1] = "";
				serializableData[2] = "";
				serializableData[3] = "";
				return serializableData;
			}
			set
			{
				// Incoming data goes through the same import path as pasted CSV fields, so it
				// reaches Row through the setters and is saved.
				ImportData(value, null);
			}
		}
		/// <summary>
		/// Writes nothing and returns ERR_DEFAULT when ExportPhaseString gives an empty string.
		/// Otherwise the line is appended under the folder sFileName as UTF-16 text, and any I/O
		/// failure is shown in a message box and also returns ERR_DEFAULT.
		/// </summary>
		public override int Export(string sFileName)
		{
			string sOut;
			sOut = ExportPhaseString();
			if ("" == sOut)
			{
				return (int)ERRORS.ERR_DEFAULT;
			}
			try
			{	
				// append to standard CSV file
				File.AppendAllText(sFileName + "\\Standard_A3.csv", sOut, Encoding.Unicode);
			}
			catch (Exception ex)
			{
				MessageBox.Show(Language.GetString((int)LangStr.IddStandardCSVFileError) + "\r\n"  + ex.Message, Language.GetString((int)LangStr.IddCaptionError));
				return (int)ERRORS.ERR_DEFAULT;
			}
			return (int)ERRORS.ERR_SUCCESS;
		}					

		/// <summary>
		/// The else-if chain stops at the first bad field, so at most one error box is shown per
		/// call even if several values are invalid.
		/// </summary>
		private bool ValidateFields()
		{	
			bool retVal = true;

			// check for valid variable strings
			if (!IsValidVarStr(Value1))
			{
				ShowFieldError(Language.GetString((int)LangStr.IDS_FORMULA_1));
				retVal = false;	// invalid 
			}
			else if (!IsValidVarStr(Value2))
			{
				ShowFieldError(Language.GetString((int)LangStr.IDS_FORMULA_2));
				retVal = false;	// invalid 
			}
			else if (!IsValidVarStr(Value3))
			{
				ShowFieldError(Language.GetString((int)LangStr.IDS_LINEEDIT_3));
				retVal = false;	// invalid 
			}
			else if (!IsValidVarStr(Value4))
			{
				ShowFieldError(Language.GetString((int)LangStr.IDS_LINEEDIT_4));
				retVal = false;	// invalid 
			}
			else if (!IsValidVarStr(Value5))
			{
				ShowFieldError(Language.GetString((int)LangStr.IDS_REPORT_FILE_NAME));
				retVal = false;	// invalid 
			}

			return retVal;
		}
		public override string ExportPhaseString(bool fCopy)
		{			
			// Order matters here: a disabled step outside copy mode returns the NOOP line before
			// validation runs, so invalid values never block its export. In copy mode the disabled
			// flag instead replaces the master recipe name in column 0.
			string sPhsRecOut;

			// didn't want disable to affect the clipboard copy
			// it would overwrite the toggle state of the source step
			if(fCopy == false)
				if (DisablePhase == true)
					return ExportNOOPPhaseString();

			if (false == ValidateFields())
			{
				return "";
			}

			// BEGIN_LARGEPAGE
			if (fCopy == true && DisablePhase == true)
				sPhsRecOut = "\"@@@DISABLED@@@";
			else
				sPhsRecOut = "\"" + MasterRecipe;
			sPhsRecOut += "\",\"" + Description;
			// Column 2 holds the record type and column 4 the step number; ImportData reads
			// neither.
			sPhsRecOut += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_COMM);
			sPhsRecOut += "\",\"" + ParentRcpName; 
			sPhsRecOut += "\",\"" + StepNumber.ToString(); 
			sPhsRecOut += "\",\"" + ParallelSeq.ToString();
			// ParallelSeq and AdvRev share column 5, separated by a space; for example 2 and 3
			// become "2 3", which ImportData splits back apart.
			sPhsRecOut += " " + AdvRev.ToString();
			sPhsRecOut += "\",\"" + FirstCustPrtNum.ToString();
			sPhsRecOut += "\",\"" + SecondCustPrtNum.ToString();
			sPhsRecOut += "\",\"" + PrtBatchSumReport.ToString();
			sPhsRecOut += "\",\"" + GetVarField(Value1); 
			sPhsRecOut += "\",\"" + GetVarField(Value2); 
			sPhsRecOut += "\",\"" + GetVarField(Value3); 
			sPhsRecOut += "\",\"" + GetVarField(Value4); 
			sPhsRecOut += "\",\"" + GetVarField(Value5); 
			sPhsRecOut += "\",\"" + OperRuntimeMsg; 
			sPhsRecOut += "\",\"" + EmailSubject; 
			sPhsRecOut += "\",\"" + EmailAddress; 
			sPhsRecOut += "\",\"" + EmailMsgContent;
			sPhsRecOut += "\",\"" + GetVarField(FileName);
			// Every field is wrapped in double quotes and the record ends with CRLF, so Export can
			// append record after record.
			sPhsRecOut += "\"\r\n"; 
			// END_LARGEPAGE

			return sPhsRecOut;
		}
		/// <summary>
		/// Used for pasting: unlike ImportData, it also takes the master and parent recipe names
		/// from columns 0 and 3 before the shared field import.
		/// </summary>
		public override int Import(string[] sFields, ArrayList sLines)
		{
			// used in copy paste
			MasterRecipe = sFields[(int)LARGE_FIELDS.IDX_LARGE_MASTER_RCP_NAME];
			ParentRcpName = sFields[(int)LARGE_FIELDS.IDX_LARGE_PARENT_RCP_NAME];
			return ImportData(sFields, sLines);
		}

		//for offline import / MDI import
		public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
		{
			/// BEGIN_LARGEPAGE
			if (sFields[(int)LARGE_FIELDS.IDX_LARGE_MASTER_RCP_NAME] == DISABLED_TEXT)
				DisablePhase = true;
			// DisablePhase is only set to true above when column 0 holds the disabled marker; any
			// other value leaves it as it was.
			Description = sFields[(int)LARGE_FIELDS.IDX_LARGE_DESCRIPTION];
			// Reading past the end of a short field array throws, and the catch then leaves
			// ParallelSeq at 0. With "2 3", ParseInt gives 2, and the text after the first space,
			// "3", gives AdvRev 3.
			try
			{
				string sSeqRev = sFields[(int)LARGE_FIELDS.IDX_LARGE_PARALLEL_SEQ];
				ParallelSeq = ParseInt(sSeqRev);
				if (sSeqRev.IndexOf(' ') >= 0)
					AdvRev = ParseInt(sSeqRev.Substring(sSeqRev.IndexOf(' ') + 1));
			}
			catch 
			{							
				ParallelSeq = 0;
			}
			// Int16.Parse throws on text that is not a number or lies outside -32768..32767 (for
			// example "40000"), and each such field falls back to 0.
			try
			{
				FirstCustPrtNum = Int16.Parse(sFields[(int)LARGE_FIELDS.IDX_COMM_FIRST_CUST_PRT_NUM]);
			}
			catch 
			{												
				FirstCustPrtNum = 0;
			}
			try
			{
				SecondCustPrtNum = Int16.Parse(sFields[(int)LARGE_FIELDS.IDX_COMM_SECOND_CUST_PRT_NUM]);
			}
			catch 
			{												
				SecondCustPrtNum = 0;
			}
			try
			{
				PrtBatchSumReport = Int16.Parse(sFields[(int)LARGE_FIELDS.IDX_COMM_PRT_BATCH_SUM_REPORT]);
			}
			catch 
			{												
				PrtBatchSumReport = 0;
			}

			// A variable reference is registered through AddVar before GetVarString converts the
			// raw field into the form the property stores.
			if (IsVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_1]))
				AddVar(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_1]);
			Value1 = GetVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_1]); 
			if (IsVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_2]))
				AddVar(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_2]);
			Value2 = GetVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_2]); 
			if (IsVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_3]))
				AddVar(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_3]);
			Value3 = GetVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_3]); 
			if (IsVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_4]))
				AddVar(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_4]);
			Value4 = GetVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_4]); 
			if (IsVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_5]))
				AddVar(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_5]);
			Value5 = GetVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_VALUE_5]);

			OperRuntimeMsg = sFields[(int)LARGE_FIELDS.IDX_COMM_OPER_RUNTIME_MESSAGE];
			EmailSubject = sFields[(int)LARGE_FIELDS.IDX_COMM_OPER_RUNTIME_MESSAGE2];
			EmailAddress = sFields[(int)LARGE_FIELDS.IDX_COMM_EMAIL_ADDRESS];
			EmailMsgContent = sFields[(int)LARGE_FIELDS.IDX_COMM_EMAIL_MSG_CONTENT];

			if (IsVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_FILE_NAME]))
				AddVar(sFields[(int)LARGE_FIELDS.IDX_COMM_FILE_NAME]);
			FileName = GetVarString(sFields[(int)LARGE_FIELDS.IDX_COMM_FILE_NAME]);
			
			// Save writes only if at least one setter above changed Row, so importing identical
			// data does not touch the database.
			Save();
			IsNew = false;
			return (int)ERRORS.ERR_DEFAULT;
		}
		/// <summary>
		/// The defaults below apply only when the base read succeeds and reports a new row.
		/// FormType and RecType are set whatever the result.
		/// </summary>
		protected override int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, short nStep)
		{
			int nRes = (int)ERRORS.ERR_SUCCESS;
			nRes = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);

			if (nRes == (int)ERRORS.ERR_SUCCESS && IsNew == true)
			{
				// BEGIN_LARGEPAGE
				Row.ParallelSeq = "0"; 
				Row.AdvRev = "0"; 
				Row.FirstCustPrtNum = 0; 
				Row.SecondCustPrtNum = 0; 
				Row.PrtBatchSumReport = 0; 
				Row.OperRuntimeMsg = ""; 
				Row.Value1 = ""; 
				Row.Value2 = ""; 
				Row.Value3 = "";
				Row.Value4 = ""; 
				Row.Value5 = ""; 
				// A new step starts with the address "DEFAULT" and content "0 ", which means
				// e-mail type 0 with no message text (see SetEmailMsgContent).
				Row.EmailAddress = "DEFAULT"; 
				Row.OperRuntimeMsg2 = ""; 
				Row.EmailMsgContent = "0 ";
				Row.FileName = ""; 
				// END_LARGEPAGE
			}
			FormType = Form1.FormType.TP_PHS_COMM;
			RecType = Form1.REC_TYPE.RT_PHS_COMM;		
			
			return nRes;
		}
		public override void DeleteRec()
		{
			base.DeleteRec();
		}	

		// writes to the database for this phase/form type
		public override int Save()
		{
			// Returns ERR_SUCCESS without calling the base when nothing is modified.
			int nRes = (int)ERRORS.ERR_SUCCESS;
			if (Modified == true)
			{
				nRes = base.Save();
			}		
			return nRes;
		}					

		/// <summary>
		/// Always empty for this step type.
		/// </summary>
		public override string KeyValueField()
		{
			string retVal = "";
			return retVal;
		}

		// BEGIN_LARGEPAGE
		
		public short ParallelSeq
		{
			// Row holds the sequence as text; blank, non-numeric or out-of-range text reads as 0.
			get
			{
				short retVal = 0;
				try
				{
					retVal = Int16.Parse(Row.ParallelSeq.Trim());
				}
				catch 
				{
					retVal = 0;
				}
				return retVal;
			}
			set
			{
				if (ParallelSeq != value)
				{
					PostFieldChange("ParallelSeq", ParallelSeq.ToString(), value.ToString());
					Row.ParallelSeq = value.ToString();
					Modified = true;
				}
			}
		}
		public short AdvRev
		{
			get
			{
				short retVal = 0;
				try
				{
					retVal = Int16.Parse(Row.AdvRev.Trim());
				}
				catch 
				{
					retVal = 0;
				}
				return retVal;
			}
			set
			{
				// This setter only updates Row and Modified; unlike the other setters it does not
				// call PostFieldChange.
				if (AdvRev != value)
				{
					Row.AdvRev = value.ToString();
					Modified = true;
				}
			}
		}
		public short FirstCustPrtNum
		{
			get
			{
				short retVal = 0;
				try
				{
					retVal = Row.FirstCustPrtNum;
				}
				catch 
				{
					retVal = 0;
				}
				return retVal;
			}
			set
			{
				if (FirstCustPrtNum != value)
				{					
					PostFieldChange("FirstCustPrtNum", FirstCustPrtNum.ToString(), value.ToString());
					Row.FirstCustPrtNum = value;
					Modified = true;
				}
			}
		}
		public short SecondCustPrtNum
		{
			get
			{
				short retVal = 0;
				try
				{
					retVal = Row.SecondCustPrtNum;
				}
				catch 
				{
					retVal = 0;
				}
				return retVal;
			}
			set
			{
				if (SecondCustPrtNum != value)
				{					
					PostFieldChange("SecondCustPrtNum", SecondCustPrtNum.ToString(), value.ToString());
					Row.SecondCustPrtNum = value;
					Modified = true;
				}
			}
		}
		public short PrtBatchSumReport
		{
			get
			{
				short retVal = 0;
				try
				{
					retVal = Row.PrtBatchSumReport;
				}
				catch 
				{
					retVal = 0;
				}
				return retVal;
			}
			set
			{
				if (PrtBatchSumReport != value)
				{					
					PostFieldChange("PrtBatchSumReport", PrtBatchSumReport.ToString(), value.ToString());
					Row.PrtBatchSumReport = value;
					Modified = true;
				}
			}
		}
		
	
		public string OperRuntimeMsg
		{
			get
			{
				try 
				{
					// If Row.OperRuntimeMsg is null, Trim throws and the getter returns an empty
					// string.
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

		/// <summary>
		/// Parses only the text before the first space, so "12 hello" gives 12. A leading space
		/// yields an empty first token, and the parse failure returns 0, as does any other bad
		/// text.
		/// </summary>
		private short ParseInt(string sStr)
		{
			string[] sRes;
			short retVal;
			try
			{
				sRes = sStr.Split(' ');
				if (sRes.Length > 0)
					retVal = Int16.Parse(sRes[0]);
				else
					retVal = Int16.Parse(sStr);
			}
			catch
			{
				retVal = 0;
			}
			return retVal;
		}
		public string EmailSubject
		{
			get
			{
				try 
				{
					return Row.OperRuntimeMsg2.Trim();
				}
				catch
				{
					return "0 ";
				}
			}
			set
			{				
				if (EmailSubject != value)
				{
					PostFieldChange("EmailSubject", EmailSubject, value);
					Row.OperRuntimeMsg2 = value;
					Modified = true;
				}
			}
		}
		// caller supplies the type, then the string where applicable
		public void SetEmailMsgContent(short nType, string sContent)
		{
			// Only type 12 keeps the text; any other type stores just the number and a space. For
			// example (12, " Hi ") stores "12 Hi", while (3, "Hi") stores "3 ".
			string xv = nType.ToString() + " ";
			if (nType == 12)
				xv += sContent.Trim();
			if (EmailMsgContent != xv)
			{
				PostFieldChange("EmailMsgContent", EmailMsgContent, xv);
				Row.EmailMsgContent = xv;
				Modified = true;
			}
		}

		public string EmailMsgContent
		{
			get
			{
				try 
				{
					return Row.EmailMsgContent.Trim();
				}
				catch
				{
					return "0 ";
				}
			}
			set
			{				
				if (EmailMsgContent != value)
				{
					PostFieldChange("EmailMsgContent", EmailMsgContent, value);
					Row.EmailMsgContent = value;
					Modified = true;
				}
			}
		}

		/// <summary>
		/// Reads the leading type number from the raw stored content, so "12 Hi" gives 12 and empty
		/// content gives 0.
		/// </summary>
		public Int16 EmailType
		{
			get
			{
				if (EmailMsgContent.Length > 0)
				{
					return ParseInt(Row.EmailMsgContent);
				}
				return 0;
			}
			
		}
		/// <summary>
		/// Returns the text after the first space of the trimmed content: "12 Hi" gives "Hi".
		/// Because the getter trims, "3 " becomes "3", which has no space and returns "".
		/// </summary>
		public string EmailMessage
		{
			get
			{
				if (EmailMsgContent.Length > 0)
				{
					int space = EmailMsgContent.IndexOf(' ');
					if (space > 0 && EmailMsgContent.Length > space + 1)
						return EmailMsgContent.Substring(space + 1);
				}
				return "";
			}
		}

		public string EmailAddress
		{
			get
			{
				try 
				{
					return Row.EmailAddress.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{				
				if (EmailAddress != value)
				{
					PostFieldChange("EmailAddress", EmailAddress, value);
					Row.EmailAddress = value;
					Modified = true;
				}
			}
		}

		public string Value1
		{
			get
			{
				try 
				{					
					// Values longer than CTRL16_CHAR_LIMIT are cut to that many characters
					// starting at index 0 and trimmed, as Value4 and Value5 are.
					if (Row.Value1.Length > CTRL16_CHAR_LIMIT)
						return Row.Value1.Substring(0, CTRL16_CHAR_LIMIT).Trim();
					else
						return Row.Value1.Trim();				
				}
				catch
				{
					return "";
				}
			}
			set
			{				
				// The comparison is against the trimmed and truncated getter value, so a value
				// that differs only by trailing spaces does not mark the step modified.
				if (Value1 != value)
				{
					PostFieldChange("Value1", Value1, value);
					Row.Value1 = value;
					Modified = true;
				}
			}
		}
		
		public string Value2
		{
			get
			{
				try 
				{
					// Same cut as Value1: a 20-character value returns its first 16 characters,
					// trimmed.
					if (Row.Value2.Length > CTRL16_CHAR_LIMIT)
						return Row.Value2.Substring(0, CTRL16_CHAR_LIMIT).Trim();
					else
						return Row.Value2.Trim();				
				}
				catch
				{
					return "";
				}
			}
			set
			{				
				if (Value2 != value)
				{
					PostFieldChange("Value2", Value2, value);
					Row.Value2 = value;
					Modified = true;
				}
			}
		}

		public string Value3
		{
			get
			{
				try 
				{
					// Unlike Value1, Value2, Value4 and Value5, this value is only trimmed and
					// never cut to CTRL16_CHAR_LIMIT.
					return Row.Value3.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{				
				if (Value3 != value)
				{
					PostFieldChange("Value3", Value3, value);
					Row.Value3 = value;
					Modified = true;
				}
			}
		}

		public string Value4
		{
			get
			{
				try 
				{
					if (Row.Value4.Length > CTRL16_CHAR_LIMIT)
						return Row.Value4.Substring(0, CTRL16_CHAR_LIMIT).Trim();
					else
						return Row.Value4.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{				
				if (Value4 != value)
				{
					PostFieldChange("Value4", Value4, value);
					Row.Value4 = value;
					Modified = true;
				}
			}
		}

		public string Value5
		{
			get
			{
				try 
				{
					if (Row.Value5.Length > CTRL16_CHAR_LIMIT)
						return Row.Value5.Substring(0, CTRL16_CHAR_LIMIT).Trim();
					else
						return Row.Value5.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{				
				if (Value5 != value)
				{
					PostFieldChange("Value5", Value5, value);
					Row.Value5 = value;
					Modified = true;
				}
			}
		}

		public string FileName
		{
			get
			{
				try 
				{
					// Export writes this through GetVarField, but ValidateFields does not check
					// it.
					return Row.FileName.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{				
				if (FileName != value)
				{
					PostFieldChange("FileName", FileName, value);
					Row.FileName = value;
					Modified = true;
				}
			}
		}

		// END_LARGEPAGE
	}
}
