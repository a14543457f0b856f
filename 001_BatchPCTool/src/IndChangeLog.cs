#region Using Directives
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Batch_PC_Tool.BatchDBTableAdapters;
#endregion
namespace Batch_PC_Tool
{
    public class IndChangeLog : Batch_Base
    {
        #region Declarations
        CSVHelper m_Helper = new CSVHelper();
        IndChangeLogTableAdapter m_rAdapter = null;
        BatchDB.IndChangeLogDataTable m_rTable = null;
        Terminal m_rMyParent = null;
        int m_nNewDataLen;
        #endregion
        /*****************************************************************************/
        /*  Function Name: IndChangeLog Constructor                                  */
        /*        Purpose: Instatiate the IndChangeLog Object                        */
        /*     Paremeters:                                                           */
        /*        Returns:                                                           */
        /*        Exception:                                                         */
        /*  Description: This function starts to define the functionalities of       */
        /*               IndChangeLog class.                                         */
        /*  History: Rev.1.00  2020 Apr 09                                           */
        /*           Rev.1.00  2020 Apr 12 add to manage 1 adapter                   */
        /*****************************************************************************/
        public IndChangeLog()
        {
        }
        /*****************************************************************************/
        /*  Function Name: ParseLine                                                 */
        /*        Purpose: used to convert CSV line into DB rows                     */
        /*     Paremeters: The array containing the column items in this line        */
        /*        Returns: 1 if item actually added to table, else 0                 */
        /*        Exception:                                                         */
        /*  Description: This function is used to add datarows to the table          */
        /*  History: Rev.1.00  2020 Apr 09                                           */
        /*           Rev.1.00  2020 Apr 12 add to manage 1 adapter                   */
        /*****************************************************************************/
        private int ParseLine(string sLine)
        {
            string[] sParts;
            DateTime dtDate;
            string sUser;
            string sName;
            string sData;
            DataRow[] sSelArray;
            string sSelCmd;

            sParts = m_Helper.ParseCsvLine(sLine, 19);
            if (sParts.Length > 3)
            {
                dtDate = Convert780DateTime(sParts[0].Trim());
                sUser = sParts[1].Trim();
                sName = sParts[2].Trim();
                sData = sParts[3].Trim();
                // NewData is cut to the column's MaxLength, which Import reads before parsing
                // starts, so a long value is stored shortened instead of failing the later
                // database update.
                if (sData.Length > m_nNewDataLen)
                {
                    sData = sData.Substring(0, m_nNewDataLen);
                }
                // A row counts as a duplicate when project, terminal, timestamp and SDName all
                // match; Username and NewData are not compared, so an entry that differs only
                // there is still skipped.
                sSelCmd = "ProjName = '" + FmtSQLSelTxt( m_rMyParent.ProjectName)
                        + "' AND TerminalName = '" + FmtSQLSelTxt(m_rMyParent.TerminalName)
                        + "' AND TimeStamp = '" + dtDate 
                        + "' AND SDName = '" + FmtSQLSelTxt(sName) + "'";
                // The search runs against the in-memory table, so it also catches rows added
                // earlier from the same file as well as rows already loaded into the table.
                sSelArray = m_rTable.Select(sSelCmd);    
                if (sSelArray.Length == 0)
                {
                    // Each new row gets a fresh Guid, so the key never comes from the CSV file.
                    m_rTable.AddIndChangeLogRow(m_rMyParent.ProjectName, m_rMyParent.TerminalName, dtDate, 
                                                sUser, sName, sData, Guid.NewGuid()); 
                    // The 1 or 0 returned here is added straight into Import's running count.
                    return 1;
                }
            }
            return 0;
        }        
        /*****************************************************************************/
        /*  Function Name: IndChangeLog.MyTerminal                                   */
        /*        Purpose: Get/Set My Parent Terminal Object                         */
        /*  Description: This function get/set the m_rMyParent private data          */
        /*  History: Rev.1.00  2020 Apr 09                                           */
        /*           Rev.1.00  2020 Apr 12 add to manage 1 adapter                   */
        /*****************************************************************************/
        public Terminal MyTerminal
        {
            get { return m_rMyParent; }
            set { m_rMyParent = value; }
        }
        /*****************************************************************************/
        /*  Function Name: MyForm1 Property                                          */
        /*        Purpose: Set Form1 Object into the class level variable            */
        /*  Description: Get/Set the MyForm1 Property                                */    
        /*  History: Rev.1.00  2020 Apr 09                                           */
        /*           Rev.1.00  2020 Apr 12 add to manage 1 adapter                   */
        /*****************************************************************************/
        public override Form1 MyForm1
        {
            set
            {
                // The adapter and table come from the form and are shared with it; this class
                // keeps references to them rather than creating its own, so the form must be set
                // before any other member is used.
                m_rAdapter = value.IndChgAdapter;
                m_rTable = value.IndChgTable;
                base.MyForm1 = value;
            }
            get
            {
                return base.MyForm1;
            }
        }
        /*****************************************************************************/
        /*  Function Name: NumRecords                                                */
        /*        Purpose: return number of records in IndChangeLog Table            */
        /*     Paremeters:                                                           */
        /*        Returns: number of records in table                                */
        /*        Exception:                                                         */
        /*  Description: This function gets the size of the table from DB            */
        /*  History: Rev.1.00  2020 Apr 09                                           */
        /*           Rev.1.00  2020 Apr 12 add to manage 1 adapter                   */
        /*****************************************************************************/
        public int NumRecords()
        {
            int nRtn = 0;

            // With no terminal set there is no project or terminal to filter by, so the count is 0
            // and the database is not queried.
            if (m_rMyParent != null)
            {
                try
                {
                    nRtn = (int)m_rAdapter.RecCount(m_rMyParent.ProjectName, m_rMyParent.TerminalName);
                }
                catch
                {
                    nRtn = 0;
                }
            }
            return nRtn;
        }
        /*****************************************************************************/
        /*  Function Name: Export                                                    */
        /*        Purpose: export the DataTable Contents in a CVS file               */
        /*     Paremeters: file path                                                 */
        /*        Returns: number of records exported from table                     */
        /*        Exception:                                                         */
        /*  Description: This function sequences through the                         */
        /*               DataTable and exports each row to a .CSV file               */
        /*  History: Rev.1.00  2020 Apr 09                                           */
        /*           Rev.1.00  2020 Apr 12 add to manage 1 adapter                   */
        /*****************************************************************************/
        public int Export(string sFileName)
        {
            string sBuff = "";
            string sSelCmd = "";
            int nOutGood = 0;
            int nIncVal = 0;
            DataRow[] rTmpRows;

            try
            {
                // Export always writes into a file called IndChange.csv inside the given
                // directory, and that file is rebuilt from nothing each time. File.Delete does not
                // throw when the file is missing.
                File.Delete(sFileName + "\\IndChange.csv");
                // When there is no terminal the filter stays empty, and an empty Select filter
                // returns every row in the table across all projects and terminals.
                if (m_rMyParent != null)
                {
                    sSelCmd = "ProjName = '" + FmtSQLSelTxt(m_rMyParent.ProjectName)
                        + "' AND TerminalName = '" + FmtSQLSelTxt(m_rMyParent.TerminalName) + "'";
                }
                rTmpRows = m_rTable.Select(sSelCmd, "TimeStamp ASC");
                // The export's column order differs from what ParseLine reads on import: timestamp
                // first, then user, name and data. So an exported file does not have the import
                // layout.
                sBuff = "ProjName,TerminalName,Username,TimeStamp,SDName,NewData";
                sBuff = sBuff + "\r\n";
                File.AppendAllText(sFileName + "\\IndChange.csv", sBuff, System.Text.Encoding.Unicode);
                foreach (DataRow rRow in rTmpRows)
                {
                    BatchDB.IndChangeLogRow rIndChangeLogRow = (BatchDB.IndChangeLogRow)rRow;
                    sBuff = "\"" + rIndChangeLogRow.ProjName.Trim();
                    sBuff = sBuff + "\",\"" + rIndChangeLogRow.TerminalName.Trim();
                    sBuff = sBuff + "\",\"" + rIndChangeLogRow.Username.Trim();
                    sBuff = sBuff + "\",\"" + Convert780DateTime(rIndChangeLogRow.TimeStamp);
                    sBuff = sBuff + "\",\"" + rIndChangeLogRow.SDName.Trim();
                    // NewData is written without trimming, unlike the other fields, so its spacing
                    // is kept; any quote character inside it is written out unescaped.
                    sBuff = sBuff + "\",\"" + rIndChangeLogRow.NewData;

                    sBuff += "\"\r\n";
                    File.AppendAllText(sFileName + "\\IndChange.csv", sBuff, System.Text.Encoding.Unicode);
                    nOutGood++;
                    nIncVal++;
                    // The progress bar moves one step for every five rows exported, so for example
                    // 12 rows give 2 steps.
                    if (nIncVal > 4)
                    {
                        MyForm1.ProgBarInc(1);
                        nIncVal = 0;
                    }
                }

            }
            catch (Exception rEx)
            {
                // If any write or select fails, the method returns 0 even when some rows were
                // already written, and no config-log entry is made.
                MessageBox.Show(Language.GetString(4171) + "\r\n" + rEx.Message, Language.GetString(728));
                return 0;
            }            
            // Add Change Log Entry
            ChangeLogger.AddConfigChg("Exported " + String.Format("{0} IND780 Change Log Table Records", nOutGood));
            return nOutGood;
        }

        /*****************************************************************************/
        /*  Function Name: Import                                                    */
        /*        Purpose: import the DataTable Contents from a CVS file             */
        /*     Paremeters: file path                                                 */
        /*        Returns: number of records imported to table                       */
        /*        Exception:                                                         */
        /*  Description: This function imports contents of a                         */
        /*               .CSV file into the DataTable                                */
        /*  History: Rev.1.00  2020 Apr 09                                           */
        /*****************************************************************************/
        public int Import(string sDirectory)
        {
            int nNumRows = 0;
            int nIncVal = 0;

            // Read entire file in and convert to table items
            if (File.Exists(sDirectory + "\\Change.csv"))
            {
                string[] sLines;
                DataColumnCollection rTheCols;

                rTheCols = m_rTable.Columns;
                m_nNewDataLen = rTheCols["NewData"].MaxLength;
                sLines = File.ReadAllLines(sDirectory + "\\Change.csv", System.Text.Encoding.Unicode);
                foreach (string sLine in sLines)
                {
                    // nNumRows starts at 0, so only the first line is treated as the header and it
                    // adds 1; after that nNumRows is always above 0 and every remaining line goes
                    // through ParseLine.
                    if (nNumRows > 0)
                    {
                        nNumRows += ParseLine(sLine);
                    }
                    else
                    {
                        nNumRows++;                          // Header line
                    }
                    nIncVal++;
                    // Every 51 lines the progress bar moves two steps and the setup display is
                    // refreshed, which keeps the UI responsive while a large file is read.
                    if (nIncVal > 50)
                    {
                        MyForm1.ProgBarInc(2);
                        nIncVal = 0;
                        if (MyTerminal != null)
                        {
                            MyTerminal.RefreshInSetupDisp(false);
                        }
                    }
                }
                // Now Add Table to DB
                try    
                {
                     // All parsed rows are sent to the database in a single Update after the whole
                     // file has been read. If that update fails, the rows stay in the in-memory
                     // table and the returned count still includes them.
                     m_rAdapter.Update(m_rTable);
                     Application.DoEvents();
                }
                catch (Exception rEx)
                {
                    MessageBox.Show(Language.GetString(4378) + "\r\n" + rEx.Message, Language.GetString(728));
                }
                // One is subtracted to take the header line back out, so a file with a header and
                // 10 new entries returns 10. An empty file, however, gives -1.
                nNumRows--;
            }
            // Add Change Log Entry
            ChangeLogger.AddConfigChg("Imported " + String.Format("{0} IND780 Change Log Table Records", nNumRows));
            return nNumRows;
        }

        /*****************************************************************************/
        /*  Function Name: ClearTable                                                */
        /*        Purpose: Delete All Rows in the Table                              */
        /*     Paremeters:                                                           */
        /*        Returns: 1                                                         */
        /*        Exception:                                                         */
        /*  Description: This function deletes all of the rows in the table          */
        /*  History: Rev.1.00  2020 Apr 12 Create new for rfadapter                  */
        /*****************************************************************************/
        public int ClearTable()
        {
            try
            {
                // DeleteAll is called without a project or terminal argument. The return value is
                // 1 whether or not the delete succeeded.
                m_rAdapter.DeleteAll();
                // The form's copy of the table goes too, or a later delete of its rows finds none.
                m_rTable.Clear();
                Application.DoEvents();
                ChangeLogger.AddConfigChg("Deleted IND780 Change Log Table Content");
            }
            catch (Exception rEx)
            {
                MessageBox.Show(Language.GetString(4172) + "\r\n" + rEx.Message, Language.GetString(728));
            }
            return 1;
        }
        /*****************************************************************************/
        /*  Function Name: TreeName property                                         */
        /*        Purpose: Gets the name for treeview node                           */
        /*  Description: This is a basic overide on TreeName property of Batch_Base  */
        /*               this class                                                  */
        /*  History: Rev.1.00  2020-04-09                                            */
        /*****************************************************************************/
        public override string TreeName
        {
            get
            {
                // An empty tree name is returned, so this object gives no text of its own for a
                // tree node.
                return ""; 
            }
        }
    }
}
