/*
 * Sets up the main window's startup state. The constructor shows a splash form, sets the language
 * and a number culture that uses '.' as the decimal point, and fills every database table through
 * CreateTableAdapters. It then enables or disables menus depending on whether the schema check and
 * table load succeeded and whether any users exist. LoadAppConfig and SaveAppConfig move settings
 * between the first AppConfig row and the form's fields; SaveAppConfig also logs each change and
 * rewrites phase tolerances when the defaults change. Custom phase configurations live in
 * m_aCustomPhases, which LoadCustomPhsCfg rebuilds and the FindCustPhase overloads search. Other
 * members expose the shared adapters and tables, the data and image folders, and the clipboard
 * state.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Configuration;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using IND780_SD_Server;

namespace Batch_PC_Tool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Used as a folder name under the common application data folder, by both AppDataDir and
        /// MoveImgFolder. Changing it changes where the image library is looked for and created.
        /// </summary>
        public String m_sCompanyName = "Synerex Alnolor";
        /// <summary>
        /// Default title and folder name. The constructor replaces it with the assembly's product
        /// attribute when one exists, so that attribute also decides the AppDataDir path.
        /// </summary>
        public String m_sProductName = "BatchTool 780";
 
        /// <summary>
        /// File names queued by AddXferImage and emptied by RstXferImages; in this code it is only
        /// added to and cleared.
        /// </summary>
        ArrayList m_aImgNames = new ArrayList();
        /// <summary>
        /// CfgCustomPhs objects in the row order of m_rCustPhsCfgTable, plus any appended by
        /// NewCustPhase. FindCustPhase(short) treats a position in this list as a menu index, so
        /// reordering the list changes which phase an index finds.
        /// </summary>
        ArrayList m_aCustomPhases = new ArrayList();
        /// <summary>
        /// Starts as the user's Personal folder, but the constructor always overwrites it at the
        /// end with the ImportDir setting.
        /// </summary>
        String m_sImpExpDir = "";
        /// <summary>
        /// Read from the UsePassiveFTP setting at the end of the constructor.
        /// </summary>
        bool m_fUsePasvFtp = true;

        /// <summary>
        /// The steps run in a fixed order. The splash is shown before InitializeComponent so it is
        /// visible during the slow database load. The tables must be filled before LoadAppConfig,
        /// LoadProjectList and LoadCustomPhsCfg, which read them. MoveImgFolder runs after
        /// m_sProductName is final, because the folder path includes it.
        /// </summary>
        public Form1()
        {
            Splash frmSplash = new Splash();
            frmSplash.StartPosition = FormStartPosition.CenterScreen;
            m_sImpExpDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Only the first AssemblyProductAttribute is used; with none, the hard-coded product
            // name stays and the splash keeps its own product label.
            object[] attrs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
            if (attrs.Length > 0)
            {
                m_sProductName = ((AssemblyProductAttribute)attrs[0]).Product;
                frmSplash.LblProduct = m_sProductName;
            }
            frmSplash.Show();
            // The constructor runs on the UI thread before any message loop is pumping, so
            // DoEvents is what lets the splash actually paint.
            Application.DoEvents();
            InitializeComponent();
            Language.SetLanguage();
            // The saved user setting takes over from whatever SetLanguage chose. LoadAppConfig
            // later overrides it again from the database when an AppConfig row exists, so the
            // database value wins whenever it is present.
            Language.currentLanguage = (Language.lang)Batch_PC_Tool.Properties.Settings.Default.CurLang;
            frmSplash.LblLoading = Language.GetString(2118); //loading
            // The splash version text is built from a localized label plus the tool version and
            // date.
            frmSplash.Version = Language.GetString(3782) + ": " + ToolVer.ToolVersion + " (" + ToolVer.ToolDate + ")";
            Application.DoEvents();

            // CurrentCulture is cloned because the live culture object may be read-only. The clone
            // forces '.' as the decimal point and drops group separators. Formatted and parsed
            // numbers such as tolerances and target weights then look the same on every machine:
            // 1234.5 is written as "1234.5", not "1.234,5" or "1,234.5".
            CultureInfo ciNew = (CultureInfo)(CultureInfo.CurrentCulture.Clone());
            ciNew.NumberFormat.NumberDecimalSeparator = ".";
            ciNew.NumberFormat.CurrencyDecimalSeparator = ".";
            ciNew.NumberFormat.NumberGroupSeparator = "";
            ciNew.NumberFormat.CurrencyGroupSeparator = "";
            // Setting Application.CurrentCulture applies the culture to the UI thread. Every later
            // ToString and Double.Parse in this form, including those in SaveAppConfig, follows
            // it.
            Application.CurrentCulture = ciNew;
 
            this.Text = m_sProductName;

            // Any data another program left on the system clipboard is discarded at startup.
            Clipboard.Clear();

            // This object loads the control templates into the mMaster and Project views
            m_ProjTree = this.projTree;

            // Create the SD Server object
            m_rSdServer = new SDserver();
            
            // Users are loaded before the login defaults are set and before the user count is
            // checked below.
            this.Load_Users();

            // Default to no login
            this.m_eLoginLevel = (Form1.LoginLevel)LoginLevel.NONE;
            // Until someone logs in, the user ID and the user name hold the same localized text.
            this.m_sCurUserID = Language.GetString(23);
            this.m_sCurUser = Language.GetString(23);

            // Change logging starts enabled; PostConfigChange and ImportCustPhsCfg write through
            // ChangeLogger.
            this.m_fChangeLogEnabled = true;

            // This is only a starting value; LoadAppConfig replaces it with the database flag when
            // an AppConfig row exists.
            this.m_fAdvancedEnabled = true;

            
            // If the schema check fails, nothing inside the block runs: no tables are filled and
            // no configuration is loaded, and the lockdown block below disables the menus.
            ODBCManager mdb = new ODBCManager();
            bool fOK = mdb.CheckDbSchema();
            if (fOK == true)
            {

                // CreateTableAdapters returns 0 on the first failed fill; fOK is then cleared so
                // the same lockdown applies.
                if (this.CreateTableAdapters() != 0)
                {
                    // Menu text is loaded here, before LoadAppConfig may switch the language from
                    // the database row.
                    this.Load_Menu_Text();

                    // First time through? no User defined - go to iAdmin mode!
                    this.MenuItem_Edit.Enabled = false;
                    // Delete and Close stay disabled because no project is open yet.
                    this.MenuItem_Project_Delete.Enabled = false;
                    this.MenuItem_Project_Close.Enabled = false;

                    // With an empty user table there is nobody who could log in, so the form
                    // starts at admin level to allow the first user to be created. Otherwise
                    // project and tool menus stay disabled until a login enables them.
                    if (this.users.GetNumberOfRows() == 0)
                    {
                        // The ADMIN level is set before UpdateMenuItems is called with null, so
                        // the refreshed menus reflect it.
                        this.SetLoginLevel((Form1.LoginLevel)LoginLevel.ADMIN);
                        UpdateMenuItems(null);
                    }
                    else
                    {
                        // Disabling New here also keeps Open disabled, because LoadProjectList
                        // copies New's enabled state onto Open.
                        this.MenuItem_Project_New.Enabled = false;
                        this.MenuItem_Project_Open.Enabled = false;
                        this.MenuItem_Tools.Enabled = false;
                        this.MenuItem_Tools_UserAdmin.Enabled = false;
                        this.MenuItem_Tools_Config.Enabled = false;
                    }

                    // Load the App Configuration Data
                    this.LoadAppConfig();
                    // Runs after LoadAppConfig, so the right-click items use the language from the
                    // database row if one was read.
                    this.loadRightClickMenuItems();

                    // Load the list of Projects
                    this.LoadProjectList();

                    // Depends on m_rCustPhsCfgTable being filled by CreateTableAdapters; it also
                    // rebuilds the custom phase menu.
                    this.LoadCustomPhsCfg();
                }
                else
                {
                    fOK = false;
                }
            }
            // Reached when the schema check or the table load failed. Login is disabled as well,
            // so the user cannot reach any project or tool function in this session.
            if (fOK == false)
            {
                this.MenuItem_Edit.Enabled = false;
                this.MenuItem_Login.Enabled = false;
                this.MenuItem_Project_Delete.Enabled = false;
                this.MenuItem_Project_Close.Enabled = false;
                this.MenuItem_Project_Open.Enabled = false;
                this.MenuItem_Project_New.Enabled = false;
                this.MenuItem_Tools.Enabled = false;
                this.MenuItem_Tools_UserAdmin.Enabled = false;
                this.MenuItem_Tools_Config.Enabled = false;
            }
            // These settings are read after the database work, so they apply whether or not
            // startup succeeded.
            m_sImpExpDir = Batch_PC_Tool.Properties.Settings.Default.ImportDir;
            m_fUsePasvFtp = Batch_PC_Tool.Properties.Settings.Default.UsePassiveFTP;
            // The return value, which says whether an old library folder was moved, is not used
            // here.
            MoveImgFolder();
            // The splash closes only after all loading, including any folder move, has finished.
            frmSplash.Close();
       }
  
        // Load the configuration data from the database
        private void LoadAppConfig()
        {
            // Only the first row is read; any further rows are ignored. With no row, hard-coded
            // defaults are used and the database is not written until SaveAppConfig adds a row.
            if (m_rAppCfgTable.Rows.Count > 0)
            {
                // Should only have ONE row here
                BatchDB.AppConfigRow rAppConfig = (BatchDB.AppConfigRow)m_rAppCfgTable.Rows[0];

                // The integer columns are cast straight to enums, so a stored value must match an
                // existing UnitsIdx or ScalingType value.
                m_eDefUnits = (UnitsIdx)rAppConfig.DefUnits;
                m_eRescaleType = (ScalingType)rAppConfig.Rescaling;
                
                // Flags are stored as integers; any nonzero value counts as true. For example, 2
                // gives true and 0 gives false.
                m_fAllowEndless = (rAppConfig.AllowEndlessLooping != 0);
                m_fAllowHorz = (rAppConfig.AllowHorzCampaign != 0);
                // Param7 holds the auto recipe download flag; SaveAppConfig writes it back to the
                // same column.
                m_fAutoRcpDownload = (rAppConfig.Param7 != 0);
                m_fAdvancedEnabled = (rAppConfig.AllowAdvanced != 0);

                // The language from the database overrides the one set from user settings in the
                // constructor.
                Language.currentLanguage = (Language.lang)rAppConfig.Language;
                // Reading a null column through a typed DataSet row property throws, so a missing
                // tolerance falls back to 5.0 instead of stopping the load.
                try
                {
                    m_dDefLowTol = rAppConfig.DefTolLow;
                }
                catch 
                {
                    m_dDefLowTol = 5.0;
                }
                try
                {
                    m_dDefHighTol = rAppConfig.DefTolHigh;
                }
                catch 
                {
                    m_dDefHighTol = 5.0;
                }
            }
            else
            {
                // Set system Defaults
                m_eDefUnits = UnitsIdx.KILOGRAMS;
                // When no row exists, m_fAutoRcpDownload is not assigned here and keeps its
                // previous value.
                m_eRescaleType = ScalingType.PERCENT;
                m_fAllowEndless = true;
                m_fAllowHorz = true;
                m_fAdvancedEnabled = true;
                m_dDefLowTol = 5.0;
                m_dDefHighTol = 5.0;
            }
        }


        // Write a config change to the change log.
        private bool PostConfigChange(String sField, String sOldVal, String sNewVal)
        {
            // LOG THIS!
            if (this.ChangeLogger != null)
            {
                // Builds one readable line per change. For example, field "AllowEndless" going
                // from true to false gives "Change Config Field - AllowEndless from True To
                // False". The logger's own result is returned.
                return ChangeLogger.AddConfigChg("Change Config Field - " + sField + " from " + sOldVal + " To " + sNewVal);
            }
            return false;
        }

        // WRITE the configuration data to the database
        public void SaveAppConfig(UnitsIdx eDefUnit, ScalingType eRScl, bool fEndless, bool fHorz, bool fAdv, Language.lang eLang, double dTolLow, double dTolHigh, Boolean fAutoDownload)
        {
            // The working form is shown and DoEvents lets it paint before the database writes and
            // any project reload, which can take time.
            FrmWorking frmWorking = new FrmWorking();
            frmWorking.Function = Language.GetString(1862);
            frmWorking.Show();
            Application.DoEvents();

            // Set by almost any changed setting. When it is set, the open project is reloaded at
            // the end so it reflects the new settings.
            bool fRecipeChange = false;

            // Setup a flag to denote the change in the tolerances
            bool fTolChange = false;

            // Decides whether the first row is updated in place or a new row is added.
            bool fRecFound = (m_rAppCfgTable.Rows.Count > 0);

            // Go through each config thing and process the changes
            if (m_eDefUnits != eDefUnit)
            {
                // Each setting is logged before the field is overwritten, so the log captures the
                // old value.
                PostConfigChange("DefUnits", m_eDefUnits.ToString(), eDefUnit.ToString());
                m_eDefUnits = eDefUnit;
                fRecipeChange = true;
            }
            if (m_eRescaleType != eRScl)
            {
                PostConfigChange("RescaleType", m_eRescaleType.ToString(), eRScl.ToString());
                m_eRescaleType = eRScl;
                fRecipeChange = true; // A change to the rescaling method forcesRecipe Change
            }
            if (m_fAllowEndless != fEndless)
            {
                PostConfigChange("AllowEndless", m_fAllowEndless.ToString(), fEndless.ToString());
                m_fAllowEndless = fEndless;
                fRecipeChange = true; // Could change behavior of IDM's
            }
            if (m_fAllowHorz != fHorz)
            {
                PostConfigChange("AllowHorz", m_fAllowHorz.ToString(), fHorz.ToString());
                m_fAllowHorz = fHorz;
                fRecipeChange = true; // Could change behavior of IDM's
            }
            if (m_fAdvancedEnabled != fAdv)
            {
                PostConfigChange("AdvancedEnabled", m_fAdvancedEnabled.ToString(), fAdv.ToString());
                m_fAdvancedEnabled = fAdv;
                fRecipeChange = true;
            }
            if (m_fAutoRcpDownload != fAutoDownload)
            {
                PostConfigChange("AutoRcpDownload", m_fAutoRcpDownload.ToString(), fAutoDownload.ToString());
                m_fAutoRcpDownload = fAutoDownload;
                fRecipeChange = true;
            }
            // Changing the language closes any open help process and reloads the menu and
            // right-click text in the new language.
            if (Language.currentLanguage != eLang)
            {
                PostConfigChange("Language", Language.currentLanguage.ToString(), eLang.ToString());
                Language.currentLanguage = eLang;

                // The help process is set to null after closing, so a later help request has to
                // start a new one.
                if (m_rHelpProc != null)
                {
                    m_rHelpProc.Close();
                    m_rHelpProc = null;
                }

                this.Load_Menu_Text();
                this.loadRightClickMenuItems();
                fRecipeChange = true;
            }


            // Setup the DB values
            int db_fEndless = 0;
            // Bools are stored as 1 or 0 to match the integer columns that LoadAppConfig reads
            // back with a nonzero test.
            if (fEndless == true) db_fEndless = 1;
            int db_fHorz = 0;
            if (fHorz == true) db_fHorz = 1;
            int db_fAdv = 0;
            if (fAdv == true) db_fAdv = 1;
            int db_fDw = 0;
            if (fAutoDownload == true) db_fDw = 1;

            // Log item
            if (m_dDefLowTol != dTolLow)
            {
                // The double comparison is exact, so even a tiny difference such as 5.0 against
                // 5.0001 counts as a change, is logged and triggers a tolerance recompute.
                PostConfigChange("DefLowTol", m_dDefLowTol.ToString(), dTolLow.ToString());
                m_dDefLowTol = dTolLow;
                fRecipeChange = true;
                fTolChange = true;
            }
            // Log item
            if (m_dDefHighTol != dTolHigh)
            {
                PostConfigChange("DefHighTol", m_dDefHighTol.ToString(), dTolHigh.ToString());
                m_dDefHighTol = dTolHigh;
                fRecipeChange = true;
                fTolChange = true;
            }
            
            // PUT RECORD
            if (fRecFound)
            {
                // An existing row is overwritten with every setting, changed or not.
                BatchDB.AppConfigRow rAppConfig = (BatchDB.AppConfigRow)m_rAppCfgTable.Rows[0];
                rAppConfig.DefUnits = (int)eDefUnit;
                rAppConfig.Rescaling = (int)eRScl;
                rAppConfig.AllowEndlessLooping = db_fEndless;
                rAppConfig.AllowHorzCampaign = db_fHorz;
                rAppConfig.AllowAdvanced = db_fAdv;
                rAppConfig.Language = (int)eLang;
                rAppConfig.DefTolLow = m_dDefLowTol;
                rAppConfig.DefTolHigh = m_dDefHighTol;
                rAppConfig.Param7 = db_fDw;

            }
            else
            {
                // PUT new Record
                this.m_rAppCfgTable.AddAppConfigRow( System.Guid.NewGuid(), (int)eDefUnit, (int)eRScl, 
                                                db_fEndless, db_fHorz, db_fAdv, (int)eLang, db_fDw, 0, 0, 0, "", dTolLow, dTolHigh);
            }

            // PUT RECORD
            m_rAppCfgAdapter.Update(m_rAppCfgTable);

            // Just finis if there are no changes.
            if (fRecipeChange)
            {
                // Setup the default Tolerances to the phase records all phase records
                if ((fTolChange == true) && (m_dDefLowTol > 0.0) && (m_dDefHighTol > 0.0))
                {
                    // Recomputed only when a tolerance changed and both defaults are positive.
                    // Each phase flagged UseDefTol = 1 gets absolute tolerances equal to the
                    // target weight times percent / 100. Example: target "200" with DefTolLow 5
                    // and DefTolHigh 2.5 gives NegativeTolerance "10" and PositiveTolerance "5".
                    // If a target does not parse, that row is skipped by the empty catch and keeps
                    // its old values.
                    double dTargVal;
                    double dNeg;
                    double dPos;
                    foreach (BatchDB.RecipePhasesRow rPhase in m_rPhsTable)
                    {
                        try
                        {
                            if (1 == rPhase.UseDefTol)
                            {
                                dTargVal = 0;
                                dNeg = 0;
                                dPos= 0;

                                // Parsing follows the '.'-decimal culture set in the constructor,
                                // so a target stored as "12.5" reads as 12.5.
                                dTargVal = Double.Parse(rPhase.TargetWeight);

                                dNeg = dTargVal * (this.DefTolLow / 100.0);
                                rPhase.NegativeTolerance = dNeg.ToString();
                                dPos = dTargVal * (this.DefTolHigh / 100.0);
                                rPhase.PositiveTolerance = dPos.ToString();
                            }
                        }
                        catch { }
                    }
                    // A single Update writes every phase row changed in the loop.
                    m_rPhsAdapter.Update(m_rPhsTable);
                }


                // refresh project if open
                if (m_rCurProject != null) // If no page opened, well then. Don't open one!
                {
                    // Reloading by name rebuilds the open project's view from the updated tables.
                    LoadProject(m_rCurProject.ProjectName);
                }
            }

            // Reached on both paths, whether or not anything changed.
            frmWorking.Close();

        }

        // Loads the project names from the database into the Open Project menu.
        public Int32 LoadProjectList()
        {
            // Clears and refills the Open drop-down from m_rProjTable and returns the row count.
            // If listing throws, the message is shown, the count stays 0 and Open is disabled.
            int lRecords = 0;
            try
            {                
                // Clear the Drop Down (ultimately the project list)
                this.MenuItem_Project_Open.DropDownItems.Clear();
                foreach (BatchDB.ProjectsRow rProject in m_rProjTable)
                {
                    this.MenuItem_Project_Open.DropDownItems.Add(rProject.ProjName);
                }
                lRecords = m_rProjTable.Count;
            }
            catch(Exception Exp)
            {
                MessageBox.Show(Language.GetString(4330) + "\r\n" + Exp.Message,Language.GetString(728));
            }

            if (lRecords > 0)
            {
                // Open can only be enabled when New is, so before login, with users defined, a
                // non-empty project list still leaves Open disabled.
                MenuItem_Project_Open.Enabled = MenuItem_Project_New.Enabled;
            }
            else
            {	
				MenuItem_Project_Open.Enabled = false;
            }

            return lRecords;
        }

        /////////////////////////////////////////////////////////
        // Custom Phase Config functions

        /// <summary>
        /// Load values from the DB and setup the internal list.
        /// </summary>
        /// <returns></returns>
        public Int32 LoadCustomPhsCfg()
        {
            // The list is cleared first, then one CfgCustomPhs is built per database row. An
            // exception is swallowed, so the list may hold only the rows built before the failure.
            // The count returned is the list size, and the menu is refreshed either way.
            int lRecords = 0;
            try
            {
                this.m_aCustomPhases.Clear();
                CfgCustomPhs cCFGCP;
                foreach (BatchDB.CustomPhsCfgRow rCustPhsCfg in m_rCustPhsCfgTable)
                {
                    cCFGCP = new CfgCustomPhs(this, rCustPhsCfg);
                    m_aCustomPhases.Add(cCFGCP);
                }
                lRecords = m_aCustomPhases.Count;
            }
            catch
            {
            }

            // Rebuilds the custom phase menu from the current list; FindCustPhase(short) later
            // maps a menu position back to the same list position.
            this.UpdateCustomPhaseMenu();
            return lRecords;
        }

        /// <summary>
        /// Find a CFGCustomPhs Object from a UID.
        /// </summary>
        /// <param name="gUID"></param>
        /// <returns></returns>
        public CfgCustomPhs FindCustPhase(Guid gUID)
        {
            // Linear search that returns the first phase with a matching UID, or null if none
            // matches.
            CfgCustomPhs thePhase = null;
            foreach (CfgCustomPhs CCP in m_aCustomPhases)
            {
                if (gUID == CCP.UID)
                {
                    thePhase = CCP;
                    break;
                }
            }
            return thePhase;
        }

        /// <summary>
        /// Find a CFGCustomPhs object from a Name.
        /// </summary>
        /// <param name="sName"></param>
        /// <returns></returns>
        public CfgCustomPhs FindCustPhase(String sName)
        {
            // Uses C# string ==, which is case-sensitive, so "Mix" does not match "mix". The first
            // match is returned, or null.
            CfgCustomPhs thePhase = null;
            foreach (CfgCustomPhs CCP in m_aCustomPhases)
            {
                if (sName == CCP.Name)
                {
                    thePhase = CCP;
                    break;
                }
            }
            return thePhase;
        }

        /// <summary>
        /// Find a CFGCustomPhs object from a Menu idx.
        /// </summary>
        /// <param name="nIdx"></param>
        /// <returns></returns>
        public CfgCustomPhs FindCustPhase(short nIdx)
        {
            // An index at or past the count returns null. For example, with 3 phases, 0 to 2
            // return entries and 3 returns null.
            if (nIdx < m_aCustomPhases.Count)
            {
                return (CfgCustomPhs)m_aCustomPhases[nIdx];
            }
            return null;
        }

        /// <summary>
        /// Find a CFGCustomPhs object from a BPFile Name
        /// </summary>
        /// <param name="sFile"></param>
        /// <returns></returns>
        public CfgCustomPhs FindCustPhaseByFile(String sFile)
        {
            // Matches the file name exactly, case included, and returns the first match or null.
            CfgCustomPhs thePhase = null;
            foreach (CfgCustomPhs CCP in m_aCustomPhases)
            {
                if (sFile == CCP.FileName)
                {
                    thePhase = CCP;
                    break;
                }
            }
            return thePhase;
        }



        /// <summary>
        /// Loads an emtpy CCP object.
        /// This is used to give to viewCustomCfg 
        /// </summary>
        /// <returns>
        /// A new (unidentified CCP object)
        /// </returns>
        public CfgCustomPhs NewCustPhase()
        {
            // NewRec initializes the object against this form. It is appended to m_aCustomPhases
            // at once, so the FindCustPhase overloads and CustomPhsCfg see it straight away.
            CfgCustomPhs obj = new CfgCustomPhs();
            obj.NewRec(this);
            m_aCustomPhases.Add(obj);
            return obj;
        }

        /// <summary>
        /// Returns the live list itself, not a copy, so a caller that adds or removes entries
        /// changes the form's list.
        /// </summary>
        public ArrayList CustomPhsCfg
        {
            get { return this.m_aCustomPhases; }
        }

        /// <summary>
        /// Export custom phase files to disk
        /// </summary>
        /// <param name="sDirectory"></param>
        /// <returns></returns>
        public Int32 ExportCustPhsCfg(String sDirectory)
        {
            // Progress starts at 0 and then goes up by one per exported phase, so with 4 phases it
            // ends at 4.
            int lRet = 0;
            ProgBarSet(0);

            // Delete old File first
            System.IO.File.Delete(sDirectory + @"\" + @"CustomCfg.csv");

            int nOn = 0;

            foreach (CfgCustomPhs thePhase in m_aCustomPhases)
            {
                // Each phase writes its own output into the same directory.
                thePhase.Export(sDirectory);
                nOn++;
                ProgBarSet(nOn);
                Application.DoEvents();
            }

            return lRet;
        }

        /// <summary>
        /// Iterate a folder and import all BPFiles
        /// </summary>
        /// <param name="sDirectory">Folder with BPFiles</param>
        /// <returns>Records loaded</returns>
        public Int32 ImportCustPhsCfg(String sDirectory, Boolean fLog)
        {
            // Logging is turned off while Import runs, so the records it changes are not logged
            // one by one; a single summary entry is written afterwards if fLog is true.
            int lRet = 0;
            
            // Turn logging OFF
            ChangeLogger.LoggingEnabled = false;

            CfgCustomPhs obj = new CfgCustomPhs();
            obj.MyForm1 = this;
            // Import gets the form through MyForm1 and returns the number of records loaded.
            lRet = obj.Import(sDirectory);

            ChangeLogger.LoggingEnabled = true;

            if (fLog == true) ChangeLogger.AddConfigChg("Imported " + lRet.ToString() + " Custom Phase Configurations");

            // Rebuilds the list and menu from m_rCustPhsCfgTable, so imported records appear only
            // if Import put them into that table.
            LoadCustomPhsCfg();
            // Progress is forced to 100 after the import.
            ProgBarSet(100);
            return lRet;
        }



        /// <summary>
        /// Set the Global Table Adapters and Tables to their physical values.
        /// </summary>
        /// <returns>1 on success, 0 if an error occurred
        /// </returns>
        private int CreateTableAdapters()
        {
            // Every adapter gets the same command timeout, and most tables are filled immediately.
            // The first exception shows a message and returns 0, leaving the later adapters and
            // tables null. DisposeTableAdapters checks each one for null for this reason.
            try
            {
                // Create all our helpers
                m_rProjAdapter = new Batch_PC_Tool.BatchDBTableAdapters.ProjectsTableAdapter();
                m_rProjTable = new BatchDB.ProjectsDataTable();
                m_rProjAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rProjAdapter.Fill(m_rProjTable);

                m_rTermAdapter = new Batch_PC_Tool.BatchDBTableAdapters.TerminalsTableAdapter();
                m_rTermTable = new BatchDB.TerminalsDataTable();
                m_rTermAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rTermAdapter.Fill(m_rTermTable);

                m_rEmAdapter = new Batch_PC_Tool.BatchDBTableAdapters.EquipmentModulesTableAdapter();
                m_rEmTable = new BatchDB.EquipmentModulesDataTable();
                m_rEmAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rEmAdapter.Fill(m_rEmTable);

                m_rCmAdapter = new Batch_PC_Tool.BatchDBTableAdapters.ControlModulesTableAdapter();
                m_rCmTable = new BatchDB.ControlModulesDataTable();
                m_rCmAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rCmAdapter.Fill(m_rCmTable);

                m_rMPAdapter = new Batch_PC_Tool.BatchDBTableAdapters.MaterialPathsTableAdapter();
                m_rMPTable = new BatchDB.MaterialPathsDataTable();
                m_rMPAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rMPAdapter.Fill(m_rMPTable);

                m_rMRAdapter = new Batch_PC_Tool.BatchDBTableAdapters.MasterRecipesTableAdapter();
                m_rMRTable = new BatchDB.MasterRecipesDataTable();
                m_rMRAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rMRAdapter.Fill(m_rMRTable);

                m_rPhsAdapter = new Batch_PC_Tool.BatchDBTableAdapters.RecipePhasesTableAdapter();
                m_rPhsTable = new BatchDB.RecipePhasesDataTable();
                m_rPhsAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rPhsAdapter.Fill(m_rPhsTable);

                m_rOrdAdapter = new Batch_PC_Tool.BatchDBTableAdapters.OrdersTableAdapter();
                m_rOrdTable = new BatchDB.OrdersDataTable();
                m_rOrdAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rOrdAdapter.Fill(m_rOrdTable);

                // Not filled here - this is to a remote DB
                m_rHisAdapter = new Batch_PC_Tool.BatchDBTableAdapters.BatchHistoryTableAdapter();
                m_rHisTable = new BatchDB.BatchHistoryDataTable();
                m_rHisAdapter.CommandTimeout = DEF_CMD_TIMEOUT;

                m_rStatAdapter = new Batch_PC_Tool.BatchDBTableAdapters.BatchStatisticsTableAdapter();
                m_rStatTable = new BatchDB.BatchStatisticsDataTable();
                m_rStatAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rStatAdapter.Fill(m_rStatTable);

                m_rErrAdapter = new Batch_PC_Tool.BatchDBTableAdapters.IndErrorLogTableAdapter();
                m_rErrTable = new BatchDB.IndErrorLogDataTable();
                m_rErrAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rErrAdapter.Fill(m_rErrTable);

                // Not filled here - this is to a remote DB
                m_rAuditAdapter = new Batch_PC_Tool.BatchDBTableAdapters.IndAuditLogTableAdapter();
                m_rAuditTable = new BatchDB.IndAuditLogDataTable();
                m_rAuditAdapter.CommandTimeout = DEF_CMD_TIMEOUT;

                m_rIndChgAdapter = new Batch_PC_Tool.BatchDBTableAdapters.IndChangeLogTableAdapter();
                m_rIndChgTable = new BatchDB.IndChangeLogDataTable();
                m_rIndChgAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rIndChgAdapter.Fill(m_rIndChgTable);

                // Not filled here - this is to a remote DB
                m_rChgLogAdapter = new Batch_PC_Tool.BatchDBTableAdapters.ChangeLogTableAdapter();
                m_rChgLogTable = new BatchDB.ChangeLogDataTable();
                m_rChgLogAdapter.CommandTimeout = DEF_CMD_TIMEOUT;

                m_rUsersAdapter = new Batch_PC_Tool.BatchDBTableAdapters.UsersTableAdapter();
                m_rUsersTable = new BatchDB.UsersDataTable();
                m_rUsersAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rUsersAdapter.Fill(m_rUsersTable);

                m_rAppCfgAdapter = new Batch_PC_Tool.BatchDBTableAdapters.AppConfigTableAdapter();
                m_rAppCfgTable = new BatchDB.AppConfigDataTable();
                m_rAppCfgAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                // Filled before LoadAppConfig reads the first row.
                m_rAppCfgAdapter.Fill(m_rAppCfgTable);

                m_rCustPhsCfgAdapter = new Batch_PC_Tool.BatchDBTableAdapters.CustomPhsCfgTableAdapter();
                m_rCustPhsCfgTable = new BatchDB.CustomPhsCfgDataTable();
                m_rCustPhsCfgAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                // Filled before LoadCustomPhsCfg turns each row into a CfgCustomPhs.
                m_rCustPhsCfgAdapter.Fill(m_rCustPhsCfgTable);

                m_rCustParamCfgAdapter = new Batch_PC_Tool.BatchDBTableAdapters.CustomParamCfgTableAdapter();
                m_rCustParamCfgTable = new BatchDB.CustomParamCfgDataTable();
                m_rCustParamCfgAdapter.CommandTimeout = DEF_CMD_TIMEOUT;
                m_rCustParamCfgAdapter.Fill(m_rCustParamCfgTable);
            }
            catch (Exception Exp)
            {

                MessageBox.Show(Language.GetString(4331) + "\r\n" + Exp.Message,Language.GetString(728));
                return 0;
            }

            return 1;

        }

        /// <summary>
        /// Each table is disposed before its adapter. The null checks allow this to run after a
        /// partial CreateTableAdapters.
        /// </summary>
        private void DisposeTableAdapters()
        {
            if (m_rProjTable != null) m_rProjTable.Dispose();
            if (m_rProjAdapter != null) m_rProjAdapter.Dispose();

            if (m_rTermTable != null) m_rTermTable.Dispose();
            if (m_rTermAdapter != null) m_rTermAdapter.Dispose();

            if (m_rEmTable != null) m_rEmTable.Dispose();
            if (m_rEmAdapter != null) m_rEmAdapter.Dispose();

            if (m_rCmTable != null) m_rCmTable.Dispose();
            if (m_rCmAdapter != null) m_rCmAdapter.Dispose();

            if (m_rMRTable != null) m_rMRTable.Dispose();
            if (m_rMRAdapter != null) m_rMRAdapter.Dispose();


            if (m_rPhsTable != null) m_rPhsTable.Dispose();
            if (m_rPhsAdapter != null) m_rPhsAdapter.Dispose();

            if (m_rOrdTable != null) m_rOrdTable.Dispose();
            if (m_rOrdAdapter != null) m_rOrdAdapter.Dispose();

            if (m_rHisTable != null) m_rHisTable.Dispose();
            if (m_rHisAdapter != null) m_rHisAdapter.Dispose();

            if (m_rStatTable != null) m_rStatTable.Dispose();
            if (m_rStatAdapter != null) m_rStatAdapter.Dispose();

            if (m_rErrTable != null) m_rErrTable.Dispose();
            if (m_rErrAdapter != null) m_rErrAdapter.Dispose();

            if (m_rAuditTable != null) m_rAuditTable.Dispose();
            if (m_rAuditAdapter != null) m_rAuditAdapter.Dispose();

            if (m_rIndChgTable != null) m_rIndChgTable.Dispose();
            if (m_rIndChgAdapter != null) m_rIndChgAdapter.Dispose();

            if (m_rChgLogTable != null) m_rChgLogTable.Dispose();
            if (m_rChgLogAdapter != null) m_rChgLogAdapter.Dispose();

            if (m_rUsersTable != null) m_rUsersTable.Dispose();
            if (m_rUsersAdapter != null) m_rUsersAdapter.Dispose();

            if (m_rAppCfgTable != null) m_rAppCfgTable.Dispose();
            if (m_rAppCfgAdapter != null) m_rAppCfgAdapter.Dispose();

        }

        /// <summary>
        /// Built as CommonApplicationData\m_sCompanyName\m_sProductName. The product part can come
        /// from the assembly attribute, so the folder follows that attribute.
        /// </summary>
        public String AppDataDir
        {
            get
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + m_sCompanyName +
                    "\\" + m_sProductName;
            }
        }
        /// <summary>
        /// The image library sits inside AppDataDir in a folder named Img_Lib.
        /// </summary>
        public String ImgLibDir
        {
            get
            {
                return AppDataDir + @"\" + "Img_Lib";
           }
        }

        /// <summary>
        /// Creates the company folder and then AppDataDir if they are missing. If there is no
        /// Img_Lib under AppDataDir but one exists beside the executable, it is moved there.
        /// Returns true only when that move succeeds; a failed move is swallowed and returns false.
        /// </summary>
        private Boolean MoveImgFolder()
        {
            Boolean fRet = false;
            if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + m_sCompanyName) != true)
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                    "\\" + m_sCompanyName);
            }
            if (Directory.Exists(AppDataDir) != true)
            {
                Directory.CreateDirectory(AppDataDir);
            }
            if (Directory.Exists(ImgLibDir) != true)
            {
                if (Directory.Exists(Application.StartupPath + @"\" + "Img_Lib") == true)
                {
                    try
                    {
                        Directory.Move(Application.StartupPath + @"\" + "Img_Lib", ImgLibDir);
                        fRet = true;
                    }
                    catch { }
                }
            }
            return fRet;
        }


        // Transfer an image file to the Library.
        public Int32 MoveToImgLib(String sFile)
        {
            // The base name is the text after the last backslash; for example "D:\pics\tank.png"
            // becomes "tank.png". A file already in the library is left as it is and still returns
            // 1. Only a failed copy returns 0.
            int lStat = 1;
            String sBaseFile = "";


            // The library folder is created on demand, because MoveImgFolder only moves an
            // existing one.
            String sPath = sFile;
            String[] sSPath = sPath.Split('\\');
            if (sSPath.Length > 1)
                sBaseFile = sSPath[sSPath.Length - 1];

            if (Directory.Exists(ImgLibDir) != true)
            {
                Directory.CreateDirectory(ImgLibDir);
            }

            if (File.Exists(ImgLibDir + "\\" + sBaseFile) != true)
            {
                try
                {
                    File.Copy(sFile, ImgLibDir + "\\" + sBaseFile);
                    lStat = 1;
                }
                catch
                {
                    lStat = 0;
                }

            }

            return lStat;
        }


        /// <summary>
        /// Returns the queue length after adding, so the first call after RstXferImages returns 1.
        /// Duplicate names are queued again.
        /// </summary>
        public Int32 AddXferImage(String sFile)
        {
            m_aImgNames.Add(sFile);
            return m_aImgNames.Count;
        }



        // Reset the Image Transfer array
        public void RstXferImages()
        {
            m_aImgNames.Clear();
        }

        // Properties to access global table adapters  - call ONLY after CreateTableAdapters() success
        public Batch_PC_Tool.BatchDBTableAdapters.ProjectsTableAdapter ProjAdapter { get { return this.m_rProjAdapter; } }
        public BatchDB.ProjectsDataTable ProjTable { get { return this.m_rProjTable; } }


        public Batch_PC_Tool.BatchDBTableAdapters.TerminalsTableAdapter TermAdapter { get { return this.m_rTermAdapter; } }
        public BatchDB.TerminalsDataTable TermTable { get { return this.m_rTermTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.EquipmentModulesTableAdapter EmAdapter { get { return this.m_rEmAdapter; } }
        public BatchDB.EquipmentModulesDataTable EmTable { get { return this.m_rEmTable; } }


        public Batch_PC_Tool.BatchDBTableAdapters.ControlModulesTableAdapter CmAdapter { get { return this.m_rCmAdapter; } }
        public BatchDB.ControlModulesDataTable CmTable { get { return this.m_rCmTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.MaterialPathsTableAdapter MPAdapter { get { return this.m_rMPAdapter; } }
        public BatchDB.MaterialPathsDataTable MPTable { get { return this.m_rMPTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.MasterRecipesTableAdapter MRAdapter { get { return this.m_rMRAdapter; } }
        public BatchDB.MasterRecipesDataTable MRTable { get { return this.m_rMRTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.RecipePhasesTableAdapter PhsAdapter { get { return this.m_rPhsAdapter; } }
        public BatchDB.RecipePhasesDataTable PhsTable { get { return this.m_rPhsTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.OrdersTableAdapter OrdAdapter { get { return this.m_rOrdAdapter; } }
        public BatchDB.OrdersDataTable OrdTable { get { return this.m_rOrdTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.BatchHistoryTableAdapter HisAdapter { get { return this.m_rHisAdapter; } }
        public BatchDB.BatchHistoryDataTable HisTable { get { return this.m_rHisTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.BatchStatisticsTableAdapter StatAdapter { get { return this.m_rStatAdapter; } }
        public BatchDB.BatchStatisticsDataTable StatTable { get { return this.m_rStatTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.IndErrorLogTableAdapter ErrAdapter { get { return this.m_rErrAdapter; } }
        public BatchDB.IndErrorLogDataTable ErrTable { get { return this.m_rErrTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.IndAuditLogTableAdapter AuditAdapter { get { return this.m_rAuditAdapter; } }
        public BatchDB.IndAuditLogDataTable AuditTable { get { return this.m_rAuditTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.IndChangeLogTableAdapter IndChgAdapter { get { return this.m_rIndChgAdapter; } }
        public BatchDB.IndChangeLogDataTable IndChgTable { get { return this.m_rIndChgTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.ChangeLogTableAdapter ChgLogAdapter { get { return this.m_rChgLogAdapter; } }
        public BatchDB.ChangeLogDataTable ChgLogTable { get { return this.m_rChgLogTable; } }


        public Batch_PC_Tool.BatchDBTableAdapters.UsersTableAdapter UsersAdapter { get { return this.m_rUsersAdapter; } }
        public BatchDB.UsersDataTable UsersTable { get { return this.m_rUsersTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.AppConfigTableAdapter AppCfgAdapter { get { return this.m_rAppCfgAdapter; } }
        public BatchDB.AppConfigDataTable AppCfgTable { get { return this.m_rAppCfgTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.CustomPhsCfgTableAdapter CustPhsCfgAdapter { get { return this.m_rCustPhsCfgAdapter; } }
        public BatchDB.CustomPhsCfgDataTable CustPhsCfgTable { get { return this.m_rCustPhsCfgTable; } }

        public Batch_PC_Tool.BatchDBTableAdapters.CustomParamCfgTableAdapter CustParamCfgAdapter { get { return this.m_rCustParamCfgAdapter; } }
        public BatchDB.CustomParamCfgDataTable CustParamCfgTable { get { return this.m_rCustParamCfgTable; } }

        /// <summary>
        /// The XmlDefaults object is created on first access, and every later access returns the
        /// same instance.
        /// </summary>
        public XmlDefaults Defaults 
        { 
            get 
            {
                if (m_rDefaults == null) m_rDefaults = new XmlDefaults();
                return this.m_rDefaults; 
            }
 
        }
 
        /// <summary>
        /// Created on first access from whatever m_rChgLogAdapter and m_rChgLogTable hold at that
        /// moment, and then reused. An access before CreateTableAdapters would fix null references
        /// into the logger for the rest of the session.
        /// </summary>
        public ChangeLog ChangeLogger
        {
            get
            {
                if (m_rChangeLog == null)
                    m_rChangeLog = new ChangeLog(this, m_rChgLogAdapter, m_rChgLogTable);

                return m_rChangeLog;
            }
        }

        public bool ChangeLogEnabled
        {
            // Set to true in the constructor.
            get { return m_fChangeLogEnabled; }
        }

        public bool AdvancedEnabled
        {
            // Reflects the database flag after LoadAppConfig and changes when SaveAppConfig saves
            // a new value.
            get { return m_fAdvancedEnabled; }
        }


        // Properties and functions to handle the clipboard
        public bool ClipHasData 
        { get { return m_fClipHasData; } set { m_fClipHasData = value; } }

        public bool DeletingObject
        { get { return m_fDeletingObject; } set { m_fDeletingObject = value; } }

        /// <summary>
        /// Clears the system clipboard and the form's flag together, so ClipHasData does not report
        /// data that is no longer there.
        /// </summary>
        public void ClipClear()
        {
            Clipboard.Clear();
            m_fClipHasData = false;
        }
        
        /// <summary>
        /// Forwards to the three-argument overload with null as the third argument.
        /// </summary>
        public void ClipSetData(String format, Object data)
        {
            ClipSetData(format, data, null);
        }
    }
}
