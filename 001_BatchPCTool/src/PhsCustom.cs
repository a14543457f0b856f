/*
 * Represents one custom-phase recipe step whose values live in the inherited Row; each property
 * converts between Row's columns and typed values and sets Modified only when the value actually
 * changes. ExportPhaseString writes the step as a 19-field quoted CSV line and ImportData reads
 * the same positions back, so the two must stay in step. The configuration found through the form
 * (m_rCfg) supplies labels, types, defaults and limits for the eight custom parameters, and the
 * Param helpers fall back to fixed values when there is none. Save writes only when something was
 * modified.
 */
using System;
using System.Text;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    [Serializable()]
    public class PhsCustom : PhsBase
    {
        /// <summary>
        /// Configuration of this step's custom-phase type; set from ConfigGuid in MyForm1, from an
        /// index in CustomArrayIdx or from a file name in SetCustTypeByFile, and null when no match
        /// is found.
        /// </summary>
        private CfgCustomPhs m_rCfg = null;

        private string[] serializableData = new string[4];
        public string[] serializedData
        {
            // Copy form: element 0 is this step's line from ExportPhaseString(true) and the other
            // three are blank; the same array is reused on each call.
            get
            {
                serializableData[0] = this.ExportPhaseString(true);
                serializableData[1] = "";
                serializableData[2] = "";
                serializableData[3] = "";
                return serializableData;
            }
            // Paste goes straight to ImportData, so MasterRecipe and ParentRcpName from the pasted
            // fields are not applied, unlike Import.
            set
            {
                // Takes the line already split into its fields, as FrmRecipe's paste passes it.
                this.ImportData(value, null);
            }
        }

        /// <summary>
        /// Appends this step's line to Standard_A3.csv inside the folder sFileName in UTF-16
        /// (Encoding.Unicode); returns 1 on success, or shows the error message and returns 0.
        /// </summary>
        public override int Export(string sFileName)
        {
            string Output = ExportPhaseString();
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
        /// Field order: 0 master recipe, 1 description, 2 record type, 3 parent, 4 step, 5
        /// "ParallelSeq AdvRev TETaskNumber" separated by spaces, 6 TE file name, 7 param 1, 8 max
        /// prescan value, 9 slow-step timeout, 10 to 13 params 2 to 5, 14 operator message, 15 to
        /// 17 params 6 to 8, 18 empty.
        /// </summary>
        public override string ExportPhaseString(bool fCopy) // RT_PHS_CUSTOM
        {
            // A disabled step outside a copy becomes ExportNOOPPhaseString's line; a copy keeps
            // all values and puts "@@@DISABLED@@@" in field 0 in place of the master recipe.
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
            cvsLine += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_CUSTOM);
            cvsLine += "\",\"" + this.ParentRcpName;
            cvsLine += "\",\"" + this.StepNumber.ToString();
            cvsLine += "\",\"" + this.ParallelSeq.ToString() + " " + AdvRev.ToString() + " " + TETaskNumber.ToString();
            cvsLine += "\",\"" + this.TEFileName;
            cvsLine += "\",\"" + this.GetVarField(CustParam1);
            cvsLine += "\",\"" + MaxRcpPreScanVal.ToString();
            cvsLine += "\",\"" + SlowStepTimeout.ToString();
            cvsLine += "\",\"" + this.GetVarField(CustParam2);
            cvsLine += "\",\"" + this.GetVarField(CustParam3);
            cvsLine += "\",\"" + this.GetVarField(CustParam4);
            cvsLine += "\",\"" + this.GetVarField(CustParam5);
            cvsLine += "\",\"" + OperRuntimeMsg;
            cvsLine += "\",\"" + this.GetVarField(CustParam6);
            cvsLine += "\",\"" + this.GetVarField(CustParam7);
            cvsLine += "\",\"" + this.GetVarField(CustParam8);
            cvsLine += "\",\"";
            cvsLine += "\"";
            cvsLine += "\r\n";
            return cvsLine;
        }

        /// <summary>
        /// File import: takes placement from fields 0 and 3, then continues through the
        /// two-argument ImportData.
        /// </summary>
        public override int Import(string[] sFields, ArrayList sLines)
        {
            this.MasterRecipe = sFields[0];
            this.ParentRcpName = sFields[3];
            return ImportData(sFields, sLines);
        }
        /// <summary>
        /// Reads the fields at the positions ExportPhaseString writes; unparsable numbers fall back
        /// to 0, except TETaskNumber which falls back to 1. Neither sLines nor fSer is used here.
        /// </summary>
        public override int ImportData(string[] sFields, ArrayList sLines, bool fSer)
        {
            // Only ever sets the flag; a field that doesn't match leaves DisablePhase as it was.
            if (sFields[0] == DISABLED_TEXT)
            {
                this.DisablePhase = true;
            }
            this.Description = sFields[1];
            // Example: "3 0 2" gives ParallelSeq 3 and TETaskNumber 2; "3" alone sets only
            // ParallelSeq; an empty field splits to one empty token, which fails to parse and
            // gives 0.
            string[] sTokens = sFields[5].Split(' ');
            if (sTokens.Length > 0)
            {
                try
                {
                    this.ParallelSeq = Int16.Parse(sTokens[0]);
                }
                catch
                {
                    this.ParallelSeq = 0;
                }
                if (sTokens.Length > 2)
                {
                    try
                    {
                        this.TETaskNumber = Int16.Parse(sTokens[2]);
                    }
                    catch
                    {
                        this.TETaskNumber = 1;
                    }
                }
            }
            // If no configuration matches the file name, m_rCfg becomes null and ConfigGuid and
            // TEFileName keep their old values.
            SetCustTypeByFile(sFields[6]);
            ImportCustomParam(1, sFields[7]);
            // Only the first space-separated token of field 8 is parsed as the prescan value.
            sTokens = sFields[8].Split(' ');
            if (sTokens.Length > 0)
            {
                try
                {
                    this.MaxRcpPreScanVal = Double.Parse(sTokens[0]);
                }
                catch
                {
                    this.MaxRcpPreScanVal = 0;
                }
            }
            try
            {
                this.SlowStepTimeout = Int32.Parse(sFields[9]);
            }
            catch
            {
                this.SlowStepTimeout = 0;
            }
            ImportCustomParam(2, sFields[10]);
            ImportCustomParam(3, sFields[11]);
            ImportCustomParam(4, sFields[12]);
            ImportCustomParam(5, sFields[13]);
            this.OperRuntimeMsg = sFields[14];
            ImportCustomParam(6, sFields[15]);
            ImportCustomParam(7, sFields[16]);
            ImportCustomParam(8, sFields[17]);
            // Save writes only if one of the setters above marked the step Modified.
            Save();
            this.IsNew = false;

            return 0;
        }

        /// <summary>
        /// New rows get ParallelSeq and AdvRev "0" and an empty ConfigGuid, so MyForm1 looks up no
        /// configuration for them; FormType and RecType are set whatever the base read returned.
        /// </summary>
        protected override int ReadRow(string sProjName, string sTermName, string sMaster, string sParent, short nStep)
        {
            int nRet = 1;

            nRet = base.ReadRow(sProjName, sTermName, sMaster, sParent, nStep);
            if ((nRet == 1) && IsNew)
            {
                Row.ParallelSeq = "0";
                Row.AdvRev = "0";
                this.ConfigGuid = Guid.Empty;
            }
            FormType = Form1.FormType.TP_PHS_CUSTOM;
            RecType = Form1.REC_TYPE.RT_PHS_CUSTOM;
            return nRet;
        }

        public override void DeleteRec() // nothing to delete in RecipeStructure
        {
            base.DeleteRec();
        }

        public override Form1 MyForm1
        {
            set
            {
                // The base must be set first because the lookup goes through this.MyForm1; with an
                // empty ConfigGuid m_rCfg keeps its previous value.
                base.MyForm1 = value;
                if (Guid.Empty != ConfigGuid)
                {
                    m_rCfg = this.MyForm1.FindCustPhase(ConfigGuid);
                }
            }
            get
            {
                return base.MyForm1;
            }
        }

        /// <summary>
        /// Returns 1 without writing when nothing changed.
        /// </summary>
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
            return TEFileName;
        }

        /// <summary>
        /// Write-only: picks the configuration at this index; on a match it stores its UID and file
        /// name and overwrites all eight parameters with the defaults, and on no match m_rCfg
        /// becomes null while the stored Guid and file name are kept.
        /// </summary>
        public Int16 CustomArrayIdx
        {
            set
            {
                m_rCfg = m_rForm.FindCustPhase(value);
                if (m_rCfg != null)
                {
                    ConfigGuid = m_rCfg.UID;
                    TEFileName = m_rCfg.FileName;
                    LoadDefaultVals();
                }
            }
        }

        void SetCustTypeByFile(string sFile)
        {
            m_rCfg = m_rForm.FindCustPhaseByFile(sFile);
            if (m_rCfg != null)
            {
                ConfigGuid = m_rCfg.UID;
                TEFileName = sFile;
            }
        }

        /// <summary>
        /// Trims each default before storing it in params 1 to 8; does nothing without a
        /// configuration.
        /// </summary>
        void LoadDefaultVals()
        {
            if (m_rCfg != null)
            {
                for (int Cnt = 1; Cnt <= 8; Cnt++)
                {
                    this.SetCustomParam(Cnt, m_rCfg.Param(Cnt).DefValue.Trim());
                }
            }
        }

        /// <summary>
        /// Stored as text in Row.ParallelSeq; text that fails to parse reads as 0. The setter
        /// compares through the getter, so if the column holds "x", setting 0 changes nothing and
        /// leaves "x" in place.
        /// </summary>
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

        /// <summary>
        /// Same text storage and 0 fallback as ParallelSeq, using Row.AdvRev.
        /// </summary>
        public Int16 AdvRev
        {
            get
            {
                Int16 val = 0;
                try
                {
                    val = Int16.Parse(Row.AdvRev.Trim());
                }
                catch
                {
                    val = 0;
                }
                return val;
            }
            set
            {
                if (this.AdvRev != value)
                {
                    Row.AdvRev = value.ToString();
                    this.Modified = true;
                }
            }
        }

        /// <summary>
        /// The custom-phase configuration's UID, kept in Row.StepID_A.
        /// </summary>
        public Guid ConfigGuid
        {
            set
            {
                if (this.ConfigGuid != value)
                {
                    Row.StepID_A = value;
                    this.Modified = true;
                }
            }
            get
            {
                return Row.StepID_A;
            }
        }

        public CfgCustomPhs CfgObj
        {
            get { return m_rCfg; }
        }

        /// <summary>
        /// Stored as text in the Row.EMName column, reading as 0 when it doesn't parse.
        /// </summary>
        public Int16 TETaskNumber
        {
            get
            {
                Int16 val = 0;
                try
                {
                    val = Int16.Parse(Row.EMName.Trim());
                }
                catch
                {
                    val = 0;
                }
                return val;
            }
            set
            {
                if (this.TETaskNumber != value)
                {
                    Row.EMName = value.ToString();
                    this.Modified = true;
                }
            }
        }

        public string TEFileName
        {
            set
            {
                if (this.TEFileName != value)
                {
                    Row.FileName = value;
                    this.Modified = true;
                }
            }
            get
            {
                return (Row.FileName);
            }
        }

        public string OperRuntimeMsg
        {
            set
            {
                if (this.OperRuntimeMsg != value)
                {
                    Row.OperRuntimeMsg = value;
                    this.Modified = true;
                }
            }
            get
            {
                return Row.OperRuntimeMsg;
            }

        }

        /// <summary>
        /// Params 1 to 5 map to Row.Value1 to Value5; params 6 to 8 use the EmailAddress,
        /// EmailMsgContent and OperRuntimeMsg2 columns.
        /// </summary>
        public string CustParam1
        {
            set
            {
                if (Row.Value1 != value)
                {
                    Row.Value1 = value;
                    this.Modified = true;
                }
            }
            get
            {
                return Row.Value1;
            }
        }

        public string CustParam2
        {
            set
            {
                if (Row.Value2 != value)
                {
                    Row.Value2 = value;
                    this.Modified = true;
                }
            }
            get
            {
                return Row.Value2;
            }
        }
        public string CustParam3
        {
            set
            {
                if (Row.Value3 != value)
                {
                    Row.Value3 = value;
                    this.Modified = true;
                }
            }
            get
            {
                return Row.Value3;
            }
        }
        public string CustParam4
        {
            set
            {
                if (Row.Value4 != value)
                {
                    Row.Value4 = value;
                    this.Modified = true;
                }
            }
            get
            {
                return Row.Value4;
            }
        }
        public string CustParam5
        {
            set
            {
                if (Row.Value5 != value)
                {
                    Row.Value5 = value;
                    this.Modified = true;
                }
            }
            get
            {
                return Row.Value5;
            }
        }
        public string CustParam6
        {
            set
            {
                if (Row.EmailAddress != value)
                {
                    Row.EmailAddress = value;
                    this.Modified = true;
                }
            }
            get
            {
                return Row.EmailAddress;
            }
        }
        public string CustParam7
        {
            set
            {
                if (Row.EmailMsgContent != value)
                {
                    Row.EmailMsgContent = value;
                    this.Modified = true;
                }
            }
            get
            {
                return Row.EmailMsgContent;
            }
        }
        public string CustParam8
        {
            set
            {
                if (Row.OperRuntimeMsg2 != value)
                {
                    Row.OperRuntimeMsg2 = value;
                    this.Modified = true;
                }
            }
            get
            {
                return Row.OperRuntimeMsg2;
            }
        }

        /// <summary>
        /// Numbers outside 1 to 8 return an empty string.
        /// </summary>
        public string GetCustomParam( int nNum )
        {
            switch (nNum)
            {
                case 1:
                {
                    return this.CustParam1;
                }
                case 2:
                {
                    return this.CustParam2;
                }
                case 3:
                {
                    return this.CustParam3;
                }
                case 4:
                {
                    return this.CustParam4;
                }
                case 5:
                {
                    return this.CustParam5;
                }
                case 6:
                {
                    return this.CustParam6;
                }
                case 7:
                {
                    return this.CustParam7;
                }
                case 8:
                {
                    return this.CustParam8;
                }
            }
            return "";
        }

        /// <summary>
        /// Numbers outside 1 to 8 are ignored.
        /// </summary>
        public void SetCustomParam( int nNum, string sVal )
        {
            switch (nNum)
            {
                case 1:
                {
                    CustParam1 = sVal;
                    break;
                }
                case 2:
                {
                    CustParam2 = sVal;
                    break;
                }
                case 3:
                {
                    CustParam3 = sVal;
                    break;
                }
                case 4:
                {
                    CustParam4 = sVal;
                    break;
                }
                case 5:
                {
                    CustParam5 = sVal;
                    break;
                }
                case 6:
                {
                    CustParam6 = sVal;
                    break;
                }
                case 7:
                {
                    CustParam7 = sVal;
                    break;
                }
                case 8:
                {
                    CustParam8 = sVal;
                    break;
                }
            }
        }

        /// <summary>
        /// A value recognised by IsVarString is registered with AddVar and replaced by
        /// GetVarString's form before storing; ExportPhaseString turns it back through GetVarField.
        /// Other values are stored as given.
        /// </summary>
        public void ImportCustomParam(int nNum, string sVal)
        {
            string sRes = sVal;
            if (IsVarString(sVal)) // recipe setup got a variable name
            {
                AddVar(sVal);
                sRes = GetVarString(sVal); // just storing a Guid in recipe structure
            }
            SetCustomParam(nNum, sRes);
        }

        /// <summary>
        /// Kept in Row.MaxLglVal and exported as field 8.
        /// </summary>
        public double MaxRcpPreScanVal
        {
            get
            {
                return Row.MaxLglVal;
            }
            set
            {
                if (this.MaxRcpPreScanVal != value)
                {
                    Row.MaxLglVal = value;
                    this.Modified = true;
                }
            }
        }
        /// <summary>
        /// Kept in Row.HoldTime and exported as field 9.
        /// </summary>
        public int SlowStepTimeout
        {
            get
            {
                return Row.HoldTime;
            }
            set
            {
                if (this.SlowStepTimeout != value)
                {
                    Row.HoldTime = value;
                    this.Modified = true;
                }
            }
        }

        /// <summary>
        /// "UNKNOWN" when no configuration was found.
        /// </summary>
        public string CfgCustPhsType
        {
            get
            {
                if (m_rCfg != null)
                {
                    return m_rCfg.Name;
                }
                return "UNKNOWN";
            }
        }

        /// <summary>
        /// EnSlwStep and EnPrescanVal are false without a configuration.
        /// </summary>
        public bool EnSlwStep
        {
            get
            {
                if (m_rCfg == null)
                {
                    return false;
                }
                return (m_rCfg.EnableSlwStep);
            }
        }

        public bool EnPrescanVal
        {
            get
            {
                if (m_rCfg == null)
                {
                    return false;
                }
                return (m_rCfg.EnableMaxPrescan);
            }
        }

        /// <summary>
        /// Without a configuration these helpers return fixed fallbacks: label "Param n", type
        /// NONE, empty default, max length 16, minimum 0 and maximum 9.999999999e+08.
        /// </summary>
        public string ParamLabel(int nNum)
        {
            if (m_rCfg != null)
            {
                return (m_rCfg.Param(nNum).Label);
            }
            return ("Param " + nNum.ToString());
        }

        public CustomParam.PARAM_TYPE ParamType(int nNum)
        {
            if (m_rCfg != null)
            {
                return (m_rCfg.Param(nNum).Type);
            }
            return (CustomParam.PARAM_TYPE.NONE);
        }

        public string ParamDefValue(int nNum)
        {
            if (m_rCfg != null)
            {
                return (m_rCfg.Param(nNum).DefValue);
            }
            return "";
        }

        public int ParamMaxLen(int nNum)
        {
            if (m_rCfg != null)
            {
                return (m_rCfg.Param(nNum).MaxLen);
            }
            return (16);
        }

        public double ParamMinVal(int nNum)
        {
            if (m_rCfg != null)
            {
                return (m_rCfg.Param(nNum).MinVal);
            }
            return 0;
        }

        public double ParamMaxVal(int nNum)
        {
            if (m_rCfg != null)
            {
                return (m_rCfg.Param(nNum).MaxVal);
            }
            return (9.999999999e+08);
        }

    }

}
