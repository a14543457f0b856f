/*
 * Models an operator-hold phase of a recipe, keeps its settings in the inherited data row, and
 * moves them to and from quoted, comma-separated recipe lines. ExportPhaseString builds the main
 * line. A selection list longer than 40 characters spills into a second PHASE_OPER_COMBO line
 * built by ExportPhaseString2. Import and ImportData parse the same field layout back and merge
 * any matching continuation lines. Every property reads Row with a fallback default. Every setter
 * that changes a value records the change and sets Modified, and Save writes to the row only when
 * Modified is set.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections;


namespace Batch_PC_Tool
{
    //==========================================================================
    //======================================================= PhsOperHold Class =
    //==========================================================================
    [Serializable()]
    public class PhsOperHold : PhsBase
    {
        /// <summary>
        /// The numeric value of each member is what Reason stores and what field 6 of an exported
        /// line carries; ReadRow gives new rows 1 (TIMED).
        /// </summary>
        public enum OPR_HOLD_TYPE : int
        {
            NONE = 0,
            TIMED = 1,
            ACKNOWLEDGE = 2, 
            ENTRY = 3,
            SELECTION = 4,
            LOGIN = 5,
            TIMED_DISCRETE = 6,
            ACK_DISCRETE = 7,
            VERIFY_CONTAINER = 8,
            VERIFY_MATERIAL = 9,
            DISP_DELV_WT_TIMED = 10,
            DISP_DELV_WT_ACK = 11
        }
        //
        // Data Members
        //
        private const string PHS_OPER_COMBO = "PHASE_OPER_COMBO";
        /// <summary>
        /// One array is reused: each read of serializedData refills it and returns the same
        /// instance.
        /// </summary>
        private string[] serializableData = new string[4];
        //
        // Construction
        //
        public PhsOperHold()
        {
        }
        //
        // Serialized Data Support
        //
        public string[] serializedData
        {
            // Hands the stored strings to the two-argument ImportData with no extra lines, so no
            // continuation lines are merged on this path.
            set
            {
                ImportData(value, null);
            }

            get
            {
                // Slot 0 holds the main line. Slot 1 holds the continuation line only when the
                // selection list needs one, and slots 2 and 3 are always blank. Passing true keeps
                // a disabled phase marked rather than turning it into a no-op line.
                serializableData[0] = ExportPhaseString(true);
                if (ComboSelList.Length > 40)
                    serializableData[1] = ExportPhaseString2(true);
                else
                    serializableData[1] = "";
                serializableData[2] = "";
                serializableData[3] = "";
                return serializableData;
            }
        }

        /// <summary>
        /// Returns 1 after appending, and 0 when validation empties the line or the write fails.
        /// </summary>
        public override int Export(string sFileName)
        {                                       // Export an Operator Hold Phase
            string sRcpLine;                    // String Containing All Parameters
            sRcpLine = this.ExportPhaseString();
            // An empty string means ValidateFields failed and has already shown its errors, so
            // nothing is written.
            if ("" == sRcpLine)
                return 0;
            // ExportPhaseString2(false) returns an empty string for a disabled phase, so a
            // disabled phase writes only its no-op line.
            if (ComboSelList.Length > 40)
                sRcpLine += ExportPhaseString2(false);
            // The image is queued for transfer before the write, so it stays queued even if the
            // append below fails.
            if (ImageFileName.Length > 0)
                MyRecipe.MyForm1.AddXferImage(ImageFileName);
            try
            {
                // sFileName is treated as a folder. Each phase appends its lines to the same
                // Standard_A3.csv there, written as UTF-16 through Encoding.Unicode.
                System.IO.File.AppendAllText(sFileName + "\\Standard_A3.csv", sRcpLine, System.Text.Encoding.Unicode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.GetString( 4171) + "\r\n" + ex.Message, Language.GetString(728));
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Returns an empty string when the hold's equipment module is found, has an
        /// operator-action control module, and that module's Alert is at least 6 characters long.
        /// Otherwise it returns the localized error text, extended with the names of whatever was
        /// found.
        /// </summary>
        private string IsAlertIoDefined()
        {
            string sRet = Language.GetString(4049);
            EM_OperHold emOperHold;
            emOperHold = (EM_OperHold)MyRecipe.MyTerminal.FindEM(this.EMName);
            // If the module is not found, the message is only the base text, and the phase fails
            // validation.
            if (emOperHold != null)
            {
                sRet += " - " + emOperHold.TreeName;
                if (emOperHold.CMOprActn != null)
                {
                    sRet += "\r - " + emOperHold.CMOprActn.TreeName + "\r - " + Language.GetString( 3956);
                    if (emOperHold.CMOprActn.Alert.Length >= 6)
                        sRet = "";
                }
            }
            return sRet;
        }
        /// <summary>
        /// Both checks always run, so a phase with two problems shows both errors before returning
        /// false.
        /// </summary>
        private bool ValidateFields()
        {
            bool ok = true;
            if (!IsValidVarStr(ResultVarName))
            {
                ShowFieldError( Language.GetString(4233));
                ok = false;
            }
            // The alert output check applies only to TIMED_DISCRETE holds.
            if ((OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.TIMED_DISCRETE)
            {
                string emName = IsAlertIoDefined();
                if ("" != emName)
                {
                    ShowFieldError(emName);
                    ok = false;
                }
            }
            return ok;
        }
        public override string ExportPhaseString(bool fCopy)
        {
            // A disabled phase exported for a file becomes a no-op line, and validation is skipped
            // for it.
            if (!fCopy && this.DisablePhase)
                return this.ExportNOOPPhaseString();
            if (!ValidateFields())
                return "";
            string sRcpLine;
            // When copying, a disabled phase keeps its data, but field 0 carries a disabled marker
            // in place of the master recipe name. ImportData checks field 0 against DISABLED_TEXT.
            if (fCopy && this.DisablePhase)
                sRcpLine = "\"@@@DISABLED@@@";
            else
                sRcpLine = "\"" + MasterRecipe;
            sRcpLine += "\",\"" + this.Description;
            sRcpLine += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_OPER_HOLD);
            sRcpLine += "\",\"" + this.ParentRcpName;
            // Field layout from here: 4 step, 5 sequence and revision, 6 reason, 7 module ID, 8
            // hold time, 9 result variable, 10 and 11 limits, 12 entry format, 13 default, 14
            // message, 15 empty, 16 image, 17 type data, 18 second message. ImportData reads the
            // fields by these same indexes.
            sRcpLine += "\",\"" + this.StepNumber.ToString();
            sRcpLine += "\",\"" + this.ParallelSeq.ToString();
            // Sequence and advance revision share field 5, separated by one space. For example, 2
            // and 3 give "2 3", which ImportData splits on the space.
            sRcpLine += " " + this.AdvRev.ToString();
            sRcpLine += "\",\"" + this.Reason.ToString();
            sRcpLine += "\",\"" + this.EMName;
            sRcpLine += "\",\"" + this.HoldTime.ToString();
            sRcpLine += "\",\"" + GetVarField(ResultVarName);
            sRcpLine += "\",\"" + this.MinLglVal.ToString();
            sRcpLine += "\",\"" + this.MaxLglVal.ToString();
            sRcpLine += "\",\"" + this.OperEntryFormat;
            sRcpLine += "\",\"" + this.DefaultVal;
            sRcpLine += "\",\"" + GetVarField(OperRuntimeMsg);
            sRcpLine += "\",\"";
            sRcpLine += "\",\"" + ImageFileName;
            sRcpLine += "\",\"";
            // Field 17 holds up to 40 characters, and its content depends on Reason. For SELECTION
            // it holds the first 40 characters of the list, and the rest goes to the continuation
            // line.
            if ((OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.SELECTION)
            {
                if (ComboSelList.Length > 40)
                    sRcpLine += ComboSelList.Substring(0, 40);
                else
                    sRcpLine += ComboSelList;
            }
            else if ((OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.VERIFY_CONTAINER)
            {
                string sValue = "";
                // Units resolves through SclEMName's measuring device when one is set. For
                // example, weight 12.5, capacity 50, unit kg and module SC1 give " TARE=12.5 kg
                // CAP=50 kg EM=SC1", which is 30 characters. Text past 40 characters is cut off,
                // which can shorten or drop the EM part.
                sValue += " TARE=" + this.ContainerWeight + " "  + this.Units;
                sValue += " CAP=" + this.ContainerCapacity + " " + this.Units;
                sValue += " EM=" + this.SclEMName;
                if (sValue.Length > 40)
                    sRcpLine += sValue.Substring(0, 40);
                else
                    sRcpLine += sValue;
            }
            else if ((OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.VERIFY_MATERIAL)
            {
                string sValue = "";
                // Produces "TERM=1 ID=text". Without AllowTerm only "ID=text" is written, and
                // either form is cut to 40 characters.
                if (AllowTerm)
                    sValue += "TERM=1 ";
                sValue += "ID=" + VerifyText;
                if (sValue.Length > 40)
                    sRcpLine += sValue.Substring(0, 40);
                else
                    sRcpLine += sValue;
            }
            else if ((OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.DISP_DELV_WT_ACK || (OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.DISP_DELV_WT_TIMED)
                sRcpLine += SclEMName;
            sRcpLine += "\",\"" + GetVarField(OperRuntimeMsg2);
            sRcpLine += "\"\r\n";
            return sRcpLine;
        }
        /// <summary>
        /// Builds the continuation line for selection lists longer than 40 characters. It carries
        /// five 40-character chunks in fields 14 to 18, so characters 40 to 239 are exported and
        /// anything from 240 on is not.
        /// </summary>
        public string ExportPhaseString2(bool fCopy)
        {
            // A disabled phase exported for a file writes no continuation line, and the main line
            // becomes a no-op there.
            if (!fCopy && this.DisablePhase)
                return "";
            int nLength = ComboSelList.Length;
            if (nLength <= 40)
                return "";
            string sRcpLine = "\"" + MasterRecipe;
            sRcpLine += "\",\"" + this.Description;
            // The record type column holds PHASE_OPER_COMBO. ImportData uses it, together with the
            // master recipe, parent and step in fields 0, 3 and 4, to attach the line to its main
            // record.
            sRcpLine += "\",\"" + PHS_OPER_COMBO;
            sRcpLine += "\",\"" + this.ParentRcpName;
            sRcpLine += "\",\"" + this.StepNumber.ToString();
            // These ten separators leave fields 5 to 13 empty and open field 14 for the first
            // chunk.
            sRcpLine += "\",\"";
            sRcpLine += "\",\"";
            sRcpLine += "\",\"";
            sRcpLine += "\",\"";
            sRcpLine += "\",\"";
            sRcpLine += "\",\"";
            sRcpLine += "\",\"";
            sRcpLine += "\",\"";
            sRcpLine += "\",\"";
            sRcpLine += "\",\"";
            // For example, a 95-character list writes characters 40 to 79 in field 14 and 80 to 94
            // in field 15, and fields 16 to 18 stay empty.
            if (nLength > 80)
                sRcpLine += ComboSelList.Substring(40,40);
            else 
                sRcpLine += ComboSelList.Substring(40);
            sRcpLine += "\",\"";
            if (nLength > 120)
                sRcpLine += ComboSelList.Substring(80,40);
            else if (nLength > 80)
                sRcpLine += ComboSelList.Substring(80);
            sRcpLine += "\",\"";
            if (nLength > 160)
                sRcpLine += ComboSelList.Substring(120,40);
            else if (nLength > 120)
                sRcpLine += ComboSelList.Substring(120);
            sRcpLine += "\",\"";
            if (nLength > 200)
                sRcpLine += ComboSelList.Substring(160,40);
            else if (nLength > 160)
                sRcpLine += ComboSelList.Substring(160);
            sRcpLine += "\",\"";
            if (nLength > 240)
                sRcpLine += ComboSelList.Substring(200,40);
            else if (nLength > 200)
                sRcpLine += ComboSelList.Substring(200);
            sRcpLine += "\"\r\n";
            return sRcpLine;
        }
        /// <summary>
        /// MasterRecipe and ParentRcpName are set first because ImportData compares continuation
        /// lines against them when it gathers the rest of a selection list.
        /// </summary>
        public override int Import(String[] sFields, ArrayList sLines)
        {
            MasterRecipe = sFields[0];
            ParentRcpName = sFields[3];
            return ImportData(sFields, sLines);
        }
        /// <summary>
        /// Parses a main line in the ExportPhaseString layout. Fields that fail to parse fall back
        /// to 0, or to 1 for Reason. When fSer is true, continuation lines match without comparing
        /// the master recipe.
        /// </summary>
        public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
        {
            if (sFields[0] == DISABLED_TEXT)
                this.DisablePhase = true;
            Description = sFields[1];
            // Field 5 holds "sequence revision". A missing second part throws on sSeqRev[1] and is
            // caught, which leaves AdvRev at 0.
            string[] sSeqRev = sFields[5].Split(' ');
            try { ParallelSeq = short.Parse(sSeqRev[0]); }
            catch { ParallelSeq = 0; }
            try { AdvRev = short.Parse(sSeqRev[1]); }
            catch { AdvRev = 0; }
            // type/reason (what to show) 1 - TIMED 2 - ACKNOWLEDGE 3 - DATA ENTRY  4 - SELECTION 5 - LOGIN
            try { Reason = short.Parse(sFields[6]); }
            catch { Reason = 1; }
            EMName = sFields[7];
            try { HoldTime = int.Parse(sFields[8]); }
            catch { HoldTime = 0; }
            // Variable references in fields 9, 14 and 18 are registered through AddVar before the
            // plain name is stored.
            if (IsVarString(sFields[9]))
                AddVar(sFields[9]);
            ResultVarName = GetVarString(sFields[9]);
            try { MinLglVal = double.Parse(sFields[10]); }
            catch { MinLglVal = 0.0; }
            try { MaxLglVal = double.Parse(sFields[11]); }
            catch { MaxLglVal = 0.0; }
            OperEntryFormat = sFields[12];
            DefaultVal = sFields[13];
            if (IsVarString(sFields[14]))
                AddVar(sFields[14]);
            OperRuntimeMsg = GetVarString(sFields[14]);
            ImageFileName = sFields[16];
            // For SELECTION this keeps only the first 40 characters. The continuation loop below
            // appends the rest.
            if ((OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.SELECTION)
                ComboSelList = sFields[17];
            else if ((OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.VERIFY_CONTAINER)
            {
                bool fTerminate = false;
                if (sFields[17].Length > 0)
                {
                    // Splitting " TARE=12.5 kg CAP=50 kg EM=SC1" on spaces gives an empty token,
                    // unit tokens and key tokens. Only tokens containing TARE=, CAP= or EM= set a
                    // value, and each value is taken from after the key's length.
                    string[] fields = sFields[17].Split(' ');
                    int i = 0;
                    foreach (string s in fields)
                    {
                        i = s.IndexOf("TARE=");
                        if (i >= 0)
                        {
                            if (s.Length > 5)
                                ContainerWeight = s.Substring(5);
                        }
                        else
                        {
                            i = s.IndexOf("CAP=");
                            if (i >= 0)
                            {
                                if (s.Length > 4)
                                    ContainerCapacity = s.Substring(4);
                            }
                            else
                            {
                                i = s.IndexOf("EM=");
                                if (i >= 0 && s.Length > 0)
                                    SclEMName = s.Substring(3);
                            }
                        }
                    }
                }
                // fTerminate is never set in this branch, so AllowTerm is always cleared for
                // container checks.
                AllowTerm = fTerminate;
            }
            else if ((OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.VERIFY_MATERIAL)
            {
                bool fTerminate = false;
                if (sFields[17].Length > 0)
                {
                    string[] fields = sFields[17].Split(' ');

                    foreach (string s in fields)
                    {
                        // TERM= must be followed by '1' to allow termination. Because the text was
                        // split on spaces, VerifyText receives only the space-free token after
                        // ID=.
                        int i = s.IndexOf("TERM=");
                        if (i >= 0)
                        {
                            if (s.Length > 5 && s[i+5] == '1')
                                fTerminate = true;
                        }
                        else
                        {
                            i = s.IndexOf("ID=");
                            if (i >= 0 && s.Length > 3)
                                VerifyText = s.Substring(3);
                        }
                    }
                }
                AllowTerm = fTerminate;
            }
            else if ((OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.DISP_DELV_WT_ACK || (OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.DISP_DELV_WT_TIMED)
                SclEMName = sFields[17];
            if (IsVarString(sFields[18]))
                AddVar(sFields[18]);
            OperRuntimeMsg2 = GetVarString(sFields[18]);
            if (sLines != null)
            {
                // Each continuation line with the combo type, the same master recipe (unless
                // fSer), step and parent appends its five chunks to the list held in the row. The
                // step used is the one the phase already holds.
                if ((OPR_HOLD_TYPE)this.Reason == OPR_HOLD_TYPE.SELECTION)
                {
                    foreach (string[] s in sLines)
                    {
                        if (PHS_OPER_COMBO == s[2])
                        {
                            if (fSer || s[0] == MasterRecipe)
                            {
                                if (StepNumber.ToString() == s[4])
                                {
                                    if (s[3] == ParentRcpName)
                                    {
                                        ComboSelList = Row.ComboSelList + s[14] + s[15] + s[16] + s[17] + s[18];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Save writes the parsed values to the row, and clearing IsNew after it marks the
            // record as existing.
            Save();
            IsNew = false;
            if (ImageFileName.Length > 0)
                MyRecipe.MyForm1.AddXferImage(ImageFileName);
            return 0;
        }
        /// <summary>
        /// Appends the five 40-character chunks in fields 14 to 18 of a continuation line to the
        /// current selection list, then saves. IsNew is raised around Save and cleared after it.
        /// </summary>
        public int ImportData2(string[] sFields, ArrayList sLines)
        {
            IsNew = true;
            ComboSelList += sFields[14];
            ComboSelList += sFields[15];
            ComboSelList += sFields[16];
            ComboSelList += sFields[17];
            ComboSelList += sFields[18];
            Save();
            IsNew = false;
            return 0;
        }
        //
        //  Used to Read the Row for a New record
        //
        protected override int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, short nStep)
        {
            // The defaults below are applied only when the base read succeeds and the record is
            // new. The form and record types are set whatever the result.
            int iRC = 1;
            iRC = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
            if (1 == iRC)
            {
                if (IsNew)
                {
                    Row.ParallelSeq = "0";
                    Row.AdvRev = "0";
                    Row.TypeReason = "1";
                    Row.EMName = "";
                    // Hold time is in milliseconds, so 1000 shows as "1" through HoldTimeSec.
                    Row.HoldTime = 1000;
                    Row.ResultVarName = "";
                    Row.MinLglVal = 0.0;
                    Row.MaxLglVal = 99999.8984375;
                    // "!40" means text entry of length 40, as FormatLength and SetFormat read it.
                    Row.OperEntryFormat = "!40";
                    Row.DefaultVal = "";
                    Row.OperRuntimeMsg = "";
                    Row.ImageFileName = "";
                    Row.ComboSelList = "";
                    Row.OperRuntimeMsg2 = "";
                }
            }
            FormType = Form1.FormType.TP_PHS_OPER_HOLD;
            RecType = Form1.REC_TYPE.RT_PHS_OPER_HOLD;
            return iRC;
        }
        //
        // Delete the current PhsOperHold Node
        //
        public override void DeleteRec()
        {
            base.DeleteRec();
        }
        //
        // Update DataRow with changes
        //
        public override int Save()
        {
            int iRC = 1;
            // With nothing modified this returns 1 without calling the base save.
            if (Modified)
            {
                iRC = base.Save();
           }
            return iRC;
        }

        /// <summary>
        /// Only timed holds show a value in the key field: hold time in seconds followed by a
        /// localized unit word. For example, 2500 ms gives "2.5" plus that word.
        /// </summary>
        public override string KeyValueField()
        {
            if (this.Reason == (short)OPR_HOLD_TYPE.TIMED ||
                this.Reason == (short)OPR_HOLD_TYPE.TIMED_DISCRETE)
                return HoldTimeSec() + " " + Language.GetString(58);
            return "";
        }
        /// <summary>
        /// Looks up a measuring device by ID. An empty name or a failed lookup falls back to the
        /// base unit.
        /// </summary>
        public string GetUnit(string sEM)
        {
            if (sEM.Length > 0)
            {
                EM_MeasDev ml;
                ml = (EM_MeasDev)MyRecipe.MyTerminal.FindEM(sEM);
                if (ml != null)
                    return ml.UnitName;
            }
            
            return base.Units;
        }
        /// <summary>
        /// Same as GetUnit, but the lookup is by tree name instead of ID.
        /// </summary>
        public string GetUnitTree(string sEM)
        {
            if (sEM.Length > 0)
            {
                EM_MeasDev ml;
                ml = (EM_MeasDev)MyRecipe.MyTerminal.FindEMTree(sEM);
                if (ml != null)
                    return ml.UnitName;
            }

            return base.Units;
        }
        public override string Units
        {
            get
            {
                // When a scale module is set, its unit replaces the stored one on read. Writes
                // always go to the base value.
                if (SclEMName.Length > 0)
                {
                    return GetUnit(SclEMName);
                }
                return base.Units;
            }
            set
            {
                base.Units = value;
            }
        }
        /// <summary>
        /// Stored as text in the row. Unparsable or missing text reads as 0.
        /// </summary>
        public short ParallelSeq
        {
            get
            {
                short sRet = 0;
                try
                {
                    sRet = short.Parse(Row.ParallelSeq.Trim());
                }
                catch
                {
                    sRet = 0;
                }
                return sRet;
            }

            set
            {
                // Compares with the parsed current value, so a change is posted and Modified is
                // set only when the number actually differs.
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
                short sRet = 0;
                try
                {
                    sRet = short.Parse(Row.AdvRev.Trim());
                }
                catch
                {
                    sRet = 0;
                }
                return sRet;
            }

            set
            {
                // Unlike ParallelSeq, a change here is not posted through PostFieldChange. It only
                // updates the row and sets Modified.
                if (AdvRev != value)
                {
                    Row.AdvRev = value.ToString();
                    Modified = true;
                }
            }
        }
        public short Reason
        {
            get
            {
                // Unparsable or missing text reads as 1, which is TIMED.
                short sRet = 1;
                try
                {
                    sRet = short.Parse(Row.TypeReason.Trim());
                }
                catch
                {
                    sRet = 1;
                }
                return sRet;
            }

            set
            {
                if (Reason != value)
                {
                    PostFieldChange("Reason", Reason.ToString(), value.ToString());
                    Row.TypeReason = value.ToString();
                    Modified = true;
                }
            }
        }
        public string EMName
        {
            get
            {
                // Any exception while reading the row yields an empty name.
                try { return Row.EMName.Trim(); }
                catch { return ""; }
            }
            set
            {
                if (EMName != value)
                {
                    PostFieldChange("EMName", EMName, value);
                    Row.EMName = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Translates the stored module ID to its display tree name by scanning the terminal's
        /// operator-hold modules. With no match it returns an empty string.
        /// </summary>
        public string EMTreeName
        {
            get
            {
                ArrayList l = MyRecipe.MyTerminal.GetEmList();
                foreach (EM_Base em in l)
                {
                    if (em.RecType == Form1.REC_TYPE.RT_EM_OP_HOLD)
                    {
                        if (((EM_OperHold)em).ID == this.EMName)
                            return ((EM_OperHold)em).TreeName;
                    }
                }
                return "";
            }
            // Stores the ID of the first operator-hold module whose tree name matches. With no
            // match EMName stays unchanged. A match always posts a change and sets Modified, even
            // when the ID is already the same.
            set
            {
                ArrayList l = MyRecipe.MyTerminal.GetEmList();
                foreach (EM_Base em in l)
                {
                    if (em.RecType == Form1.REC_TYPE.RT_EM_OP_HOLD)
                    {
                        if (value == ((EM_OperHold)em).TreeName)
                        {
                            PostFieldChange("EMName", Row.EMName, ((EM_OperHold)em).ID);
                            Row.EMName = ((EM_OperHold)em).ID;
                            Modified = true;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The scale module ID is kept in the row's Value1 column.
        /// </summary>
        public string SclEMName
        {
            get
            {
                try { return Row.Value1.Trim(); }
                catch { return ""; }
            }
            set
            {
                if (SclEMName != value)
                {
                    PostFieldChange("SclEMName", SclEMName, value);
                    Row.Value1 = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Works like EMTreeName, but against scale modules and Value1.
        /// </summary>
        public string SclEMTreeName
        {
            get
            {
                ArrayList l = MyRecipe.MyTerminal.GetEmList();
                foreach (EM_Base em in l)
                {
                    if (em.RecType == Form1.REC_TYPE.RT_EM_SCL)
                    {
                        if (em.ID == this.SclEMName)
                            return em.TreeName;
                    }
                }
                return "";
            }
            set
            {
                ArrayList l = MyRecipe.MyTerminal.GetEmList();
                foreach (EM_Base em in l)
                {
                    if (em.RecType == Form1.REC_TYPE.RT_EM_SCL)
                    {
                        if (value == em.TreeName)
                        {
                            PostFieldChange("SclEMName", Row.Value1, em.ID);
                            Row.Value1 = em.ID;
                            Modified = true;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Converts milliseconds to seconds with up to three decimals and no trailing zeros: 1000
        /// gives "1", 1500 gives "1.5" and 1234 gives "1.234".
        /// </summary>
        public string HoldTimeSec()
        {
            return (HoldTime / 1000.0).ToString("###0.###");
        }
        public int HoldTime
        {
            get
            {
                try { return Row.HoldTime; }
                catch { return 0; }
            }
            set
            {
                if (HoldTime != value)
                {
                    PostFieldChange("HoldTime", HoldTime.ToString(), value.ToString());
                    Row.HoldTime = value;
                    Modified = true;
                }
            }
        }
        public string ResultVarName
        {
            get
            {
                try { return Row.ResultVarName.Trim(); }
                catch { return ""; }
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
        public double MinLglVal
        {
            get
            {
                try { return Row.MinLglVal; }
                catch { return 0.0; }
            }
            set
            {
                if (MinLglVal != value)
                {
                    PostFieldChange("MinLglVal", MinLglVal.ToString(), value.ToString());
                    Row.MinLglVal = value;
                    Modified = true;
                }
            }
        }
        public double MaxLglVal
        {
            get
            {
                try { return Row.MaxLglVal; }
                catch { return 0.0; }
            }
            set
            {
                if (MaxLglVal != value)
                {
                    PostFieldChange("MaxLglVal", MaxLglVal.ToString(), value.ToString());
                    Row.MaxLglVal = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// The format is a prefix followed by sizes: '!' for text with a length, as in "!40", or
        /// '#' for numeric with length and decimals, as in "#08.02".
        /// </summary>
        protected string OperEntryFormat
        {
            get
            {
                try { return Row.OperEntryFormat.Trim(); }
                catch { return ""; }
            }
            set
            {
                if (OperEntryFormat != value)
                {
                    PostFieldChange("OperEntryFormat", OperEntryFormat, value);
                    Row.OperEntryFormat = value;
                    Modified = true;
                }
            }
        }
        public bool FormatIsNumeric
        {
            get
            {
                // A single-character format is not treated as numeric even if it is "#".
                if (OperEntryFormat.Length > 1 && OperEntryFormat[0] == '#')
                    return true;
                return false;
            }
        }
        public short FormatLength
        {
            get {
                // For "#08.02" only the part before the dot is parsed, giving 8. For "!40" the
                // whole remainder gives 40. Unparsable text, or a format of one character or
                // fewer, gives 0.
                if (OperEntryFormat.Length > 1)
                {
                    string sFmt = OperEntryFormat.Substring(1);
                    if (OperEntryFormat[0] == '#')
                    {
                        string[] fields = sFmt.Split('.');
                        if (fields.Length > 0)
                            sFmt = fields[0];
                    }
                    short sRet;
                    try
                    {
                        sRet = short.Parse(sFmt);
                    }
                    catch
                    {
                        sRet = 0;
                    }
                    return sRet;
                }
                return 0; 
            }
        }
        public short FormatDPs
        {
            get
            {
                // Only numeric formats have decimals. "#08.02" gives 2, and a numeric format with
                // no dot, or any text format, gives 0.
                if (OperEntryFormat.Length > 1)
                {
                    string sFmt = OperEntryFormat.Substring(1);
                    if (OperEntryFormat[0] == '#')
                    {
                        string[] fields = sFmt.Split('.');
                        if (fields.Length > 1)
                        {
                            short sRet;
                            try
                            {
                                sRet = short.Parse(fields[1]);
                            }
                            catch
                            {
                                sRet = 0;
                            }
                            return sRet;
                        }
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// Lengths and decimals are zero-padded to two digits. For example, (true, 8, 2) gives
        /// "#08.02" and (false, 40, any) gives "!40"; nDPs is ignored for text. Always returns
        /// true.
        /// </summary>
        public bool SetFormat(bool fNumeric, short nLen, short nDPs)
        {
            string s = "!";
            if (fNumeric)
            {
                s = "#";
                s += nLen.ToString("00");
                s += ".";
                s += nDPs.ToString("00");
            }
            else
            {
                s += nLen.ToString("00");
            }
            OperEntryFormat = s;
            return true;
        }
        public string DefaultVal
        {
            get
            {
                try 
                {
                    // Values longer than 16 characters are cut to their first 16 without trimming.
                    // Shorter values are trimmed.
                    if (Row.DefaultVal.Length > 16)
                        return Row.DefaultVal.Substring(0, 16);
                    return Row.DefaultVal.Trim(); 
                }
                catch { return ""; }
            }
            set
            {
                if (DefaultVal != value)
                {
                    PostFieldChange("DefaultVal", DefaultVal, value);
                    Row.DefaultVal = value;
                    Modified = true;
                }
            }
        }
        public string OperRuntimeMsg
        {
            get
            {
                try { return Row.OperRuntimeMsg.Trim(); }
                catch { return ""; }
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
        public string OperRuntimeMsg2
        {
            get
            {
                try { return Row.OperRuntimeMsg2.Trim(); }
                catch { return ""; }
            }
            set
            {
                if (OperRuntimeMsg2 != value)
                {
                    PostFieldChange("OperRuntimeMsg2", OperRuntimeMsg2, value);
                    Row.OperRuntimeMsg2 = value;
                    Modified = true;
                }
            }
        }
        public string ImageFileName
        {
            get
            {
                try { return Row.ImageFileName.Trim(); }
                catch { return ""; }
            }
            set
            {
                if (ImageFileName != value)
                {
                    PostFieldChange("ImageFileName", ImageFileName, value);
                    Row.ImageFileName = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// SELECTION holds can keep a list longer than 40 characters. Export splits it across the
        /// main line and the continuation line.
        /// </summary>
        public string ComboSelList
        {
            get
            {
                try { return Row.ComboSelList.Trim(); }
                catch { return ""; }
            }
            set
            {
                if (ComboSelList != value)
                {
                    PostFieldChange("ComboSelList", ComboSelList, value);
                    Row.ComboSelList = value;
                    Modified = true;
                }
            }
        }
        public string VerifyText
        {
            get
            {
                try { return Row.VerifyText.Trim(); }
                catch { return ""; }
            }
            set
            {
                if (VerifyText != value)
                {
                    PostFieldChange("VerifyText", VerifyText, value);
                    Row.VerifyText = value;
                    Modified = true;
                }
            }
        }
        public string ContainerWeight
        {
            get
            {
                try { return Row.ContainerWeight.Trim(); }
                catch { return ""; }
            }
            set
            {
                if (ContainerWeight != value)
                {
                    PostFieldChange("ContainerWeight", ContainerWeight, value);
                    Row.ContainerWeight = value;
                    Modified = true;
                }
            }
        }
        public string ContainerCapacity
        {
            get
            {
                try { return Row.ContainerCapacity.Trim(); }
                catch { return ""; }
            }
            set
            {
                if (ContainerCapacity != value)
                {
                    PostFieldChange("ContainerCapacity", ContainerCapacity, value);
                    Row.ContainerCapacity = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Stored as an integer where any nonzero value means true. Setters write only 1 or 0.
        /// </summary>
        public bool AllowTerm
        {
            get
            {
                try 
                { 
                    return (0 != Row.AllowTerm);
                }
                catch { return false; }
            }
            set
            {
                if (AllowTerm != value)
                {
                    PostFieldChange("AllowTerm", AllowTerm.ToString(), value.ToString());
                    if (value)
                        Row.AllowTerm = 1;
                    else
                        Row.AllowTerm = 0;
                    Modified = true;
                }
            }
        }
    }
}
