/*
 * Represents one math step of a batch recipe as a row-backed phase, and converts it to and from a
 * 19-field quoted CSV line. The constructor fills a list of the available operators, each with
 * display text and a value type. ExportPhaseString validates the three operand fields and then
 * builds the line. ImportData reads the same field positions (1, 5, 7, 9, 14, 16, 17) back through
 * the property setters and then calls Save. Each setter compares against the current getter value,
 * posts the change and sets Modified, so Save only reaches the base class when something actually
 * changed.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace Batch_PC_Tool
{
	[Serializable]
	public class PhsMath : PhsBase
	{
		// Math operators
        public const string OP_ADD = "+";
        public const string OP_SUBTRACT = "-";
        public const string OP_MULTIPLY = "*";
        public const string OP_DIVIDE = "/";
        public const string OP_AND = "&";
        public const string OP_OR = "|";
        public const string OP_NOT = "!";
        public const string OP_ASSIGN = "=";
        /// <summary>
        /// The three concatenation operators differ only in this suffix; their handling is not
        /// shown here.
        /// </summary>
        public const string OP_CONCAT_1 = "^1";
        public const string OP_CONCAT_2 = "^2";
        public const string OP_CONCAT_3 = "^3";
        public const string OP_INSERTION = "#";

        /// <summary>
        /// NUMERIC is an alias with the same value (0) as MT_NUMERIC, so both names compare equal.
        /// </summary>
        public enum MATH_TYPE
        {
            MT_NUMERIC = 0,
            MT_LOGICAL,
            MT_STRING,
            NUMERIC = MT_NUMERIC
        }

        public class MathOp
        {
            public string m_sUserText;
            public string m_sOP_Txt;
            /// <summary>
            /// True for operators that take only one operand; in the constructor's list that is
            /// OP_ASSIGN and OP_NOT.
            /// </summary>
            public bool m_fSingleVal;
            public MATH_TYPE m_eType;
            public MathOp (string sUserText, string sOP_Txt, bool fSingleVal, MATH_TYPE eType)
            {
                m_sUserText = sUserText;
                m_sOP_Txt = sOP_Txt;
                m_fSingleVal = fSingleVal;
                m_eType = eType;
            }
        };

        /// <summary>
        /// Reused by the serializedData getter, so every read overwrites and returns the same
        /// array.
        /// </summary>
        private string[] serializableData = new string[4];
        public ArrayList m_aMathOps = new ArrayList ();

        /// <summary>
        /// Adds twelve entries, one per operator constant, each with its localized text and value
        /// type. The grouping matches the MathType property.
        /// </summary>
        public PhsMath ()
		{
            // One time initialization of math ops list.  Probably more efficient ways to do this but this works.
            MathOp mathOp = new MathOp(Language.GetString (4538), OP_ADD, false, MATH_TYPE.MT_NUMERIC);
            m_aMathOps.Add (mathOp);
            mathOp = new MathOp(Language.GetString (4539), OP_SUBTRACT, false, MATH_TYPE.MT_NUMERIC);
            m_aMathOps.Add (mathOp);
            mathOp = new MathOp(Language.GetString (4540), OP_MULTIPLY, false, MATH_TYPE.MT_NUMERIC);
            m_aMathOps.Add (mathOp);
            mathOp = new MathOp(Language.GetString (4541), OP_DIVIDE, false, MATH_TYPE.MT_NUMERIC);
            m_aMathOps.Add (mathOp);
            mathOp = new MathOp(Language.GetString (4542), OP_ASSIGN, true, MATH_TYPE.MT_STRING);
            m_aMathOps.Add (mathOp);
            mathOp = new MathOp(Language.GetString (4543), OP_CONCAT_1, false, MATH_TYPE.MT_STRING);
            m_aMathOps.Add (mathOp);
            mathOp = new MathOp(Language.GetString (4544), OP_CONCAT_2, false, MATH_TYPE.MT_STRING);
            m_aMathOps.Add (mathOp);
            mathOp = new MathOp(Language.GetString (4545), OP_CONCAT_3, false, MATH_TYPE.MT_STRING);
            m_aMathOps.Add (mathOp);
            mathOp = new MathOp(Language.GetString (4546), OP_INSERTION, false, MATH_TYPE.MT_STRING);
            m_aMathOps.Add (mathOp);
            mathOp = new MathOp(Language.GetString (4547), OP_AND, false, MATH_TYPE.MT_LOGICAL);
            m_aMathOps.Add (mathOp);
            mathOp = new MathOp(Language.GetString (4548), OP_OR, false, MATH_TYPE.MT_LOGICAL);
            m_aMathOps.Add (mathOp);
            mathOp = new MathOp(Language.GetString (4549), OP_NOT, true, MATH_TYPE.MT_LOGICAL);
            m_aMathOps.Add (mathOp);
        }

        public string[] serializedData
        {
            get
            {
                // Slot 0 holds the full phase line in copy mode, so a disabled phase keeps its
                // disabled marker instead of becoming a no-op row; slots 1–3 are cleared.
                serializableData[0] = ExportPhaseString(true);
                serializableData[1] = "";
                serializableData[2] = "";
                serializableData[3] = "";
                return serializableData;
            }
            set
            {
                // The setter passes no row list, so only the field array is used to restore the
                // phase.
                ImportData(value, null);
            }
        }

        /// <summary>
        /// sFileName is treated as a folder; the line is appended to Standard_A3.csv inside it as
        /// UTF-16 text. Returns 1 on success. Returns 0 when validation produced an empty line or
        /// the write threw; a write error also shows a message box.
        /// </summary>
        public override int Export(string sFileName)
        {
            string sPhase = ExportPhaseString();

            if ("" == sPhase) return 0;
            try
            {
                File.AppendAllText (sFileName + "\\Standard_A3.csv", sPhase, Encoding.Unicode);
            }
            catch (Exception e)
            {
                MessageBox.Show (Language.GetString (4171) + "\r\n" + e.Message, Language.GetString (728));
                return 0;
            }        
            return 1;
        }

        /// <summary>
        /// Checks Value1, then Value2, then ResultVarName, and stops at the first bad one, so the
        /// user sees a single error message per call.
        /// </summary>
        bool ValidateFields()
        {
            bool fRslt = true;

            if (!IsValidVarStr(Value1))
            {
				ShowFieldError (Language.GetString (4260));
                fRslt = false;
            }
            else if (!IsValidVarStr(Value2))
            {
				ShowFieldError (Language.GetString (4261));
                fRslt = false;
            }
			else if (!IsValidVarStr(ResultVarName))
			{
				ShowFieldError (Language.GetString (4233));
				fRslt = false;
			}
			return fRslt;
        }

        public override string ExportPhaseString(bool fCopy)
        {
            // In normal export a disabled phase is written as a no-op line without validation. In
            // copy mode it falls through and keeps its own data.
            if (!fCopy && DisablePhase)
            {
                return ExportNOOPPhaseString();
            }
            // An empty return tells Export to write nothing.
            if (!ValidateFields()) return "";

            string sPhaseString;
            if (fCopy && DisablePhase)
                sPhaseString = "\"@@@DISABLED@@@";
            else sPhaseString = "\"" + MasterRecipe;
            // Each piece closes the previous quoted field and opens the next one, so the field
            // index equals the count of these separators. Description is field 1, and Operation
            // lands at index 7.
            sPhaseString += "\",\"" + Description;
            sPhaseString += "\",\"" + Form1.RecTypeString (Form1.REC_TYPE.RT_PHS_MATH);
            sPhaseString += "\",\"" + ParentRcpName;
            sPhaseString += "\",\"" + StepNumber.ToString();
            sPhaseString += "\",\"" + ParallelSeq.ToString();
            // Fields 6, 8, 10–13, 15 and 18 stay empty; ImportData reads only the populated
            // indices.
            sPhaseString += "\",\"";
            sPhaseString += "\",\"" + Operation;
            sPhaseString += "\",\"";
            sPhaseString += "\",\"" + GetVarField (ResultVarName);
            sPhaseString += "\",\"";
            sPhaseString += "\",\"";
            sPhaseString += "\",\"";
            sPhaseString += "\",\"";
            sPhaseString += "\",\"" + GetVarField (Value1);
            sPhaseString += "\",\"";
            sPhaseString += "\",\"" + GetVarField (Value2);
            sPhaseString += "\",\"" + MaxResult;
            sPhaseString += "\",\"";
            // Closes field 18 and ends the record with CRLF.
            sPhaseString += "\"\r\n";
            return sPhaseString;
        }

        /// <summary>
        /// Only Import sets the master and parent names (fields 0 and 3). The step number in field
        /// 4 is not read back here.
        /// </summary>
        public override int Import(string[] sFields, ArrayList sLines)
        {
            MasterRecipe = sFields[0];
            ParentRcpName = sFields[3];
            return ImportData(sFields, sLines);
        }

        public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
        {
            // A phase is only ever set to disabled here, never cleared, so importing into an
            // already disabled phase keeps it disabled.
            if (sFields[0] == DISABLED_TEXT) DisablePhase = true;
            Description = sFields[1];
            try
            {
                // A missing or non-numeric sequence falls back to 0 instead of failing the import.
                ParallelSeq = Int16.Parse (sFields[5]);
            }
            catch
            {
                ParallelSeq = 0;
            }
            Operation = sFields[7];
            // Variable references are registered with AddVar before GetVarString converts the
            // field. Plain values pass through the conversion only.
            if (IsVarString (sFields[9]))
                AddVar (sFields[9]);
            ResultVarName = GetVarString (sFields[9]);
            if (IsVarString (sFields[14]))
                AddVar (sFields[14]);
            Value1 = GetVarString (sFields[14]);
            if (IsVarString (sFields[16]))
                AddVar (sFields[16]);
            Value2 = GetVarString (sFields[16]);
            MaxResult = sFields[17];
            // Save writes only if one of the setters above changed a value.
            Save();
            IsNew = false;
            return 0;
        }

        protected override int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, short nStep)
        {
            int fRslt = 1;
            // Defaults are applied only when the base read succeeded and produced a new row.
            // FormType and RecType are set either way.
            fRslt = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
            if (1 == fRslt && IsNew)
            {
                Row.ParallelSeq = "0";
                Row.AdvRev = "0";
                Row.Value1 = "0.0";
                // New rows default to the add operator with both operands "0.0" and an empty
                // result variable.
                Row.TypeReason = "+";
                Row.Value2 = "0.0";
                Row.ResultVarName = "";
                Row.MaxLglVal = 0.0;
            }
            FormType = Form1.FormType.TP_PHS_MATH;
            RecType = Form1.REC_TYPE.RT_PHS_MATH;
            return fRslt;
        }

        public override void DeleteRec()
        {
            base.DeleteRec();
        }

        public override int Save()
        {
            int iRslt = 1;
            // Returns 1 without touching storage when nothing changed.
            if (Modified)
            {
                iRslt = base.Save();
            }
            return iRslt;
        }

        public override string KeyValueField()
        {
            // This phase type has no key value, so callers always get an empty string.
            string sRslt = "";
            return sRslt;
        }

		/* PhsMath Table Fields */

        // COL: ParallelSeq - short
        public short ParallelSeq
        {
            get
            {
                short iVal = 0;
                try
                {
                    // Any failure gives 0: a null column, non-numeric text, or a number outside
                    // the short range such as "40000".
                    iVal = Int16.Parse(Row.ParallelSeq.Trim());
                }
                catch
                {
                    iVal = 0;
                }
                return iVal;
            }
            set
            {
                // The comparison uses the parsed value, so an unparsable stored string reads as 0.
                // Setting 0 on such a row then changes nothing.
                if (ParallelSeq != value)
                {
                    PostFieldChange("ParallelSeq", ParallelSeq.ToString(), value.ToString());
                    Row.ParallelSeq = value.ToString();
                    Modified = true;
                }
            }
        }

        // COL: AdvRev - short
        public short AdvRev
        {
            get
            {
                short iVal = 0;
                try
                {
                    iVal = Int16.Parse(Row.AdvRev.Trim());
                }
                catch
                {
                    iVal = 0;
                }
                return iVal;
            }
            set
            {
                if (AdvRev != value)
                {
                    // Unlike the other setters, this one updates the row and Modified without
                    // calling PostFieldChange.
                    Row.AdvRev = value.ToString();
                    Modified = true;
                }
            }
        }

		// COL: CurrentVar (Called Result Variable in Standard A3) 
		public string ResultVarName
		{
			get
			{
				try
				{
					// A null column throws on Trim and is reported as an empty name.
					return Row.ResultVarName.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				// The comparison is against the trimmed value, but the new value is stored as
				// given, with any padding kept.
				if (ResultVarName != value)
				{
					PostFieldChange("ResultVarName", ResultVarName, value);
					Row.ResultVarName = value;
					Modified = true;
				}
			}
		}

		// COL: OffsetVar - Left field - index 14
		public string Value1
		{
			get
			{
				try
				{
					return Row.Value1.Trim();
				}
				catch
				{
					return "";
				}
			}
			set
			{
				if (Value1 != value)
				{
					PostFieldChange("Value1", Value1, value);
					Row.Value1 = value;
					Modified = true;
				}
			}
		}

		// COL: SourceVar - Right field - index 16
		public string Value2
		{
			get
			{
				try
				{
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

        // COL - Result - index 17 - MaxLglVal
        public string MaxResult
        {
            get
            {
                try
                {
                    // The inner catch keeps 0.0 if reading the column throws. The outer catch
                    // returns an empty string if the recipe or terminal lookup for decimal places
                    // fails.
                    double fVal = 0.0;
                    try
                    {
                        fVal = Row.MaxLglVal;
                    }
                    catch
                    {
                    }
                    return FmtWtStr (fVal, MyRecipe.MyTerminal.NumDecPlaces);
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                // Old and new are compared as formatted strings, so the outcome depends on the
                // terminal's decimal places.
                string sOldVal = MaxResult;
                if (sOldVal != value)
                {
					PostFieldChange("MaxResult", MaxResult, value);
					try
					{
						// Text that does not parse as a double is stored as 0.0.
						Row.MaxLglVal = Double.Parse(value);
					}
					catch
					{
						Row.MaxLglVal = 0.0;
					}
					// The change is posted a second time with the value actually stored, so a
					// rejected input like "abc" is also recorded as 0.
					PostFieldChange("MaxResult", sOldVal, Row.MaxLglVal.ToString());

                    Modified = true;
                }
            }
        }

        // COL: Operator - index 7 = "+" Add, "-" Subtract, "*" Multiply, "/" Divide, "&" And, "|" Or, "^1" Concatenate 1, "^2" Concatenate 2, "^3" Concatenate 3, "#" Insert into string, "!" Not, "=" Assign
        public string Operation
        {
            get
            {
                try
                {
                    // The operator text lives in the row's TypeReason column.
                    return Row.TypeReason.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (Operation != value)
                {
					PostFieldChange("Operation", Operation, value);
                    Row.TypeReason = value;
                    Modified = true;
                }
            }
        }

        public MATH_TYPE MathType
        {
            get
            {
                // Groups operators the same way the constructor's list does. For example, "^2"
                // gives MT_STRING and "!" gives MT_LOGICAL.
                switch (Operation)
                {
                    case OP_ADD:
                    case OP_SUBTRACT:
                    case OP_MULTIPLY:
                    case OP_DIVIDE: return MATH_TYPE.MT_NUMERIC;
                    case OP_AND:
                    case OP_OR:
                    case OP_NOT: return MATH_TYPE.MT_LOGICAL;
                    case OP_ASSIGN:
                    case OP_CONCAT_1:
                    case OP_CONCAT_2:
                    case OP_CONCAT_3:
                    case OP_INSERTION: return MATH_TYPE.MT_STRING;
                }
                // An empty or unknown operator text is treated as numeric.
                return MATH_TYPE.MT_NUMERIC;
            }
        }
	}
}
