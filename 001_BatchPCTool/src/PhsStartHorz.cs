/*
 * Represents a step that opens a named group of phases in the surrounding procedure (MyProc); the
 * group is identified by GroupName, and disabling this step disables the group through MyProc.
 * Export writes only this step's own 19-field line, while copy and paste carry the whole group:
 * serializedData collects every other phase with the same GroupName, and its setter re-imports
 * them renumbered after this step.
 */
using System;
using System.Text;
using System.Collections;
using System.IO;
using System.Windows.Forms;


namespace Batch_PC_Tool
{
    [Serializable()]
    public class PhsStartHorz : PhsBase
    {
        private const int MAX_RCP_LINES = 100;

        /// <summary>
        /// True only while the serializedData setter runs ImportData, so that all pasted lines are
        /// renumbered and imported.
        /// </summary>
        private bool m_fPasteBlock = false;

        public PhsStartHorz()
        {
        }

        private string[] serializableData = new string[MAX_RCP_LINES];
        public string[] serializedData
        {
            // Element 0 is this step; the rest are the group's other phases in PhaseArray order,
            // and unused slots are left as empty strings.
            get
            {
                int idx = 0;
                serializableData[idx++] = this.ExportPhaseString(true);
                for (idx = 1; idx < MAX_RCP_LINES; idx++)
                {
                    serializableData[idx] = "";
                }
                idx = 1;
                foreach (PhsBase phase in MyProc.PhaseArray)
                {
                    if (this != phase && this.GroupName == phase.GroupName)
                    {
                        serializableData[idx] = phase.ExportPhaseString(true);
                        idx++;
                    }
                }
                return serializableData;
            }
            // Reading stops at the first line of length 0 or 1, so the blank slots the getter left
            // end the list; every line is parsed into 19 fields.
            set
            {
                CSVHelper csvHelper = new CSVHelper();
                ArrayList sLines = new ArrayList();
                string[] sFields = csvHelper.ParseCsvLine(value[0], 19);
                string[] sField = null;
                for (int ii = 1; ii < value.Length; ii++)
                {
                    if (value[ii].Length <= 1)
                    {
                        break;
                    }
                    sField = csvHelper.ParseCsvLine(value[ii], 19);
                    sLines.Add(sField);
                }
                m_fPasteBlock = true;
                ImportData(sFields, sLines, true);
                m_fPasteBlock = false;
            }
        }

        public override int Export(string sFileName)
        {
            string Output = ExportPhaseString();
            try
            {
                File.AppendAllText(sFileName + "\\Standard_A3.csv", Output, Encoding.Unicode);
            }
            catch(Exception exc)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + exc.Message, Language.GetString(728));
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Field 5 holds GroupName and field 7 the raw ExecFirstText; every other field after 4 is
        /// empty, giving 19 in total.
        /// </summary>
        public override string ExportPhaseString(bool fCopy)
        {
            if (!fCopy && DisablePhase)
            {
                return this.ExportNOOPPhaseString();
            }
            string cvsLine;
            if (fCopy && DisablePhase)
            {
                cvsLine = "\"@@@DISABLED@@@";
            }
            else
            {
                cvsLine = "\"" + this.MasterRecipe;
            }
            cvsLine += "\",\"" + this.Description;
            cvsLine += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_START_HORZ);
            cvsLine += "\",\"" + this.ParentRcpName;
            cvsLine += "\",\"" + this.StepNumber.ToString();
            cvsLine += "\",\"" + this.GroupName;
            cvsLine += "\",\"";
            cvsLine += "\",\"" + this.ExecFirstText;
            cvsLine += "\",\"";
            cvsLine += "\",\"";
            cvsLine += "\",\"";
            cvsLine += "\",\"";
            cvsLine += "\",\"";
            cvsLine += "\",\"";
            cvsLine += "\",\"";
            cvsLine += "\",\"";
            cvsLine += "\",\"";
            cvsLine += "\",\"";
            cvsLine += "\",\"";
            cvsLine += "\"";
            cvsLine += "\r\n";
            return cvsLine;
        }

        /// <summary>
        /// File import also sets GroupName from field 5 before ImportData; paste does not, so a
        /// pasted step keeps the group name it already has.
        /// </summary>
        public override int Import(string[] sFields, ArrayList sLines)
        {
            this.MasterRecipe = sFields[0];
            this.ParentRcpName = sFields[3];
            this.GroupName = sFields[5];
            return ImportData(sFields, sLines, false);
        }

        public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
        {
            if (sFields[0] == DISABLED_TEXT)
            {
                this.DisablePhase = true;
            }
            this.Description = sFields[1]; 
            // ExecFirstText writes Row.TypeReason directly without setting Modified.
            this.ExecFirstText = sFields[7];

            // Example: with StepNumber 4 and three matching lines, they get steps 5, 6 and 7 along
            // with this step's parent and group name. Outside a paste only lines whose field 5
            // matches sFields[5] are rewritten, the arrays in sLines are changed in place, and
            // only a paste imports them into MyProc.
            if (fSer && sLines != null)
            {
                Int16 stepNum = (short)(this.StepNumber + 1);
                foreach (string[] strs in sLines)
                {
                    if (m_fPasteBlock || sFields[5] == strs[5])// only paste each step in the block
                    {
                        strs[3] = this.ParentRcpName;
                        strs[4] = stepNum.ToString();
                        strs[5] = this.GroupName;
                        stepNum++;
                    }
                }
                if (m_fPasteBlock)
                {
                    this.MyProc.ImportPhases(sLines, this.MyRecipe, fSer);
                }
            }
            Save();
            this.IsNew = false;

            return 0;
        }

        /// <summary>
        /// A new row starts with the group name "New".
        /// </summary>
        protected override int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, short nStep)
        {
            int nRet = 1;

            nRet = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
            if (1 == nRet)
            {
                if (IsNew)
                {
                    GroupName = "New";
                }
            }
            FormType = Form1.FormType.TP_PHS_START_HORZ;
            RecType = Form1.REC_TYPE.RT_PHS_START_HORZ;
            return nRet;
        }

        public override void DeleteRec()
        {
            base.DeleteRec();
        }

        public override int Save()
        {
            int nRet = 1;
            if (this.Modified)
            {
                nRet = base.Save();
            }
            return nRet;
        }

        public override string KeyValueField()
        {
            return GroupName;
        }

        /// <summary>
        /// Reading moves any text in Row.UnitProcName into Row.GroupName, clears UnitProcName and
        /// marks the step Modified, so a getter call can make a later Save write; any exception
        /// reads as an empty name.
        /// </summary>
        public override string GroupName
        {
            get
            {
                try
                {
                    if ((Row.UnitProcName != null) && ("" != Row.UnitProcName.Trim()))
                    {
                        Row.GroupName = Row.UnitProcName.Trim();
                        Row.UnitProcName = "";
                        this.Modified = true;
                    }
                    return base.GroupName;
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Only the setter is overridden; it stores no flag on this step but passes the value to
        /// MyProc.DisableGroup for the whole group.
        /// </summary>
        public override bool DisablePhase
        {
            set
            {
                // unadvised to lockout the Group; disable all individually
                MyProc.DisableGroup(GroupName, value);
            }
        }

        /// <summary>
        /// 1 exactly when Row.TypeReason, trimmed, is "First"; setting 1 writes "First" and any
        /// other value writes "", so setting 2 reads back as 0.
        /// </summary>
        public Int16 ExecFirstOnly
        {
            get
            {
                Int16 val = 0;
                if ("First" == Row.TypeReason.Trim())
                {
                    val = 1;
                }
                else
                {
                    val = 0;
                }
                return val;
            }
            set
            {
                if (this.ExecFirstOnly != value)
                {
                    if (value == 1)
                    {
                        Row.TypeReason = "First";
                    }
                    else
                    {
                        Row.TypeReason = "";
                    }
                    this.Modified = true;
                }
            }
        }

        private string ExecFirstText
        {
            get
            {
                return Row.TypeReason.Trim();
            }
            set
            {
                Row.TypeReason = value;
            }
        }

    }
}
