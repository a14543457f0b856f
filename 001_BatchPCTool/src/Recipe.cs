/*
 * Keeps one master recipe in step with its row in the MasterRecipes table and moves it between
 * that row, the tree view, a Standard_A3.csv file, a string-array snapshot and the 780 standard
 * table. Load hands off to ReadRow, which either adds and stores a new row with one end-recipe
 * phase or fetches an existing row and its phases. Property setters write straight into the cached
 * row, log the change and set m_fModified; nothing reaches the database until Save, except Units,
 * which updates at once. Import paths parse 19-field CSV lines and finish with Save. WriteTo780
 * pushes the snapshot from GetSerializedData row by row.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Text;

namespace Batch_PC_Tool
{
    /////////////////////////////////////////////////////////////////////
    // Recipe 
    [Serializable()]
    public class Recipe : Procedure
    {
        // Results of the recipe's database and terminal table calls
        public enum DB_RETURN_CODES
        {
            /// <summary>
            /// Enum order gives SUCCESS 0, FAILURE 1, EXISTS 2 and NONEXISTENCE 3; callers compare
            /// these as ints.
            /// </summary>
            DB_STAT_SUCCESS,
            DB_STAT_FAILURE,
            DB_STAT_EXISTS,
            DB_STAT_NONEXISTENCE
        }
        /// <summary>
        /// One table-header line, one recipe-header line and up to 299 phase lines.
        /// </summary>
        private const int MAX_SER_RCP_LINES = 301;
        /// <summary>
        /// Variable slots are numbered 1 to MAX_VARS, matching the VarName01 to VarName30 columns.
        /// </summary>
        public const int MAX_VARS = 30;
        public const int MASTER_RECIPE_TABLE = 3;
        /// <summary>
        /// NonSerialized covers only m_rTerminal, the field right below it.
        /// </summary>
        [NonSerialized()]
        private Terminal m_rTerminal = null;
        /// <summary>
        /// The tree node whose Tag points back to this recipe; it stays null when Load gets no form
        /// or no node.
        /// </summary>
        private TreeNode m_rNode = null;
        /// <summary>
        /// Adapter and table are borrowed from the form in ReadRow; Update on this adapter is what
        /// saves the row.
        /// </summary>
        private Batch_PC_Tool.BatchDBTableAdapters.MasterRecipesTableAdapter m_rMRAdapter = null;
        private BatchDB.MasterRecipesDataTable m_rMRTable = null;
        /// <summary>
        /// The cached typed row that every property reads and writes; it is null until ReadRow
        /// finds or adds it.
        /// </summary>
        private BatchDB.MasterRecipesRow m_rMRRow = null;
        private Batch_PC_Tool.BatchDBTableAdapters.RecipePhasesTableAdapter m_rPhsAdapter = null;
        private BatchDB.RecipePhasesDataTable m_rPhsTable = null;
        /// <summary>
        /// Set by the property setters and cleared only at the end of a Save that has something to
        /// save.
        /// </summary>
        private bool m_fModified = false;
        /// <summary>
        /// Phase dirty flag; the PhsModified setter can only raise it, and Save lowers it.
        /// </summary>
        private bool m_fPhsModified = false;
        private bool m_fNew = false;
        /// <summary>
        /// Reused buffer filled by GetSerializedData, so each call hands back the same array
        /// instance.
        /// </summary>
        string[] serializableData = new string[MAX_SER_RCP_LINES];
        private CSVHelper m_Helper = new CSVHelper();

        // Load()
        public int Load(Form1 rForm, TreeNode rNode, BatchDB.MasterRecipesRow row)
        {
            // Loads an existing recipe using the project, terminal and recipe name held in the
            // given row.
            return Load(rForm, rNode, row, row.ProjName, row.TerminalName, row.RecipeName);
        }
        public int Load(Form1 rForm, TreeNode rNode, String sProjName, String sTermName, String sName)
        {
            // Passes a null row, so this overload always creates a new recipe under the given
            // names.
            return Load(rForm, rNode, null, sProjName, sTermName, sName);
        }
        protected int Load(Form1 rForm, TreeNode rNode, BatchDB.MasterRecipesRow row, String sProjName, String sTermName, String sName)
        {
            int ret = (int)DB_RETURN_CODES.DB_STAT_SUCCESS;
            // The form is stored first because ReadRow borrows the adapters and tables from it.
            m_rForm = rForm;
            if (rForm != null && rNode != null)
            {
                m_rNode = rNode;
                // The tag is set only when both form and node are present.
                m_rNode.Tag = new TreeTag(Form1.FormType.TP_RECIPE, this, Form1.TreeLocation.RECIPE);
            }
            if (row == null)
            {
                // m_fNew must be set before ReadRow, because ReadRow uses it to choose between
                // adding and fetching a row.
                m_fNew = true;
                ret = ReadRow(sProjName, sTermName, sName);
            }
            else
            {
                m_fNew = false;
                // Only the recipe name comes from the row; project and terminal still come from
                // the parameters.
                ret = ReadRow(sProjName, sTermName, row.RecipeName);
            }
            return ret;
        }

        /// <summary>
        /// Snapshot form of the recipe: reading exports every line in copy mode, and assigning
        /// imports the lines as a new recipe with a free name.
        /// </summary>
        public string[] serializedData
        {
            get
            {
                return GetSerializedData(true);
            }
            set
            {
                ImportSerializedLines(value);
            }

        }

        /// <summary>
        /// Fills serializableData in this order: the table-header line at index 0, the recipe
        /// header at 1, then each top-level phase line. A unit procedure's child phases follow it,
        /// and an operator-hold phase may add a second line after its own. Once all 301 slots are
        /// full the method returns early without blanking the rest; otherwise every unused slot is
        /// set to "". Example: one unit procedure holding two phases fills indexes 2, 3 and 4, and
        /// 5 through 300 become empty.
        /// </summary>
        private string[] GetSerializedData(bool fCopy) // true = Copy, false = Write to SD
        {
            int rowIdx = 2;
            this.serializableData[0] = ExportString(this.MyTerminal);
            this.serializableData[1] = this.ExportString1();
            foreach (PhsBase br in this.m_aPhases)
            {
                // Checked before each write so the index never passes the last slot, 300.
                if (rowIdx == MAX_SER_RCP_LINES)
                {
                    return this.serializableData;
                }
                this.serializableData[rowIdx++] = br.ExportPhaseString(fCopy);
                if (br.RecType == Form1.REC_TYPE.RT_PHS_UNIT_PROC)
                {
                    foreach (PhsBase bra in ((PhsUnitProc)br).PhaseList)
                    {
                        if (rowIdx == MAX_SER_RCP_LINES)
                        {
                            return this.serializableData;
                        }
                        this.serializableData[rowIdx++] = bra.ExportPhaseString(fCopy);
                        if (bra.RecType == Form1.REC_TYPE.RT_PHS_OPER_HOLD)
                        {
                            string sExtra = ((PhsOperHold)bra).ExportPhaseString2(fCopy);
                            // The extra line is added only when it is non-empty and a slot
                            // remains.
                            if (sExtra.Length > 0 && rowIdx < MAX_SER_RCP_LINES)
                            {
                                this.serializableData[rowIdx++] = sExtra;
                            }
                        }
                    }
                }
                else if (br.RecType == Form1.REC_TYPE.RT_PHS_OPER_HOLD)
                {
                    string sExtra = ((PhsOperHold)br).ExportPhaseString2(fCopy);
                    if (sExtra.Length > 0 && rowIdx < MAX_SER_RCP_LINES)
                    {
                        this.serializableData[rowIdx++] = sExtra;
                    }
                }
            }
            // Blanks the tail so no lines from an earlier, longer recipe stay in the reused
            // buffer.
            for (; rowIdx < MAX_SER_RCP_LINES; rowIdx++)
            {
                this.serializableData[rowIdx] = "";
            }
            return this.serializableData;
        }

        /// <summary>
        /// Appends the table-header line to Standard_A3.csv in the given folder as UTF-16; it
        /// returns 0 on success and on failure, and on failure shows a message box.
        /// </summary>
        static public int ExportHdr(String sDirectory, Terminal rTerm)
        {
            String sLine = ExportString(rTerm);

            try
            {
                File.AppendAllText(sDirectory + "\\Standard_A3.csv", sLine, Encoding.Unicode);
            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString((int)LangItem.IDS_ERROR_EXPORTING_TO_FILE) + "\r\n" + e.Message, Language.GetString((int)LangItem.IDS_TITLE_ERROR));
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Treats the argument as a folder: the recipe header line goes into its Standard_A3.csv,
        /// then each phase exports itself to the same folder. It returns 0 after showing an error
        /// when the header append fails, so no phase is written in that case, and 1 otherwise.
        /// </summary>
        public int Export(string sFileName)
        {
            String sLine = ExportString1();

            try
            {
                File.AppendAllText(sFileName + "\\Standard_A3.csv", sLine, Encoding.Unicode);
            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString((int)LangItem.IDS_ERROR_EXPORTING_TO_FILE) + "\r\n" + e.Message, Language.GetString((int)LangItem.IDS_TITLE_ERROR));
                return 0;
            }
            foreach (PhsBase br in m_aPhases)
            {
                br.Export(sFileName);
            }
            return 1;
        }

        /// <summary>
        /// Builds the 19-field quoted CSV line that marks the table header. The numbered comments
        /// count fields from 1, which are indexes 0 to 18 once parsed. Example: MR_Version "5" puts
        /// "5 1" in field 4, and fields 1 and 3 both hold MR_TABLE_HEADER.
        /// </summary>
        static public String ExportString(Terminal rTerm)
        {
            String sLine = "\"MR_TABLE_HEADER"; // 1
            sLine += "\",\"";						// 2
            sLine += "\",\"MR_TABLE_HEADER";		// 3
            sLine += "\",\"" + rTerm.MR_Version + " 1"; // 4
            sLine += "\",\"";						// 5
            sLine += "\",\"";						// 6
            sLine += "\",\"";						// 7
            sLine += "\",\"";						// 8
            sLine += "\",\"";						// 9
            sLine += "\",\"";						// 10
            sLine += "\",\"";						// 11
            sLine += "\",\"";						// 12
            sLine += "\",\"";						// 13
            sLine += "\",\"";						// 14
            sLine += "\",\"";						// 15
            sLine += "\",\"";						// 16
            sLine += "\",\"";						// 17
            sLine += "\",\"" + rTerm.MR_Author;			// 18
            sLine += "\",\"" + rTerm.MR_DateTime;			// 19
            sLine += "\"\r\n";

            return sLine;
        }
        /// <summary>
        /// Builds the 19-field recipe header line with the layout that Import(String[], ...) reads
        /// back: name at index 0, type at 2, "Version Status" at 3, "Target Units" at 4, rescale
        /// factors at 5 and 6, campaign at 8, OperRuntimeMsg at 14, author at 17 and "date time" at
        /// 18.
        /// </summary>
        private String ExportString1()
        {
            String sLine = "\"" + Name;								// 1
            sLine += "\",\"" + Description;							// 2
            sLine += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_RECIPE_HEADER);	// 3
            sLine += "\",\"" + Version + " " + Status;			// 4
            sLine += "\",\"" + Target + " " + Units;			// 5
            sLine += "\",\"" + MinRescaleFactor;				// 6
            sLine += "\",\"" + MaxRescaleFactor;				// 7
            sLine += "\",\"" + DeliveredWtCalc;				// 8
            sLine += "\",\"" + Campaign;							// 9
            // Opens field 10; the branch below fills it and the next append closes it.
            sLine += "\",\"";
            // A temporary recipe with a known origin writes that recipe's name; one without an
            // origin writes "TEMP", the only value Import turns back into TempRecipe.
            if (TempRecipe && OrigMasterRecipe != "")
            {
                sLine += OrigMasterRecipe;						// 10
            }
            else if (TempRecipe) // old
            {
                sLine += "TEMP";
            }
            sLine += "\",\"";						    // 11
            sLine += "\",\"";						    // 12
            sLine += "\",\"";						    // 13
            sLine += "\",\"";						    // 14
            sLine += "\",\"" + OperRuntimeMsg;		    // 15
            sLine += "\",\"";						    // 16
            sLine += "\",\"";						    // 17
            sLine += "\",\"" + Author;					// 18
            sLine += "\",\"" + CreationDate + " " + CreationTime;   // 19
            sLine += "\"\r\n";

            return sLine;
        }

        /// <summary>
        /// Bumps the progress bar once, then reads Standard_A3.csv from the folder as UTF-16 and
        /// imports all of its lines; it returns 0 when the file is missing.
        /// </summary>
        public int Import(string sDirectory)
        {
            MyForm1.ProgBarInc(1);
            if (File.Exists(sDirectory + "\\" + "Standard_A3.csv"))
            {
                string[] aLines = File.ReadAllLines(sDirectory + "\\Standard_A3.csv", Encoding.Unicode);

                return ImportLines(aLines);
            }
            return 0;
        }

        /// <summary>
        /// Keeps only lines that parse to exactly 19 fields, then creates one new recipe on this
        /// recipe's terminal for each recipe header among them. Each new recipe receives the whole
        /// parsed list and picks out its own phases. The count returned and the progress steps
        /// cover every kept line, not only headers.
        /// </summary>
        public int ImportLines(String[] asLines)
        {
            int iLines = 0;

            ArrayList asImportedLines = new ArrayList();
            foreach (String sLine in asLines)
            {
                String[] saFields = m_Helper.ParseCsvLine(sLine, 19);

                if (saFields.Length == 19)
                {
                    asImportedLines.Add(saFields);
                }
            }

            foreach (String[] saFields in asImportedLines)
            {
                if (saFields[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_RECIPE_HEADER))
                {
                    // A recipe with the same name that the user declines to overwrite is kept, and
                    // that header is skipped.
                    Recipe r = MyTerminal.FindMR(saFields[0]);
                    if (r != null)
                    {
                        FrmSure frm = new FrmSure();
                        frm.UserText = Language.GetString((int)LangItem.IDS_CONFIRM_OVERWRITING_RECIPE) + " "
                            + saFields[0];
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Clearing r after the delete lets the creation branch below run for
                            // the overwrite case too.
                            MyTerminal.DeleteRecipe(r);
                            r = null;
                        }
                    }
                    if (r == null)
                    {
                        r = MyTerminal.NewRecipe(false);
                        r.Import(saFields, asImportedLines);
                    }
                }
                iLines++;
                MyForm1.ProgBarInc(1);
            }
            return iLines;
        }

        /// <summary>
        /// Imports a snapshot as a new recipe under the first free "New Recipe" name, rewriting the
        /// header and the name references as it parses. It returns 1 after deleting this recipe
        /// when all 99 candidate names are taken, and 0 otherwise.
        /// </summary>
        public int ImportSerializedLines(String[] asLines)
        {
            int iLines = 0;
            int iInc, iNum = 2;
            String abHdrPhs = "";
            String abHdrMR = "New Recipe";
            String abMR = "";
            Recipe recFound = null;

            abMR = abHdrMR;
            // get first available # for new recipe name
            for (iInc = 1; iInc < 100; iInc++)
            {
                recFound = MyTerminal.FindMR(abMR);
                if (recFound == null)
                {
                    if (iInc == 1)
                    {
                        break;
                    }
                    iNum--;
                    abMR = abHdrMR + " " + iNum.ToString();
                    break;
                }
                abMR = abHdrMR + " " + iNum.ToString();
                iNum++;

            }
            // iInc reaches 100 only when the loop ran out without a break, meaning every candidate
            // name was found.
            if (iInc == 100)
            {
                MyTerminal.DeleteRecipe(this);
                return 1; // Failure
            }
            // first, parse the lines and fix up the recipe name at the same time
            ArrayList asImportedLines = new ArrayList();
            foreach (String sLine in asLines)
            {
                String[] saFields = m_Helper.ParseCsvLine(sLine, 19);

                // Lines with an empty first field are skipped and not counted, so iLines counts
                // only non-empty lines.
                if (saFields[0].Length > 0)
                {
                    // Records the recipe's name as it came in, before the rewrite below replaces
                    // it.
                    if (saFields[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_RECIPE_HEADER))
                    {
                        abHdrPhs = saFields[0];
                    }
                    if (saFields.Length == 19)
                    {
                        // The second counted line is the recipe header, since index 0 of a
                        // snapshot is the table header. It gets the new name, a fresh creation
                        // stamp, "1 3" for version and status, and a placeholder author.
                        if (iLines == 1)
                        {
                            DateTime now = System.DateTime.Now;
                            string sDate = now.Date.ToString("yyyy/MM/dd");
                            string sTime = now.ToString("HH:mm:ss");
                            string sDT = sDate + " " + sTime;
                            saFields[18] = sDT; // creation date/time;
                            saFields[0] = abMR;
                            saFields[3] = "1 3";
                            saFields[17] = "Enter Name";
                        }
                        // Later lines whose fourth field holds the original recipe name are
                        // pointed at the new name.
                        if (iLines > 1 && abHdrPhs == saFields[3])
                        {
                            saFields[3] = abMR;
                        }
                        asImportedLines.Add(saFields);
                    }
                    iLines++;
                }
            }

            // next, import all header lines
            foreach (String[] saFields in asImportedLines)
            {
                if (saFields[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_RECIPE_HEADER))
                {

                    // No version bump, and the snapshot flag is passed on to the phase import.
                    Import(saFields, asImportedLines, false, true);
                }
            }

            SavePhases();
            return 0;
        }
        /// <summary>
        /// Default import: bumps the version on the first save and treats the lines as file lines,
        /// not a snapshot.
        /// </summary>
        public int Import(String[] sFields, ArrayList sLines)
        {
            return Import(sFields, sLines, true, false);
        }
        public int Import(String[] sFields, ArrayList sLines, bool fIncVer)
        {
            return Import(sFields, sLines, fIncVer, false);
        }
        /// <summary>
        /// Copies the parsed header fields into the row through the property setters, so each
        /// change is logged, and saves. It then drops a lone existing phase, imports the phases
        /// that belong to this recipe from sLines, and saves again without a version bump if
        /// anything changed. The return value comes from ImportPhases.
        /// </summary>
        public int Import(String[] sFields, ArrayList sLines, bool fIncVer, bool fSer)
        {
            Name = sFields[0];
            Description = sFields[1];
            // Fields of one character or less are ignored. "4 Live" splits into Version "4" and
            // the status text, and a count of 2 keeps any further spaces inside the status. The
            // status text is matched against the localized names, so the "3" in "1 3" stores
            // status 3.
            if (sFields[3].Length > 1)
            {
                string[] saSep = { " " };
                string[] sub = sFields[3].Split(saSep, 2, System.StringSplitOptions.None);
                if (sub.Length > 0)
                {
                    Version = sub[0];
                    if (sub.Length > 1)
                    {
                        Status = sub[1];
                    }
                }
            }
            // Only the target half of "Target Units" is read here, and the Target setter runs
            // Double.Parse on it.
            if (sFields[4].Length > 1)
            {
                string[] saSep2 = { " " };
                string[] sub2 = sFields[4].Split(saSep2, 2, System.StringSplitOptions.None);
                if (sub2.Length > 0)
                {
                    Target = sub2[0];
                }
            }
            // A rescale factor that does not parse falls back to zero instead of aborting the
            // import.
            try
            {
                MinRescaleFactor = Double.Parse(sFields[5]);
            }
            catch
            {
                MinRescaleFactor = (float)0.0;
            }
            try
            {
                MaxRescaleFactor = Double.Parse(sFields[6]);
            }
            catch
            {
                MaxRescaleFactor = (float)0.0;
            }
            DeliveredWtCalc = sFields[7];
            Campaign = sFields[8];
            // Only the exact text "TEMP" sets the flag; an origin name in this field is not read
            // back.
            if ("TEMP" == sFields[9])
            {
                TempRecipe = true;
            }
            OperRuntimeMsg = sFields[14];
            Author = sFields[17];
            // Splits "yyyy/MM/dd HH:mm:ss" at the first space into date and time through the
            // private setters, which neither log nor mark the recipe modified.
            if (sFields[18].Length > 1)
            {
                string[] saSep3 = {" "};
                string[] sub3 = sFields[18].Split(saSep3, 2, StringSplitOptions.None);

                if (sub3.Length > 0)
                {
                    CreationDate = sub3[0];
                    if (sub3.Length > 1)
                    {
                        CreationTime = sub3[1];
                    }
                }
            }
            // Saves the header first; a single phase still present, such as the end-recipe step
            // that ReadRow adds to a new recipe, is then removed so the imported phases take its
            // place.
            Save(fIncVer);
            if (m_aPhases.Count == 1)
            {
                PhsBase ph = (PhsBase)m_aPhases[0];
                DeletePhase(ph);
            }
            int iRet = ImportPhases(sLines, this, fSer);
            if (Modified)
            {
                Save(false);
            }
            return iRet;
        }

        /// <summary>
        /// Sets the base-class names, borrows the form's adapters and tables, and either adds a row
        /// or fetches the existing one. Any exception shows a message and returns DB_STAT_FAILURE,
        /// but only when a form is present; with no form the result stays DB_STAT_SUCCESS.
        /// </summary>
        protected int ReadRow(String sProjName, String sTermName, String sName)
        {
            int iRet = (int)DB_RETURN_CODES.DB_STAT_SUCCESS;
            ProjectName = sProjName;
            TerminalName = sTermName;
            MasterRecipeName = sName;
            ParentRecipeName = sName;
            try
            {
                m_rMRAdapter = m_rForm.MRAdapter;
                m_rMRTable = m_rForm.MRTable;
                m_rPhsAdapter = m_rForm.PhsAdapter;
                m_rPhsTable = m_rForm.PhsTable;

                if (m_fNew)
                {
                    // The new row gets fixed defaults, the current user, the current date and time
                    // as yyyy/MM/dd and HH:mm:ss, and thirty blank variable names.
                    ChangeLogger.AddProjChange(sProjName, sTermName, "Created New Recipe - " + sName, true);
                    DateTime dt = System.DateTime.Now;
                    m_rMRTable.AddMasterRecipesRow(sProjName, sTermName, sName,
                        sName, Form1.RecTypeString(Form1.REC_TYPE.RT_RECIPE_HEADER), "1", "3", 0.0, 10.0, 100.0, "",
                        MyForm1.CurUser, dt.Date.ToString("yyyy/MM/dd"), dt.ToString("HH:mm:ss"),
                        "lb", "+1",
                        "", "", "", "", "", "", "", "",    // vars 1 - 8
                        "", "", "", "", "", "", "", "",    // vars 9 - 16
                        "", "", "", "", "", "", "", "",    // vars 17 - 24
                        "", "", "", "", "", "", "",
                        0, "", "");
                    // The row is read back by a filter on project, terminal and recipe name so the
                    // cached typed row is the one just added.
                    DataRow[] rows = m_rMRTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(sTermName) +
                        "' AND RecipeName = '" + FmtSQLSelTxt(sName) + "'");
                    m_rMRRow = (BatchDB.MasterRecipesRow)rows[0];
                    // The row must be in the database before AddPhase, which gives a new recipe
                    // its single end-recipe step.
                    m_rMRAdapter.Update(m_rMRTable);
                    Application.DoEvents();
                    AddPhase(null, Form1.REC_TYPE.RT_PHS_END_RECIPE, this, 0);
                    m_fModified = true;
                }
                else
                {
                    // An empty result makes rows[0] throw, which lands in the catch as a load
                    // failure.
                    DataRow[] rows = m_rMRTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(sTermName) +
                        "' AND RecipeName = '" + FmtSQLSelTxt(sName) + "'");
                    m_rMRRow = (BatchDB.MasterRecipesRow)rows[0];
                    LoadPhases(this);
                    m_fModified = false;
                }
            }
            catch (Exception e)
            {
                if (m_rForm != null)
                {
                    if (m_fNew)
                    {
                        System.Windows.Forms.MessageBox.Show(Language.GetString((int)LangItem.IDS_ERROR_CREATING_NEW_RECIPE) + "\r\n" + e.Message, Language.GetString((int)LangItem.IDS_TITLE_ERROR));
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(Language.GetString((int)LangItem.IDS_ERROR_LOADING_RECIPE) + "\r\n" + e.Message, Language.GetString((int)LangItem.IDS_TITLE_ERROR));
                    }
                    iRet = (int)DB_RETURN_CODES.DB_STAT_FAILURE;
                }
            }
            return iRet;
        }

        /// <summary>
        /// Writes the recipe into the 780 standard recipe table from the snapshot lines.
        /// Check780Status returns only EXISTS or NONEXISTENCE, both non-zero, so the write runs in
        /// either case, and an existing recipe row is deleted first. It returns false when the
        /// header check fails or any insert fails.
        /// </summary>
        public bool WriteTo780()
        {
            int iRes = Check780Status();

            if (iRes != 0)
            { // either doesn't exist or older version so write it
                if (!Check780Header())
                {
                    return false;
                }

                if (((int)DB_RETURN_CODES.DB_STAT_EXISTS) == iRes)
                {
                    m_rForm.m_rSdServer.DeleteStandardRow((int)Form1.STANDARD_TABLES.TB_STD_RECIPE, Name);
                }
                // Write mode, the fCopy=false export, is used here rather than the copy mode used
                // by serializedData.
                String[] saData = GetSerializedData(false);
                if (saData.Length > 2)
                {
                    // Starts at index 1 because Check780Header handles the table header. It stops
                    // at the first line of five characters or fewer, which includes the blank
                    // padding at the end of the buffer.
                    for (int i = 1; i < saData.Length && saData[i].Length > 5; i++)
                    {
                        if (!m_rForm.m_rSdServer.InsertStandardRow_((int)Form1.STANDARD_TABLES.TB_STD_RECIPE, saData[i]))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Fetches the MR_TABLE_HEADER row. An answer equal to the fixed comparison string yields
        /// false. Any other answer that SplitRowIntoFields cannot split leads to inserting the
        /// header line, and the insert's result is returned.
        /// </summary>
        public bool Check780Header()
        {
            bool fRet = true;
            String szRow = m_rForm.m_rSdServer.GetFirstStandardRow_((int)Form1.STANDARD_TABLES.TB_STD_RECIPE, "shortID='MR_TABLE_HEADER'", "");
            if (szRow != "99R001~~")
            {
                String[] saFields = m_rForm.m_rSdServer.SplitRowIntoFields(szRow);
                if (saFields == null)
                {
                    fRet = m_rForm.m_rSdServer.InsertStandardRow_((int)Form1.STANDARD_TABLES.TB_STD_RECIPE,
                            ExportString(m_rTerminal));
                }
            }
            else
            {
                fRet = false;
            }

            return fRet;
        }

        /// <summary>
        /// Searches for a row whose shortID is this recipe's name and whose Data1 is the
        /// recipe-header type. It reports DB_STAT_EXISTS only when a row other than the fixed
        /// comparison string comes back and splits into fields; otherwise it reports
        /// DB_STAT_NONEXISTENCE.
        /// </summary>
        public int Check780Status()
        {
            int iRes = (int)DB_RETURN_CODES.DB_STAT_NONEXISTENCE;
            String szRow = m_rForm.m_rSdServer.GetFirstStandardRow_((int)Form1.STANDARD_TABLES.TB_STD_RECIPE,
                    "shortID='" + FmtSQLSelTxt(Name) + "' AND Data1 = '" + Form1.RecTypeString(Form1.REC_TYPE.RT_RECIPE_HEADER) + "'",
                    "");
            if (szRow != "99R001~~") // then entry is in 780
            {
                String[] saFields = m_rForm.m_rSdServer.SplitRowIntoFields(szRow);
                if (saFields != null) // then entry is in 780
                {
                    iRes = (int)DB_RETURN_CODES.DB_STAT_EXISTS;
                }
            }
            return iRes;
        }

        public TreeNode Node
        {
            get
            {
                return m_rNode;
            }
            set
            {
                m_rNode = value;
            }
        }
        /// <summary>
        /// Unlike the other setters, this one writes the row and updates the adapter at once
        /// instead of waiting for Save.
        /// </summary>
        public override string Units
        {
            set
            {
                if (Units != value)
                {
                    base.Units = value;
                    m_rMRRow.Units = value;
                    m_rMRAdapter.Update(m_rMRTable);
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Returns the live top-level phase list, not a copy, so callers that change it change this
        /// recipe.
        /// </summary>
        public ArrayList PhaseList
        {
            get
            {
                return m_aPhases;
            }
        }
        public Terminal MyTerminal
        {
            get
            {
                return m_rTerminal;
            }
            set
            {
                m_rTerminal = value;
            }
        }
        public Batch_PC_Tool.BatchDBTableAdapters.RecipePhasesTableAdapter PhsAdapter
        {
            get
            {
                return m_rPhsAdapter;
            }
        }
        public BatchDB.RecipePhasesDataTable PhsTable
        {
            get
            {
                return m_rPhsTable;
            }
        }
        /// <summary>
        /// Checks only top-level phases: any unit procedure makes the recipe unable to run
        /// horizontally. Save uses this to force the campaign to "V".
        /// </summary>
        public bool CanRunHorizontal()
        {
            bool bRes = true;
            foreach (PhsBase ph in m_aPhases)
            {
                if (ph.RecType == Form1.REC_TYPE.RT_PHS_UNIT_PROC)
                {
                    bRes = false;
                    break;
                }
            }
            return bRes;
        }
        /// <summary>
        /// Logging is switched off while each phase deletes itself, so only the one recipe-deletion
        /// entry is logged. The row is then deleted and the adapter updated; a failure there shows
        /// a message.
        /// </summary>
        virtual public void DeleteRec()
        {
            bool fLogging = ChangeLogger.LoggingEnabled;
            ChangeLogger.LoggingEnabled = false;
            foreach (PhsBase ph in m_aPhases)
            {
                ph.DeleteRec();
            }
            try
            {
                ChangeLogger.LoggingEnabled = fLogging;
                ChangeLogger.AddProjChange(m_rMRRow.ProjName, m_rMRRow.TerminalName, "Deleted recipe - " + Name, true);
                m_rMRRow.Delete();
                m_rMRAdapter.Update(m_rMRTable);
                Application.DoEvents();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(Language.GetString((int)LangItem.IDS_ERROR_DELETING_RECIPE) + "\r\n" + e.Message, Language.GetString((int)LangItem.IDS_TITLE_ERROR));
            }
        }
        /// <summary>
        /// Searches top-level phases only; when no step matches it returns an all-zero Guid.
        /// </summary>
        public Guid GetPhaseGuid(short nStep)
        {
            Guid gd = new Guid();
            foreach (PhsBase ph in m_aPhases)
            {
                if (nStep == ph.StepNumber)
                {
                    return ph.StepGUID;
                }
            }
            return gd;
        }
        /// <summary>
        /// Searches top-level phases only and returns 0 when no phase has the Guid.
        /// </summary>
        public short GetPhaseStep(Guid rGuid)
        {
            foreach (PhsBase ph in m_aPhases)
            {
                if (rGuid == ph.StepGUID)
                {
                    return ph.StepNumber;
                }
            }
            return 0;
        }
        /// <summary>
        /// Logs one entry per field change, for example "Change recipe Mix Field - Author from A To
        /// B", under the row's project and terminal.
        /// </summary>
        protected bool PostFieldChange(String sField, String sOldVal, String sNewVal)
        {
            return ChangeLogger.AddProjChange(m_rMRRow.ProjName, m_rMRRow.TerminalName, 
                        "Change recipe " + Name + " " + "Field - " + sField + 
                        " from " + sOldVal + " To " + sNewVal, false);
        }

        /// <summary>
        /// Parses the old version and adds one; anything that does not parse, or a result outside 1
        /// to 999999, restarts at 1. Examples: "7" gives "8", "999999" gives "1", "-5" gives "1"
        /// and "abc" gives "1".
        /// </summary>
        private string IncVersion(string sOldVer)
        {
            int iVerNum = 0;
            try
            {
                iVerNum = Int32.Parse(sOldVer);
                iVerNum++;
                if (iVerNum < 1 || iVerNum > 999999)
                {
                    iVerNum = 1;
                }
            }
            catch
            {
                iVerNum = 1;
            }
            return iVerNum.ToString();

        }
        /// <summary>
        /// Saves with a version bump.
        /// </summary>
        public virtual int Save()
        {
            return Save(true);
        }
        /// <summary>
        /// Saves the phases first so they can raise m_fPhsModified, then does nothing more unless
        /// the header or the phases changed. A dirty recipe gets an optional version bump, the
        /// adapter update and a log entry. It then reorders the tree if the node name no longer
        /// matches, forces the campaign to "V" where horizontal running is not possible or not
        /// allowed, and notifies the terminal. The return is always DB_STAT_SUCCESS, even after a
        /// failed update.
        /// </summary>
        public virtual int Save(bool fIncVer)
        {
            SavePhases();
            if (m_fModified || m_fPhsModified)
            {
                // Bumping the version goes through the Version setter, which logs and sets
                // m_fModified.
                if (fIncVer)
                    Version = IncVersion(Version);
                try
                {
                    m_rMRAdapter.Update(m_rMRTable);
                    Application.DoEvents();
                    ChangeLogger.AddProjChange(m_rMRRow.ProjName, m_rMRRow.TerminalName, "Saved recipe - " + Name, true);
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show(Language.GetString((int)LangItem.IDS_ERROR_SAVING_RECIPE) + "\r\n" + e.Message, Language.GetString((int)LangItem.IDS_TITLE_ERROR));
                }
                if (m_rNode != null)
                {
                    // A rename leaves the node name behind the recipe name, so the terminal
                    // re-sorts its recipe tree.
                    if (m_rNode.Name != Name)
                    {
                        MyTerminal.ReorderRecipeTree();
                    }
                }
                if ("V" != Campaign)
                {
                    if (!CanRunHorizontal() || !MyForm1.AllowHoriz)
                    {
                        Campaign = "V";
                    }
                }
                MyTerminal.MR_TableUpdated();
                m_fModified = false;
                m_fPhsModified = false;
            }
            return (int)DB_RETURN_CODES.DB_STAT_SUCCESS;
        }
        public bool Modified
        {
            get
            {
                return m_fModified;
            }
        }
        /// <summary>
        /// Assigning false has no effect; only Save clears the flag.
        /// </summary>
        public bool PhsModified
        {
            get
            {
                return m_fPhsModified;
            }
            set
            {
                if (value)
                {
                    m_fPhsModified = true;
                }
            }
        }
        public bool IsNew
        {
            get
            {
                return m_fNew;
            }
            set
            {
                m_fNew = value;
            }
        }
        override public string TreeName
        {
            get
            {
                return Name;
            }
        }
        /// <summary>
        /// Reads the trimmed RecipeName, and any failure in the row access returns ""; the setter
        /// keeps the base-class recipe names in step with the row.
        /// </summary>
        public String Name
        {
            get
            {
                try
                {
                    return m_rMRRow.RecipeName.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (Name != value)
                {
                    PostFieldChange("Name", Name, value);
                    m_rMRRow.RecipeName = value;
                    MasterRecipeName = value;
                    ParentRecipeName = value;
                    m_fModified = true;
                }
            }
        }
        /// <summary>
        /// Getters in this style turn any exception, such as a null cached row or a DBNull column
        /// in the typed row, into an empty string, so reads before ReadRow succeeds do not throw.
        /// </summary>
        public String Description
        {
            get
            {
                try
                {
                    return m_rMRRow.RcpDescr.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (Description != value)
                {
                    PostFieldChange("Description", Description, value);
                    m_rMRRow.RcpDescr = value;
                    m_fModified = true;
                }
            }
        }
        public String Author
        {
            get
            {
                try
                {
                    return m_rMRRow.Author.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (Author != value)
                {
                    PostFieldChange("Author", Author, value);
                    m_rMRRow.Author = value;
                    m_fModified = true;
                }
            }
        }
        /// <summary>
        /// Values are compared as doubles, and the log entry shows old and new through ToString.
        /// </summary>
        public double MinRescaleFactor
        {
            get
            {
                try
                {
                    return m_rMRRow.MinRescaleFactor;
                }
                catch
                {
                    return 0.0;
                }
            }
            set
            {
                if (MinRescaleFactor != value)
                {
                    PostFieldChange("MinRescaleFactor", MinRescaleFactor.ToString(), value.ToString());
                    m_rMRRow.MinRescaleFactor = value;
                    m_fModified = true;
                }
            }
        }
        public double MaxRescaleFactor
        {
            get
            {
                try
                {
                    return m_rMRRow.MaxRescaleFactor;
                }
                catch
                {
                    return 0.0;
                }
            }
            set
            {
                if (MaxRescaleFactor != value)
                {
                    PostFieldChange("MaxRescaleFactor", MaxRescaleFactor.ToString(), value.ToString());
                    m_rMRRow.MaxRescaleFactor = value;
                    m_fModified = true;
                }
            }
        }
        public String OperRuntimeMsg
        {
            get
            {
                try
                {
                    return m_rMRRow.OperRuntimeMsg.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (OperRuntimeMsg != value)
                {
                    PostFieldChange("OperRuntimeMsg", OperRuntimeMsg, value);
                    m_rMRRow.OperRuntimeMsg = value;
                    m_fModified = true;
                }
            }
        }
        /// <summary>
        /// The setter stores the text as given; IncVersion expects a plain integer.
        /// </summary>
        public String Version
        {
            get
            {
                try
                {
                    return m_rMRRow.Version.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (Version != value)
                {
                    PostFieldChange("Version", Version, value);
                    m_rMRRow.Version = value;
                    m_fModified = true;
                }
            }
        }
        /// <summary>
        /// Exposes TargetWeight as text and compares as text, so setting "10.50" when the row holds
        /// 10.5 still logs and reassigns the same number. The change is logged before Double.Parse,
        /// which throws on non-numeric text and leaves the row unchanged.
        /// </summary>
        public String Target
        {
            get
            {
                String sRet;
                try
                {
                    sRet = m_rMRRow.TargetWeight.ToString();
                }
                catch
                {
                    sRet = "0.0";
                }
                return sRet;
            }
            set
            {
                if (Target != value)
                {
                    PostFieldChange("Target", Target, value);
                    double dVal = Double.Parse(value);
                    m_rMRRow.TargetWeight = dVal;
                    m_fModified = true;
                }
            }
        }
        /// <summary>
        /// Numeric form of the target, 0.0 when the row cannot be read.
        /// </summary>
        public double TargetD
        {
            get
            {
                try
                {
                    return m_rMRRow.TargetWeight;
                }
                catch
                {
                    return 0.0;
                }
            }
        }
        public String DeliveredWtCalc
        {
            get
            {
                try
                {
                    return m_rMRRow.DeliveredWtCalc.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (DeliveredWtCalc != value)
                {
                    PostFieldChange("DeliveredWtCalc", DeliveredWtCalc, value);
                    m_rMRRow.DeliveredWtCalc = value;
                    m_fModified = true;
                }
            }
        }
        /// <summary>
        /// Treats the first character as the sign slot: a '-' anywhere makes the result negative.
        /// The rest is split on spaces and handed to GetDelvTarget, and the result is formatted
        /// with the terminal's decimal places. Example: "+1 3" gives fPos true and the parts "1"
        /// and "3", and with two places the "N2" format adds group separators. An empty calculation
        /// returns "0.0".
        /// </summary>
        public String CalcTgtOnDelvWtCalc()
        {
            String sRes = "0.0";
            bool fPos = true;
            String sCalc = DeliveredWtCalc;

            if (sCalc.Contains("-"))
            {
                fPos = false;
            }
            if (sCalc.Length > 0)
            {
                double dVal = 0.0;
                String sVars = sCalc.Substring(1);
                char[] acSep = { ' ' };
                string[] saVars = sVars.Split(acSep);
                // Split always returns at least one element, so this test holds whenever the
                // calculation is non-empty.
                if (saVars.Length > 0)
                {
                    dVal = GetDelvTarget(fPos, saVars);
                    String sFmt = "N" + MyTerminal.NumDecPlaces.ToString();
                    sRes = dVal.ToString(sFmt);
                }
            }
            return sRes;
        }
        /// <summary>
        /// 1 maps to the prototype text, 2 to live, and every other number, 3 included, to
        /// standard.
        /// </summary>
        static public String StatString(int nStat)
        {
            switch (nStat)
            {
                case 1:	return Language.GetString((int)LangItem.IDS_STAT_PROTOTYPE); 
                case 2: return Language.GetString((int)LangItem.IDS_STAT_LIVE);
                case 3: 
                default: return Language.GetString((int)LangItem.IDS_STAT_STANDARD);
            }
	
        }
        /// <summary>
        /// Stored as a number in text form and shown as localized text; a status that does not
        /// parse counts as 3. The setter maps the prototype and live texts to 1 and 2 and any other
        /// text to 3, and writes only when the number changes.
        /// </summary>
        public String Status
        {
            get
            {
                int iStat = 3;
                try
                {
                    iStat = Int32.Parse(m_rMRRow.Status.Trim());
                }
                catch
                {
                    iStat = 3;
                }
                return StatString(iStat); 
            }
            set
            {
                int iStat = 3;
                int iValue = 3;
                try
                {
                    iStat = Int32.Parse(m_rMRRow.Status.Trim());
                }
                catch
                {
                    iStat = 3;
                }
                if (value == Language.GetString((int)LangItem.IDS_STAT_PROTOTYPE))
                    iValue = 1;
                else if (value == Language.GetString((int)LangItem.IDS_STAT_LIVE))
                    iValue = 2;
                if (iStat != iValue)
                {
                    PostFieldChange("Status", Status, value);
                    m_rMRRow.Status = iValue.ToString();
                    m_fModified = true;
                }

            }
        }
        /// <summary>
        /// Only the exact campaign "H" counts as horizontal.
        /// </summary>
        public bool IsHorizontal()
        {
            if ("H" == Campaign)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// An unreadable campaign reads as "V", the same value Save forces when horizontal running
        /// is not allowed.
        /// </summary>
        public String Campaign
        {
            get
            {
                try
                {
                    return m_rMRRow.Campaign.Trim();
                }
                catch
                {
                    return "V";
                }
            }
            set
            {
                if (Campaign != value)
                {
                    PostFieldChange("Campaign", Campaign, value);
                    m_rMRRow.Campaign = value;
                    m_fModified = true;
                }
            }
        }
        /// <summary>
        /// Stored as an integer in which only 1 means true; the log records the old and new
        /// integers.
        /// </summary>
        public bool TempRecipe
        {
            get
            {
                try
                {
                    return (1 == m_rMRRow.TempRecipe);
                }
                catch
                {
                    return false;
                }
            }
            set
            {
                if (TempRecipe != value)
                {
                    int inc = 0;
                    if (value)
                    {
                        inc = 1;
                    }
                    PostFieldChange("TempRecipe", m_rMRRow.TempRecipe.ToString(), inc.ToString());
                    m_rMRRow.TempRecipe = inc;
                    m_fModified = true;
                }
            }
        }
        /// <summary>
        /// Name of the recipe this temporary one came from; ExportString1 writes it into field 10.
        /// </summary>
        public String OrigMasterRecipe
        {
            get
            {
                try
                {
                    return m_rMRRow.OrigMasterRecipe.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (OrigMasterRecipe != value)
                {
                    PostFieldChange("OrigMasterRecipe", OrigMasterRecipe, value);
                    m_rMRRow.OrigMasterRecipe = value;
                    m_fModified = true;
                }
            }
        }

        public String ConvertRecipe
        {
            get
            {
                try
                {
                    return m_rMRRow.ConvertRecipe.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (ConvertRecipe != value)
                {
                    PostFieldChange("ConvertRecipe", ConvertRecipe, value);
                    m_rMRRow.ConvertRecipe = value;
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Returns the trimmed name for slot 1 to 30; any other index, or a column that cannot be
        /// read, gives "".
        /// </summary>
        public String VarName(int nIdx)
        {
            try
            {
                switch (nIdx)
                {
                    case 1: return m_rMRRow.VarName01.Trim();
                    case 2: return m_rMRRow.VarName02.Trim();
                    case 3: return m_rMRRow.VarName03.Trim();
                    case 4: return m_rMRRow.VarName04.Trim();
                    case 5: return m_rMRRow.VarName05.Trim();
                    case 6: return m_rMRRow.VarName06.Trim();
                    case 7: return m_rMRRow.VarName07.Trim();
                    case 8: return m_rMRRow.VarName08.Trim();
                    case 9: return m_rMRRow.VarName09.Trim();
                    case 10: return m_rMRRow.VarName10.Trim();
                    case 11: return m_rMRRow.VarName11.Trim();
                    case 12: return m_rMRRow.VarName12.Trim();
                    case 13: return m_rMRRow.VarName13.Trim();
                    case 14: return m_rMRRow.VarName14.Trim();
                    case 15: return m_rMRRow.VarName15.Trim();
                    case 16: return m_rMRRow.VarName16.Trim();
                    case 17: return m_rMRRow.VarName17.Trim();
                    case 18: return m_rMRRow.VarName18.Trim();
                    case 19: return m_rMRRow.VarName19.Trim();
                    case 20: return m_rMRRow.VarName20.Trim();
                    case 21: return m_rMRRow.VarName21.Trim();
                    case 22: return m_rMRRow.VarName22.Trim();
                    case 23: return m_rMRRow.VarName23.Trim();
                    case 24: return m_rMRRow.VarName24.Trim();
                    case 25: return m_rMRRow.VarName25.Trim();
                    case 26: return m_rMRRow.VarName26.Trim();
                    case 27: return m_rMRRow.VarName27.Trim();
                    case 28: return m_rMRRow.VarName28.Trim();
                    case 29: return m_rMRRow.VarName29.Trim();
                    case 30: return m_rMRRow.VarName30.Trim();
                }
            }
            catch
            {
                return "";
            }
            return "";
        }
        /// <summary>
        /// Replaces '@' and '%' with '_', so "a@b%" is stored as "a_b_". The comparison runs before
        /// that replacement. The index must be 1 to 30 for the value to be stored, though the
        /// change is logged and flagged before the switch.
        /// </summary>
        public void VarName(int nIdx, String value)
        {
            if (VarName(nIdx) != value)
            {
                if (value.Contains("@"))
                    value = value.Replace("@", "_");
                if (value.Contains("%"))
                    value = value.Replace("%", "_");
                String abFld = "Variable" + nIdx.ToString();
                PostFieldChange(abFld, VarName(nIdx), value);
                m_fModified = true;
                switch (nIdx)
                {
                    case 1: m_rMRRow.VarName01 = value; break;
                    case 2: m_rMRRow.VarName02 = value; break;
                    case 3: m_rMRRow.VarName03 = value; break;
                    case 4: m_rMRRow.VarName04 = value; break;
                    case 5: m_rMRRow.VarName05 = value; break;
                    case 6: m_rMRRow.VarName06 = value; break;
                    case 7: m_rMRRow.VarName07 = value; break;
                    case 8: m_rMRRow.VarName08 = value; break;
                    case 9: m_rMRRow.VarName09 = value; break;
                    case 10: m_rMRRow.VarName10 = value; break;
                    case 11: m_rMRRow.VarName11 = value; break;
                    case 12: m_rMRRow.VarName12 = value; break;
                    case 13: m_rMRRow.VarName13 = value; break;
                    case 14: m_rMRRow.VarName14 = value; break;
                    case 15: m_rMRRow.VarName15 = value; break;
                    case 16: m_rMRRow.VarName16 = value; break;
                    case 17: m_rMRRow.VarName17 = value; break;
                    case 18: m_rMRRow.VarName18 = value; break;
                    case 19: m_rMRRow.VarName19 = value; break;
                    case 20: m_rMRRow.VarName20 = value; break;
                    case 21: m_rMRRow.VarName21 = value; break;
                    case 22: m_rMRRow.VarName22 = value; break;
                    case 23: m_rMRRow.VarName23 = value; break;
                    case 24: m_rMRRow.VarName24 = value; break;
                    case 25: m_rMRRow.VarName25 = value; break;
                    case 26: m_rMRRow.VarName26 = value; break;
                    case 27: m_rMRRow.VarName27 = value; break;
                    case 28: m_rMRRow.VarName28 = value; break;
                    case 29: m_rMRRow.VarName29 = value; break;
                    case 30: m_rMRRow.VarName30 = value; break;
                }
            }
        }
        /// <summary>
        /// Strips '%' from both ends and returns the 1-based slot with that name, or 0 when none
        /// matches. Example: "%Speed%" finds the slot named "Speed".
        /// </summary>
        public int GetVarNum(String value)
        {
            int iRes = 0;
            String sName = "";
            String sValue = value;
            String sVal = sValue.Trim('%');
            for (int iVar = 1; iVar <= MAX_VARS; iVar++)
            {
                sName = VarName(iVar);
                if (sName == sVal)
                {
                    iRes = iVar;
                    break;
                }
            }
            return iRes;
        }

        /// <summary>
        /// Reads the value as %name%slot. "%Speed%5" gives name "Speed" and preferred slot 5, and
        /// "%Speed" uses the first empty slot. It returns true without changes if the name already
        /// exists. Otherwise it writes the name into the chosen slot, which is overwritten whatever
        /// it holds. It returns false when there is no '%' or no slot is free.
        /// </summary>
        public bool AddVar(String value)
        {
            bool fRet = false;
            int iBlankIdx = 0;
            String sName = "";
            String[] sList;
            String sNewName;
            sList = value.Split('%');
            if (sList.Length > 1)
            {
                sNewName = sList[1];
                if (sList.Length > 2)
                {
                    try
                    {
                        iBlankIdx = Int32.Parse(sList[2]);
                    }
                    catch
                    {
                        iBlankIdx = 0;
                    }
                }
                
                for (int iVar = 1; iVar <= MAX_VARS; iVar++)
                {
                    sName = VarName(iVar);
                    if (sName == sNewName)
                    {
                        fRet = true;
                        break;
                    }
                    // Only the first blank slot is remembered, and only when no slot was given in
                    // the value.
                    if (sName == "" && iBlankIdx == 0)
                    {
                        iBlankIdx = iVar;
                    }
                }
                if (iBlankIdx != 0 && !fRet)
                {
                    m_fModified = true;
                    VarName(iBlankIdx, sNewName);
                    fRet = true;
                }
            }
            return fRet;
        }

        /// <summary>
        /// The private setter is used by Import alone and skips logging and the modified flag.
        /// </summary>
        public String CreationDate
        {
            get
            {
                try
                {
                    return m_rMRRow.CreationDate.Trim(); ;
                }
                catch
                {
                    return "";
                }
            }
            private set
            {
                m_rMRRow.CreationDate = value;
            }
        }
        /// <summary>
        /// Holds the HH:mm:ss half of the creation stamp; set only through Import.
        /// </summary>
        public String CreationTime
        {
            get
            {
                try
                {
                    return m_rMRRow.CreationTime.Trim(); ;
                }
                catch
                {
                    return "";
                }
            }
            private set
            {
                m_rMRRow.CreationTime = value;
            }
        }
    }
}
