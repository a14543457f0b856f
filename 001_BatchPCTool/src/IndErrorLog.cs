/*
 * Moves a terminal's error log between an Error.csv file, the database and an IndError.csv export.
 * As with the audit log, the MyForm1 setter must run first to bind the adapter and table, and
 * MyTerminal supplies the project and terminal names. Import reads every line of Error.csv, skips
 * the header and passes each other line to ParseLine, which adds new rows to the in-memory table.
 * A single Update afterwards stores them. Export writes selected rows of that in-memory table
 * without reloading it, so it shows whatever the table holds at the time.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Batch_PC_Tool.BatchDBTableAdapters;
using System.Data;
using Batch_PC_Tool;

namespace Batch_PC_Tool
{
    public class IndErrorLog: Batch_Base
    {
        private IndErrorLogTableAdapter m_rAdapter;
        private BatchDB.IndErrorLogDataTable m_rTable;
        private Terminal
            m_rMyParent;
        private CSVHelper
            m_Helper = new CSVHelper();
        /// <summary>
        /// Column length limits set by Import before parsing; ParseLine cuts the detail and message
        /// to them.
        /// </summary>
        private int
            m_nMaxDetailLen,
            m_nMaxMsgLen;

        public IndErrorLog()
        {
        }


        /// <summary>
        /// Adds one error line to the form's table as a pending row and returns 1. It returns 0
        /// when the line has fewer than six fields or matches a row already in the table. Fields
        /// are timestamp, severity, source, error code, detail and message. Nothing reaches the
        /// database until Import calls Update, and m_rMyParent is read without a check, so
        /// MyTerminal must be set.
        /// </summary>
        private int ParseLine( string sLine )
        {
            DataRow[]
                rRows;
            string
                sSeverity,
                sSource,
                sErr,
                sDetail,
                sMessage,
                sTS;
            DateTime
                dTS;
            string[]
                saStr;

            saStr = m_Helper.ParseCsvLine(sLine, 19);
            if (saStr.Length > 5)
            {
                dTS = Convert780DateTime(saStr[0].Trim());
                sSeverity = saStr[1].Trim();
                sSource = saStr[2].Trim();
                sErr = saStr[3].Trim();
                sDetail = saStr[4].Trim();
                if (sDetail.Length > m_nMaxDetailLen)
                {
                    sDetail = sDetail.Substring(0, m_nMaxDetailLen);
                }
                sMessage = saStr[5].Trim();
                // Fields past the sixth are joined to the message with single spaces, and empty
                // ones are dropped; for example, a message of "disk" followed by fields "full", ""
                // and "now" gives "disk full now". These later fields are not trimmed.
                for (int i = 6; i < saStr.Length; i++)
                {
                    if (saStr[i].Length > 0)
                    {
                        sMessage += " ";
                        sMessage += saStr[i];
                    }
                }
                if (sMessage.Length > m_nMaxMsgLen)
                {
                    sMessage = sMessage.Substring(0, m_nMaxMsgLen);
                }
                // A row counts as a duplicate when project, terminal, timestamp, source and error
                // all match; the timestamp enters the filter in DateTime's default string form.
                // Only rows held in m_rTable are checked, so database rows that were never loaded
                // are not seen.
                sTS = "ProjName = '" + FmtSQLSelTxt(m_rMyParent.ProjectName) + "' AND TerminalName = '"
                    + FmtSQLSelTxt(m_rMyParent.TerminalName) + "' AND TimeStamp = '" + dTS
                    + "' AND Source = '" + FmtSQLSelTxt(sSource) + "' AND Error = '" + FmtSQLSelTxt(sErr) + "'";
                rRows = m_rTable.Select(sTS);
                if (rRows.Length == 0)
                {
                    m_rTable.AddIndErrorLogRow(m_rMyParent.ProjectName, m_rMyParent.TerminalName,
                        dTS, sSeverity, sSource, sErr, sDetail, sMessage, Guid.NewGuid());
                return (1);
                }
            }
            return (0);
        }

        public Terminal MyTerminal
        {
            get
            {
                return m_rMyParent;
            }
            set
            {
                m_rMyParent = value;
            }
        }

        /// <summary>
        /// Setting the form binds this object to the form's error adapter and table, which Import
        /// fills and Export reads.
        /// </summary>
        public override Form1 MyForm1
        {
            get
            {
                return (base.MyForm1);
            }
            set
            {
                m_rAdapter = value.ErrAdapter;
                m_rTable = value.ErrTable;
                base.MyForm1 = value;
            }
        }

        /// <summary>
        /// Counts the current terminal's rows in the database; with no terminal, or on any failure,
        /// it reports 0.
        /// </summary>
        public int NumRecords()
        {
            int
                nNum;

            nNum = 0;
            if (m_rMyParent != null)
            {
                try
                {
                    nNum = (int)m_rAdapter.RecCount(m_rMyParent.ProjectName, m_rMyParent.TerminalName).Value;
                }
                catch
                {
                    nNum = 0;
                }
            }
            return (nNum);
        }

        /// <summary>
        /// Writes IndError.csv in the given directory from rows already in the form's table, with
        /// no reload first. Rows are filtered to the current terminal when one is set and sorted by
        /// timestamp. Returns the rows written, or 0 if anything in the try fails.
        /// </summary>
        public int Export(string sFileName)
        {
            string
                sOut = "",
                sSelect = "";
            int
                nNum = 0,
                nCount = 0;
            DataRow[]
                rRows;
            BatchDB.IndErrorLogRow
                rRow;

            try
            {
                // File.Delete ignores a missing file, so a first export proceeds; the header and
                // each row are then appended in UTF-16.
                File.Delete(sFileName + "\\IndError.csv");
                if (m_rMyParent != null)
                {
                    sSelect = "ProjName = '" + FmtSQLSelTxt(m_rMyParent.ProjectName) + "' AND TerminalName = '" + FmtSQLSelTxt(m_rMyParent.TerminalName) + "'";
                }
                rRows = m_rTable.Select(sSelect, "TimeStamp ASC");
                sOut = "ProjName,TerminalName,TimeStamp,Severity,Source,Error,Detail,Message";
                sOut += "\r\n";
                File.AppendAllText(sFileName + "\\IndError.csv", sOut, Encoding.Unicode);
                foreach (DataRow rdr in rRows)
                {
                    rRow = (BatchDB.IndErrorLogRow)rdr;
                    sOut = "\"" + rRow.ProjName.Trim();
                    sOut += "\",\"" + rRow.TerminalName.Trim();
                    sOut += "\",\"" + Convert780DateTime(rRow.TimeStamp);
                    sOut += "\",\"" + rRow.Severity.Trim();
                    sOut += "\",\"" + rRow.Source.Trim();
                    sOut += "\",\"" + rRow.Error.Trim();
                    sOut += "\",\"" + rRow.Detail.Trim();
                    sOut += "\",\"" + rRow.Message.Trim();
                    sOut += "\"\r\n";
                    File.AppendAllText(sFileName + "\\IndError.csv", sOut, Encoding.Unicode);
                    nNum++;
                    nCount++;
                    // Progress moves by one after every fifth row, with no status text or terminal
                    // refresh.
                    if (nCount > 4)
                    {
                        MyForm1.ProgBarInc(1);
                        nCount = 0;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + e.Message, Language.GetString(728));
                return (0);
            }
            ChangeLogger.AddConfigChg(string.Format("Exported {0} Error Log Table Records", nNum));
            return (nNum);
        }

        /// <summary>
        /// Returns the number of new rows taken from Error.csv, or 0 when the file is missing.
        /// </summary>
        public int Import(string sDirectory)
        {
            string[]
                saStr;
            int
                nNum = 0,
                nCount = 0;
            DataColumnCollection
                rCollection;

            if (File.Exists(sDirectory + "\\Error.csv"))
            {
                rCollection = m_rTable.Columns;
                m_nMaxDetailLen = rCollection["Detail"].MaxLength;
                m_nMaxMsgLen = rCollection["Message"].MaxLength;
                // The whole file is read at once as UTF-16 lines.
                saStr = File.ReadAllLines(sDirectory + "\\Error.csv", Encoding.Unicode);
                foreach( string sdr in saStr )
                {
                    // The first line only raises nNum to 1 and is not parsed. From then on nNum
                    // stays above 0, so every later line goes to ParseLine. Example: a header,
                    // three new lines and one duplicate leave nNum at 4.
                    if (nNum > 0)
                    {
                        nNum += ParseLine(sdr);
                    }
                    else
                    {
                        nNum++;
                    }
                nCount++;
                // Progress moves by two per 51 lines read, with a terminal display refresh when a
                // terminal is set.
                if (nCount > 50)
                    {
                        MyForm1.ProgBarInc(2);
                        nCount = 0;
                        if (MyTerminal != null)
                        {
                            MyTerminal.RefreshInSetupDisp(false);
                        }
                    }
                }
                try
                {
                    // Stores all rows ParseLine added; a failure shows a message, but the count is
                    // still returned.
                    m_rAdapter.Update(m_rTable);
                    Application.DoEvents();
                }
                catch(Exception e)
                {
                    MessageBox.Show(Language.GetString(4378) + "\r\n" + e.Message, Language.GetString(728));
                }
                // Takes back the header line counted above, so the example gives 3.
                nNum--;
            }
            ChangeLogger.AddConfigChg(string.Format("Imported {0} Error Log Table Records", nNum));
            return (nNum);
        }

        /// <summary>
        /// Deletes all rows through the adapter, then from the loaded table. Always returns 1; on
        /// failure it shows a message box and writes no change-log entry.
        /// </summary>
        public int ClearTable()
        {
            try
            {
                m_rAdapter.DeleteAll();
                // The form's copy of the table goes too, or a later delete of its rows finds none.
                m_rTable.Clear();
                Application.DoEvents();
                ChangeLogger.AddConfigChg("Deleted Error Log Table Content");
            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString(4172) + "\r\n" + e.Message, Language.GetString(728));
            }
            return (1);
        }

        public override string TreeName
        {
            get { return ""; }
        }

    }
}
