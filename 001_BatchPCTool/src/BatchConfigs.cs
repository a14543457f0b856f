/*
 * Holds batch configuration records: MatlStep keeps one material step's identifiers, feed type and
 * weights, while CfgCustomPhs and CustomParam mirror a custom phase and its eight parameters in
 * typed DataSet tables. Setters mark a record modified and, once a row exists, write straight into
 * it; SavePhaseCfg and UpdateRow add missing rows and push changes through the adapters. Export
 * appends a phase as quoted CSV lines to CustomCfg.csv, and Import deletes every existing custom
 * phase before ImportLines rebuilds phases from that file. A phase built without arguments needs
 * NewRec before it can be saved.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Collections;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Plain holder for one batch material step: every property is a direct field read or write
    /// except the derived feed flags, the two weight parsers and TreeName.
    /// </summary>
    public class MatlStep
    {
        string m_sStep = "";        // Step (e.g.)"PR04"
        string m_sPhsStep = "";   // PhsStep (e.g.) " 1_1" 
        string m_sStepDesc = "";    // Step Name
        string m_sMatlID = "";  // Metrology Material ID
        string m_sMatlDescr = "";   
        MaterialPath.FD_ALG_TYPES m_eFdType;
        /// <summary>
        /// A GIW feed is assumed until a caller sets IsGIWFeed to false.
        /// </summary>
        bool m_fIsGIW = true;

        public MatlStep()
        {}

        /*-----Property string Step-------------------------------------------
		|
		|  Purpose:  Return the Batch Step Name, e.g."PR04"
		|
		*-------------------------------------------------------------------*/
        public string Step
        {
            get { return m_sStep; }
            set { m_sStep = value; }
        }

        /*-----Property string PhsStep----------------------------------------
		|
		|  Purpose:  Return the Batch Phase Step Name, e.g."1_1"
		|
		*-------------------------------------------------------------------*/
        public string PhsStep
        {
            get { return m_sPhsStep; }
            set { m_sPhsStep = value; }
        }

        /*-----Property string StepDesc----------------------------------------
		|
		|  Purpose:  Return the Step name, e.g. "Original Dose"
		|
		*-------------------------------------------------------------------*/
        public string StepDesc
        {
            get { return m_sStepDesc; }
            set { m_sStepDesc = value; }
        }

        /*-----Property string MatlID------------------------------------------
		|
		|  Purpose:  Return the Material ID
		|  Input:  The new ID
		*-------------------------------------------------------------------*/
        public string MatlID
        {
            get { return m_sMatlID; }
            set { m_sMatlID = value; }
        }

        /*-----Property string MatlDescr--------------------------------------
		|
		|  Purpose:  Return the Material's Description
		|
		*-------------------------------------------------------------------*/
        public string MatlDescr
        {
            get { return m_sMatlDescr; }
            set { m_sMatlDescr = value; }
        }

        public MaterialPath.FD_ALG_TYPES FdType
        {
            get { return m_eFdType;  }
            set { m_eFdType = value; }
        }

        public bool IsGIWFeed
        {
            get { return m_fIsGIW; }
            set { m_fIsGIW = value; }
        }

        /// <summary>
        /// True only for the HAND_ADD feed algorithm; every other FdType value gives false.
        /// </summary>
        public bool IsHAFeed
        {
            get
            {
                if (m_eFdType == MaterialPath.FD_ALG_TYPES.HAND_ADD)
                    return true;
                return false;
            }
        }
        /// <summary>
        /// Both the automatic and the manual dump-to-empty algorithms count as a DTE feed.
        /// </summary>
        public bool IsDTEFeed
        {
            get
            {
                if (m_eFdType == MaterialPath.FD_ALG_TYPES.DUMP_TO_EMPTY || m_eFdType == MaterialPath.FD_ALG_TYPES.MANUAL_DUMP_TO_EMPTY)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Write-only text input for TargWtVal: an empty string is ignored, and text that
        /// Double.Parse rejects under the current culture is swallowed, leaving the previous target
        /// weight unchanged.
        /// </summary>
        public string TargWtStr
        {
            set // Writing only
            {
                if (value.Length > 0)
                {
                    try
                    {
                        TargWtVal = Double.Parse(value);
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// Write-only text input of the form "value unit": for "12.5 kg" the first space-separated
        /// token gives DelvWtVal 12.5 and the second is handed to Form1.GetUnitIdx to set Unit. An
        /// unparsable number keeps the old weight, and with no second token Unit is left as it was.
        /// </summary>
        public string DelvWtStr
        {
            set // Writing only
            {
                string[] sArr = value.Split(' ');
                if (sArr.Length > 0)
                {
                    try { DelvWtVal = Double.Parse(sArr[0]); }
                    catch { }
                }
                if (sArr.Length > 1)
                {
                    Unit = Form1.GetUnitIdx(sArr[1]);
                }
            }
        }
        public double TargWtVal
        {
            get { return m_dTargWtVal; }
            set { m_dTargWtVal = value; }
        }
        public double DelvWtVal
        {
            get { return m_dDelvWtVal; }
            set { m_dDelvWtVal = value; }
        }
        public Form1.UnitsIdx Unit
        {
            get { return m_eUnit; }
            set { m_eUnit = value; }
        }

        double m_dTargWtVal;
        double m_dDelvWtVal;
        Form1.UnitsIdx m_eUnit;

        /*-----Property string TreeName-------------------------------------
		|
		|  Purpose:  Return the Material's tree Name
		|
		*-------------------------------------------------------------------*/
        public string TreeName
        {
            // Joins phase step and description with a hyphen, so PhsStep "1_1" and StepDesc
            // "Original Dose" give "1_1-Original Dose".
            get { return PhsStep + "-" + StepDesc; }
        }
    }
	
 
    /// <summary>
    /// One custom phase configuration with exactly NUM_CUST_PARAMS parameter slots. m_fNew means no
    /// phase row exists yet; m_fModified records that a cached field changed since the last load or
    /// save.
    /// </summary>
    public class CfgCustomPhs : Batch_Base
    {
        /// <summary>
        /// Parameter numbers run from 1 to this count, while array indexes run from 0 to one less.
        /// </summary>
        public const int NUM_CUST_PARAMS = 8;

        Batch_PC_Tool.BatchDBTableAdapters.CustomPhsCfgTableAdapter m_rPhsAdapter;
        BatchDB.CustomPhsCfgDataTable m_rPhsTable;
        BatchDB.CustomPhsCfgRow m_rPhsRow;

        Batch_PC_Tool.BatchDBTableAdapters.CustomParamCfgTableAdapter m_rPrmAdapter;
        BatchDB.CustomParamCfgDataTable  m_rPrmTable;

        bool m_fModified;
        bool m_fNew;

        Guid m_gUID;
        string m_sName;
        string m_sFileName;
        bool m_fEnSlwStep;
        bool m_fEnMaxPrescan;
        CustomParam[] m_rCustParams;

        /// <summary>
        /// Creates an unsaved phase with a fresh UID and the name "New"; adapters, tables and the
        /// parameter array stay null until NewRec is called, so SavePhaseCfg and Param depend on
        /// that call.
        /// </summary>
        public CfgCustomPhs()
        {
            m_gUID = Guid.NewGuid();
            m_sName = "New";
            m_sFileName = "";
            m_fEnSlwStep = false;
            m_fEnMaxPrescan = false;

            m_fNew = true;
            m_fModified = false;
        }

        /// <summary>
        /// Loads an existing phase from its row, taking the shared adapters and tables from the
        /// form so later saves and deletes go through the same DataSet. Nonzero flag columns read
        /// as true.
        /// </summary>
        public CfgCustomPhs(Form1 form, BatchDB.CustomPhsCfgRow rPhsRow)
        {
            m_fNew = false;
            m_fModified = false;

            m_rForm = form;
            m_rPhsRow = rPhsRow;

            m_rPhsAdapter = m_rForm.CustPhsCfgAdapter;
            m_rPhsTable = m_rForm.CustPhsCfgTable;
            m_rPrmAdapter = m_rForm.CustParamCfgAdapter;
            m_rPrmTable = m_rForm.CustParamCfgTable;

            m_gUID = rPhsRow.UID;
            m_sName = rPhsRow.PhaseName;
            m_sFileName = rPhsRow.TEFileName;
            m_fEnSlwStep = (rPhsRow.EnSlwStepTmr == 0) ? false : true;
            m_fEnMaxPrescan = (rPhsRow.EnMaxPrescanVal == 0) ? false : true;
         
            // Read in the Custom Parameter Identifiers from the Database 
            m_rCustParams = new CustomParam[NUM_CUST_PARAMS];

            // Scans the whole parameter table and keeps only rows whose ParentUID matches this
            // phase. ParamNum is 1-based, so ParamNum 3 lands in slot 2; numbers outside 1 to 8
            // are skipped, and a later row with a duplicate number replaces the earlier one
            // through SetRow.
            foreach (BatchDB.CustomParamCfgRow row in m_rPrmTable)
            {
                if (row.ParentUID == UID)
                {
                    int nParamIdx = row.ParamNum - 1;  // Convert to 0 based
                    if (nParamIdx < NUM_CUST_PARAMS && nParamIdx >= 0)
                    {
                        if (m_rCustParams[nParamIdx] == null)
                            m_rCustParams[nParamIdx] = new CustomParam(row);
                        else
                            m_rCustParams[nParamIdx].SetRow(row);
                    }
                }
            }
            // Fill in the gaps
            for (int i = 0; i < NUM_CUST_PARAMS; i++)
            {
                // Slots with no matching row get a fresh row-less parameter whose modified flag is
                // already set, so the next SavePhaseCfg adds its row.
                if (m_rCustParams[i] == null)
                {
                    m_rCustParams[i] = new CustomParam();
                    m_rCustParams[i].ParamNumber = i + 1; // Convert to 1 based
                    m_rCustParams[i].ParentUID = m_gUID;
                }
            }
        }

        /// <summary>
        /// Appends one PHSCFG line followed by eight CUSTPRM lines to CustomCfg.csv inside the
        /// folder sFileName, in UTF-16 (Encoding.Unicode), creating the file if absent. Phase
        /// values come from the database row rather than the cached fields, so the phase must
        /// already have a row. Returns 1 on success, or shows the error text and returns 0.
        /// </summary>
        public int Export(string sFileName)
        {
            // Each field is wrapped in quotes and separated by commas: name Mix, file a.te and
            // flags 1 and 0 give "PHSCFG","Mix","a.te","1","0" followed by CRLF.
            string sText = ""; 
                
            // Write the Phase Config data.
            sText = "\"PHSCFG" + "\",\"" + m_rPhsRow.PhaseName;
            sText += "\",\"" + m_rPhsRow.TEFileName;
            sText += "\",\"" + m_rPhsRow.EnSlwStepTmr.ToString();
            sText += "\",\"" + m_rPhsRow.EnMaxPrescanVal.ToString();
             sText += "\"" + "\r\n";

            // Write the 8 Custom Parameter info
            for (int i = 0; i < NUM_CUST_PARAMS; i++)
            {
                sText += m_rCustParams[i].Export();
            }
            try
            {
                File.AppendAllText(sFileName + "\\CustomCfg.csv", sText, System.Text.Encoding.Unicode);
                return 1;
            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString(Language.LAG.IDT_EXPORT_ERR) + "\r\n" + e.Message, Language.GetString(Language.LAG.ERROR));
                return 0;
            }
        }

        // Import the Custom Phase configuration
        public int Import(string sDirectory)
        {
            // When CustomCfg.csv is missing nothing is deleted and 0 is returned; otherwise the
            // result is the count of phase lines ImportLines read.
            MyForm1.ProgBarInc(1);

            string sFileName = "\\CustomCfg.csv";

            if (File.Exists(sDirectory + sFileName))
            {
                // First delete the old Recipe Phases and their Parameters
                ArrayList customPhsCfg = MyForm1.CustomPhsCfg;
                // Every existing custom phase is deleted from the database and removed from the
                // form's list before reading, so the file replaces the whole set rather than
                // merging into it; DoEvents lets the window process messages during a long delete.
                while (customPhsCfg.Count > 0)
                {
                    CfgCustomPhs rPhs = (CfgCustomPhs)customPhsCfg[0];
					rPhs.DeleteRec();

                    customPhsCfg.Remove(rPhs);
                    Application.DoEvents();
                }
                
                // Now  read in the new list
                string[] lines = System.IO.File.ReadAllLines(sDirectory + sFileName, System.Text.Encoding.Unicode);
                return ImportLines(lines);
            }   
            return 0;
        }

        // Parse the lines of an exported Custom Phase configuration
        public int ImportLines(string[] asLines)
        {
            // Two passes: the first keeps only lines the CSV helper splits into exactly 19 fields,
            // the second walks them in order. Lines before the first PHSCFG, and lines with any
            // other first field, change nothing but still advance the progress bar. The return
            // value counts PHSCFG lines only.
            int iLinesRead = 0;
            CSVHelper csvHelper = new CSVHelper();
            ArrayList validLines = new ArrayList();

            foreach (string line in asLines)
            {
                string[] asLine = csvHelper.ParseCsvLine(line, 19);
                if (asLine.Length == 19)  // Skip invalid lines
                    validLines.Add(asLine);
            }

            CfgCustomPhs rPhs = null;
            bool fHavePhs = false;
            int num;
            double d;

            foreach (string[] asLine in validLines)
            {
                // Phase Data lines look like:
                // "PHSCFG","name","TE File Name","En Slow","En MaxPS"...
                if (asLine[0] == "PHSCFG")
                {
                    // Save the Phase read before this one
                    if (fHavePhs)
                    {
                        // A phase is saved only when the next PHSCFG line or the end of input is
                        // reached, so its CUSTPRM lines must follow it and come before the next
                        // phase line.
                        rPhs.SavePhaseCfg();
                        rPhs = null;
                    }
                    fHavePhs = true;
                    // Each phase line creates a new phase through the form; unparsable flag fields
                    // leave that phase's defaults in place.
                    rPhs = MyForm1.NewCustPhase();
                    rPhs.Name = asLine[1];
                    rPhs.FileName = asLine[2];
                    if (Int32.TryParse(asLine[3], out num))
                        rPhs.EnSlowStepN = num;
                    if (Int32.TryParse(asLine[4], out num))
                        rPhs.EnMaxPrescanN = num;
                    iLinesRead++;
                }
                // Custom Parameter data lines look like:
                // "CUSTPRM", num, "label", "TXTBX", "def",  "len",  min,   max
                else if (asLine[0] == "CUSTPRM")
                {
                    int nNum;
                    // Parameter lines before any phase line are dropped, as are numbers above 8;
                    // nNum 3 updates slot 2.
                    if (fHavePhs && Int32.TryParse(asLine[1], out nNum) && nNum <= 8)
                    {
                        int nIdx = nNum - 1;
                        // ParamNumber is set before MaxLen, so the length it derives is then
                        // overwritten by the file's length whenever that field parses.
                        rPhs.m_rCustParams[nIdx].ParamNumber = nNum;
                        rPhs.m_rCustParams[nIdx].Label = asLine[2];
                        rPhs.m_rCustParams[nIdx].Type = rPhs.m_rCustParams[nIdx].ConvParamTextToEnum(asLine[3]);
                        rPhs.m_rCustParams[nIdx].DefValue = asLine[4];
                        if (Int32.TryParse(asLine[5], out num))
                            rPhs.m_rCustParams[nIdx].MaxLen = num;
                        if (Double.TryParse(asLine[6], out d))
                            rPhs.m_rCustParams[nIdx].MinVal = d;
                        if (Double.TryParse(asLine[7], out d))
                            rPhs.m_rCustParams[nIdx].MaxVal = d;
                    }
                }
                MyForm1.ProgBarInc(1);
            }
            // Save the last Phase
            if (fHavePhs)
                rPhs.SavePhaseCfg();

            return iLinesRead;
        }
        /// <summary>
        /// Only acts on a phase still flagged new: wires in the form's adapters and tables and
        /// creates eight fresh parameters numbered 1 to 8 under this phase's UID, replacing any
        /// earlier set. Always returns 0.
        /// </summary>
        public int NewRec(Form1 form)
        {
            if (m_fNew)
            {  // Update the Data source references
                m_rForm = form;
                m_rPhsAdapter = m_rForm.CustPhsCfgAdapter;
                m_rPhsTable = m_rForm.CustPhsCfgTable;
                m_rPrmAdapter = m_rForm.CustParamCfgAdapter;
                m_rPrmTable = m_rForm.CustParamCfgTable;

                m_rCustParams = new CustomParam[NUM_CUST_PARAMS];

                // Fill in the gaps
                for (int i = 0; i < NUM_CUST_PARAMS; i++)
                {
                    if (m_rCustParams[i] == null)
                    {
                        m_rCustParams[i] = new CustomParam();
                    }
                    m_rCustParams[i].ParamNumber = i + 1; // Convert to 1 based
                    m_rCustParams[i].ParentUID = m_gUID;
                }
            }
            return 0;
        }
        /// <summary>
        /// Does nothing for a phase never saved. Otherwise marks each parameter row deleted and
        /// sends the parameter table to the database before deleting and sending the phase row, so
        /// parameter changes reach the database first.
        /// </summary>
        public void DeleteRec()
        {
            if (!m_fNew)
            {  
                for (int i = 0; i < NUM_CUST_PARAMS; i++)
                    if (m_rCustParams[i] != null)
                        m_rCustParams[i].DeleteRow();
                m_rPrmAdapter.Update(m_rPrmTable);
                m_rPhsRow.Delete();
                m_rPhsAdapter.Update(m_rPhsTable);
            }
        }
        /// <summary>
        /// Takes a 1-based number: Param(1) gives slot 0 and Param(8) slot 7, while 0, negatives or
        /// numbers above 8 give null.
        /// </summary>
        public CustomParam Param(int nNum)
        {
            if (nNum <= NUM_CUST_PARAMS && nNum > 0)
                return m_rCustParams[nNum - 1];
            else
                return null;
        }

        /// <summary>
        /// Custom phases report an empty tree name.
        /// </summary>
        public override string TreeName
        {
            get { return ""; }
        }

        public Guid UID
        {
            get { return m_gUID; }
        }
        /// <summary>
        /// These setters ignore an unchanged value; a changed one updates the cache, writes
        /// straight into the phase row when one exists, and sets the modified flag that
        /// SavePhaseCfg checks.
        /// </summary>
        public string Name
        {
            get { return m_sName; }
            set
            {  if (m_sName != value)
                {
                    m_sName = value;
                    if (!m_fNew) m_rPhsRow.PhaseName = value;
                    m_fModified = true;
                }
            }
        }
        public string FileName
        {
            get { return m_sFileName; }
            set
            {
                if (m_sFileName != value)
                {
                    m_sFileName = value;
                    if (!m_fNew) m_rPhsRow.TEFileName = value;
                    m_fModified = true;
                }
            }
        }
        /// <summary>
        /// Stored in the row as 1 or 0.
        /// </summary>
        public bool EnableSlwStep
        {
            get { return m_fEnSlwStep; }
            set
            {
                if (m_fEnSlwStep != value)
                {
                    m_fEnSlwStep = value;
                    if (!m_fNew)
                    {
                        if (value)
                            m_rPhsRow.EnSlwStepTmr = 1;
                        else
                            m_rPhsRow.EnSlwStepTmr = 0;
                    }
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Integer view of EnableSlwStep used for the row and the CSV file: any nonzero value
        /// enables it, so setting 2 reads back as 1.
        /// </summary>
        public int EnSlowStepN
        {
            get
            {
                if (EnableSlwStep)
                    return 1;
                return 0;
            }
            set
            {
                EnableSlwStep = (value == 0) ? false : true;
            }
        }
        public bool EnableMaxPrescan
        {
            get { return m_fEnMaxPrescan; }
            set
            {
                if (m_fEnMaxPrescan != value)
                {
                    m_fEnMaxPrescan = value;
                    if (!m_fNew)
                    {
                        if (value)
                            m_rPhsRow.EnMaxPrescanVal = 1;
                        else
                            m_rPhsRow.EnMaxPrescanVal = 0;
                    }
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Same integer mapping as EnSlowStepN, applied to the max prescan flag.
        /// </summary>
        public int EnMaxPrescanN
        {
            get
            {
                if (EnableMaxPrescan)
                    return 1;
                return 0;
            }
            set
            {
                EnableMaxPrescan = (value == 0) ? false : true;

            }
        }
        /// <summary>
        /// For a new phase, appends a phase row from the cached fields and sends it; for a loaded
        /// phase, rewrites and sends the row only when modified. Each parameter then updates or
        /// adds its own row, and the parameter table is sent only if at least one reported a
        /// change. The result reflects parameter changes only.
        /// </summary>
        public bool  SavePhaseCfg()
        {
            bool fSaved = false;

            if (m_fNew)
            {
                m_rPhsRow = m_rPhsTable.AddCustomPhsCfgRow(UID, Name, FileName,  EnSlowStepN, EnMaxPrescanN);
                m_rPhsAdapter.Update(m_rPhsTable);
            }
            else
            {
                if (m_fModified)
                {
                    m_rPhsRow.PhaseName = Name;
                    m_rPhsRow.TEFileName = FileName;
                    m_rPhsRow.EnSlwStepTmr = EnSlowStepN;
                    m_rPhsRow.EnMaxPrescanVal = EnMaxPrescanN;
                    m_rPhsAdapter.Update(m_rPhsTable);
                }
            }

            for (int i = 0; i < NUM_CUST_PARAMS; i++)
            {
                if (m_rCustParams[i].UpdateRow(m_rPrmTable))
                    fSaved = true;
            }
            if (fSaved)
                m_rPrmAdapter.Update(m_rPrmTable);

            // From here on the phase is row-backed, so later setters write into m_rPhsRow
            // directly.
            m_fNew = false;
            m_fModified = false;
            return fSaved;
        }
    }   // end class CfgCustomPhs

    /// <summary>
    /// One custom parameter slot, either cached from a parameter row or not yet stored (m_rRow
    /// null). Setters set m_fModified on a change, and UpdateRow copies the cache into the row.
    /// </summary>
    public class CustomParam
    {
        /// <summary>
        /// The row stores the type as the member name text; ConvParamTextToEnum and
        /// ConvParamEnumToText convert between the two.
        /// </summary>
        public enum PARAM_TYPE
        {
            NONE = 0,
            TXTBX = 1,
            TXTBX_NUM = 2,
            TXTBX_BROWSE = 3,
            LSTBX = 4,
            LSTBX_EDIT = 5
        }
        Guid m_nUID;
        Guid m_nParentUID;
        int m_nParamNumber;
        string m_sLabel;
        PARAM_TYPE m_eType;
        string m_sDefValue;
        int m_nMaxLen;
        double m_dMinVal;
        double m_dMaxVal;

        BatchDB.CustomParamCfgRow m_rRow;
        bool m_fModified;

        /// <summary>
        /// A fresh parameter starts modified with no row, so its first UpdateRow adds a row; its
        /// parent stays Guid.Empty until the owner sets it.
        /// </summary>
        public CustomParam()
        {
            m_rRow = null;
            m_nUID = Guid.NewGuid();
            m_nParentUID = Guid.Empty;
            m_nParamNumber = 0;
            m_sLabel = "";
            m_eType = PARAM_TYPE.NONE;
            m_sDefValue = "";
            m_nMaxLen = 16;
            m_dMinVal = 0;
            m_dMaxVal = 0;
            m_fModified = true;
        }

        /// <summary>
        /// Loads from an existing row and starts unmodified.
        /// </summary>
        public CustomParam(BatchDB.CustomParamCfgRow rRow)
        {
            SetRow(rRow);
        }

        // Convert all params to be delimited by a "," 
        public string Export()
        {
            // Same quoted layout as the phase line: parameter 3 labelled Speed, type TXTBX_NUM,
            // default 5, length 16 and range 0 to 100 give
            // "CUSTPRM","3","Speed","TXTBX_NUM","5","16","0","100". Numbers use the current
            // culture's ToString format.
            string sText = "\"CUSTPRM";
            sText += "\",\"" + ParamNumber.ToString();
            sText += "\",\"" + Label;
            sText += "\",\"" + ConvParamEnumToText(m_eType);
            sText += "\",\"" + DefValue;
            sText += "\",\"" + MaxLen.ToString();
            sText += "\",\"" + MinVal.ToString();
            sText += "\",\"" + MaxVal.ToString();
            sText += "\"" + "\r\n";

            return sText;
        }
        /// <summary>
        /// Also used to replace the cached row when a duplicate parameter number is read. Label and
        /// default are trimmed, and the modified flag is cleared because the cache now matches the
        /// row.
        /// </summary>
        public void SetRow(BatchDB.CustomParamCfgRow rRow)
        {
            m_rRow = rRow;
            m_nUID = rRow.UID;
            m_nParentUID = rRow.ParentUID;
            m_nParamNumber = rRow.ParamNum;
            m_sLabel = rRow.Label.Trim();
            m_eType = ConvParamTextToEnum(rRow.Type);
            m_sDefValue = rRow.DefValue.Trim();
            m_nMaxLen = rRow.MaxLen;
            m_dMinVal = rRow.MinVal;
            m_dMaxVal = rRow.MaxVal;
            m_fModified = false;
        }
        /// <summary>
        /// Exact, case-sensitive match on the type name; any other text, including "NONE" or lower
        /// case, maps to NONE.
        /// </summary>
        public PARAM_TYPE ConvParamTextToEnum(string sParam)
        {
            PARAM_TYPE eParam = CustomParam.PARAM_TYPE.NONE;
            if ("LSTBX" == sParam)
                eParam = CustomParam.PARAM_TYPE.LSTBX;
            else if ("LSTBX_EDIT" == sParam)
                eParam = CustomParam.PARAM_TYPE.LSTBX_EDIT;
            else if ("TXTBX" == sParam)
                eParam = CustomParam.PARAM_TYPE.TXTBX;
            else if ("TXTBX_BROWSE" == sParam)
                eParam = CustomParam.PARAM_TYPE.TXTBX_BROWSE;
            else if ("TXTBX_NUM" == sParam)
                eParam = CustomParam.PARAM_TYPE.TXTBX_NUM;
            return eParam;
        }
        /// <summary>
        /// NONE and any value outside the enum produce "NONE", which ConvParamTextToEnum maps back
        /// to NONE.
        /// </summary>
        public string ConvParamEnumToText(PARAM_TYPE eType)
        {
            string sParam = "NONE";
            switch (eType)
            {
                case PARAM_TYPE.LSTBX:
                    sParam = "LSTBX";
                    break;
                case PARAM_TYPE.LSTBX_EDIT:
                    sParam = "LSTBX_EDIT";
                    break;
                case PARAM_TYPE.TXTBX:
                    sParam = "TXTBX";
                    break;
                case PARAM_TYPE.TXTBX_BROWSE:
                    sParam = "TXTBX_BROWSE";
                    break;
                case PARAM_TYPE.TXTBX_NUM:
                    sParam = "TXTBX_NUM";
                    break;
                default:
                    break;
            }
            return sParam;
        }

        public Guid UID
        {
            get { return m_nUID; }
            set
            {
                if (m_nUID != value)
                {
                    m_fModified = true;
                    m_nUID = value;
                }
            }
        }
        public Guid ParentUID
        {
            get { return m_nParentUID; }
            set
            {
                if (m_nParentUID != value)
                {
                    m_fModified = true;
                    m_nParentUID = value;
                }
            }
        }
        /// <summary>
        /// Changing the number also resets MaxLen: with 8 slots the cutoff is 6, so numbers 0 to 5
        /// get 16 characters and 6 to 8 get 40.
        /// </summary>
        public int ParamNumber
        {
            get { return m_nParamNumber; }
            set
            {
                if (m_nParamNumber != value)
                {
                    m_fModified = true;
                    m_nParamNumber = value;
                    // if it's a 0 - 5 set max chars
                    if (m_nParamNumber < CfgCustomPhs.NUM_CUST_PARAMS - 2)
                        m_nMaxLen = 16;
                    else
                        m_nMaxLen = 40;
                }
            }
        }
        public string Label
        {
            get { return m_sLabel; }
            set
            {
                if (m_sLabel != value)
                {
                    m_fModified = true;
                    m_sLabel = value;
                }
            }
        }
        public PARAM_TYPE Type
        {
            get { return m_eType; }
            set
            {
                if (m_eType != value)
                {
                    m_fModified = true;
                    m_eType = value;
                }
            }
        }
        /// <summary>
        /// The default value is stored trimmed on every path and trimmed again on read.
        /// </summary>
        public string DefValue
        {
            get { return m_sDefValue.Trim(); }
            set
            {
                if (m_sDefValue != value)
                {
                    m_fModified = true;
                    m_sDefValue = value.Trim();
                }
            }
        }
        /// <summary>
        /// Unlike the other setters, every assignment marks the parameter modified, even with the
        /// same value.
        /// </summary>
        public int MaxLen
        {
            get { return m_nMaxLen; }
            set
            {
                m_fModified = true;
                m_nMaxLen = value;
            }
        }
        public double MinVal
        {
            get { return m_dMinVal; }
            set
            {
                if (m_dMinVal != value)
                {
                    m_fModified = true;
                    m_dMinVal = value;
                }
            }
        }
        public double MaxVal
        {
            get { return m_dMaxVal; }
            set
            {
                if (m_dMaxVal != value)
                {
                    m_fModified = true;
                    m_dMaxVal = value;
                }
            }
        }

        /// <summary>
        /// With a row, copies every cached field into it only when modified, then clears the flag;
        /// without one, appends a new row built from the cache to rTable. Returns the modified flag
        /// as it was on entry, which SavePhaseCfg uses to decide whether to send the parameter
        /// table.
        /// </summary>
        public bool UpdateRow(BatchDB.CustomParamCfgDataTable rTable)
        {
            bool fUpdated = m_fModified;

            if (m_rRow != null)
            {
                if (m_fModified)
                {
                    m_rRow.UID = m_nUID;
                    m_rRow.ParentUID = m_nParentUID;
                    m_rRow.ParamNum = m_nParamNumber;
                    m_rRow.Label = m_sLabel;
                    m_rRow.Type = ConvParamEnumToText(m_eType);
                    m_rRow.DefValue = m_sDefValue;
                    m_rRow.MaxLen = m_nMaxLen;
                    m_rRow.MinVal = m_dMinVal;
                    m_rRow.MaxVal = m_dMaxVal;
                    m_fModified = false;
                }
            }
            else
            {
                m_rRow = rTable.AddCustomParamCfgRow(m_nUID, m_nParentUID, m_nParamNumber, m_sLabel, ConvParamEnumToText(m_eType),
                     m_sDefValue, m_nMaxLen, m_dMinVal, m_dMaxVal);
            }
            return fUpdated;
        }
        /// <summary>
        /// Only marks an existing row deleted; the database sees it when the owner next runs the
        /// parameter adapter's Update. A parameter with no row is left alone.
        /// </summary>
        public void DeleteRow()
        {
            if (m_rRow != null)
            {
                m_rRow.Delete();
            }
        }
    }   // end class CustomParam

}
