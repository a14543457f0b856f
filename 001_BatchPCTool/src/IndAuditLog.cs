/*
 * Moves a terminal's audit log between a text file, the database and a CSV export. The MyForm1
 * setter must run first, because it takes the adapter and table that the other methods use.
 * MyTerminal supplies the project and terminal names that tag imported rows and filter exported
 * ones. Import reads Batch_Audit.log line by line and hands each line to ParseLine, which writes
 * it to the database through the adapter. Export reloads the table from the database and writes
 * the selected rows to IndAudit.csv, while NumRecords and ClearTable act on the database through
 * the same adapter.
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
    public class IndAuditLog:Batch_Base
    {
        /// <summary>
        /// Taken from the form in the MyForm1 setter and null until then, so every database method
        /// needs that setter to have run.
        /// </summary>
        private IndAuditLogTableAdapter m_rAdapter;
        private BatchDB.IndAuditLogDataTable m_rTable;
        private Terminal
            m_rMyParent;
        private CSVHelper
            m_Helper = new CSVHelper();
        /// <summary>
        /// Column length limits read in Import before any line is parsed; ParseLine cuts the log
        /// code and message to these.
        /// </summary>
        private int
            m_nMaxMsgLen,
            m_nMaxLogCodeLen;

        public IndAuditLog()
        {
        }

        /// <summary>
        /// Turns one log line into a database row tagged with the current terminal's project and
        /// terminal names. It returns 1 when the line had at least three fields and was inserted,
        /// else 0, so Import can sum the results into its count. Fields are timestamp, user name,
        /// log code and message, in that order. It reads m_rMyParent without a check, so MyTerminal
        /// must be set first.
        /// </summary>
        private int ParseLine(string sLine)
        {
            string
                sUn;
            DateTime
                dTS;
            string[]
                saStr;
            string
                sLC,
                sMsg;

            saStr = m_Helper.ParseCsvLine(sLine, 19);
            if (saStr.Length > 2)
            {
                dTS = Convert780DateTime(saStr[0].Trim());
                sUn = saStr[1].Trim();
                sLC = saStr[2].Trim();
                // Example: with a limit of 10, a code of 12 characters keeps its first 10.
                if (sLC.Length > m_nMaxLogCodeLen)
                {
                    sLC = sLC.Substring(0, m_nMaxLogCodeLen);
                }
                // ParseCsvLine pads missing fields with "", so a line with exactly three fields
                // gets an empty message.
                sMsg = saStr[3].Trim();
                if (sMsg.Length > m_nMaxMsgLen)
                {
                    sMsg = sMsg.Substring(0, m_nMaxMsgLen);
                }
                // The row goes to the database through the adapter's Insert call rather than into
                // m_rTable, and each row gets a new Guid.
                m_rAdapter.Insert(m_rMyParent.ProjectName, m_rMyParent.TerminalName,
                    dTS, sUn, sLC, sMsg, Guid.NewGuid());
                return (1);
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
        /// Setting the form also binds this object to the form's audit adapter and table, so
        /// instances given the same form share its loaded rows.
        /// </summary>
        public override Form1 MyForm1
        {
            get
            {
                return (base.MyForm1);
            }
            set
            {
                m_rAdapter = value.AuditAdapter;
                m_rTable = value.AuditTable;
                base.MyForm1 = value;
            }
        }

        /// <summary>
        /// Asks the database, not the loaded table, for the number of rows of the current terminal;
        /// with no terminal set, or on any failure in the query or the cast, it reports 0.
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
        /// Limits the export to rows whose project and terminal match the current terminal; with no
        /// terminal the filter stays empty and DataTable.Select returns every row.
        /// </summary>
        public int Export(string sFileName)
        {
            string
                sSelect = "";

            if (m_rMyParent != null)
            {
                sSelect = "ProjName = '" + FmtSQLSelTxt(m_rMyParent.ProjectName) + "' AND TerminalName = '" + FmtSQLSelTxt(m_rMyParent.TerminalName) + "'";
            }
            return(Export(sFileName, sSelect));
        }

        /// <summary>
        /// sFileName is a directory, and IndAudit.csv is created inside it. Returns the number of
        /// rows written, or 0 if anything in the try fails, even after some rows have reached the
        /// file.
        /// </summary>
        public int Export(string sFileName, string sSelect)
        {
            string
                sOut = "";
            int
                nNum = 0,
                nCount = 0;
            DataRow[]
                rRows;
            BatchDB.IndAuditLogRow
                rRow;

            // Loads the database rows into the form's table before the select; this call sits
            // outside the try, so a failure here reaches the caller instead of the message box.
            m_rAdapter.Fill(m_rTable);
            try
            {
                // Any earlier export is removed so the appends below start a fresh file; the
                // header and each row are then written with separate appends in UTF-16.
                File.Delete(sFileName + "\\IndAudit.csv");
                rRows = m_rTable.Select(sSelect, "TimeStamp ASC");
                sOut = "ProjName,TerminalName,Username,TimeStamp,LogCode,Message";
                sOut += "\r\n";
                File.AppendAllText(sFileName + "\\IndAudit.csv", sOut, Encoding.Unicode);
                foreach (DataRow rdr in rRows)
                {
                    rRow = (BatchDB.IndAuditLogRow)rdr;
                    sOut = "\"" + rRow.ProjName.Trim();
                    sOut += "\",\"" + rRow.TerminalName.Trim();
                    sOut += "\",\"" + rRow.Username.Trim();
                    sOut += "\",\"" + Convert780DateTime(rRow.TimeStamp);
                    sOut += "\",\"" + rRow.LogCode.Trim();
                    // The message is the one field written without trimming.
                    sOut += "\",\"" + rRow.Message;
                    sOut += "\"\r\n";
                    File.AppendAllText(sFileName + "\\IndAudit.csv", sOut, Encoding.Unicode);
                    nNum++;
                    nCount++;
                // nCount reaches 51 on the 51st row, so the progress bar, status text and terminal
                // display update once per 51 rows.
                if (nCount > 50)
                    {
                        MyForm1.ProgBarInc(1);
                        MyForm1.WorkingStatus("Records = " + nNum.ToString());
                        nCount = 0;
                        if (MyTerminal != null)
                        {
                            MyTerminal.RefreshInSetupDisp(false);
                        }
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
        /// Reads Batch_Audit.log from the directory as UTF-16 and returns the number of lines
        /// ParseLine accepted. A missing file, or one that cannot be opened, imports nothing and
        /// returns 0, but the change log still records the import.
        /// </summary>
        public int Import(string sDirectory)
        {
            StreamReader
                rFile = null;
            string
                sLine;
            int
                nNum = 0,
                nCount = 0;
            DataColumnCollection
                rCollection;

            if (File.Exists(sDirectory + "\\Batch_Audit.log"))
            {
                rCollection = m_rTable.Columns;
                // The limits are fetched here because ParseLine relies on them and Import is its
                // only caller.
                m_nMaxMsgLen = rCollection["Message"].MaxLength;
                m_nMaxLogCodeLen = rCollection["LogCode"].MaxLength;
                try
                {
                    rFile = new StreamReader(sDirectory + "\\Batch_Audit.log", Encoding.Unicode);
                }
                catch
                {
                    rFile = null;
                }
                if (rFile != null)
                {
                    while ((sLine = rFile.ReadLine()) != null)
                    {
                        // nNum counts accepted lines and nCount every line read, so progress moves
                        // by two per 51 lines read, not per row stored.
                        nNum += ParseLine(sLine);
                        nCount++;
                        if (nCount > 50)
                        {
                            MyForm1.ProgBarInc(2);
                            MyForm1.WorkingStatus(Language.GetString(4377) + " = " + nNum.ToString());
                            nCount = 0;
                            if (MyTerminal != null)
                            {
                                MyTerminal.RefreshInSetupDisp(false);
                            }
                        }
                    }
                    try
                    {
                        // Sends any pending changes in the form's table to the database and then
                        // lets the form process waiting messages; a failure only shows a message,
                        // and the count already gathered is still returned.
                        m_rAdapter.Update(m_rTable);
                        Application.DoEvents();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(Language.GetString(4378) + "\r\n" + e.Message, Language.GetString(728));
                    }
                    rFile.Close();
                }
            }
            ChangeLogger.AddConfigChg(string.Format("Imported {0} Audit Log Table Records", nNum));
            return (nNum);
        }

        /// <summary>
        /// Removes every row through the adapter's DeleteAll, then from the loaded table. Returns 1
        /// whether or not it succeeded; a failure shows only a message box and skips the change-log
        /// entry.
        /// </summary>
        public int ClearTable()
        {
            try
            {
                m_rAdapter.DeleteAll();
                // The form's copy of the table goes too, or a later delete of its rows finds none.
                m_rTable.Clear();
                Application.DoEvents();
                ChangeLogger.AddConfigChg("Deleted Audit Log Table Content");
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
