/*
 * Moves controller batch history records between CSV files and the history table, scoped to one
 * project and terminal. Setting MyForm1 supplies the table adapter and in-memory table that every
 * other member uses, and MyTerminal supplies the project and terminal names used for inserts,
 * counts and exports. Import reads each line of Standard_A9.csv and passes it to ParseHistoryLine,
 * which splits it into 19 fields, picks field positions by record type and inserts one row; the
 * table's changes are then pushed after each line. Export reloads the table, filters it to the
 * terminal and writes IndHistory.csv sorted by end time, while ClearTable empties both the
 * database table and the form's copy. Import and Export update the form's progress every 51
 * records; Import, and Export when it succeeds, record the count in the change log.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using System.Text;
using System.IO;


namespace Batch_PC_Tool
{
    public class History : Batch_Base
    {
        /// <summary>
        /// The adapter and table are taken from the form when MyForm1 is set, and every parse,
        /// count, export and clear goes through them, so MyForm1 must be assigned before any of
        /// those runs.
        /// </summary>
        private BatchDBTableAdapters.BatchHistoryTableAdapter m_rHisAdapter;
        private BatchDB.BatchHistoryDataTable m_rHisTable;
        /// <summary>
        /// ParseHistoryLine reads ProjectName and TerminalName from this terminal without a null
        /// check, so it must be set before Import; the count and export methods instead fall back
        /// to 0 or to no filter when it is null.
        /// </summary>
        private Terminal m_rMyParent;

        private CSVHelper m_Helper = new CSVHelper();

        public Terminal MyTerminal
        {
            get { return m_rMyParent; }
            set { m_rMyParent = value; }
        }

        public override Form1 MyForm1
        {
            get { return base.MyForm1; }
            set
            {
                // The adapter and table are captured before the base setter runs, so assigning a
                // different form later rebinds this object to that form's table.
                m_rHisAdapter = value.HisAdapter;
                m_rHisTable = value.HisTable;
                base.MyForm1 = value;
            }
        }

        public History()
        {
        }

        /// <summary>
        /// Turns one CSV line into one history row, and silently drops any line that does not split
        /// into exactly 19 fields. Fields 0 to 3, 5, 17 and 18 are read for every record type; the
        /// record type in field 2 then decides which other positions are read, and it may override
        /// the name and completion code. Numbers that fail to parse become 0, and columns the
        /// chosen branch does not set are inserted as empty strings or 0.
        /// </summary>
        private void ParseHistoryLine(string sLine)
        {
            string CmpltDelim = "";
            string CmpltCodeText = "";
            string CmpltGrpText = "";
            string LotNumData = "";
            string DataData = "";
            DateTime StartDtData;
            string EndDateTimeData = "";
            string TriggerValueText = "";
            string NameData = "";
            string ResultData = "";
            string TotalTransferWtData = "";
            string StartDateTimeData = "";
            string QIDiagStatusData = "";
            int nOrderSeqData = 0;
            string StepValueText = "";
            double dOperData = 0.0;
            string DispersionTimeData = "";
            string QICmdStatusData = "";
            string PhsCmpltDelim = "";
            string OrderCmdStatusData = "";
            string RecTypeData = "";
            double dOrderOperData = 0.0;
            string MasterMsgData = "";
            int nGotoStep = 0;
            string PControlNameData = "";
            int nParallelSeqData = 0;
            DateTime EndDtData;
            string ExecPhaseName = "";
            string GoToType = "";
            string CmpltStatusData = "";
            string MatlVerDataType = "";
            string OperationRescale = "";
            string CtlRcpDiagData = "";
            string MatlVerData = "";
            string CustomLoc = "";
            string CustomParm = "";
            string MathValTo = "";
            string CustomController = "";
            string CustomLine = "";
            string CustomGetPut = "";
            string CustomStepNum = "";
            string CustomAlertFlag = "";
            string TargetDisp = "";
            string DwLotNumData = "";

            string[] sHis = m_Helper.ParseCsvLine(sLine, 19);
            if (19 == sHis.Length)
            {
                StartDateTimeData = sHis[0].Trim();
                DataData = sHis[1].Trim();
                RecTypeData = sHis[2].Trim();
                NameData = sHis[3].Trim();
                CmpltCodeText = sHis[5].Trim();

                // Fields 17 and 18 become DateTime values through Convert780DateTime, while the
                // start time text from field 0 is kept as a string, and both are inserted.
                EndDtData = Convert780DateTime(sHis[17].Trim());
                StartDtData = Convert780DateTime(sHis[18].Trim());

                // Batch order records shift the name and completion code one field right, to 4 and
                // 6, and the lot number also starts out as the DW lot.
                if (RecTypeData == Form1.RecTypeString(Form1.REC_TYPE.RT_BATCH_ORDER))
                {
                    NameData = sHis[4].Trim();
                    CmpltCodeText = sHis[6].Trim();
                    LotNumData = sHis[7].Trim();
                    DwLotNumData = LotNumData;

                    GoToType = sHis[11].Trim();

                    // Field 8 packs three one-character codes; for example "ABC" gives control
                    // name "A", command status "B" and delimiter "C". Shorter values leave all
                    // three empty, and characters after the third are ignored. The field is not
                    // trimmed, so a leading space counts as the first code.
                    if (sHis[8].Length > 2)
                    {
                        PControlNameData = sHis[8].Substring(0, 1);
                        OrderCmdStatusData = sHis[8].Substring(1, 1);
                        CmpltDelim = sHis[8].Substring(2, 1);
                    }
                    try { dOrderOperData = Double.Parse(sHis[9].Trim()); }
                    catch { dOrderOperData = 0.0; }
                    try { nOrderSeqData = Int32.Parse(sHis[10].Trim()); }
                    catch { nOrderSeqData = 0; }

                    MasterMsgData = sHis[14].Trim();
                }
                else if (RecTypeData == Form1.RecTypeString(Form1.REC_TYPE.RT_CONTROL_RECIPE))
                {
                    // Control recipe records use field 5 for the rescale type, so the completion
                    // code comes from field 6, and the completion group is read directly from
                    // field 14, which keeps the lookup at the end from replacing it unless field
                    // 14 is empty.
                    NameData = sHis[4].Trim();
                    OperationRescale = sHis[5].Trim();
                    CmpltCodeText = sHis[6].Trim();
                    char[] cPerc = new char[1];
                    cPerc[0] = '%';
                    // Only the text before the first '%' is parsed; for example "95.5%" splits
                    // into "95.5" and "" and gives 95.5, while "abc%" gives 0.
                    string[] sTmp = sHis[7].Split(cPerc, 2);
                    if (sTmp.Length > 0)
                    {
                        try { dOperData = Double.Parse(sTmp[0].Trim()); }
                        catch { dOperData = 0.0; }
                    }
                    else
                    {
                        dOperData = 0.0;
                    }
                    GoToType = sHis[9].Trim();
                    LotNumData = sHis[10].Trim();
                    DwLotNumData = LotNumData;
                    EndDateTimeData = sHis[12].Trim();
                    CtlRcpDiagData = sHis[13].Trim();
                    CmpltGrpText = sHis[14].Trim();
                    CmpltStatusData = sHis[15].Trim();
                }
                else if (RecTypeData == Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_MATL_XFER) ||
                    RecTypeData == Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_MANUAL))
                {
                    // Material transfer and manual phase records share this layout; as in every
                    // phase branch below, field 4 is the parallel sequence.
                    try { nParallelSeqData = Int32.Parse(sHis[4].Trim()); }
                    catch { nParallelSeqData = 0; }
                    char[] cPerc = new char[1];
                    cPerc[0] = ' ';
                    // Field 9 is split at its first space into at most two tokens, so everything
                    // after that space stays in the second token, and tokens of two characters or
                    // fewer are skipped. A token containing "M=" gives the total transfer weight
                    // and one containing "E=" gives dOperData, in both cases by dropping the first
                    // two characters wherever the match was found. A token with neither is parsed
                    // whole and ends the loop. For example "M=12.5 E=3.2" gives weight "12.5" and
                    // 3.2, while "4.7 M=1" gives 4.7 and the weight is never read.
                    string[] sTmp = sHis[9].Split(cPerc, 2);
                    int nEP;
                    for (int ix = 0; ix < sTmp.Length; ix++)
                    {
                        if (sTmp[ix].Length > 2)
                        {
                            nEP = sTmp[ix].IndexOf("M=");
                            if (nEP >= 0)
                            {
                                TotalTransferWtData = sTmp[ix].Substring(2).Trim();
                            }
                            else
                            {
                                string sTmpData2 = "";
                                nEP = sTmp[ix].IndexOf("E=");
                                if (nEP >= 0)
                                {
                                    sTmpData2 = sTmp[ix].Substring(2).Trim();
                                }
                                else
                                {
                                    sTmpData2 = sTmp[ix].Trim();
                                    ix = sTmp.Length;
                                }
                                try { dOperData = Double.Parse(sTmpData2); }
                                catch { dOperData = 0.0; }
                            }
                        }
                    }
                    LotNumData = sHis[8].Trim();
                    GoToType = sHis[7].Trim();
                    ExecPhaseName = sHis[6].Trim();
                    DispersionTimeData = sHis[10].Trim();
                    QIDiagStatusData = sHis[11].Trim();
                    QICmdStatusData = sHis[12].Trim();
                    PhsCmpltDelim = sHis[13].Trim();
                    EndDateTimeData = sHis[14].Trim();

                    // Field 15 holds an optional type after a three-character "OT=" prefix and the
                    // verification data after "P=". For example "OT=ABC P=XYZ" gives the type
                    // "ABC" (the text from index 3 up to "P=", trimmed) and the data "XYZ".
                    // Without "OT=" the type stays empty, and without "P=" the whole trimmed field
                    // becomes the data. Only the presence of "OT=" is tested, so it is assumed to
                    // sit at the start.
                    if (sHis[15].Length > 0)
                    {
                        int nVerData = sHis[15].IndexOf("P=");
                        int nBlk2 = sHis[15].IndexOf("OT=");
                        if (nBlk2 >= 0)
                        {
                            if (nVerData > 3)
                            {
                                MatlVerDataType = sHis[15].Substring(3, nVerData - 3).Trim();
                            }
                            else
                            {
                                MatlVerDataType = sHis[15].Substring(3).Trim();
                            }
                        }
                        if (nVerData >= 0)
                        {
                            MatlVerData = sHis[15].Substring(nVerData + 2);
                        }
                        else
                        {
                            MatlVerData = sHis[15].Trim();
                        }
                    }
                    // Field 16 may carry "DW=" followed by the DW lot number, which is taken
                    // untrimmed to the end. This branch does not copy the lot number into
                    // DwLotNumData, so it stays empty when "DW=" is absent. For manual records the
                    // text before "DW=" becomes the result; for example "OK DW=L12" gives the
                    // result "OK " and the DW lot "L12".
                    if (sHis[16].Length > 0)
                    {
                        int nResultData = sHis[16].IndexOf("DW=");
                        if (nResultData >= 0)
                        {
                            DwLotNumData = sHis[16].Substring(nResultData + 3);
                        }
                        if (RecTypeData == Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_MANUAL))
                        {
                            if (nResultData >= 0)
                            {
                                ResultData = sHis[16].Substring(0, nResultData);
                            }
                            else
                            {
                                ResultData = sHis[16].Trim();
                            }
                        }
                    }
                }
                else if (RecTypeData == Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_WT_CHECK))
                {
                    // Weight check records use fields 7, 8, 10, 11 and 12 for goto type, lot,
                    // dispersion time, QI diagnostic and master message, and field 15 for the
                    // trigger value.
                    try { nParallelSeqData = Int32.Parse(sHis[4].Trim()); }
                    catch { nParallelSeqData = 0; }
                    LotNumData = sHis[8].Trim();
                    GoToType = sHis[7].Trim();
                    DispersionTimeData = sHis[10].Trim();
                    QIDiagStatusData = sHis[11].Trim();
                    MasterMsgData = sHis[12].Trim();
                    TriggerValueText = sHis[15].Trim();
                }
                else if (RecTypeData == Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_CONDITION))
                {
                    try { nParallelSeqData = Int32.Parse(sHis[4].Trim()); }
                    catch { nParallelSeqData = 0; }
                    MasterMsgData = sHis[6].Trim();
                    // Here the goto step comes from field 7, whereas goto records read it from
                    // field 6.
                    try { nGotoStep = Int32.Parse(sHis[7].Trim()); }
                    catch { nGotoStep = 0; }
                }
                else if (RecTypeData == Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_OPER_HOLD))
                {
                    try { nParallelSeqData = Int32.Parse(sHis[4].Trim()); }
                    catch { nParallelSeqData = 0; }
                    StepValueText = sHis[14].Trim();
                }
                else if (RecTypeData == Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_GOTO))
                {
                    try { nParallelSeqData = Int32.Parse(sHis[4].Trim()); }
                    catch { nParallelSeqData = 0; }
                    try { nGotoStep = Int32.Parse(sHis[6].Trim()); }
                    catch { nGotoStep = 0; }
                    StepValueText = sHis[14].Trim();
                }
                else if (RecTypeData == Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_MATH))
                {
                    try { nParallelSeqData = Int32.Parse(sHis[4].Trim()); }
                    catch { nParallelSeqData = 0; }
                    MasterMsgData = sHis[9].Trim();
                    StepValueText = sHis[14].Trim();
                }
                else if (RecTypeData == Form1.RecTypeString(Form1.REC_TYPE.RT_PHS_CUSTOM))
                {
                    try { nParallelSeqData = Int32.Parse(sHis[4].Trim()); }
                    catch { nParallelSeqData = 0; }
                    // Custom records map fields 6, 7 and 10 to 16 to their own string columns; the
                    // parallel sequence is the only number parsed.
                    CustomLoc = sHis[6].Trim();
                    CustomParm = sHis[7].Trim();
                    MathValTo = sHis[10].Trim();
                    CustomController = sHis[11].Trim();
                    CustomLine = sHis[12].Trim();
                    CustomGetPut = sHis[13].Trim();
                    CustomStepNum = sHis[14].Trim();
                    CustomAlertFlag = sHis[15].Trim();
                    TargetDisp = sHis[16].Trim();
                }
                else
                {
                    // Any other record type keeps only the common fields, the parallel sequence
                    // and the trigger value from field 15.
                    try { nParallelSeqData = Int32.Parse(sHis[4].Trim()); }
                    catch { nParallelSeqData = 0; }
                    TriggerValueText = sHis[15].Trim();
                }

                // When no branch filled the completion group, the numeric completion code is
                // mapped through ProcStateText; for example code "3" stores the text from
                // ProcStateText(3). If the code is not an integer, or the lookup throws, the
                // exception is swallowed and the group stays empty.
                if ("" == CmpltGrpText && "" != CmpltCodeText)
                {
                    try
                    {
                        int nCmpltCode = Int32.Parse(CmpltCodeText);
                        CmpltGrpText = ProcStateText(nCmpltCode);
                    }
                    catch { }
                }

                // The arguments are positional and must stay in the order of the adapter's Insert
                // parameters. A new Guid is generated for every inserted row.
                m_rHisAdapter.Insert(m_rMyParent.ProjectName, 
                    m_rMyParent.TerminalName, 
                    StartDateTimeData, 
                    DataData,
                    RecTypeData,
                    nParallelSeqData,
                    NameData,
                    CmpltCodeText,
                    dOperData,
                    LotNumData,
                    GoToType,
                    PControlNameData,
                    OrderCmdStatusData,
                    CmpltDelim, 
                    dOrderOperData,
                    nOrderSeqData,
                    EndDtData,
                    StartDtData,
                    CmpltGrpText,
                    CmpltStatusData,
                    ExecPhaseName,
                    DispersionTimeData,
                    QIDiagStatusData,
                    QICmdStatusData,
                    PhsCmpltDelim,
                    EndDateTimeData,
                    TriggerValueText,
                    ResultData,
                    MasterMsgData,
                    nGotoStep,
                    StepValueText,
                    Guid.NewGuid(),
                    TotalTransferWtData,
                    MatlVerDataType,
                    OperationRescale,
                    CtlRcpDiagData,
                    MatlVerData,
                    CustomLoc,
                    CustomParm,
                    MathValTo,
                    CustomController,
                    CustomLine,
                    CustomGetPut,
                    CustomStepNum,
                    CustomAlertFlag,
                    TargetDisp,
                    DwLotNumData);
            }
        }

        /// <summary>
        /// Counts rows for the current project and terminal, and returns 0 when no terminal is set
        /// or the count query throws for any reason.
        /// </summary>
        public int NumRecords()
        {
            int nRet = 0;
            if (m_rMyParent != null)
            {
                try { nRet = m_rHisAdapter.RecCount(m_rMyParent.ProjectName, m_rMyParent.TerminalName).Value; }
                catch { nRet = 0; }
            }
            return (nRet);
        }

        /// <summary>
        /// Uses the same scoping but counts only control recipe records; a result that cannot be
        /// cast to int also gives 0 through the catch.
        /// </summary>
        public int NumCtlRcpRecs()
        {
            int nRet = 0;
            if (m_rMyParent != null)
            {
                try { nRet = (int)m_rHisAdapter.RecCntByRecType(m_rMyParent.ProjectName, m_rMyParent.TerminalName, Form1.RecTypeString(Form1.REC_TYPE.RT_CONTROL_RECIPE)); }
                catch { nRet = 0; }
            }
            return (nRet);
        }

        /// <summary>
        /// Writes the terminal's history to IndHistory.csv inside the folder sFileName and returns
        /// the number of rows written, or 0 on any error after the fill. Fill runs outside the try,
        /// so a database failure there reaches the caller instead of the message box.
        /// </summary>
        public int Export(string sFileName)
        {
            string sTmpVal = "";
            string sFilter = "";
            int nRcdCnt = 0;
            int nProgInc = 0;
            m_rHisAdapter.Fill(m_rHisTable);
            try
            {
                // Any earlier export is removed first because every line below is appended;
                // File.Delete does nothing when the file does not exist.
                System.IO.File.Delete(sFileName + "\\IndHistory.csv");
                // Without a terminal the filter stays empty and the rows of every project are
                // exported.
                if (m_rMyParent != null)
                {
                    // The names pass through FmtSQLSelTxt before being placed between single
                    // quotes in the DataTable filter expression.
                    sFilter = "ProjName = '" + FmtSQLSelTxt(m_rMyParent.ProjectName) + 
                        "' AND TerminalName = '" + FmtSQLSelTxt(m_rMyParent.TerminalName) + "'";
                }
                DataRow[] hisRows = m_rHisTable.Select(sFilter, "EndDateTime ASC");
                sTmpVal = "ProjName,TerminalName,StartDateTime,EndDateTime,Name,Descr,RecType,Seq_StepNumber,MasterRcpName,CompletionStatus,CompletionStatusDescr,DeliveredWt,TargetWt,PercentError,ScaleType,";
                sTmpVal += "RcpRescaleType,UserName,StartWeight,PosTolerance,NegTolerance,QiCmdCmpltStatus,QiDiagnosticStatus,LotNumber,MasterRcpMessage,MatlVerification,Result,ResultStepNum,OperData";
                sTmpVal += "\r\n";
                // The header and every row are written as UTF-16, the same encoding Import reads
                // with.
                System.IO.File.AppendAllText(sFileName + "\\IndHistory.csv", sTmpVal, System.Text.Encoding.Unicode);
                foreach (BatchDB.BatchHistoryRow row in hisRows)
                {
                    // Each value is wrapped in double quotes and separated by commas, and each row
                    // ends with CRLF; the 28 values follow the header's order. String columns are
                    // trimmed, the two dates go through Convert780DateTime, and Seq_StepNumber,
                    // PercentError and ResultStepNum are written as they are.
                    sTmpVal = "\"" + row.ProjName.Trim();
                    sTmpVal += "\",\"" + row.TerminalName.Trim();
                    sTmpVal += "\",\"" + Convert780DateTime(row.StartDateTime);
                    sTmpVal += "\",\"" + Convert780DateTime(row.EndDateTime);
                    sTmpVal += "\",\"" + row.Name.Trim();
                    sTmpVal += "\",\"" + row.Descr.Trim();
                    sTmpVal += "\",\"" + row.RecType.Trim();
                    sTmpVal += "\",\"" + row.Seq_StepNumber;
                    sTmpVal += "\",\"" + row.MasterRcpName.Trim();
                    sTmpVal += "\",\"" + row.CompletionStatus.Trim();
                    sTmpVal += "\",\"" + row.CompletionStatusDescr.Trim();
                    sTmpVal += "\",\"" + row.DeliveredWt.Trim();
                    sTmpVal += "\",\"" + row.TargetWt.Trim();
                    sTmpVal += "\",\"" + row.PercentError;
                    sTmpVal += "\",\"" + row.ScaleType.Trim();
                    sTmpVal += "\",\"" + row.RcpRescaleType.Trim();
                    sTmpVal += "\",\"" + row.UserName.Trim();
                    sTmpVal += "\",\"" + row.StartWeight.Trim();
                    sTmpVal += "\",\"" + row.PosTolerance.Trim();
                    sTmpVal += "\",\"" + row.NegTolerance.Trim();
                    sTmpVal += "\",\"" + row.QiCmdCmpltStatus.Trim();
                    sTmpVal += "\",\"" + row.QiDiagnosticStatus.Trim();
                    sTmpVal += "\",\"" + row.LotNumber.Trim();
                    sTmpVal += "\",\"" + row.MasterRcpMessage.Trim();
                    sTmpVal += "\",\"" + row.MatlVerification.Trim();
                    sTmpVal += "\",\"" + row.Result.Trim();
                    sTmpVal += "\",\"" + row.ResultStepNum;
                    sTmpVal += "\",\"" + row.OperData.Trim();
                    sTmpVal += "\"\r\n";
                    // Appending reopens the file for each row, so rows already written stay on
                    // disk if a later row fails.
                    System.IO.File.AppendAllText(sFileName + "\\IndHistory.csv", sTmpVal, System.Text.Encoding.Unicode);

                    nRcdCnt++;
                    nProgInc++;
                    // nProgInc reaches 51 before this fires and is then reset, so the progress bar
                    // advances by 2 and the display refreshes every 51 rows.
                    if (nProgInc > 50)
                    {
                        MyForm1.ProgBarInc(2);
                        MyForm1.WorkingStatus("Records = " + nRcdCnt.ToString());
                        nProgInc = 0;
                        if (MyTerminal != null)
                        {
                            MyTerminal.RefreshInSetupDisp(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the partial file is left in place, no change-log entry is written,
                // and 0 is returned however many rows were already written.
                MessageBox.Show(Batch_PC_Tool.Language.GetString(4171) + "\r\n" + ex.Message,
                    Batch_PC_Tool.Language.GetString(728));
                return (0);
            }

            ChangeLogger.AddConfigChg(string.Format("Exported {0} History Log Table Records", nRcdCnt));
            return (nRcdCnt);
        }

        /// <summary>
        /// Reads Standard_A9.csv from sDirectory as UTF-16, one record per line, and returns the
        /// number of lines read, including lines that ParseHistoryLine drops for a wrong field
        /// count. A missing or unopenable file returns 0 and still logs an import of 0 records.
        /// </summary>
        public int Import(string sDirectory)
        {
            int nRcdCnt = 0;
            int nProgInc = 0;
            if (System.IO.File.Exists(sDirectory + Path.DirectorySeparatorChar + "Standard_A9.csv"))
            {
                StreamReader file = null;
                try
                {
                    file = new System.IO.StreamReader(sDirectory + Path.DirectorySeparatorChar + "Standard_A9.csv", System.Text.Encoding.Unicode);
                }
                catch { file = null; }
                if (file != null)
                {
                    string line;
                    while ((line = file.ReadLine()) != null)
                    {
                        // Exceptions from parsing or inserting are not caught here and leave the
                        // loop.
                        this.ParseHistoryLine(line);
                        nRcdCnt++;
                        nProgInc++;
                        if (nProgInc > 50)
                        {
                            this.MyForm1.ProgBarInc(2);
                            this.MyForm1.WorkingStatus(Batch_PC_Tool.Language.GetString(4377) + " = " + nRcdCnt.ToString());
                            nProgInc = 0;
                            if (MyTerminal != null)
                            {
                                MyTerminal.RefreshInSetupDisp(false);
                            }
                        }
                        try
                        {
                            // The form table's pending changes are pushed after every line, and
                            // DoEvents keeps the window responsive during long imports. A failed
                            // update is reported for that line and reading goes on with the next
                            // one.
                            m_rHisAdapter.Update(m_rHisTable);
                            Application.DoEvents();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Batch_PC_Tool.Language.GetString(4378) + "\r\n" + ex.Message,
                                Batch_PC_Tool.Language.GetString(728));
                        }
                    }
                    file.Close();
                }
            }

            ChangeLogger.AddConfigChg(string.Format("Imported {0} History Log Table Records", nRcdCnt));
            return (nRcdCnt);
        }

        /// <summary>
        /// Empties the history table through the adapter's DeleteAll and logs the change. It
        /// returns 1 whether or not the delete succeeded; a failure is shown in a message box and
        /// is not logged.
        /// </summary>
        public int ClearTable()
        {
            try
            {
                m_rHisAdapter.DeleteAll();
                // The form's copy of the table goes too, or a later delete of its rows finds none.
                m_rHisTable.Clear();
                Application.DoEvents();
                ChangeLogger.AddConfigChg("Deleted Ind780 History Log Table Content");
            }
            catch (Exception ex)
            {
                MessageBox.Show(Batch_PC_Tool.Language.GetString(4172) + "\r\n" + ex.Message,
                    Batch_PC_Tool.Language.GetString(728));
            }
            return (1);
        }

        public override string TreeName
        {
            get
            {
                return ("");
            }
        }

    }
}
