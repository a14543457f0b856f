/*
 * Models a recipe phase that compares two values with an operator and jumps to one of two step
 * numbers depending on the result. Field values live in a Row and are reached through the
 * properties, whose setters call PostFieldChange and set Modified. Save writes only when Modified
 * is set. ExportPhaseString writes the phase as one quoted, comma-separated line, and ImportData
 * reads it back by field position. Each branch target is kept both as a step number and as a phase
 * Guid, so AdjustRefGuids and AdjustRefSteps can convert between the two.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using Microsoft.Win32;
using System.Text;

namespace Batch_PC_Tool
{
    [Serializable]
    public class PhsCondition : PhsBase
    {
        //for serialization
        const string DISABLED_TEXT = "\"@@@DISABLED@@@";
        /// <summary>
        /// The getter fills slot 0 with the copy-form export and blanks the other three slots. The
        /// setter hands the array straight to ImportData with no lines, so MasterRecipe and
        /// ParentRcpName are not set on that path.
        /// </summary>
        private string[] serializableData = new string[4];
        public string[] serializedData
        {
            get
            {

                serializableData[0] = ExportPhaseString(true);
                serializableData[1] = "";
                serializableData[2] = "";
                serializableData[3] = "";
                return serializableData;
            }
            set
            {
                ImportData(value, null);
            }
        }

        /// <summary>
        /// sFileName is treated as a folder, and the row is appended to Standard_A3.csv inside it.
        /// The method returns 0 when validation produced no text or the write failed, and 1 after a
        /// successful append.
        /// </summary>
        public override int Export(string sFileName)
        {
            string data = ExportPhaseString();
            if ("" == data)
                return 0;
            try
            {
                File.AppendAllText(sFileName + "\\Standard_A3.csv", data, Encoding.Unicode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + ex.Message, Language.GetString(728));
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, so one call shows at most
        /// one error message.
        /// </summary>
        private bool ValidateFields()
        {
            bool fRet = true;
            if (!IsValidVarStr(FirstCompareVal))
            {
                ShowFieldError(Language.GetString(4260));
                fRet = false;
            }
            else if (!IsValidVarStr(SecondCompareVal))
            {
                ShowFieldError(Language.GetString(4261));
                fRet = false;
            }
            else if (!IsValidBranchStep(StepIfTrue))
            {
                ShowFieldError(Language.GetString(4262));
                fRet = false;
            }
            else if (!IsValidBranchStep(StepIfFalse))
            {
                ShowFieldError(Language.GetString(4263));
                fRet = false;
            }
            return fRet;
        }

        /// <summary>
        /// A disabled phase exports as a NOOP row for normal export, but in copy mode it keeps its
        /// full data with DISABLED_TEXT in place of the master recipe. Validation failure yields an
        /// empty string, which Export treats as nothing to write.
        /// </summary>
        public override string ExportPhaseString(bool fCopy)
        {
            if (!fCopy && DisablePhase)
                return ExportNOOPPhaseString();
            if (!ValidateFields())
                return "";
            string data;
            if (fCopy && DisablePhase)
                data = DISABLED_TEXT;
            else
                data = "\"" + MasterRecipe;
            // Each append closes the previous quoted field and opens the next one. The column
            // order here must match the indexes read in ImportData: 1 description, 5 parallel, 6
            // first value, 7 condition, 8 second value, 9 true step, 10 false step.
            data = data + "\",\"" + Description;
            data = data + "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_CONDITION);
            data = data + "\",\"" + ParentRcpName;
            data = data + "\",\"" + StepNumber.ToString();
            data = data + "\",\"" + ParallelSeq.ToString();
            data = data + "\",\"" + GetVarField(FirstCompareVal);
            data = data + "\",\"" + Condition;
            data = data + "\",\"" + GetVarField(SecondCompareVal);
            data = data + "\",\"" + StepIfTrue.ToString();
            data = data + "\",\"" + StepIfFalse.ToString();
            // The nine empty columns keep the column count fixed even though a condition phase has
            // no value for them.
            data += "\",\"";    //StepIfTimeOut
            data += "\",\"";    //SizeOfTable
            data += "\",\"";    //index
            data += "\",\"";    //discrete1step
            data += "\",\"";    //discrete2step
            data += "\",\"";    //discrete3step
            data += "\",\"";    //discrete4step
            data += "\",\"";    //discrete5step
            data += "\",\"";    //statetablename
            data += "\"\r\n";
            return data;
        }

        /// <summary>
        /// Fields 0 and 3 are taken here and not in ImportData, so the serializedData path leaves
        /// the current master and parent untouched.
        /// </summary>
        public override int Import(string[] sFields, ArrayList sLines)
        {
            MasterRecipe = sFields[0];
            ParentRcpName = sFields[3];
            return ImportData(sFields, sLines);
        }

        /// <summary>
        /// DisablePhase is only ever set true here and never cleared. Fields 2 and 4, the record
        /// type and step number, are not read.
        /// </summary>
        public override int ImportData(string[] sFields, ArrayList sLines, bool fSer = false)
        {
            if (sFields[0] == (DISABLED_TEXT))
                DisablePhase = true;
            Description = sFields[1];
            try
            {
                // Convert.ToInt16 throws on text like "x" or "40000", and the phase then falls
                // back to 0.
                ParallelSeq = Convert.ToInt16(sFields[5]);
            }
            catch
            {
                ParallelSeq = 0;
            }

            // Variable references are registered through AddVar before the value is stored in its
            // converted form from GetVarString.
            if (IsVarString(sFields[6]))
            {
                AddVar(sFields[6]);
            }
            FirstCompareVal = GetVarString(sFields[6]);
            Condition = sFields[7];
            if (IsVarString(sFields[8]))
            {
                AddVar(sFields[8]);
            }
            SecondCompareVal = GetVarString(sFields[8]);
            try
            {
                StepIfTrue = Convert.ToInt16(sFields[9]);
            }
            catch
            {
                StepIfTrue = 0;
            }
            try
            {
                StepIfFalse = Convert.ToInt16(sFields[10]);
            }
            catch
            {
                StepIfFalse = 0;
            }


            // Save writes only if one of the setters above actually changed a value.
            Save();

            IsNew = false;
            return 0;
        }

        /// <summary>
        /// When the base load succeeds on a new row, the defaults compare "0.0" = "0.0" and branch
        /// to step 0 either way. FormType and RecType are set whatever fRet is.
        /// </summary>
        protected override int ReadRow(string sProjName,
                   string sTermName, string sMaster, string sParent, short nStep)
        {
            int fRet = 1;
            fRet = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
            if (fRet == 1)
            {
                if (IsNew)
                {
                    Row.ParallelSeq = "0";
                    Row.AdvRev = "0";
                    Row.FirstCompareVal = "0.0";
                    Row.Condition = "=";
                    Row.SecondCompareVal = "0.0";
                    Row.StepNumA = 0;
                    Row.StepNumB = 0;
                }

            }
            FormType = Form1.FormType.TP_PHS_CONDITION;
            RecType = Form1.REC_TYPE.RT_PHS_CONDITION;
            return fRet;
        }

        public override void DeleteRec()
        {
            base.DeleteRec();
        }

        /// <summary>
        /// With no pending change this returns 1 without calling the base save.
        /// </summary>
        public override int Save()
        {
            int nRet = 1;
            if (Modified)
                nRet = base.Save();
            return nRet;
        }

        public override string KeyValueField()
        {
            return "";
        }

        /// <summary>
        /// Row text that is unparsable or null reads as 0. The setter compares against that parsed
        /// value, so writing 0 over unparsable text records no change.
        /// </summary>
        public Int16 ParallelSeq
        {
            get
            {
                Int16 iRet = 0;
                try
                {
                    iRet = Int16.Parse(Row.ParallelSeq.Trim());
                }
                catch
                {
                    iRet = 0;
                }
                return iRet;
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

        public Int16 AdvRev
        {
            get
            {
                Int16 iRet = 0;
                try
                {
                    iRet = Int16.Parse(Row.AdvRev.Trim());
                }
                catch
                {
                    iRet = 0;
                }
                return iRet;
            }
            set
            {
                // Unlike the other setters, this one does not call PostFieldChange.
                if (AdvRev != value)
                {
                    Row.AdvRev = value.ToString();
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// A null field makes Trim throw, and the catch turns that into an empty string. The setter
        /// stores the value untrimmed.
        /// </summary>
        public string FirstCompareVal
        {
            get
            {
                try
                {
                    return Row.FirstCompareVal.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (FirstCompareVal != value)
                {
                    PostFieldChange("FirstCompareVal", FirstCompareVal, value);
                    Row.FirstCompareVal = value;
                    Modified = true;
                }
            }
        }

        public string SecondCompareVal
        {
            get
            {
                try
                {
                    return Row.SecondCompareVal.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (SecondCompareVal != value)
                {
                    PostFieldChange("SecondCompareVal", SecondCompareVal, value);
                    Row.SecondCompareVal = value;
                    Modified = true;
                }
            }
        }

        public string Condition
        {
            get
            {
                try
                {
                    return Row.Condition.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (Condition != value)
                {
                    PostFieldChange("Condition", Condition, value);
                    Row.Condition = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// If reading StepNumA throws, the getter reports step 1.
        /// </summary>
        public Int16 StepIfTrue
        {
            get
            {
                try
                {
                    return Row.StepNumA;
                }
                catch
                {
                    return 1;
                }
            }
            set
            {
                if (StepIfTrue != value)
                {
                    PostFieldChange("StepIfTrue", StepIfTrue.ToString(), value.ToString());
                    Row.StepNumA = value;
                    // Step numbers of 9999 or above skip the Guid lookup, so StepID_A keeps its
                    // previous value.
                    if (Row.StepNumA < 9999)
                        Row.StepID_A = (Guid)MyRecipe.GetPhaseGuid(Row.StepNumA);
                    Modified = true;
                }
            }
        }

        public Int16 StepIfFalse
        {
            get
            {
                try
                {
                    return Row.StepNumB;
                }
                catch
                {
                    return 1;
                }
            }
            set
            {
                if (StepIfFalse != value)
                {
                    PostFieldChange("StepIfFalse", StepIfFalse.ToString(), value.ToString());
                    Row.StepNumB = value;
                    if (Row.StepNumB < 9999)
                        Row.StepID_B = (Guid)MyRecipe.GetPhaseGuid(Row.StepNumB);
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Recomputes each step number from its stored Guid, leaving a step of 9999 unchanged. This
        /// is the reverse of AdjustRefGuids. After phases are renumbered, this makes the branches
        /// follow the same phases rather than the same numbers.
        /// </summary>
        public override void AdjustRefSteps()
        {
            Guid testGuid = (Guid)Row.StepID_A;
            if (9999 != Row.StepNumA)
                Row.StepNumA = MyRecipe.GetPhaseStep(Row.StepID_A);
            testGuid = (Guid)Row.StepID_B;
            if (9999 != Row.StepNumB)
                Row.StepNumB = MyRecipe.GetPhaseStep(Row.StepID_B);
            Save();
        }

        /// <summary>
        /// Captures the Guid of each target phase, but only for step numbers from 1 to 9998. For
        /// example, a false step of 0 leaves StepID_B as it was.
        /// </summary>
        public override void AdjustRefGuids()
        {
            if (Row.StepNumA > 0 && (Row.StepNumA < 9999))
                Row.StepID_A = MyRecipe.GetPhaseGuid(Row.StepNumA);
            if (Row.StepNumB > 0 && (Row.StepNumB < 9999))
                Row.StepID_B = MyRecipe.GetPhaseGuid(Row.StepNumB);

            Save();
        }
    }
}
