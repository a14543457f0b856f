/*
 * Represents a step that runs a sub-procedure, owning a Procedure (m_rProc) that holds its phases.
 * Setters such as MyRecipe, StepNumber, MyForm1, MasterRecipe, Units, UnitProcName and
 * DisablePhase write through to m_rProc so the sub-procedure stays tied to this step, and ReadRow
 * identifies the procedure before loading or seeding its phases. Export writes this step's line
 * followed by each sub-phase's line, and copy and paste carry the sub-phases as extra CSV lines in
 * serializedData.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections;

namespace Batch_PC_Tool
{
    [Serializable()]
    public class PhsUnitProc : PhsBase
    {
        /// <summary>
        /// Copy buffer size: one line for this step plus up to 50 sub-steps; a sub-procedure with
        /// more phases grows the array in the getter.
        /// </summary>
        private const int MAX_SER_PROC_LINES = 51;

        /// <summary>
        /// Excluded from binary serialization; copies carry the sub-phases through serializedData
        /// instead.
        /// </summary>
        [NonSerialized] private Procedure m_rProc;

        /// <summary>
        /// True only while the serializedData setter runs ImportData; it keeps the current
        /// UnitProcName and reparents the pasted lines to it.
        /// </summary>
        private bool m_fPasteProc = false;

        private string[] serializableData = new string[MAX_SER_PROC_LINES];

        public PhsUnitProc()
        {
            m_rProc = new Procedure();
        }

        public string[] serializedData
        {
            // Example: with 60 sub-phases the 51-slot buffer is replaced by one of 61; it is never
            // shrunk, so after a smaller procedure the slots past the last phase stay empty
            // strings.
            get
            {
                int idx = 0;
                if (serializableData.Length < m_rProc.PhaseArray.Count + 1)
                {
                    serializableData = new string[m_rProc.PhaseArray.Count + 1];
                }
                serializableData[idx++] = this.ExportPhaseString(true);
                for (idx = 1; idx < serializableData.Length; idx++)
                {
                    serializableData[idx] = "";
                }
                idx = 1;
                foreach (PhsBase phase in m_rProc.PhaseArray)
                {
                    serializableData[idx] = phase.ExportPhaseString(true);
                    idx++;
                }
                return serializableData;
            }
            // Parses as PhsStartHorz does: reading stops at the first line of length 0 or 1 and
            // each line is split into 19 fields.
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
                m_fPasteProc = true;
                ImportData(sFields, sLines, true);
                m_fPasteProc = false;
            }
        }

        public override int Export(string sFileName)
        {
            string Output = ExportPhaseString();
            // A disabled step writes only its own line, which ExportPhaseString turns into the
            // no-op line; sub-phases are left out.
            if (!DisablePhase)
            {
                foreach (PhsBase phase in m_rProc.PhaseArray)
                {
                    Output += phase.ExportPhaseString();
                }
            }
            try
            {
                File.AppendAllText(sFileName + "\\Standard_A3.csv", Output, Encoding.Unicode);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + exc.Message, Language.GetString(728));
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Field 5 holds ParallelSeq, 6 UnitProcName, 7 EMName and 8 UnitProcInstance; fields 9 to
        /// 18 are empty.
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
            cvsLine += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_UNIT_PROC);
            cvsLine += "\",\"" + this.ParentRcpName;
            cvsLine += "\",\"" + this.StepNumber.ToString();
            cvsLine += "\",\"" + this.ParallelSeq.ToString();
            cvsLine += "\",\"" + this.UnitProcName;
            cvsLine += "\",\"" + this.EMName;
            cvsLine += "\",\"" + this.UnitProcInstance.ToString();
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
        /// File import sets UnitProcName and UnitProcInstance (1 when field 8 doesn't parse) before
        /// ImportData, because ImportData with fSer false does not read field 6.
        /// </summary>
        public override int Import(string[] sFields, ArrayList sLines)
        {
            this.MasterRecipe = sFields[0];
            this.ParentRcpName = sFields[3];
            this.UnitProcName = sFields[6];
            try
            {
                this.UnitProcInstance = Int16.Parse(sFields[8]);
            }
            catch
            {
                this.UnitProcInstance = 1;
            }

            return ImportData(sFields, sLines, false);
        }

        public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
        {
            this.Description = sFields[1];
            try
            {
                this.ParallelSeq = Int16.Parse(sFields[5]);
            }
            catch
            {
                this.ParallelSeq = 0;
            }
            // Field 6 is taken only for a serialized import outside a paste; a paste keeps the
            // current name.
            if (fSer && !m_fPasteProc)
            {
                this.UnitProcName = sFields[6];
            }

            this.EMName = sFields[7];

            // A procedure holding exactly one phase, as ReadRow leaves a new one with only its end
            // phase, is emptied first; m_rProc.DeletePhase is called directly, so the end-phase
            // guard in this class's DeletePhase does not apply.
            if (m_rProc.PhaseArray.Count == 1)
            {
                PhsBase phsType = (PhsBase)m_rProc.PhaseArray[0];
                m_rProc.DeletePhase(phsType);
            }
            if(fSer && sLines != null)
            {
                foreach(string[] strs in sLines)
                {
                    if (!fSer)
                    {
                        strs[0] = this.MasterRecipe;
                    }
                    // Field 3 is each pasted phase's parent, set to this step's UnitProcName so
                    // the phases attach to this sub-procedure.
                    if (m_fPasteProc)
                    {
                        strs[3] = this.UnitProcName;
                    }
                }
            }
            m_rProc.ImportPhases(sLines, this.MyRecipe, fSer); // fSer == true when copy and paste (UnitProcName is assumed to be set)

            // Checked after the phases are imported so that the DisablePhase setter reaches them
            // through m_rProc.DisablePhases.
            if (sFields[0] == DISABLED_TEXT)
            {
                this.DisablePhase = true;
            }
            Save();
            this.IsNew = false;

            return 0;
        }

        protected override int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, short nStep)
        {
            int nRet = 1;

            // The procedure's project, terminal and master are set before the base read; after a
            // successful read ParentRecipeName becomes UnitProcName, the name pasted sub-phases
            // carry as their parent.
            m_rProc.ProjectName = sProjName;
            m_rProc.TerminalName = sTermName;
            m_rProc.MasterRecipeName = sMaster;

            nRet = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
            if (1 == nRet)
            {
                m_rProc.ParentRecipeName = this.UnitProcName;
                // A new step starts with ParallelSeq "0" and a single end-of-procedure phase; an
                // existing one loads its phases from MyRecipe.
                if (IsNew)
                {
                    Row.ParallelSeq = "0";
                    m_rProc.AddPhase(null, Form1.REC_TYPE.RT_PHS_END_PROC, MyRecipe, 0);
                }
                else
                {
                    m_rProc.LoadPhases(MyRecipe);
                }
            }
            FormType = Form1.FormType.TP_PHS_UNIT_PROC;
            RecType = Form1.REC_TYPE.RT_PHS_UNIT_PROC;
            // Set whatever the read returned, so the procedure gets this step's number even on a
            // failed read.
            m_rProc.ProcStep = this.StepNumber;
            return nRet;
        }

        public int DeleteGroup(string sGrpName)
        {
            return m_rProc.DeleteGroup(sGrpName);
        }

        /// <summary>
        /// Deletes every sub-phase record before this step's own.
        /// </summary>
        public override void DeleteRec()
        {
            foreach (PhsBase rPhase in m_rProc.PhaseArray)
            {
                rPhase.DeleteRec();
            }
            base.DeleteRec();
        }
        /// <summary>
        /// Refuses to delete the end-of-procedure phase and returns false for it.
        /// </summary>
        public bool DeletePhase(PhsBase rPhase)
        {
            if (rPhase.RecType == Form1.REC_TYPE.RT_PHS_END_PROC)
            {
                return false;
            }
            return m_rProc.DeletePhase(rPhase); 
        }

        /// <summary>
        /// Sub-phases are saved only when this step itself is Modified, and before the step's own
        /// row.
        /// </summary>
        public override int Save()
        {
            int nRet = 1;
            if (Modified)
            {
                m_rProc.SavePhases();
                nRet = base.Save();
            }
            return nRet;
        }

        public override string KeyValueField()
        {
            return "";
        }

        /// <summary>
        /// Returns the procedure's own list, not a copy.
        /// </summary>
        public ArrayList PhaseList
        {
            get { return m_rProc.PhaseArray; }
        }

        /// <summary>
        /// Returns the GUID of the first phase with step nStep, or Guid.Empty if none matches;
        /// GetPhaseStep does the reverse and returns 0 when no GUID matches.
        /// </summary>
        public Guid GetPhaseGuid(short nStep)
        {
            Guid rGuid = Guid.Empty;
            foreach (PhsBase phs in m_rProc.PhaseArray)
            {
                if (nStep == phs.StepNumber)
                {
                    return phs.StepGUID;
                }
            }
            return rGuid;
        }

        public short GetPhaseStep(Guid rGuid)
        {
            foreach (PhsBase phs in m_rProc.PhaseArray)
            {
                if (rGuid == phs.StepGUID)
                {
                    return phs.StepNumber;
                }
            }
            return 0;
        }

        public override Recipe MyRecipe
        {
            set
            {
                base.MyRecipe = value;
                m_rProc.MyRecipe = value;
            }
            get
            {
                return base.MyRecipe;
            }
        }
        /// <summary>
        /// Keeps m_rProc.ProcStep equal to this step's number.
        /// </summary>
        public override Int16 StepNumber
        {
            set
            {
                base.StepNumber = value;
                m_rProc.ProcStep = value;
            }
            get
            {
                return base.StepNumber;
            }
        }
        public override Form1 MyForm1
        {
            set
            {
                m_rProc.MyForm1 = value;
                base.MyForm1 = value;
            }
            get
            {
                return base.MyForm1;
            }
        }

        public Int16 ParallelSeq
        {
            get
            {
                Int16 val = 0;
                try
                {
                    val = Int16.Parse(Row.ParallelSeq.Trim());
                }
                catch
                {
                    val = 0;
                }
                return val;
            }
            set
            {
                if (this.ParallelSeq != value)
                {
                    Row.ParallelSeq = value.ToString();
                    this.Modified = true;
                }
            }
        }
        public override string MasterRecipe
        {
            set 
            {
 	            base.MasterRecipe = value;
                m_rProc.MasterRecipeName = value;
            }
            get
            {
                return base.MasterRecipe;
            }
        }

        public override string Units
        {
            set
            {
                base.Units = value;
                m_rProc.Units = value;
            }
            get
            {
                return base.Units;
            }
        }

        /// <summary>
        /// Read trimmed, with any exception such as a null column giving ""; the setter compares
        /// against the trimmed value, so setting "UP1" when "UP1 " is stored changes nothing. A
        /// change also becomes m_rProc's parent recipe name.
        /// </summary>
        public string UnitProcName
        {
            get
            {
                try
                {
                    return Row.UnitProcName.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (this.UnitProcName != value)
                {
                    Row.UnitProcName = value;
                    m_rProc.ParentRecipeName = value;
                    this.Modified = true;
                }
            }
        }
        /// <summary>
        /// Trimmed and "" on exception; exported as field 7 and read back from field 7 on every
        /// import.
        /// </summary>
        public string EMName
        {
            get
            {
                try
                {
                    return Row.EMName.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (this.EMName != value)
                {
                    Row.EMName = value;
                    this.Modified = true;
                }
            }
        }
        /// <summary>
        /// Stores the flag on this step and passes it to m_rProc.DisablePhases.
        /// </summary>
        public override bool DisablePhase
        {
            set
            {
                base.DisablePhase = value;
                m_rProc.DisablePhases(value);
            }
        }

        /// <summary>
        /// Reads as 1 if Row.UnitProcInstance throws.
        /// </summary>
        public Int16 UnitProcInstance
        {
            get
            {
                short Val = 1;
                try
                {
                    Val = Row.UnitProcInstance;
                }
                catch
                {
                    Val = 1;
                }
                return Val;
            }
            set
            {
                if (UnitProcInstance != value)
                {
                    Row.UnitProcInstance = value;
                    this.Modified = true;
                }
            }
        }

        public double GetDelvTarget(bool fGIW, string[] sEMs)
        {
            return m_rProc.GetDelvTarget(fGIW, sEMs);
        }
    }

}
