/*
 * Holds a manual material phase record. It converts between a 19-field quoted CSV line, the layout
 * listed in the class comment, and a database row exposed through the typed properties below.
 * Export first checks that the material path is manual and that each variable-capable field is
 * valid, and a disabled phase becomes a no-op line unless it is being copied. Import splits field
 * 5 back into parallel sequence and gross mode, registers any variable references, then saves.
 * Property setters record each change with PostFieldChange and set Modified, and Save writes to
 * the base only when Modified is set. The weight helpers derive rescaled targets and tolerance
 * limits from TargetWeight.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Batch_PC_Tool
{
    [Serializable()]
    public class PhsManual : PhsBase
    {
        /*
         *     LONG CHAR ("Std_Phs_Manual")                                                     # 0
                              PhsName                                                     # 1
                              PhsDescr                                                    # 2
                              CHAR ("Manual Phase")                                       # 3
                              LONG CHAR ("100")                                           # 4
                              PhsSeq                                                      # 5
                              TypeReason                                                  # 6
                              UserIDSource                                                # 7
                              MPName                                                      # 8
                              CHAR (VarStr)                                               # 9
                              CHAR (VarStr)                                               # 10
                              CHAR (VarStr)                                               # 11
                              CHAR (VarStr)                                               # 12
                              CHAR (VarStr)                                               # 13
                              CHAR()                                                      # 14
                              CHAR (VarStr)                                               # 15
                              CHAR()                                                      # 16
                              CHAR (VarStr)                                               # 17
                              CHAR (VarStr)                                               # 18
         */
        double m_dConvTargWt = 0.0;

        //================================================================================
        // Serializable data
        //================================================================================
        string[] serializableData = new string[4];

        /// <summary>
        /// The getter exports in copy mode, so a disabled phase keeps its disabled marker and data,
        /// and it leaves slots 1 to 3 empty. The setter re-imports that array, which also saves the
        /// record.
        /// </summary>
        public string[] serializedData
        {
            get
            {
                this.serializableData[0] = this.ExportPhaseString(true);
                this.serializableData[1] = "";
                this.serializableData[2] = "";
                this.serializableData[3] = "";
                return (this.serializableData);
            }
            set
            {
                ImportData(value, (ArrayList)null);
            }
        }
        //================================================================================
        // Method to write phase info to file
        //================================================================================
        public override int Export(string sFileName)
        {
            // An empty string means ValidateFields failed and has already shown its message, so
            // nothing is written and 0 is returned.
            string strRec = this.ExportPhaseString();
            if ("" == strRec)
                return (0);

            try
            {
                File.AppendAllText(sFileName + "\\Standard_A3.csv", strRec, Encoding.Unicode);
            }
            catch (Exception exp)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + exp.Message, Language.GetString(728));
                return (0);
            }
            return (1);
        }

        private bool ValidateFields()
        {
            bool fRetVal = true;

            // The checks run in order and stop at the first failure, so the user sees one error at
            // a time. The material path must exist on the terminal and be a manual material before
            // any variable field is checked.
            MaterialPath mp = MyRecipe.MyTerminal.FindMP(MPName);
            if (null == mp || !mp.IsManualMaterial())
            {
                ShowFieldError(Language.GetString(3385));
                fRetVal = false;
            }
            else if (!IsValidVarStr(ResultVarName))
            {
                ShowFieldError(Language.GetString(4233));
                fRetVal = false;
            }
            else if (!IsValidVarStr(TargetWeight))
            {
                ShowFieldError(Language.GetString(1107));
                fRetVal = false;
            }
            else if (!IsValidVarStr(TgtRescaleFactor))
            {
                ShowFieldError(Language.GetString(4015));
                fRetVal = false;
            }
            else if (!IsValidVarStr(PositiveTolerance))
            {
                ShowFieldError(Language.GetString(3626));
                fRetVal = false;
            }
            else if (!IsValidVarStr(NegativeTolerance))
            {
                ShowFieldError(Language.GetString(3627));
                fRetVal = false;
            }
            else if (!IsValidVarStr(MatlVerifyVarName))
            {
                ShowFieldError(Language.GetString(4256));
                fRetVal = false;
            }
            else if (!IsValidVarStr(PotencyAdjFactor))
            {
                ShowFieldError(Language.GetString(4252));
                fRetVal = false;
            }
            else if (!IsValidVarStr(LotNumVarName))
            {
                ShowFieldError(Language.GetString(4251));
                fRetVal = false;
            }
            return (fRetVal);
        }

        public override string ExportPhaseString(bool fCopy)
        {
            // For a normal export a disabled phase is written as a no-op line. For a copy it is
            // written in full with a marker in field 0, which ImportData recognizes via
            // DISABLED_TEXT.
            if (!fCopy && this.DisablePhase)
            {
                return (ExportNOOPPhaseString());
            }

            if (!ValidateFields())
                return ("");

            string strRec;
            if (fCopy && this.DisablePhase)
                strRec = "\"@@@DISABLED@@@";
            else
                strRec = "\"" + this.MasterRecipe;

            // Field 5 packs "ParallelSeq AdvRev" plus " GWT" in gross mode; for example, sequence
            // 2, AdvRev 0 and gross mode give "2 0 GWT".
            strRec += "\",\"" + this.Description +
                "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_MANUAL) +
                "\",\"" + this.ParentRcpName +
                "\",\"" + this.StepNumber.ToString() +
                "\",\"" + this.ParallelSeq.ToString() + " " + this.AdvRev.ToString();
            if (this.GrossWtFeed)
                strRec += " GWT";
            strRec += "\",\"" + this.PhaseType.ToString();

            // Field 7 is written empty; ImportData never reads it.
            strRec += "\",\"";

            strRec += "\",\"" + this.MPName +
                "\",\"" + this.GetVarField(ResultVarName) +
                "\",\"" + this.GetVarWtField(TargetWeight) +
                "\",\"" + this.GetVarFltField(this.TgtRescaleFactor) +
                "\",\"" + this.GetVarWtField(PositiveTolerance) +
                "\",\"" + this.GetVarWtField(NegativeTolerance) +
                "\",\"" + this.OperRuntimeMsg;

            strRec += "\",\"";  // data source

            strRec += "\",\"" + this.GetVarField(MatlVerifyVarName) +
                "\",\"" + this.GetVarFltField(PotencyAdjFactor) +
                "\",\"" + this.GetVarField(LotNumVarName) +
                "\"";

            strRec += "\r\n";
            return (strRec);
        }

        public override int Import(string[] sFields, ArrayList sLines)
        {
            this.MasterRecipe = sFields[0];
            this.ParentRcpName = sFields[3];
            return (ImportData(sFields, sLines));
        }

        /// <summary>
        /// Expects at least 19 fields (indices 0 to 18); a shorter array throws
        /// IndexOutOfRangeException at the first missing index.
        /// </summary>
        public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
        {
            if (sFields[0] == DISABLED_TEXT)
                this.DisablePhase = true;

            this.Description = sFields[1];

            string[] sSubFields;
            string sTmp = sFields[5];
            // Only sub-fields 0 and 2 are read; for example, "2 0 GWT" sets ParallelSeq to 2 and
            // GrossWtFeed to true, while "2 0" or "2" sets GrossWtFeed to false. An unparsable
            // sequence becomes 0.
            sSubFields = sTmp.Split(new Char[] { ' ' });
            if (sSubFields.Length > 0)
            {
                try
                {
                    this.ParallelSeq = Int16.Parse(sSubFields[0]);
                }
                catch
                {
                    this.ParallelSeq = 0;
                }
                if (sSubFields.Length > 2)
                {
                    if (sSubFields[2].Trim() == "GWT")
                        this.GrossWtFeed = true;
                    else
                        this.GrossWtFeed = false;
                }
                else
                    this.GrossWtFeed = false;
            }
            else
                this.GrossWtFeed = false;

            try
            {
                this.PhaseType = Int16.Parse(sFields[6]);
            }
            catch
            {
                this.PhaseType = 0;
            }

            this.MPName = sFields[8];

            // Each variable-capable field is registered through AddVar when it holds a variable
            // reference, then converted with the Get*String helper that matches its kind (plain,
            // weight or float).
            if (IsVarString(sFields[9]))
                AddVar(sFields[9]);
            this.ResultVarName = GetVarString(sFields[9]);

            if (IsVarString(sFields[10]))
                AddVar(sFields[10]);
            this.TargetWeight = GetVarWtString(sFields[10]);

            if (IsVarString(sFields[11]))
                AddVar(sFields[11]);
            this.TgtRescaleFactor = GetVarFltString(sFields[11]);

            if (IsVarString(sFields[12]))
                AddVar(sFields[12]);
            this.PositiveTolerance = GetVarWtString(sFields[12]);

            if (IsVarString(sFields[13]))
                AddVar(sFields[13]);
            this.NegativeTolerance = GetVarWtString(sFields[13]); 

            // The operator message is read from index 14, the same position the export writes it
            // to. Index 15, the empty data source, is skipped.
            this.OperRuntimeMsg = sFields[14];

            if (IsVarString(sFields[16]))
                AddVar(sFields[16]);
            this.MatlVerifyVarName = GetVarString(sFields[16]);

            if (IsVarString(sFields[17]))
                AddVar(sFields[17]);
            this.PotencyAdjFactor = GetVarFltString(sFields[17]);

            if (IsVarString(sFields[18]))
                AddVar(sFields[18]);                
            this.LotNumVarName = GetVarString(sFields[18]);

            // Saving before clearing IsNew writes the imported values; the 0 result does not
            // depend on Save's return.
            Save();
            IsNew = false;
            return (0);
        }

        protected override int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, Int16 nStep)
        {
            int nRetVal = 1;

            nRetVal = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
            // Defaults are applied only to a freshly created row after a successful base read: net
            // mode, 1.0 rescale and potency factors, zero weights and tolerances, and default
            // tolerances on.
            if ((1 == nRetVal) && (true == IsNew))
            {
                Row.ParallelSeq = "0";
                Row.AdvRev = "0";
                Row.PhaseMode = "Net";
                Row.EMName = "";
                Row.MPName = "";
                Row.MatlVerifyVarName = "";
                Row.TargetWeight = "0.0";
                Row.TgtRescaleFactor = "1.0";
                Row.PositiveTolerance = "0.0";
                Row.NegativeTolerance = "0.0";
                Row.OperRuntimeMsg = "";
                Row.MatlVerifyVarName = "";
                Row.PotencyAdjFactor = "1.0";
                Row.LotNumVarName = "";
                Row.UseDefTol = 1;
            }

            FormType = Form1.FormType.TP_PHS_MANUAL;
            RecType = Form1.REC_TYPE.RT_PHS_MANUAL;
            return (nRetVal);
        }

        public override void DeleteRec()
        {
            base.DeleteRec();
        }

        public override int Save()
        {
            int formSaved = 1;

            if (this.Modified == true)
            {
                formSaved = base.Save();
            }
            return (formSaved);
        }

        /// <summary>
        /// A literal target gets the unit appended (for example "12.5 kg"). A variable reference is
        /// returned alone, because it has no fixed unit.
        /// </summary>
        public override string KeyValueField()
        {
            if (!IsVarString(GetVarWtField(TargetWeight, false)))
            {
                return (TargetWeight.ToString() + " " + this.Units);
            }
            return (TargetWeight);
        }

        /// <summary>
        /// Looks up the material path whose ID matches sMP in the terminal's material list. An
        /// empty name or no match falls back to the base units.
        /// </summary>
        public string GetUnit(string sMP)
        {
            if (sMP.Length > 0)
            {
                foreach (MaterialPath mp in MyRecipe.MyTerminal.MaterialsList)
                {
                    if (sMP == mp.ID)
                        return (mp.Units);
                }
            }
            return (base.Units);
        }

        public override string Units
        {
            get
            {
                if (MPName.Length > 0)
                    return (GetUnit(MPName));
                return (base.Units);
            }
            set
            {
                base.Units = value;
            }
        }

        /// <summary>
        /// The value is stored as text in the row. The getter trims it and turns an unparsable
        /// value into 0, and the setter only records a change and sets Modified when the parsed
        /// value differs.
        /// </summary>
        public Int16 ParallelSeq
        {
            get
            {
                Int16 nSeq = 0;
                try
                {
                    nSeq = Int16.Parse(Row.ParallelSeq.Trim());
                }
                catch
                {
                    nSeq = 0;
                }
                return (nSeq);
            }
            set
            {
                if (this.ParallelSeq != value)
                {
                    PostFieldChange("ParallelSeq", this.ParallelSeq.ToString(), value.ToString());
                    Row.ParallelSeq = value.ToString();
                    Modified = true;
                }
            }
        }

        public Int16 AdvRev
        {
            get
            {
                Int16 nAdvRev = 0;
                try
                {
                    nAdvRev = Int16.Parse(Row.AdvRev.Trim());
                }
                catch
                {
                    nAdvRev = 0;
                }
                return (nAdvRev);
            }
            set
            {
                if (this.AdvRev != value)
                {
                    Row.AdvRev = value.ToString();
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Stored in the row as the text "Gross" or "Net"; any other text reads as false.
        /// </summary>
        public bool GrossWtFeed
        {
            get
            {
                if (Row.PhaseMode.Trim() == "Gross")
                    return (true);
                return (false);
            }
            set
            {
                if (this.GrossWtFeed != value)
                {
                    PostFieldChange("GrossWtFeed", this.GrossWtFeed.ToString(), value.ToString());
                    if (true == value)
                        Row.PhaseMode = "Gross";
                    else
                        Row.PhaseMode = "Net";
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Any nonzero row value reads as true; an exception while reading is treated as false.
        /// </summary>
        public bool UseDefTol
        {
            get
            {
                try
                {
                    if (Row.UseDefTol != 0)
                        return (true);
                }
                catch { }
                return (false);
            }
            set
            {
                if (this.UseDefTol != value)
                {
                    PostFieldChange("UseDefTol", this.UseDefTol.ToString(), value.ToString());
                    if (true == value)
                        Row.UseDefTol = 1;
                    else
                        Row.UseDefTol = 0;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Backed by the row's TypeReason column, which is column 6 in the class comment's layout.
        /// </summary>
        public Int16 PhaseType
        {
            get
            {
                Int16 type = 0;
                try
                {
                    type = Int16.Parse(Row.TypeReason.Trim());
                }
                catch
                {
                    type = 0;
                }
                return (type);
            }
            set
            {
                if (this.PhaseType != value)
                {
                    PostFieldChange("PhaseType", this.PhaseType.ToString(), value.ToString());
                    Row.TypeReason = value.ToString();
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// The string properties from here on share one pattern. The getter returns the trimmed row
        /// text, or "" if reading it throws (for example on a null value). The setter compares
        /// against that trimmed value, records the old and new values, and marks the record
        /// modified.
        /// </summary>
        public string LotNumVarName
        {
            get
            {
                try
                {
                    return (Row.LotNumVarName.Trim());
                }
                catch { }
                return ("");
            }
            set
            {
                if (this.LotNumVarName != value)
                {
                    PostFieldChange("LotNumVarName", this.LotNumVarName, value);
                    Row.LotNumVarName = value;
                    Modified = true;
                }
            }
        }

        public string MatlVerifyVarName
        {
            get
            {
                try
                {
                    return (Row.MatlVerifyVarName.Trim());
                }
                catch { }
                return ("");
            }
            set
            {
                if (this.MatlVerifyVarName != value)
                {
                    PostFieldChange("MatlVerifyVarName", this.MatlVerifyVarName, value);
                    Row.MatlVerifyVarName = value;
                    Modified = true;
                }
            }
        }

        public string ResultVarName
        {
            get
            {
                try
                {
                    return (Row.ResultVarName.Trim());
                }
                catch { }
                return ("");
            }
            set
            {
                if (this.ResultVarName != value)
                {
                    PostFieldChange("ResultVarName", this.ResultVarName, value);
                    Row.ResultVarName = value;
                    Modified = true;
                }
            }
        }

        public string TargetWeight
        {
            get
            {
                try
                {
                    return (Row.TargetWeight.Trim());
                }
                catch { }
                return ("");
            }
            set
            {
                if (this.TargetWeight != value)
                {
                    PostFieldChange("TargetWeight", this.TargetWeight, value);
                    Row.TargetWeight = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Numeric view of TargetWeight. A variable name or other unparsable text yields 0.0.
        /// </summary>
        public double TargWtVal
        {
            get
            {
                Double tmpval = 0.0;
                try
                {
                    tmpval = Double.Parse(this.TargetWeight);
                }
                catch { tmpval = 0.0; }
                return (tmpval);
            }
        }

        public double ConvDelvWt
        {
            get
            {
                try
                {
                    return (Double.Parse(Row.ConvertWt.Trim()));
                }
                catch { };
                return (0);
            }
            // The stored text is rounded to the terminal's decimal places, but the change check
            // compares the unrounded value against the stored one.
            set
            {
                Double dTmp = GetRoundedVal(value, MyRecipe.MyTerminal.NumDecPlaces);
                if (this.ConvDelvWt != value)
                {
                    PostFieldChange("ConvertWeight", this.ConvDelvWt.ToString(), dTmp.ToString());
                    Row.ConvertWt = dTmp.ToString();
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Remaining quantity after a partial delivery. For example, target 10 with factor 2 gives
        /// 20; with ConvDelvWt 5 the result is 15 formatted to the terminal's decimals. A delivery
        /// of 20 or more gives 0. The raw result is kept in m_dConvTargWt.
        /// </summary>
        public string ConvTargWt(double dRslFact)
        {
            string sTmp = "";
            Double delv = 0.0;
            try
            {
                delv = Double.Parse(this.TargetWeight);
            }
            catch { delv = 0.0; }
            delv *= dRslFact;
            if (this.ConvDelvWt < delv)
                this.m_dConvTargWt = delv - this.ConvDelvWt;
            else
                this.m_dConvTargWt = 0.0;

            sTmp = FmtWtStr(this.m_dConvTargWt, MyRecipe.MyTerminal.NumDecPlaces);
            return (sTmp);
        }

        /// <summary>
        /// The return value doubles as a status. It is 0 when the target or negative tolerance is a
        /// variable, -3 when the factor exceeds MaxRescaleFactor read as a percent (150 allows up
        /// to 1.5), and -1 for a non-positive target. Otherwise it returns target × factor −
        /// negative tolerance; for example, 10 × 1.5 − 0.2 = 14.8.
        /// </summary>
        public double MinAllowedTarg(double dRsclFact)
        {
            if (IsVarString(this.TargetWeight) || IsVarString(this.NegativeTolerance))
                return (0);

            if (dRsclFact > (this.MyProc.MyRecipe.MaxRescaleFactor / 100.0))
                return (-3);

            if (this.TargWtVal <= 0.0)
                return (-1);

            double dTmp = this.TargWtVal * dRsclFact - this.NegativeTolVal;
            return (dTmp);
        }

        /// <summary>
        /// Uses the same status values as MinAllowedTarg. At factor 1 the result is target plus
        /// positive tolerance (10 + 0.3 = 10.3); any other factor returns target × factor alone (10
        /// × 1.5 = 15) with no tolerance added.
        /// </summary>
        public double MaxAllowedTarg(double dRsclFact)
        {
            if (IsVarString(this.TargetWeight) || IsVarString(this.PositiveTolerance))
                return (0);

            if (dRsclFact > this.MyRecipe.MaxRescaleFactor / 100.0)
                return (-3);

            if (this.TargWtVal <= 0.0)
                return (-1);

            Double dTmp = this.TargWtVal;
            if (dRsclFact == 1)
                dTmp += this.PositiveTolVal;
            else
                dTmp *= dRsclFact;
            return (dTmp);
        }

        /// <summary>
        /// Largest target rescaling permits, with MaxRescaleFactor read as a percent: a target of
        /// 10 with 150 gives 15. It returns 0 when the target or positive tolerance is a variable.
        /// </summary>
        public double MaxRescaleVal()
        {
            if (IsVarString(this.TargetWeight) || IsVarString(this.PositiveTolerance))
                return (0);
            return (this.TargWtVal * MyRecipe.MaxRescaleFactor/ 100.0);          
        }

        public string TgtRescaleFactor
        {
            get
            {
                try
                {
                    return (Row.TgtRescaleFactor.Trim());
                }
                    catch { };
                return ("");
            }
            set
            {
                if (this.TgtRescaleFactor != value)
                {
                    PostFieldChange("TgtRescaleFactor", this.TgtRescaleFactor, value);
                    Row.TgtRescaleFactor = value;
                    Modified = true;
                }
            }
        }

        public string PositiveTolerance
        {
            get
            {
                try
                {
                    return (Row.PositiveTolerance.Trim());
                }
                catch { };
                return ("");
            }
            set
            {
                if (this.PositiveTolerance != value)
                {
                    PostFieldChange("PositiveTolerance", this.PositiveTolerance, value);
                    Row.PositiveTolerance = value;
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Numeric tolerance used by the limit calculations; unparsable text, including a variable
        /// name, counts as 0.
        /// </summary>
        private double PositiveTolVal
        {
            get
            {
                double dTmp = 0;
                try
                {
                    dTmp = double.Parse(this.PositiveTolerance);
                }
                catch { ;}
                return (dTmp);
            }
        }
        public string NegativeTolerance
        {
            get
            {
                try
                {
                    return (Row.NegativeTolerance.Trim());
                }
                catch { };
                return ("");
            }
            set
            {
                if (this.NegativeTolerance != value)
                {
                    PostFieldChange("NegativeTolerance", this.NegativeTolerance, value);
                    Row.NegativeTolerance = value;
                    Modified = true;
                }
            }
        }

        private double NegativeTolVal
        {
            get
            {
                double dTmp = 0;
                try
                {
                    dTmp = double.Parse(this.NegativeTolerance);
                }
                catch { ;}
                return (dTmp);
            }
        }

        public string PotencyAdjFactor
        {
            get
            {
                try
                {
                    return (Row.PotencyAdjFactor.Trim());
                }
                catch {};
                return ("");
            }
            set
            {
                if (this.PotencyAdjFactor != value)
                {
                    PostFieldChange("PotencyAdjFactor", this.PotencyAdjFactor, value);
                    Row.PotencyAdjFactor = value;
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
                    return (Row.OperRuntimeMsg.Trim());
                }
                catch { }
                return ("");
            }
            set
            {
                if (this.OperRuntimeMsg != value)
                {
                    PostFieldChange("OperRuntimeMsg", this.OperRuntimeMsg, value);
                    Row.OperRuntimeMsg = value;
                    Modified = true;
                }
            }
        }

        public string MPName
        {
            get
            {
                try
                {
                    return (Row.MPName.Trim());
                }
                catch { }
                return ("");
            }
            set
            {
                if (this.MPName != value)
                {
                    PostFieldChange("MPName", this.MPName, value);
                    Row.MPName = value;
                    Modified = true;
                }
            }
        }

        /// <summary>
        /// Finds the material path named by MPName, then the first entry in sEMs equal to its
        /// flow-control EM. The parsed target is normalized by that path only if its weigh mode
        /// matches fGIW (GIW when true, LIW when false) or that EM is its flow meter. Any other
        /// case, or a non-numeric target, returns 0.0.
        /// </summary>
        public double GetDelvTarget(bool fGIW, string[] sEMs)
        {
            double dRetVal = 0.0;
            foreach (MaterialPath mpTmp in MyRecipe.MyTerminal.MaterialsList)
            {
                if (this.MPName == mpTmp.ID)
                {
                    foreach (string strEM in sEMs)
                    {
                        if (strEM == mpTmp.FlowCtlEM)
                        {
                            if ((fGIW && mpTmp.IsGIW() || !fGIW && mpTmp.IsLIW() || mpTmp.IsFlowMtrEMID(strEM)))
                            {
                                try
                                {
                                    dRetVal = double.Parse(this.TargetWeight);
                                    dRetVal = mpTmp.NormalizedWt(dRetVal);
                                }
                                catch
                                {
                                    dRetVal = 0.0;
                                }
                            }
                            // Only the first matching EM is considered, even when its mode does
                            // not qualify.
                            break;
                        }
                    }
                    // Only the first material path with a matching ID is used.
                    break;
                }
            }
            return (dRetVal);
        }
    }
}
