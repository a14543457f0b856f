/*
 * Moves batch statistics between CSV files and the BatchStatistics table that the parent Form1
 * hands over through MyForm1. Import reads Standard_A0.csv line by line, and ParseStatisticsLine
 * splits each line into 19 positional fields and picks which ones to keep by the record type in
 * field 2. It then overwrites the matching row (same project, terminal, name and record type) or
 * adds a new one, and a single adapter Update afterwards writes the whole batch to the database.
 * Export writes the rows to IndStatistics.csv with named columns, NumRecords asks the adapter for
 * a count and ClearTable deletes all rows. MyForm1 and MyTerminal must be set before use.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using Batch_PC_Tool.BatchDBTableAdapters;

namespace Batch_PC_Tool
{
    public class IndStatistics : Batch_Base
    {
        /// <summary>
        /// Adapter and table taken from Form1 when MyForm1 is set, so rows added here land in the
        /// same DataTable the form holds.
        /// </summary>
        private BatchStatisticsTableAdapter m_rStatAdapter;
        private BatchDB.BatchStatisticsDataTable m_rStatTable;
        /// <summary>
        /// Terminal whose ProjectName and TerminalName scope lookups, new rows and the export
        /// filter.
        /// </summary>
        private Terminal m_rMyParent;
        private CSVHelper m_Helper = new CSVHelper();

        public IndStatistics()
        {
        }

        /// <summary>
        /// Upserts one record from a 19-field line into m_rStatTable without touching the database;
        /// Import calls Update afterwards. m_rMyParent must be set, since its ProjectName and
        /// TerminalName are read for both the lookup and the new row.
        /// </summary>
        private void ParseStatisticsLine(string sLine)
        {
            // Every statistic starts at an empty string, zero or the fixed date below, and only
            // the fields of the matching record type are filled in. A row therefore always holds
            // these defaults in the columns that belong to other record types.
            string sAvgFlwRtA = "";
            string sAvgSpillAA = "";
            long lFlowAtLastCutoffQ = 0;
            string sAvgWtAtLastCutoff = "";
            string sName = "";
            string sMatlName = "";
            string sCurrentWt = "";
            string sCurrentSclZero = "";
            string sSrcEMName = "";
            // Never reassigned, so every updated or added row gets this expiration date.
            DateTime dtExpirationDateTime = new DateTime(1996, 1, 1, 1, 1, 1, 0);
            string sFastFdFlowRate = "";
            string sSpillAtLastCutoff = "";
            string sDiagStatus = "";
            DateTime dtLastDate = new DateTime(1996, 1, 1, 1, 1, 1, 0);
            string sPerformPotencyAdj = "";
            string sLastFeedWt = "";
            string sLastFeedError = "";
            string sAverageError = "";
            double dPercentError = 0;
            string sTotalWt = "";
            double dPotencyPercent = 0;
            string sRecType = "";
            string sDescr = "";
            string sStorageType = "";
            long lTotalNumber = 0;
            long lTotalScaleInZeros = 0;
            long lTotalScaleOutZeros = 0;
            long lTotalAuxillaryFeeds = 0;
            long lTotalDumpZeros = 0;
            long lTotalGoodFdCount = 0;
            long lTotalBadFdCount = 0;
            string sTotalScaleInInfeeds = "";
            string sTotalScaleOutInfeeds = "";

            // Lines whose field count is not 19 fail the check below and are skipped with no row
            // change and no error.
            string[] sFields = m_Helper.ParseCsvLine(sLine, 19);
            if (sFields.Length == 19) //valid line
            {
                sName = sFields[0].Trim();
                sDescr = sFields[1].Trim();
                sRecType = sFields[2].Trim();
                // Field 17 is read as the last date for every record type, including the runtime
                // type that also reads it as diagnostic status.
                dtLastDate = Convert780DateTime(sFields[17].Trim());

                // A record type that matches none of the three branches still reaches the upsert
                // below with only name, description, type and date filled.
                if (sRecType == Form1.RecTypeString(Form1.REC_TYPE.RT_RECIPE_STAT))
                {
                    sSrcEMName = sFields[4].Trim();
                    sStorageType = sFields[7].Trim();
                    try
                    {
                        // A count that is blank or not an integer is stored as 0 instead of
                        // stopping the import; the same pattern holds for every Int64.Parse below.
                        lTotalNumber = Int64.Parse(sFields[8].Trim());
                    }
                    catch
                    {
                        lTotalNumber = 0;
                    }
                    sAverageError = sFields[12].Trim();
                    sLastFeedWt = sFields[13].Trim();
                    sTotalWt = sFields[14].Trim();
                }
                else if (sRecType == Form1.RecTypeString(Form1.REC_TYPE.RT_EQUIP_STAT))
                {
                    sCurrentWt = sFields[13].Trim();
                    try
                    {
                        lTotalScaleInZeros = Int64.Parse(sFields[5].Trim());
                    }
                    catch
                    {
                        lTotalScaleInZeros = 0;
                    }
                    try
                    {
                        lTotalScaleOutZeros = Int64.Parse(sFields[6].Trim());
                    }
                    catch
                    {
                        lTotalScaleOutZeros = 0;
                    }
                    try
                    {
                        lTotalAuxillaryFeeds = Int64.Parse(sFields[7].Trim());
                    }
                    catch
                    {
                        lTotalAuxillaryFeeds = 0;
                    }
                    try
                    {
                        lTotalDumpZeros = Int64.Parse(sFields[8].Trim());
                    }
                    catch
                    {
                        lTotalDumpZeros = 0;
                    }
                    sLastFeedWt = sFields[9].Trim();
                    sLastFeedError = sFields[10].Trim();
                    sCurrentSclZero = sFields[11].Trim();
                    sAverageError = sFields[12].Trim();
                    sCurrentWt = sFields[13].Trim();
                    sTotalScaleInInfeeds = sFields[16].Trim();
                    sTotalScaleOutInfeeds = sFields[18].Trim();
                }
                else if (sRecType == Form1.RecTypeString(Form1.REC_TYPE.RT_QI_RUNTIME))
                {
                    sAvgFlwRtA = sFields[3].Trim();
                    sAvgSpillAA = sFields[4].Trim();
                    sAvgWtAtLastCutoff = sFields[7].Trim();
                    sSpillAtLastCutoff = sFields[8].Trim();
                    try
                    {
                        lFlowAtLastCutoffQ = Int64.Parse(sFields[14].Trim());
                    }
                    catch
                    {
                        lFlowAtLastCutoffQ = 0;
                    }
                    try
                    {
                        lTotalGoodFdCount = Int64.Parse(sFields[15].Trim());
                    }
                    catch
                    {
                        lTotalGoodFdCount = 0;
                    }
                    try
                    {
                        lTotalBadFdCount = Int64.Parse(sFields[16].Trim());
                    }
                    catch
                    {
                        lTotalBadFdCount = 0;
                    }
                    sDiagStatus = sFields[17].Trim();
                    sFastFdFlowRate = sFields[18].Trim();
                }

                BatchDB.BatchStatisticsDataTable table = m_rStatTable;
                // Looks up an existing row by the four key columns, with each value passed through
                // FmtSQLSelTxt before it is placed in quotes in the filter expression.
                DataRow[] RowList = table.Select("ProjName = '" + FmtSQLSelTxt(m_rMyParent.ProjectName) + "' AND TerminalName = '" + FmtSQLSelTxt(m_rMyParent.TerminalName) + "' AND Name = '" + FmtSQLSelTxt(sName) + "' AND RecType = '" + FmtSQLSelTxt(sRecType) + "'");
                // When several rows match, only the first one is updated.
                if (RowList.Length > 0)
                {
                    BatchDB.BatchStatisticsRow row = (BatchDB.BatchStatisticsRow)(RowList[0]);
                    // Every statistic column is overwritten, including those the record type left
                    // at defaults, so a row is reset rather than merged; Descr is left as stored.
                    row.TotalNumber = lTotalNumber;
                    row.PercentError = dPercentError;
                    row.CurrentWt = sCurrentWt;
                    row.LastDateTime = dtLastDate;
                    row.TotalWt = sTotalWt;
                    row.TotalSclWghInPhases = lTotalScaleInZeros;
                    row.TotalSclWghOutPhases = lTotalScaleOutZeros;
                    row.TotalAuxPhases = lTotalAuxillaryFeeds;
                    row.TotalDumpPhases = lTotalDumpZeros;
                    row.LastFeedWt = sLastFeedWt;
                    row.LastFeedError = sLastFeedError;
                    row.CurrentSclZero = sCurrentSclZero;
                    row.AverageError = sAverageError;
                    row.TotalWghInWt = sTotalScaleInInfeeds;
                    row.TotalWghOutWt = sTotalScaleOutInfeeds;
                    row.MatlName = sMatlName;
                    row.SrcEMName = sSrcEMName;
                    row.PerformPotencyAdj = sPerformPotencyAdj;
                    row.PotencyPercent = dPotencyPercent;
                    row.StorageType = sStorageType;
                    row.ExpirationDateTime = dtExpirationDateTime;
                    row.AvgFlwRtA = sAvgFlwRtA;
                    row.AvgSpillAA = sAvgSpillAA;
                    // Field 7 ends up in the FlowAtLastCutoffQ column and field 14 in
                    // ConsecGoodFdCount, and the add call below passes the same variables in the
                    // same order.
                    row.FlowAtLastCutoffQ = sAvgWtAtLastCutoff;
                    row.SpillAtLastCutoff = sSpillAtLastCutoff;
                    row.ConsecGoodFdCount = lFlowAtLastCutoffQ;
                    row.TotalGoodFdCount = lTotalGoodFdCount;
                    row.TotalBadFdCount = lTotalBadFdCount;
                    row.DiagStatusBits = sDiagStatus;
                    row.FastFdFlowRate = sFastFdFlowRate;
                }
                else //add
                {
                    // A new row gets a fresh Guid and its project and terminal from m_rMyParent.
                    m_rStatTable.AddBatchStatisticsRow(
                       m_rMyParent.ProjectName,
                       m_rMyParent.TerminalName,
                       sName, //name
                       sDescr, //description
                       sRecType, //recipe type
                       lTotalNumber, //Total number
                       dPercentError, 
                       sCurrentWt,
                       dtLastDate,
                       sTotalWt,
                       lTotalScaleInZeros,
                       lTotalScaleOutZeros,
                       lTotalAuxillaryFeeds,
                       lTotalDumpZeros,
                       sLastFeedWt,
                       sLastFeedError,
                       sCurrentSclZero,
                       sTotalScaleInInfeeds, //total weigh in weight
                       sTotalScaleOutInfeeds, //total weigh out weight
                       sMatlName, //material name
                       sSrcEMName, //source equipmon name
                       sPerformPotencyAdj, //performpotencyadjust
                       dPotencyPercent, //percent potency
                       sStorageType, //storage type
                       dtExpirationDateTime, //default expdate
                       sAvgFlwRtA, //average flow rate
                       sAvgSpillAA, //spill average
                       sAvgWtAtLastCutoff, //average weight at last cutoff
                       sSpillAtLastCutoff, //spill at last cutoff
                       lFlowAtLastCutoffQ, //consecutive good feed count
                       lTotalGoodFdCount, //total good feed count
                       lTotalBadFdCount, //total bad feed count
                       sDiagStatus, //diagstatusbits
                       sFastFdFlowRate, //fast flow
                       Guid.NewGuid(),
                       sAverageError
                       );
                }
            }
        }
        /// <summary>
        /// Supplies the project and terminal names used by parsing, counting and export.
        /// </summary>
        public Terminal MyTerminal
        {
            set
            {
                m_rMyParent = value;
            }

            get
            {
                return m_rMyParent;
            }
        }

        /// <summary>
        /// Setting the form also caches its StatAdapter and StatTable, so this must happen before
        /// Import, Export or ClearTable.
        /// </summary>
        public override Form1 MyForm1
        {
            set
            {
                m_rStatAdapter = value.StatAdapter;
                m_rStatTable = value.StatTable;
                base.MyForm1 = value;
            }

            get
            {
                return base.MyForm1;
            }
        }

        /// <summary>
        ///  return count of statistics records
        /// </summary>
        public int NumRecords()
        {
            // Stays 0 when no terminal is set.
            int iRetVal = 0;
            if (m_rMyParent != null)
            {
                try
                {
                    // Counts the rows in the database for this project and terminal; any exception
                    // from the query or from reading its Value yields 0.
                    iRetVal = ((int)(m_rStatAdapter.RecCount(m_rMyParent.ProjectName, m_rMyParent.TerminalName).Value));
                }
                catch
                {
                    iRetVal = 0;
                }
            }
            return (iRetVal);
        }

        /// <summary>
        /// The argument is a directory, and the file IndStatistics.csv is written inside it.
        /// Returns the number of data rows written, or 0 after an error.
        /// </summary>
        public int Export(string sFileName)
        {
            string sLine = "";
            string sFilter = "";
            int iNumExported = 0;
            int cnt = 0;

            try
            {
                // Removes any earlier export so the appends below start a new file.
                File.Delete(sFileName + "\\IndStatistics.csv");
                if (m_rMyParent != null)
                {
                    // Without a terminal the filter stays empty and rows from all projects and
                    // terminals are exported.
                    sFilter = "ProjName = '" + FmtSQLSelTxt(m_rMyParent.ProjectName) + "' AND TerminalName = '" + FmtSQLSelTxt(m_rMyParent.TerminalName) + "'";
                }

                BatchDB.BatchStatisticsRow row;
                DataRow[] FoundRow = m_rStatTable.Select(sFilter, "Name ASC");

                // The header names 28 columns, and each data line below writes the same 28 values
                // in the same order; TotalDumpPhases, MatlName, SrcEMName, potency, storage type
                // and expiration are not exported.
                sLine = "ProjName,TerminalName,Name,Descr,RecType,TotalNumber,PercentError,CurrentWt,LastDateTime,TotalWt,TotalSclWghInPhases,TotalSclWghOutPhases,TotalAuxPhases,LastFeedWt,LastFeedError,";
                sLine += "CurrentSclZero,AverageError,TotalWghInWt,TotalWghOutWt,AvgFlwRtA,AvgSpillAA,FlowAtLastCutoffQ,SpillAtLastCutoff,ConsecGoodFdCount,TotalGoodFdCount,TotalBadFdCount,";
                sLine += "DiagStatusBits,FastFdFlowRate\r\n";
                // The header and every line are written as UTF-16 (Encoding.Unicode), one append
                // per line.
                File.AppendAllText(sFileName + "\\IndStatistics.csv", sLine, Encoding.Unicode);

                foreach (System.Data.DataRow myRow in FoundRow)
                {
                    row = ((BatchDB.BatchStatisticsRow)(myRow));
                    // Each value is wrapped in double quotes, and text columns are trimmed first.
                    sLine = "\"" + row.ProjName.Trim();
                    sLine = sLine + "\",\"" + row.TerminalName.Trim();
                    sLine = sLine + "\",\"" + row.Name.Trim();
                    sLine = sLine + "\",\"" + row.Descr.Trim();
                    sLine = sLine + "\",\"" + row.RecType.Trim();
                    sLine = sLine + "\",\"" + row.TotalNumber;
                    sLine = sLine + "\",\"" + row.PercentError;
                    sLine = sLine + "\",\"" + row.CurrentWt.Trim();
                    // The stored DateTime is turned back into text by the Convert780DateTime
                    // overload.
                    sLine = sLine + "\",\"" + Convert780DateTime(row.LastDateTime);
                    sLine = sLine + "\",\"" + row.TotalWt.Trim();
                    sLine = sLine + "\",\"" + row.TotalSclWghInPhases;
                    sLine = sLine + "\",\"" + row.TotalSclWghOutPhases;
                    sLine = sLine + "\",\"" + row.TotalAuxPhases;

                    sLine = sLine + "\",\"" + row.LastFeedWt.Trim();
                    sLine = sLine + "\",\"" + row.LastFeedError.Trim();
                    sLine = sLine + "\",\"" + row.CurrentSclZero.Trim();
                    sLine = sLine + "\",\"" + row.AverageError;
                    sLine = sLine + "\",\"" + row.TotalWghInWt.Trim();
                    sLine = sLine + "\",\"" + row.TotalWghOutWt.Trim();
                    sLine = sLine + "\",\"" + row.AvgFlwRtA.Trim();
                    sLine = sLine + "\",\"" + row.AvgSpillAA.Trim();
                    sLine = sLine + "\",\"" + row.FlowAtLastCutoffQ.Trim();
                    sLine = sLine + "\",\"" + row.SpillAtLastCutoff.Trim();
                    sLine = sLine + "\",\"" + row.ConsecGoodFdCount;
                    sLine = sLine + "\",\"" + row.TotalGoodFdCount;
                    sLine = sLine + "\",\"" + row.TotalBadFdCount;
                    sLine = sLine + "\",\"" + row.DiagStatusBits.Trim();
                    sLine = sLine + "\",\"" + row.FastFdFlowRate.Trim();
                    sLine += "\"\r\n";

                    File.AppendAllText(sFileName + "\\IndStatistics.csv", sLine, Encoding.Unicode);
                    cnt = cnt + 1;
                    // Steps the progress bar by 1 after every fifth row; for 12 rows it moves
                    // twice and the last two rows add nothing.
                    if (cnt > 4)
                    {
                        MyForm1.ProgBarInc(1);
                        cnt = 0;
                    }
                    iNumExported = iNumExported + 1;
                }
            }
            catch (Exception ex)
            {
                // Any failure shows a message and returns 0, skips the change-log entry and can
                // leave a partly written file.
                MessageBox.Show(Language.GetString(4171) + "\r\n" + ex.Message, Language.GetString(728));
                return (0);
            }
            ChangeLogger.AddConfigChg("Exported Statistics Table Content");
            return (iNumExported);
        }

        /// <summary>
        /// Reads Standard_A0.csv from the directory, which differs from the file and layout Export
        /// writes. Returns the number of lines read, whether or not each line was accepted.
        /// </summary>
        public int Import(string sDirectory)
        {
            int iRetVal = 0;
            int iImportCnt = 0;
            // With no file, nothing is parsed and 0 is returned, but the import is still written
            // to the change log.
            if (File.Exists(sDirectory + "\\Standard_A0.csv"))
            {
                string[] TmpStat = File.ReadAllLines(sDirectory + "\\Standard_A0.csv", Encoding.Unicode);
                foreach (string sLine in TmpStat)
                {
                    ParseStatisticsLine(sLine);
                    // Counts every line, including ones ParseStatisticsLine skips for a wrong
                    // field count.
                    iRetVal = iRetVal + 1;
                    iImportCnt = iImportCnt + 1;
                    // The counter must pass 100, so the bar moves by 2 once per 101 lines; 250
                    // lines give two steps.
                    if (iImportCnt > 100)
                    {
                        MyForm1.ProgBarInc(2);
                        iImportCnt = 0;
                    }
                }
                try
                {
                    // One Update writes all the added and changed rows at once; if it fails, the
                    // error is shown and the line count is still returned.
                    m_rStatAdapter.Update(m_rStatTable);
                    Application.DoEvents();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(Language.GetString(4378) + "\r\n" + ex.Message, Language.GetString(728));
                }
            }
            ChangeLogger.AddConfigChg("Imported Statistics Table Content");
            return (iRetVal);
        }

        /// <summary>
        /// Always returns 1, whether or not the delete reached the database; the change-log entry
        /// is written only on success.
        /// </summary>
        public int ClearTable()
        {
            try
            {
                // Marks every row in the local table for deletion, across all projects and
                // terminals, and Update then removes them from the database. Delete removes rows
                // still in Added state outright, so the rows are enumerated from a copy of the
                // collection.
                foreach (BatchDB.BatchStatisticsRow row in m_rStatTable.Select())
                {
                    row.Delete();
                }
                m_rStatAdapter.Update(m_rStatTable);
                Application.DoEvents();
                ChangeLogger.AddConfigChg("Deleted Statistics Table Content");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Language.GetString(4172) + "\r\n" + ex.Message, Language.GetString(728));
            }
            return (1);
        }

        /// <summary>
        /// Returns an empty string.
        /// </summary>
        public override string TreeName
        {
            get { return ""; }
        }
    }
}
