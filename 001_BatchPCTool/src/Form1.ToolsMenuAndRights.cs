using FileMgrUtils;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Main Form Class that extends the base Form Class. The XAML.cs modifies the Initialize
    /// method to add additional functionality. 
    /// </summary>
    public partial class Form1 : Form
    {
        #region Fields

        /// <summary> A string array of the form type text field entries. </summary>
        public static string[] FORM_TYPE_STRINGS = new string[] {
                  "", "TP_NONE", "TP_TERMINAL", "TP_EQUIP_LIST", "TP_SCALEEM",
                  "TP_FLWMTREM", "TP_OPERHOLDEM", "TP_SCALECM", "TP_FLWMTRCM",
                  "TP_TRANSHDRCM", "TP_OPERACTNCM", "TP_MANWGHCM", "TP_AUXCM",
                  "TP_SUPV_ACTION", "TP_SUPV_STATUS", "TP_MATL_LIST", "TP_MATL_PATH",
                  "TP_RCPLIST", "TP_RECIPE", "TP_PHS_MATLXFER", "TP_PHS_MANUAL",
                  "TP_PHS_AUX", "TP_PHS_OPER_HOLD", "TP_PHS_COMM", "TP_PHS_CONDITION",
                  "TP_PHS_UNIT_PROC", "TP_PHS_WT_CHECK", "TP_PHS_GOTO", "TP_PHS_START_HORZ",
                  "TP_PHS_NOOP", "TP_PHS_MATH", "TP_PHS_CUSTOM", "TP_ORDERLIST",
                  "TP_ORDERSETUP", "TP_HIST_STATS"
        };

        /// <summary> A string array of the record type text field entries. </summary>
        private static string[] REC_TYPE_STRINGS = new string[] {
                  "", "AUX_CONTROL", "SCALE_CONTROL", "FLOW_METER", "TRANSPORT_HEADER",
                  "TRANSPORT_HEAD_1", "TRANSPORT_HEAD_2", "OPERATOR_ACTION",
                  "SUPERVISR_ACTION", "SUPERVISR_STATUS", "SCALE_UNIT", "FLOW_METER",
                  "OPERATOR_HOLD", "DYNAMIC_WEIGHING", "PLC_BRIDGE_SLOT", "QI_SETUP",
                  "RECIPE_HEADER", "PHASE_UNIT_PROC", "PHASE_AUXILIARY", "PHASE_MATL_XFER",
                  "PHASE_MANUAL", "PHASE_OPER_HOLD", "PHASE_WT_CHECK", "PHASE_CONDITION",
                  "PHASE_GO_TO", "PHASE_COMM", "PHASE_START_HORZ", "PHASE_END_HORZ",
                  "PHASE_END_PROC", "PHASE_END_RECIPE", "PHASE_NOOP", "PHASE_MATH",
                  "PHASE_CUSTOM", "BATCH_ORDER", "RECIPE_STATISTIC", "EQUIP_STATISTICS",
                  "MAT_INVENTORY", "QI_RUNTIME", "CONTROL_RECIPE"
        };

        /// <summary> A string array of the module type text field entries. </summary>
        /// NOTE: this is a static (read-only) array and therefore cannot
        /// be resized. Don't ever attempt to change this array anywhere
        /// else in the application because a static array is passed as a
        /// reference (ptr) and any changes really mess things up.
        public static string[] MOD_TYPE_STRINGS = new string[] {
                  "", "CM_SCL_WI","CM_TRANSPORT_WI","CM_MAN_WI",
                  "CM_SCL_WO", "CM_TRANSPORT_WO", "CM_MAN_WO",
                  "CM_AUX1", "CM_AUX2", "CM_AUX3", "CM_AUX4",
                  "CM_OPR_ACTION","CM_SUPV_ACTION", "CM_SUPV_STATUS",
                  "CM_FLOW_METER",
                  "CM_TRANSPORT", "CM_MAN"
        };
        #endregion

        #region Enums

        /// <summary> The types of forms shown for the tree view selections. </summary>
        public enum FormType
        {
            /// <summary>
            /// Each FormType value is one less than the index of its name in FORM_TYPE_STRINGS,
            /// because that array starts with an empty entry. For example, TP_TERMINAL (1) is named
            /// at index 2, and TP_HIST_STATS (33) at index 34.
            /// </summary>
            TP_NONE = 0,
            TP_TERMINAL = 1,
            TP_EQUIP_LIST = 2,
            TP_SCALEEM = 3,
            TP_FLWMTREM = 4,
            TP_OPERHOLDEM = 5,
            TP_SCALECM = 6,
            TP_FLWMTRCM = 7,
            TP_TRANSHDRCM = 8,
            TP_OPERACTNCM = 9,
            TP_MANWGHCM = 10,
            TP_AUXCM = 11,
            TP_SUPV_ACTION = 12,
            TP_SUPV_STATUS = 13,
            TP_MATL_LIST = 14,
            TP_MATL_PATH = 15,
            TP_RCPLIST = 16,
            TP_RECIPE = 17,
            TP_PHS_MATLXFER = 18,
            TP_PHS_MANUAL = 19,
            TP_PHS_AUX = 20,
            TP_PHS_OPER_HOLD = 21,
            TP_PHS_COMM = 22,
            TP_PHS_CONDITION = 23,
            TP_PHS_UNIT_PROC = 24,
            TP_PHS_WT_CHECK = 25,
            TP_PHS_GOTO = 26,
            TP_PHS_START_HORZ = 27,
            TP_PHS_NOOP = 28,
            TP_PHS_MATH = 29,
            TP_PHS_CUSTOM = 30,
            TP_ORDERLIST = 31,
            TP_ORDERSETUP = 32,
            TP_HIST_STATS = 33,
        }

        /// <summary> The results of a login attempt. </summary>
        public enum LOGIN_STATUS
        {
            /// <summary>
            /// The values run from a failed login up to a successful one.
            /// </summary>
            LOGIN_BAD_USERNAME_OR_PASSWORD = 0,
            LOGIN_PASSWORD_EXPIRED = 1,
            LOGIN_SUCCESSFUL = 2,
        }

        /// <summary> The login levels of the application users. </summary>
        public enum LoginLevel
        {
            /// <summary>
            /// The levels are ordered. SetLoginLevel grants every right to ADMIN, per-user rights
            /// to USER and nothing to NONE.
            /// </summary>
            NONE = 0,
            USER = 1,
            ADMIN = 2,
        }

        /// <summary> The control module types. </summary>
        public enum MODULE_TYPE
        {
            /// <summary>
            /// Each MODULE_TYPE value equals the index of its name in MOD_TYPE_STRINGS. NONE (0)
            /// maps to the leading empty entry, and CM_MAN (16) maps to the last entry.
            /// </summary>
            NONE = 0,
            CM_SCL_WI = 1,
            CM_TRANSPORT_WI = 2,
            CM_MAN_WI = 3,
            CM_SCL_WO = 4,
            CM_TRANSPORT_WO = 5,
            CM_MAN_WO = 6,
            CM_AUX1 = 7,
            CM_AUX2 = 8,
            CM_AUX3 = 9,
            CM_AUX4 = 10,
            CM_OPR_ACTION = 11,
            CM_SUPV_ACTION = 12,
            CM_SUPV_STATUS = 13,
            CM_FLOW_METER = 14,
            CM_TRANSPORT = 15,
            CM_MAN = 16,
        }
        #endregion

        #region Methods

        /// <summary>
        /// Sets the menu items to a valid state depending upon which menu item
        /// is clicked.
        /// </summary>
        /// <param name="mi"> The menu item selection.</param>
        /// <param name="state"> The state to modify the selection to.</param>
        private void setMenuItemsState(MenuItem mi, Boolean state)
        {
            // Only the direct children are changed. The item itself and any nested submenus keep
            // their Enabled state.
            for (int i = 0; i < mi.MenuItems.Count; i++)
            {
                if (state)
                {
                    mi.MenuItems[i].Enabled = true;
                }
                else
                {
                    mi.MenuItems[i].Enabled = false;
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Called when closing the Form.
        /// Performs necessary clean-up when the program shuts down.
        /// Things that you don't want to happen twice should go here.
        /// (What you put in the destructor may be run more than once
        /// if the implicit Finalize functionality is overridden by
        /// calling GC.SuppressFinalize from the derived class.)
        /// </summary>
        /// <param name="sender"> Object caller.</param>
        /// <param name="e"> Form closing EventArgs.</param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The working form is created but is not kept or shown here.
            new FrmWorking();

            // Save the language state of the application
            if (m_sImpExpDir != Properties.Settings.Default.ImportDir ||
               (int)Language.currentLanguage != Properties.Settings.Default.CurLang ||
                UsePassiveFtp != Properties.Settings.Default.UsePassiveFTP)
            {
                // Settings are written only when the import directory, language or passive FTP
                // flag has changed, so an unchanged session never calls Save.
                Properties.Settings.Default.CurLang = (int)Language.currentLanguage;
                Properties.Settings.Default.ImportDir = m_sImpExpDir;
                Properties.Settings.Default.UsePassiveFTP = UsePassiveFtp;

                Properties.Settings.Default.Save();
            }

            if (null != m_rChangeLog)
            {
                // Pending change-log records are posted before the table adapters are disposed.
                // Clearing the reference stops a second close from posting them again.
                m_rChangeLog.PostRecords();
                m_rChangeLog = null;
            }

            DisposeTableAdapters();
            // The server shutdown comes after the adapters are released.
            this.m_rSdServer.ShutdownServer();

            // Close the pdf reader if it's running
            if (null != m_rHelpProc)
            {
                if (!m_rHelpProc.HasExited)
                {
                    // This only asks the viewer to close its main window and does not kill it. An
                    // already exited viewer is left alone.
                    m_rHelpProc.CloseMainWindow();
                }
            }
        }

        /// <summary>
        /// Adds a new unit procedure phase to the selected recipe.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_New_Phase_UnitProc_Click(object sender, EventArgs e)
        {
            // When LockMenu returns false another handler holds the menu, so this click does
            // nothing. UnlockMenu is called only on the path that took the lock.
            if (LockMenu())
            {
                if (null != m_ProjTree.SelectedNode)
                {
                    TreeTag tt = (TreeTag)m_ProjTree.SelectedNode.Tag;
                    if (null != m_rFrmRecipe)
                    {
                        // A phase is added only when the selected tree node is the recipe node
                        // itself and the recipe form exists.
                        if (tt.m_eTreeLocation == TreeLocation.RECIPE)
                        {
                            m_rFrmRecipe.AddNewPhase(REC_TYPE.RT_PHS_UNIT_PROC);
                        }
                    }
                }

                UnlockMenu();
            }
        }

        /// <summary> 
        /// Adds a horizontal block to the selected recipe.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_New_Phase_HorzBlock_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                if (null != m_ProjTree.SelectedNode)
                {
                    TreeTag tt = (TreeTag)m_ProjTree.SelectedNode.Tag;
                    if (null != m_rFrmRecipe)
                    {
                        if (tt.m_eTreeLocation == TreeLocation.RECIPE)
                        {
                            m_rFrmRecipe.AddHorzBlock();
                        }
                    }
                }

                UnlockMenu();
            }
        }

        /// <summary>
        /// Adds a new no-operation phase to the selected recipe.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_New_Phase_NOOP_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                if (null != m_ProjTree.SelectedNode)
                {
                    TreeTag tt = (TreeTag)m_ProjTree.SelectedNode.Tag;
                    if (null != m_rFrmRecipe)
                    {
                        if (tt.m_eTreeLocation == TreeLocation.RECIPE)
                        {
                            m_rFrmRecipe.AddNewPhase(REC_TYPE.RT_PHS_NOOP);
                        }
                    }
                }

                UnlockMenu();
            }
        }

        /// <summary>
        /// Adds a new math phase to the selected recipe.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_New_Phase_Math_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                if (null != m_ProjTree.SelectedNode)
                {
                    TreeTag tt = (TreeTag)m_ProjTree.SelectedNode.Tag;
                    if (null != m_rFrmRecipe)
                    {
                        if (tt.m_eTreeLocation == TreeLocation.RECIPE)
                        {
                            m_rFrmRecipe.AddNewPhase(REC_TYPE.RT_PHS_MATH);
                        }
                    }
                }

                UnlockMenu();
            }
        }

        /// <summary>
        /// Adds the custom phase named by the clicked menu item to the selected recipe.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_New_Phase_Custom_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                if (null != m_ProjTree.SelectedNode)
                {
                    TreeTag tt = (TreeTag)m_ProjTree.SelectedNode.Tag;
                    if (null != m_rFrmRecipe)
                    {
                        if (tt.m_eTreeLocation == TreeLocation.RECIPE)
                        {
                            // This is the position of the custom phase whose name matches the
                            // clicked menu text. For example, with three phases where the second
                            // matches, the value is 1. When no name matches, it ends equal to
                            // Count.
                            short stPhsSelected = 0;
                            foreach (CfgCustomPhs cfg in m_aCustomPhases)
                            {
                                if (((ToolStripMenuItem)sender).Text == cfg.Name)
                                {
                                    break;
                                }
                                stPhsSelected++;
                            }

                            // A count equal to Count means no match, so no phase is added.
                            if (stPhsSelected < m_aCustomPhases.Count)
                            {
                                m_rFrmRecipe.AddNewPhase(REC_TYPE.RT_PHS_CUSTOM, stPhsSelected);
                            }
                        }
                    }
                }

                UnlockMenu();
            }
        }

        /// <summary>
        /// Shows the current report selection in a new form for user viewing.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_Reports_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                if (sender is ToolStripMenuItem)
                {
                    // The item's Tag holds the report name, and its Text is passed on as the
                    // display caption.
                    String sName = (String)((ToolStripMenuItem)sender).Tag;

                    // Pass to the report for handling.
                    new FrmReports(sName, this.m_rCurProject, m_ProjTree, ((ToolStripMenuItem)sender).Text);
                }

                UnlockMenu();
            }
        }

        /// <summary> Open the manual for the application.</summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_Help_Help_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                if (null == m_rHelpProc)
                {
                    string sPath = "";
                    string sSecondChance = "";
                    // The English manual is the fallback when no file for the current language is
                    // found.
                    string sDefaultHelp = "EN.pdf";
                    string sDoc = "";
                    switch (Language.currentLanguage)
                    {
                        case Language.lang.CHINESE:
                            sDoc = "ZH";
                            break;

                        case Language.lang.FRENCH:
                            sDoc = "FR";
                            break;

                        case Language.lang.GERMAN:
                            sDoc = "DE";
                            break;

                        case Language.lang.ITALIAN:
                            sDoc = "IT";
                            break;

                        case Language.lang.PORTUGUESE:
                            sDoc = "PT";
                            break;

                        case Language.lang.RUSSIAN:
                            sDoc = "RU";
                            break;

                        case Language.lang.SPANISH:
                            sDoc = "ES";
                            break;

                        case Language.lang.ENGLISH:
                        default:
                            sDoc = "EN";
                            break;
                    }

                    sDoc += ".pdf";

                    try
                    {
                        // Any failure reading the help directory is swallowed and leaves both
                        // paths empty.
                        DirectoryInfo di = new DirectoryInfo(Application.StartupPath + HELP_DIR);
                        FileInfo[] afi = di.GetFiles();
                        foreach (FileInfo fi in afi)
                        {
                            // The first file ending in the language name wins and ends the search.
                            // The English match is only remembered, and a later English match
                            // replaces an earlier one.
                            if (fi.Name.EndsWith(sDoc))
                            {
                                sPath = fi.FullName;
                                break;
                            }
                            if (fi.Name.EndsWith(sDefaultHelp))
                            {
                                sSecondChance = fi.FullName;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // When neither file was found the path stays empty, Process.Start fails, and
                    // the message shows the empty path.
                    if ("" == sPath)
                    {
                        sPath = sSecondChance;
                    }

                    try
                    {
                        // The PDF is opened by its associated viewer. Process.Start returns null
                        // when no new process is started, which leaves m_rHelpProc null so the
                        // next click searches again.
                        m_rHelpProc = System.Diagnostics.Process.Start(sPath);
                    }
                    catch
                    {
                        MessageBox.Show(Language.GetString(4360) + "\r\n" + sPath, Language.GetString(728));
                    }
                }
                else
                {
                    // Later clicks reuse the stored process object instead of searching the
                    // directory again.
                    m_rHelpProc.Start();
                }

                UnlockMenu();
            }
        }

        /// <summary>
        /// Shows the About Dialog Box.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_Help_About_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                FrmAbout fa = new FrmAbout();
                fa.ShowDialog();
                // The modal dialog has returned by this point, so it is released here.
                fa.Dispose();

                UnlockMenu();
            }
        }

        /// <summary>
        /// Shows the Configuration Dialog Box allowing the users to modify multiple
        /// options within the application.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_Tools_Config_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                FrmConfig cfg = new FrmConfig();
                // The dialog is loaded from this form before it is shown, so it opens with the
                // current values.
                cfg.LoadRecord(this);
                cfg.ShowDialog();

                UnlockMenu();
            }
        }

        /// <summary> 
        /// Called to export all of the Logs that are selected from
        /// within the menu items.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_Tools_Export_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                // Check authorization here
                if (!CanExportData)
                {
                    MessageBox.Show(Language.GetString(2199), Language.GetString(728));
                }
                else
                {
                    // The menu item's Name selects which log is exported. An unknown name exports
                    // nothing but still updates the remembered folder.
                    string sType = ((ToolStripMenuItem)sender).Name;

                    FolderBrowserDialog fbf = new FolderBrowserDialog();
                    if (null != fbf)
                    {
                        fbf.SelectedPath = m_sImpExpDir;
                        fbf.Description = Language.GetString(4335);

                        DialogResult dlgr = fbf.ShowDialog();

                        if (dlgr == DialogResult.OK)
                        {
                            this.m_rFrmWorking = new FrmWorking();
                            this.m_rFrmWorking.Function = Language.GetString(4171) + " . . .";

                            // This centres the working form over the main window. For example,
                            // with the main form at X=100 and width 800 and the working form 200
                            // wide, X = 100 + 400 - 100 = 400.
                            Point p = new Point(this.Location.X + (this.Width / 2) - (this.m_rFrmWorking.Width / 2),
                                                this.Location.Y + (this.Height / 2) - (this.m_rFrmWorking.Height / 2));
                            this.m_rFrmWorking.StartPosition = FormStartPosition.Manual;
                            this.m_rFrmWorking.Location = p;
                            this.m_rFrmWorking.Show();
                            // The working form is pumped here so it paints before the synchronous
                            // export blocks the UI thread.
                            System.Windows.Forms.Application.DoEvents();
                            string sDestFolder = fbf.SelectedPath;
                            // The chosen folder becomes the default for next time and is saved to
                            // settings on close.
                            m_sImpExpDir = fbf.SelectedPath;

                            switch (sType)
                            {
                                case "MenuItem_Tools_ExpAuditLog":
                                    IndAuditLog ial = new IndAuditLog();
                                    ial.MyForm1 = this;
                                    ial.Export(sDestFolder);
                                    ial = null;
                                    break;

                                case "MenuItem_Tools_ExpChangeLog":
                                    IndChangeLog icl = new IndChangeLog();
                                    icl.MyForm1 = this;
                                    icl.Export(sDestFolder);
                                    icl = null;
                                    break;

                                case "MenuItem_Tools_ExpErrorLog":
                                    IndErrorLog iel = new IndErrorLog();
                                    iel.MyForm1 = this;
                                    iel.Export(sDestFolder);
                                    iel = null;
                                    break;

                                case "MenuItem_Tools_ExpHistory":
                                    History bhs = new History();
                                    bhs.MyForm1 = this;
                                    bhs.Export(sDestFolder);
                                    bhs = null;
                                    break;

                                case "MenuItem_Tools_ExpStatistics":
                                    IndStatistics istat = new IndStatistics();
                                    istat.MyForm1 = this;
                                    istat.Export(sDestFolder);
                                    istat = null;
                                    break;

                                case "MenuItem_Tools_ExpToolChangeLog":
                                    ChangeLogger.Export(sDestFolder);
                                    break;

                                default:
                                    break;
                            }
                            m_rFrmWorking.Close();
                            m_rFrmWorking = null;
                        }

                        fbf.Dispose();
                    }
                }

                UnlockMenu();
            }
        }

        /// <summary> 
        /// Called to delete log data.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_Tools_Delete_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                // Check authorization
                if (!CanClearBatchHistory)
                {
                    MessageBox.Show(Language.GetString(2199), Language.GetString(728));
                }
                else
                {
                    string sType = ((ToolStripMenuItem)sender).Name;

                    switch (sType)
                    {
                        case "MenuItem_Tools_DelAuditLog":
                            // Each deletion needs confirmation. Anything other than OK leaves the
                            // table untouched.
                            FrmSure fs = new FrmSure();
                            fs.UserText = Language.GetString(4361);
                            if (DialogResult.OK == fs.ShowDialog())
                            {
                                IndAuditLog ial = new IndAuditLog();
                                ial.MyForm1 = this;
                                ial.ClearTable();
                                ial = null;
                            }
                            fs = null;
                            break;

                        case "MenuItem_Tools_DelChangeLog":
                            FrmSure fsao1 = new FrmSure();
                            fsao1.UserText = Language.GetString(4362);
                            if (DialogResult.OK == fsao1.ShowDialog())
                            {
                                IndChangeLog icl = new IndChangeLog();
                                icl.MyForm1 = this;
                                icl.ClearTable();
                                icl = null;
                            }
                            fsao1 = null;
                            break;

                        case "MenuItem_Tools_DelErrorLog":
                            FrmSure fs2 = new FrmSure();
                            fs2.UserText = Language.GetString(4363);
                            if (DialogResult.OK == fs2.ShowDialog())
                            {
                                IndErrorLog iel = new IndErrorLog();
                                iel.MyForm1 = this;
                                iel.ClearTable();
                                iel = null;
                            }
                            fs2 = null;
                            break;

                        case "MenuItem_Tools_DelHistory":
                            FrmSure fs3 = new FrmSure();
                            fs3.UserText = Language.GetString(4364);
                            if (DialogResult.OK == fs3.ShowDialog())
                            {
                                History bhs = new History();
                                bhs.MyForm1 = this;
                                bhs.ClearTable();
                                bhs = null;
                            }
                            fs3 = null;
                            break;

                        case "MenuItem_Tools_DelStatistics":
                            FrmSure fsao4 = new FrmSure();
                            fsao4.UserText = Language.GetString(4365);
                            if (DialogResult.OK == fsao4.ShowDialog())
                            {
                                IndStatistics istat = new IndStatistics();
                                istat.MyForm1 = this;
                                istat.ClearTable();
                                istat = null;
                            }
                            fsao4 = null;
                            break;

                        case "MenuItem_Tools_DelToolChangeLog":
                            // The tool change log can be cleared only by ADMIN, even when
                            // CanClearBatchHistory is granted.
                            if (m_eLoginLevel != LoginLevel.ADMIN)
                            {
                                MessageBox.Show(Language.GetString(2199), Language.GetString(728));
                            }
                            else
                            {
                                FrmSure fsao5 = new FrmSure();
                                fsao5.UserText = Language.GetString(4366);
                                if (DialogResult.OK == fsao5.ShowDialog())
                                {
                                    ChangeLogger.ClearTable();
                                }
                                fsao5 = null;
                            }
                            break;

                        default:
                            break;
                    }
                }

                UnlockMenu();
            }
        }

        /// <summary> 
        /// Deletes the system configuration from the database.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_Tools_DeleteConfig_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                // Configuration, user and project deletion are limited to ADMIN, whatever rights
                // have been granted.
                if (m_eLoginLevel != LoginLevel.ADMIN)
                {
                    MessageBox.Show(Language.GetString(2199), Language.GetString(728));
                }
                else
                {
                    FrmSure fsao5 = new FrmSure();
                    fsao5.UserText = Language.GetString(4367);
                    if (DialogResult.OK == fsao5.ShowDialog())
                    {
                        try
                        {
                            // Delete only marks the rows. Update sends the deletions to the
                            // database, and the change is logged only after Update succeeds.
                            foreach (BatchDB.AppConfigRow row in m_rAppCfgTable)
                            {
                                row.Delete();
                            }
                            m_rAppCfgAdapter.Update(m_rAppCfgTable);
                            ChangeLogger.AddConfigChg("Deleted System Configuration");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Language.GetString(4172) + "\r\n" + ex.Message, Language.GetString(728));
                        }
                    }
                    fsao5 = null;
                }

                UnlockMenu();
            }
        }

        /// <summary> 
        /// Deletes all of the users from the database.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_Tools_DeleteUsers_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                if (m_eLoginLevel != LoginLevel.ADMIN)
                {
                    MessageBox.Show(Language.GetString(2199), Language.GetString(728));
                }
                else
                {
                    FrmSure fsao5 = new FrmSure();
                    fsao5.UserText = Language.GetString(4368);
                    if (DialogResult.OK == fsao5.ShowDialog())
                    {
                        try
                        {
                            // Every row, including the current user's own, is marked for deletion.
                            foreach (BatchDB.UsersRow row in m_rUsersTable)
                            {
                                row.Delete();
                            }
                            m_rUsersAdapter.Update(m_rUsersTable);
                            ChangeLogger.AddConfigChg("Deleted All Users");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Language.GetString(4172) + "\r\n" + ex.Message, Language.GetString(728));
                        }
                    }
                    fsao5 = null;
                }

                UnlockMenu();
            }
        }

        /// <summary> 
        /// Deletes all of the projects, terminals and their related data
        /// from the database.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_Tools_DeleteProjects_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                if (m_eLoginLevel != LoginLevel.ADMIN)
                {
                    MessageBox.Show(Language.GetString(2199), Language.GetString(728));
                }
                else
                {
                    FrmSure fsao5 = new FrmSure();
                    fsao5.UserText = Language.GetString(4369);
                    if (DialogResult.OK == fsao5.ShowDialog())
                    {
                        try
                        {
                            // The deletions run from logs, history and orders down through
                            // recipes, paths and modules to terminals, with projects last. Each
                            // Update commits separately, so a failure part way leaves the earlier
                            // tables already cleared.
                            foreach (BatchDB.IndChangeLogRow row in m_rIndChgTable)
                            {
                                row.Delete();
                            }
                            m_rIndChgAdapter.Update(m_rIndChgTable);
                            // The audit table is filled just before deleting, so every row
                            // currently in the database is removed, not only those already loaded.
                            m_rAuditAdapter.Fill(m_rAuditTable);
                            foreach (BatchDB.IndAuditLogRow row in m_rAuditTable)
                            {
                                row.Delete();
                            }
                            m_rAuditAdapter.Update(m_rAuditTable);

                            foreach (BatchDB.IndErrorLogRow row in m_rErrTable)
                            {
                                row.Delete();
                            }
                            m_rErrAdapter.Update(m_rErrTable);
                            foreach (BatchDB.BatchStatisticsRow row in m_rStatTable.Select())
                            {
                                row.Delete();
                            }
                            m_rStatAdapter.Update(m_rStatTable);
                            // History is refilled for the same reason as the audit table.
                            m_rHisAdapter.Fill(m_rHisTable);
                            foreach (BatchDB.BatchHistoryRow row in m_rHisTable)
                            {
                                row.Delete();
                            }
                            m_rHisAdapter.Update(m_rHisTable);
                            foreach (BatchDB.OrdersRow row in m_rOrdTable)
                            {
                                row.Delete();
                            }
                            m_rOrdAdapter.Update(m_rOrdTable);
                            foreach (BatchDB.RecipePhasesRow row in m_rPhsTable)
                            {
                                row.Delete();
                            }
                            m_rPhsAdapter.Update(m_rPhsTable);
                            foreach (BatchDB.MasterRecipesRow row in m_rMRTable)
                            {
                                row.Delete();
                            }
                            m_rMRAdapter.Update(m_rMRTable);
                            foreach (BatchDB.MaterialPathsRow row in m_rMPTable)
                            {
                                row.Delete();
                            }
                            m_rMPAdapter.Update(m_rMPTable);
                            foreach (BatchDB.ControlModulesRow row in m_rCmTable)
                            {
                                row.Delete();
                            }
                            m_rCmAdapter.Update(m_rCmTable);
                            foreach (BatchDB.EquipmentModulesRow row in m_rEmTable)
                            {
                                row.Delete();
                            }
                            m_rEmAdapter.Update(m_rEmTable);
                            foreach (BatchDB.TerminalsRow row in m_rTermTable)
                            {
                                row.Delete();
                            }
                            m_rTermAdapter.Update(m_rTermTable);
                            foreach (BatchDB.ProjectsRow row in m_rProjTable)
                            {
                                row.Delete();
                            }
                            m_rProjAdapter.Update(m_rProjTable);
                            ChangeLogger.AddConfigChg("Deleted Projects, Terminals and all related data");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(Language.GetString(4172) + "\r\n" + ex.Message, Language.GetString(728));
                        }
                    }
                    fsao5 = null;
                }

                UnlockMenu();
            }
        }
        #endregion

        /// <summary> Keyboard delete calls this for tree view nodes.</summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Key event arguments.</param>
        private void projTree_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete is acted on only without Alt or Ctrl, so modified Delete keys fall through to
            // the Ctrl shortcuts below.
            if (e.KeyCode == Keys.Delete && !e.Alt && !e.Control)
            {
                if (LockMenu())
                {
                    if (null != m_ProjTree.SelectedNode)
                    {
                        TreeTag tt = (TreeTag)m_ProjTree.SelectedNode.Tag;
                        if (null != tt)
                        {
                            DeleteSelectedTreeObj(tt);
                        }
                    }

                    UnlockMenu();
                }
            }
            else if (e.Control)
            {
                // Ctrl+X, Ctrl+C and Ctrl+V go to the same handlers as the menu items, and those
                // handlers do their own locking.
                if (e.KeyCode == Keys.X)  // Cut
                {
                    MenuItem_Edit_Cut_Click(sender, e);
                }
                else if (e.KeyCode == Keys.C) // Copy
                {
                    MenuItem_Copy_Click(sender, e);
                }
                else if (e.KeyCode == Keys.V) // Paste
                {
                    MenuItem_Paste_Click(sender, e);
                }
            }
        }

        /// <summary>
        /////////////////////// User Admin Functions /////////////////////////
        /// </summary>

        /// <summary> Shows the user administration dialog.
        /// </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_UserAdmin_Click(object sender, EventArgs e)
        {
            if (LockMenu())
            {
                m_rFrmUsers = new FrmUsers();
                m_rFrmUsers.MyForm1 = this;
                // The dialog is modal to this form, and the reference is kept in m_rFrmUsers.
                m_rFrmUsers.ShowDialog(this);

                UnlockMenu();
            }
        }

        /// <summary> Sets the login level with its user rights and menu states.</summary>
        /// <param name="eLevel"> The login level of the current user.</param>
        private void SetLoginLevel(LoginLevel eLevel)
        {
            m_eLoginLevel = eLevel;

            // Only a USER with a loaded users record gets per-user rights. A USER without one
            // falls to the branch below and gets no rights.
            if (eLevel == LoginLevel.USER && null != users)
            {
                // Project and terminal editing is never granted at USER level.
                CanEditProjTerm = false;
                CanClearBatchHistory = users.CanClearBatchHistory;
                CanAddOrder = users.CanAddOrders;
                CanDelOrder = users.CanDeleteOrders;
                CanEditCM = users.CanEditCM;
                CanEditEM = users.CanEditEM;
                CanEditMP = users.CanEditMP;
                CanEditRecipe = users.CanEditRecipe;
                CanExportData = users.CanExportData;
                CanImportData = users.CanImportData;
                CanReadWrite780 = users.CanReadWrite780;
                CanRunReports = users.CanRunReports;
            }
            else
            {
                // ADMIN gets every right and NONE gets none.
                bool f = false;
                if (eLevel == LoginLevel.ADMIN)
                {
                    f = true;
                }
                CanEditProjTerm = f;
                CanClearBatchHistory = f;
                CanAddOrder = f;
                CanDelOrder = f;
                CanEditCM = f;
                CanEditEM = f;
                CanEditMP = f;
                CanEditRecipe = f;
                CanExportData = f;
                CanImportData = f;
                CanReadWrite780 = f;
                CanRunReports = f;
            }

            if (eLevel == LoginLevel.NONE)
            {
                // When nobody is logged in, the placeholder text is shown as both the user ID and
                // the name.
                m_sCurUserID = Language.GetString(23);
                m_sCurUser = Language.GetString(23);
                MenuItem_Project_New.Enabled = false;
                MenuItem_Project_Open.Enabled = false;
                MenuItem_Project_Close.Enabled = false;
                MenuItem_Tools.Enabled = false;
                MenuItem_Tools_UserAdmin.Enabled = false;
                MenuItem_Tools_Config.Enabled = false;
            }
            else
            {
                MenuItem_Project_New.Enabled = true;
                MenuItem_Project_Open.Enabled = true;
                MenuItem_Project_Close.Enabled = true;
                MenuItem_Tools.Enabled = true;
                MenuItem_Tools_UserAdmin.Enabled = true;
                MenuItem_Tools_Config.Enabled = true;
            }
        }




        #region Properties

        /// <summary>
        /// Property for the default units used by the application.
        /// </summary>
        public UnitsIdx DefUnits
        {
            get { return this.m_eDefUnits; }
        }
        

        /// <summary>
        /// Property to get the scaling type used by the application.
        /// </summary>
        public ScalingType RescaleType
        {
            get { return this.m_eRescaleType; }
        }

        /// <summary>
        /// Property to get the flag used to determine if endless
        /// batch is enabled.
        /// </summary>
        public Boolean AllowEndless
        {
            get { return this.m_fAllowEndless; }
        }
 
        /// <summary>
        /// Property to get the flag used to determine if the
        /// auto horizontal blocks are allowed.
        /// </summary>
        public Boolean AllowHoriz
        {
            get { return this.m_fAllowHorz; }
        }

        /// <summary>
        /// Property to get the flag used to determine if the 
        /// auto recipe download is allowed.
        /// </summary>
        public Boolean AutoRcpDownload
        {
            get { return this.m_fAutoRcpDownload; }
        }

        /// <summary>
        /// Property to get the value used to determine if the
        /// advanced access is enabled.
        /// </summary>
        public Boolean AllowAdvAccess
        {
            get { return this.m_fAdvancedEnabled; }
        }
  
        /// <summary>
        /// Property to get the double value of the default low
        /// tolerance range. 
        /// </summary>
        public double DefTolLow
        {
            get { return this.m_dDefLowTol; }
        }
  
        /// <summary>
        /// Property to get the double value of the default high
        /// tolerance range.
        /// </summary>
        public double DefTolHigh
        {
            get { return this.m_dDefHighTol; }
        }
   
        /// <summary> Property to get the value of the clear history ability.</summary>
        public Boolean CanClearBatchHistory
        {
            get{return m_fCanClrHistory;}
            private set { m_fCanClrHistory = value; }
        }
       
        /// <summary> Property to get the value of the edit project terminal ability.</summary>
        public Boolean CanEditProjTerm
        {
            get{return m_fCanEditProjTerm;}
            private set { m_fCanEditProjTerm = value; } 
        }
        
        /// <summary> Property to get the value of the edit equipment module ability.</summary>
        public Boolean CanEditEM
        {
            get { return m_fCanEditEM; }
            private set { m_fCanEditEM = value; }
        }

        /// <summary> Property to get the value of the edit control module ability. 
        /// Possession of this right requires a CanEditEM right.</summary>
        public Boolean CanEditCM
        {
            // The CM right counts only while CanEditEM is also true. For example, CM granted
            // without EM reads as false.
            get { return m_fCanEditCM && CanEditEM; }
            private set { m_fCanEditCM = value; }
        }
        
        /// <summary> Property to get the value of the edit material path ability.</summary>
        public Boolean CanEditMP
        {
            get{return m_fCanEditMP;}
            private set { m_fCanEditMP = value; }
        }
        
        /// <summary> Property to get the value of the edit recipe ability.</summary>
        public Boolean CanEditRecipe
        {
            get{return m_fCanEditRecipe;}
            private set { m_fCanEditRecipe = value; }
        }
        
        /// <summary> Property to get the value of the add order ability.</summary>
        public Boolean CanAddOrder
        {
            get { return m_fCanAddOrder; }
            private set { m_fCanAddOrder = value; }
        }
        
        /// <summary> Property to get the value of the delete order ability.</summary>
        public Boolean CanDelOrder
        {
            get { return m_fCanDelOrder; }
            private set { m_fCanDelOrder = value; }
        }

        /// <summary> Property to get the value of the edit order ability.</summary>
        public Boolean CanEditOrder
        {
            // CanEditOrder shares the add-order field, so setting either one changes both.
            get { return m_fCanAddOrder; }
            private set { m_fCanAddOrder = value; }
        }
        
        /// <summary> Property to get the value of the run reports ability.</summary>
        public Boolean CanRunReports
        {
            get { return m_fCanRunReports; }
            private set { m_fCanRunReports = value; }
        }

        /// <summary> Property to get the value of the export ability.</summary>
        public Boolean CanExportData
        {
            get { return m_fCanExportData; }
            private set { m_fCanExportData = value; }
        }

        /// <summary> Property to get the value of the import ability.</summary>
        public Boolean CanImportData
        {
            get { return m_fCanImportData; }
            private set { m_fCanImportData = value; }
        }
      
        /// <summary> Property to get the value of the 780 read write ability.</summary>
        public Boolean CanReadWrite780
        {
            get{return m_fCanReadWrite780;}
            private set { m_fCanReadWrite780 = value; }
        }

        /// <summary>
        /// Property to get the value of the Advanced Tab Pane within the
        /// Configuration Panel.
        /// </summary>
        public Boolean CanAccessAdvTab
        {
            // CanAccessAdvTab reads the same field as AllowAdvAccess.
            get { return m_fAdvancedEnabled; }
        }
        #endregion

        /// <summary>  Bring up customize phase dialog </summary>
        /// <param name="sender"> Object sender.</param>
        /// <param name="e"> Event arguments.</param>
        private void MenuItem_Tools_CfgCustPhs_Click(object sender, EventArgs e)
        {
            // Non-admins are ignored without a message, and the admin check runs before the menu
            // lock is taken.
            if (this.IsAdminUser)
            {
                // Check for lock, get back true and unlock or false and just
                // exit the handler.
                if (LockMenu())
                {
                    FrmCustomPhases fcp = new FrmCustomPhases(this);
                    fcp.ShowDialog();

                    // Reload the Custom phase information into the tree
                    this.LoadCustomPhsCfg();

                    UnlockMenu();
                }
            }
        }
    }
}
