/*
 * Models one terminal of a project and owns its branch of the project tree, plus its lists of
 * equipment modules, material paths, recipes and orders. Load binds the object to a TreeNode and
 * to a row of the form's shared Terminals table, or creates that row. It then adds five category
 * nodes and fills each list from the form's tables, filtered by project and terminal name. The
 * New*, Delete*, Import* and Export* methods keep the tree, the in-memory lists and the database
 * in step. The 780 methods log on to the SD server through m_rForm.m_rSdServer and reuse one
 * session tracked by m_fSDConnected. The property setters edit m_TermRow, log the change and set
 * m_fModified, which Save checks before writing the shared table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;
using Batch_PC_Tool.BatchDBTableAdapters;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Every tree node this class creates carries a TreeTag that points back to this instance or to
    /// a child object, so tree handlers reach the data through the tag rather than through the node
    /// text.
    /// </summary>
    [Serializable()]
    public class Terminal : Batch_Base
    {
#region Constants

        /// <summary>
        /// Fixed child indexes under m_rNode. Load inserts the five category nodes in exactly this
        /// order, and every other method indexes m_rNode.Nodes with these constants, so the two
        /// must stay in agreement.
        /// </summary>
        [NonSerialized] private const int EM_TREENODE = 0;
        private const int MP_TREENODE = 1;
        private const int RCP_TREENODE = 2;
        private const int ORD_TREENODE = 3;
        private const int HIST_TREENODE = 4;

        /// <summary>
        /// Scales and flow meters share one ID pool of 1..4. NewEMScale and NewEMFlwMtr count both
        /// types together against this limit.
        /// </summary>
        private const int MAX_EM_SCALES = 4;
        /// <summary>
        /// Operator holds take IDs 5..8: each candidate ID is offset by this value so it never
        /// collides with the 1..4 used by scales and flow meters.
        /// </summary>
        private const int MAX_EM_OPRHLDS = 4;
        /// <summary>
        /// Highest material path ID. Also the sort key for non-numeric names in InsertNode, the
        /// bound for default recipe and order names, and the status Sync780Tables treats as
        /// failure.
        /// </summary>
        private const int MAX_MATERIAL_PATHS = 999;

        /// <summary>
        /// Each name starts with a backslash so it can be appended straight to a directory path
        /// that has no trailing separator, as in sDirectory + ExpEMName.
        /// </summary>
        public const string ExpEMName = @"\Standard_A4.csv";
        public const string ExpCMName = @"\Standard_A5.csv";
        public const string ExpMPName = @"\Standard_A6.csv";
        public const string ExpMRName = @"\Standard_A3.csv";
        public const string ExpHisName = @"\Standard_A9.csv";
        public const string ExpStatName = @"\Standard_A0.csv";
        public const string ExpErrName = @"\Error.csv";
        public const string ExpChgName = @"\Change.csv";
        public const string ExpAuditName = @"\Batch_Audit.log";

        /// <summary>
        /// Public file names for the terminal's own log exports, offered to other classes alongside
        /// the export names above.
        /// </summary>
        public const string ExpHistoryName = @"\IndHistory.csv";
        public const string ExpStatisticsName = @"\IndStatistics.csv";
        public const string ExpErrorName = @"\IndError.csv";
        public const string ExpChangeName = @"\IndChange.csv";
        public const string ExpIndAuditName = @"\IndAudit.csv";
        public const string ExpTlChgName = @"\ToolChange.csv";

        /// <summary>
        /// Table numbers passed to the SD server: ORDER_TABLE is used by WriteOrder and
        /// HISTORY_TABLE by Clear780History.
        /// </summary>
        public const int STATISTICS_TABLE = 0;
        public const int ORDER_TABLE = 7;
        public const int HISTORY_TABLE = 9;

#endregion

        //Defines objects contained by a Project Object.
        private string[] serializableData =  new string[4];
		/// <summary>
		/// Holds EM_Scale, EM_FlwMtr and EM_OperHold instances, all handled as EM_Base. The list
		/// order follows the order of insertion, not the order of the tree.
		/// </summary>
		private ArrayList m_aEquipModules = new ArrayList(); //Equipment Module objects
        private ArrayList m_aMaterials = new ArrayList();    //Material Flow objects
        private ArrayList m_aRecipes = new ArrayList();      //Recipe objects
        private ArrayList m_aOrders = new ArrayList();       //Order objects
	    /// <summary>
	    /// A shared buffer returned by GetEmNames and GetMeasDevNames. Each call clears and refills
	    /// it, so a list a caller kept from an earlier call changes underneath it.
	    /// </summary>
	    private ArrayList m_aEMNames = new ArrayList();       //Tree Names of EM objects

        //Windows record objects
        private TreeNode m_rNode = null;                      // Treeview Node
        /// <summary>
        /// The adapter and table are the form's own instances. Every Update through them pushes all
        /// pending changes in the whole Terminals table, not only this terminal's row.
        /// </summary>
        private Batch_PC_Tool.BatchDBTableAdapters.TerminalsTableAdapter m_TermAdapter = null;
        private BatchDB.TerminalsDataTable m_TermTable = null;
        /// <summary>
        /// The row that backs all the accessor properties. It stays null until Load finds or adds
        /// it, which is why the getters wrap their access in try/catch and return defaults.
        /// </summary>
        private BatchDB.TerminalsRow m_TermRow = null;

        //Misc status flags
        private bool m_fModified = false;        //Flag to indicate this is a changed record
        /// <summary>
        /// True from Load of a new record until the first Save.
        /// </summary>
        private bool m_fNew = false;             //Flag to indicate this is a new (not saved) record
        /// <summary>
        /// Set only after a successful logon and cleared by SdServerLogout. SdServerLogin uses it
        /// to skip reconnecting when a session is already open.
        /// </summary>
        private bool m_fSDConnected = false;
        /// <summary>
        /// Records whether this session put the device into setup. RefreshInSetupDisp and
        /// Take780OutOfSetup do nothing while it is false.
        /// </summary>
        private bool m_fInd780InSetup = false;
        /// <summary>
        /// Time of the last setup display write, used for the 20 second refresh interval.
        /// </summary>
        private DateTime m_dtStart;
        /// <summary>
        /// The assembly title, set at the end of Load and placed in front of the setup display
        /// text.
        /// </summary>
        private string sProdName = "";

#region Constructor
        /// <summary>
        /// Loads an existing terminal; the project name is taken from the row itself.
        /// </summary>
        public int Load(Form1 rForm, TreeNode rNode, BatchDB.TerminalsRow row)
        {
            return Load (rForm, rNode, row, row.ProjName);
        }

        /// <summary>
        /// Creates a new terminal in the named project. The null row sends the core Load down its
        /// new-record branch.
        /// </summary>
        public int Load(Form1 rForm, TreeNode rNode, string sProjName)
        {
            return Load (rForm, rNode, null, sProjName);
        }

        /// <summary>
        /// Returns Batch_Base.TRUE, or FALSE when finding or adding the row throws and a form is
        /// present. With a null form the exception is swallowed and TRUE is returned.
        /// </summary>
        private int Load(Form1 rForm, TreeNode rNode, BatchDB.TerminalsRow row, string sProjName)
        {
            int nStat = Batch_Base.TRUE;
            int nX;
            string id;
 
            // Stored before anything else, because the data section below reads adapters from the
            // form even when no tree node is supplied.
            m_rForm = rForm;

            //Do Tree view and main Window Objects
            if (rForm != null && rNode != null)
            {
 		        // The terminal node's tag sends selections of this node to the terminal form for
 		        // this object.
 		        m_rNode = rNode;
                m_rNode.Tag = new TreeTag(Form1.FormType.TP_TERMINAL, this, Form1.TreeLocation.TERMINAL);

                //Add the Terminal Tree Nodes
                m_rNode.Nodes.Insert(EM_TREENODE,Language.GetString(4342),Language.GetString(4342));
                // Each category node gets its own form type and tree location, so selecting it
                // opens the matching list. Text and Name are the same localized string.
                m_rNode.Nodes[EM_TREENODE].Tag = new TreeTag(Form1.FormType.TP_EQUIP_LIST, this, Form1.TreeLocation.EQUIP_MOD);
                m_rNode.Nodes.Insert(MP_TREENODE, Language.GetString(4025), Language.GetString(4025));
                m_rNode.Nodes[MP_TREENODE].Tag = new TreeTag(Form1.FormType.TP_MATL_LIST, this, Form1.TreeLocation.MATL_LIST);
                m_rNode.Nodes.Insert(RCP_TREENODE, Language.GetString(4026), Language.GetString(4026));
                m_rNode.Nodes[RCP_TREENODE].Tag = new TreeTag(Form1.FormType.TP_RCPLIST, this, Form1.TreeLocation.RECIPE_LIST);
                m_rNode.Nodes.Insert(ORD_TREENODE, Language.GetString(4024), Language.GetString(4024));
                m_rNode.Nodes[ORD_TREENODE].Tag = new TreeTag(Form1.FormType.TP_ORDERLIST, this, Form1.TreeLocation.ORDER_LIST);
                m_rNode.Nodes.Insert(HIST_TREENODE, Language.GetString(4196), Language.GetString(4196));
                m_rNode.Nodes[HIST_TREENODE].Tag = new TreeTag(Form1.FormType.TP_HIST_STATS, this, Form1.TreeLocation.HISTORY);

                //Add Custom Reports
                if (MyForm1.CanRunReports)
                {
                    // Any failure while listing the reports folder, such as a missing directory,
                    // is swallowed. The terminal then loads without report nodes.
                    try
                    {
                        // Reports are read from the Reports\Production folder under the
                        // application's startup folder.
                        DirectoryInfo dir = new DirectoryInfo(Application.StartupPath + "\\Reports\\Production");
         
                        FileInfo[] aFiles = dir.GetFiles();
                        int N = 0;
              
                        foreach (FileInfo fi in aFiles)
                        {                 
                            // Only files whose Extension equals ".rpt" exactly are considered.
                            if (fi.Extension == ".rpt")
                            {
                                //don't show the DONT SHOW ME reports not shown to end users
                                if (fi.Name.Length < 6 || !fi.Name.EndsWith("__.rpt"))
                                {
                                    // The four-character ".rpt" suffix is cut off for display. N
                                    // counts only the listed reports, so they appear in the order
                                    // GetFiles returns them.
                                    m_rNode.Nodes[HIST_TREENODE].Nodes.Insert(N, fi.Name.Substring(0, fi.Name.Length - 4), fi.Name.Substring(0, fi.Name.Length - 4));
                                    TreeTag tag = new TreeTag(Form1.FormType.TP_NONE, this, Form1.TreeLocation.HISTORY);
                                    // The tag keeps the report's path relative to the Reports
                                    // folder so the report can be found when the node is chosen.
                                    tag.m_sData = "\\Production\\" + fi.Name;
                                    m_rNode.Nodes[HIST_TREENODE].Nodes[N].Tag = tag;
                                    N++;
                                }
                            }
                        }
                    }
                    catch { }
                }
            }

            //Now do data objects
            if (row == null)
            {
                // A new terminal starts with object status NEW until Save sets it to NORMAL.
                m_fNew = true;
                m_eObjStat = OBJECT_STATUS.NEW;
            }
            else
            {
                m_fNew = false;
            }

            try
            {
                //Instantiate the Table Data Object reference
                m_TermAdapter = m_rForm.TermAdapter;
                // The table is the form's shared table, so both Select calls below search every
                // terminal of every project.
                m_TermTable = m_rForm.TermTable;

                if (!m_fNew)
                {
                    //Now find our record for this new object
                    DataRow[] dataRows;
                    // Project and terminal names pass through FmtSQLSelTxt before being quoted
                    // into the filter. An empty result makes dataRows[0] throw; the catch then
                    // shows the load error.
                    dataRows = m_TermTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(row.TerminalName) + "'");
                    m_TermRow = (BatchDB.TerminalsRow)dataRows[0];

                    // m_TermRow must already be set, because each loader filters its table by
                    // m_TermRow.ProjName and TerminalName. Each loader also adds nodes under its
                    // own category node.
                    LoadEquipModules();
                    LoadMaterialPaths();
                    LoadRecipes();
                    LoadOrders();
                    // A freshly loaded terminal starts unmodified, so Save skips the database
                    // write until a property changes.
                    m_fModified = false;
                }
                else
                {
                    id = "";
                    // Finds the first unused default name from Terminal1 to Terminal98. For
                    // example, with Terminal1 and Terminal2 present, id becomes "Terminal3".
                    for (nX = 1 ; nX<99 ; nX++)
                    {
                        id = "Terminal"+nX.ToString();
                        DataRow[] rows;
                        rows = m_TermTable.Select ("ProjName = '" + FmtSQLSelTxt(sProjName) + "' AND TerminalName = '" + id + "'");
                        if (rows.Length == 0) break;
                    }
                    m_TermTable.AddTerminalsRow(
                        sProjName,
                        id,
                        "0.0.0.0",
                        "admin",
                        "admin",
                        "admin",
                        "",
                        m_rForm.GetUnitString(m_rForm.DefUnits),
                        1,
                        DateTime.Now,
                        m_rForm.CurUser,
                        1,
                        DateTime.Now,
                        m_rForm.CurUser,
                        1,
                        DateTime.Now,
                        m_rForm.CurUser,
                        3);
                    DataRow[] emptyRow;
                    // The new row is selected again by project and name, so that m_TermRow refers
                    // to the row held in the shared table.
                    emptyRow = m_TermTable.Select ("ProjName = '" + FmtSQLSelTxt(sProjName) + "' AND TerminalName = '" + id + "'");
                    m_TermRow = (BatchDB.TerminalsRow)emptyRow[0];
                    // The new row is written to the database at once, so the terminal exists there
                    // even if Save is never called.
                    this.m_TermAdapter.Update(m_TermTable);
                    Application.DoEvents();
                    ChangeLogger.AddProjChange(sProjName, "", "Created New Terminal", true);
                    // Marking the new record modified makes the first Save write it and rename the
                    // tree node to TerminalName.
                    m_fModified = true;
                }
            }
            catch (System.Exception e)
            {
                // Errors are reported only when a form is present. The message differs for a
                // failed create and a failed load.
                if (m_rForm != null)
                {
                    if (m_fNew)
                        MessageBox.Show(Language.GetString(4170) + "\r\n" + e.Message, Language.GetString(728));
                    else
                        MessageBox.Show(Language.GetString(4173) + "\r\n" + e.Message, Language.GetString(728));
                    nStat = Batch_Base.FALSE;
                }
            }

            // Read on every Load, whether or not loading succeeded.
            sProdName = AssemblyTitle;
				 			 
            return nStat;
        }

#region AssemblyInfo

        /// <summary>
        /// Reads the title from the executing assembly's AssemblyTitleAttribute. If there is none,
        /// or it is empty, the name comes from the assembly's CodeBase without its extension.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
        }
#endregion

        //Return a newly instantiated EM object
        public EM_Scale NewEMScale(bool fEdit)
        {
            // Returns null after showing a message when scales and flow meters together already
            // number 4 or more. Otherwise returns the new, saved scale.
            EM_Scale obj = null;
            ArrayList aList = new ArrayList();
            string sName = "";
            int nSelInd = 0;

            // Scales and flow meters are counted together, and their IDs are collected into aList
            // as strings.
            int nUsed = GetRecTypeUsed(ref aList, Form1.REC_TYPE.RT_EM_SCL, Form1.REC_TYPE.RT_EM_FLWMTR);
			if (4 <= nUsed)
			{
				MessageBox.Show(Language.GetString(4386) + " " + MAX_EM_SCALES.ToString() + ".", Language.GetString(728));
			}
            else
            {

            obj = new EM_Scale();
            bool isFirst = true;

            //Find an AvailableID name that is not used by an existing C-Scale object
            int nUsedID;
            // Scans IDs 1..4 for the ones not in aList. The first free ID becomes the name and the
            // tree position, and every free ID is offered through SetAvailableID. For example,
            // with "1" and "3" used, sName is "2" and IDs 2 and 4 are offered, 2 marked first.
            for (nUsedID = 1; nUsedID <= MAX_EM_SCALES; nUsedID++)
            {
                int index;
                for (index = 0; index < aList.Count; index++)
                {
                    // Existing IDs must be numeric strings, because int.Parse throws on anything
                    // else.
                    if (nUsedID == int.Parse((string)aList[index])) break;
                }
                if (index == aList.Count)
                {
                    if (isFirst)
                    {
                        sName = nUsedID.ToString();
                        nSelInd = nUsedID;
                    }
                    obj.SetAvailableID(nUsedID.ToString(), isFirst);
                    isFirst = false;
                }
            }

            string sNum = "";
            // Device numbers are tracked apart from IDs and only among scales. bDevNum[k] is true
            // when device number k+1 is taken by a scale.
            bool[] bDevNum = new bool[MAX_EM_SCALES];

            for (nUsedID = 0; nUsedID < MAX_EM_SCALES; nUsedID++) bDevNum[nUsedID] = false;

            int temp = 0;
            foreach (EM_Base tObj in m_aEquipModules)
            {
                if (tObj.RecType == Form1.REC_TYPE.RT_EM_SCL)
                {
                    temp = ((EM_Scale)tObj).DevNumber - 1;
                    // Device numbers above MAX_EM_SCALES do not mark any slot.
                    if (temp < MAX_EM_SCALES) bDevNum[temp] = true;
                }
            }

            isFirst = true;
            int disNum = 0;
            // Every free device number is offered to the object, and the first one is kept in
            // temp. For example, with scale device numbers 1 and 2 in use, temp becomes 3.
            for (nUsedID = 0; nUsedID < MAX_EM_SCALES; nUsedID++)
            {
                if (!bDevNum[nUsedID])
                {
                    disNum = nUsedID + 1;
                    sNum = disNum.ToString();
                    obj.SetAvailableNum(sNum, isFirst);
                    if (isFirst)
                    {
                        temp = disNum;
                        isFirst = false;
                    }
                }
            }

            //Insert new node into the project tree and fire up the form
            m_rNode.Nodes[EM_TREENODE].Nodes.Insert(nSelInd - 1, sName, sName);
            //Load our Equipment Module into the new node
            obj.Load(m_rForm, m_rNode.Nodes[EM_TREENODE].Nodes[nSelInd - 1], m_TermRow.ProjName, TerminalName, sName);
            // The node was inserted at nSelInd - 1, so ID 2 goes to index 1. Device number, units
            // and parent are set after Load and before Save, so Save writes them with the new
            // record.
            obj.DevNumber = (short)temp;
            obj.Units = Units;
            obj.MyParent = this;
            obj.Save();
            //Add it to our list of EM objects in this terminal
            m_aEquipModules.Add(obj);
            // When fEdit is set, the new module's form is displayed and its node becomes the
            // selected node in the project tree.
            if (fEdit)
            {
                m_rForm.DisplayNewForm((TreeTag)m_rNode.Nodes[EM_TREENODE].Nodes[nSelInd - 1].Tag);
                m_rForm.m_ProjTree.SelectedNode = m_rNode.Nodes[EM_TREENODE].Nodes[nSelInd - 1];
            }
            }
            // obj is still null when the limit check rejected the request.
            return obj;
        }

        //Return a newly instantiated EM object
        public EM_FlwMtr NewEMFlwMtr(bool fEdit)
        {
            // Uses the same scheme as NewEMScale. Flow meters share the ID pool 1..4 with scales,
            // and the limit message quotes MAX_EM_SCALES.
            EM_FlwMtr obj = null;
            ArrayList aList = new ArrayList();
            string sName = "";
            int nSelInd = 0;

            // Counting both types together means four modules of any mix of scales and flow meters
            // block either kind.
            int nUsed = GetRecTypeUsed(ref aList, Form1.REC_TYPE.RT_EM_SCL, Form1.REC_TYPE.RT_EM_FLWMTR);
            if (4 <= nUsed)
            {
                MessageBox.Show(Language.GetString(4386) + " " + MAX_EM_SCALES.ToString() + ".", Language.GetString(728));
            }
            else
            {

                obj = new EM_FlwMtr();
                bool isFirst = true;

                //Find an AvailableID name that is not used by an existing C-Scale object
                int nUsedID;
                for (nUsedID = 1; nUsedID <= MAX_EM_SCALES; nUsedID++)
                {
                    int index;
                    for (index = 0; index < aList.Count; index++)
                    {
                        if (nUsedID == int.Parse((string)aList[index])) break;
                    }
                    if (index == aList.Count)
                    {
                        if (isFirst)
                        {
                            sName = nUsedID.ToString();
                            nSelInd = nUsedID;
                        }
                        obj.SetAvailableID(nUsedID.ToString(), isFirst);
                        isFirst = false;
                    }
                }

                string sNum = "";
                bool[] bDevNum = new bool[MAX_EM_SCALES];

                for (nUsedID = 0; nUsedID < MAX_EM_SCALES; nUsedID++) bDevNum[nUsedID] = false;

                int temp = 0;
                foreach (EM_Base tObj in m_aEquipModules)
                {
                    // Device numbers are tracked only among flow meters, so a flow meter may get
                    // the same device number as a scale.
                    if (tObj.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
                    {
                        temp = ((EM_FlwMtr)tObj).DevNumber - 1;
                        if (temp < MAX_EM_SCALES) bDevNum[temp] = true;
                    }
                }

                isFirst = true;
                int disNum = 0;
                for (nUsedID = 0; nUsedID < MAX_EM_SCALES; nUsedID++)
                {
                    if (!bDevNum[nUsedID])
                    {
                        disNum = nUsedID + 1;
                        sNum = disNum.ToString();
                        obj.SetAvailableNum(sNum, isFirst);
                        if (isFirst)
                        {
                            temp = disNum;
                            isFirst = false;
                        }
                    }
                }

                //Insert new node into the project tree and fire up the form
                m_rNode.Nodes[EM_TREENODE].Nodes.Insert(nSelInd - 1, sName, sName);

                //Load our Equipment Module into the new node
                obj.Load(m_rForm, m_rNode.Nodes[EM_TREENODE].Nodes[nSelInd - 1], m_TermRow.ProjName, TerminalName, sName);
                // Set between Load and Save so the saved record carries them, as in NewEMScale.
                obj.DevNumber = (short)temp;
                obj.Units = Units;
                obj.MyParent = this;
                obj.Save();
                //Add it to our list of EM objects in this terminal
                m_aEquipModules.Add(obj);
                if (fEdit)
                {
                    m_rForm.DisplayNewForm((TreeTag)m_rNode.Nodes[EM_TREENODE].Nodes[nSelInd - 1].Tag);
                    m_rForm.m_ProjTree.SelectedNode = m_rNode.Nodes[EM_TREENODE].Nodes[nSelInd - 1];
                }
            }
            return obj;
        }

        //Given an eTYpe of EM object; return an array list of AvailableIDs (1-4)
        //  0 returned if no EM's of that type exist
        public int GetRecTypeUsed(ref ArrayList rList, Form1.REC_TYPE eType)
        {
            // IDs are appended to rList, never replaced, and the return value is the number
            // appended in this call.
            int nUsed = 0;

            //Walk each EM object in the list if it matches our REC_TYPE return its ID
            foreach (EM_Base obj in m_aEquipModules)
            {
                if (obj.RecType == eType)
                {
                    rList.Add(obj.ID);
                    nUsed++;
                }
            }
            return nUsed;
        }

        /// <summary>
        /// Same as the overload above, but matches either of two types. NewEMScale and NewEMFlwMtr
        /// use it to treat scales and flow meters as one pool.
        /// </summary>
        public int GetRecTypeUsed(ref ArrayList rList, Form1.REC_TYPE eType, Form1.REC_TYPE eType2)
        {
            int nUsed = 0;

            //Walk each EM object in the list if it matches our REC_TYPE return its ID
            foreach (EM_Base obj in m_aEquipModules)
            {
                if (obj.RecType == eType || obj.RecType == eType2)
                {
                    rList.Add(obj.ID);
                    nUsed++;
                }
            }
            return nUsed;
        }

        //Find an existing EM object given its unique ID number
        public EM_Base FindEM(string sID)
        {
            // Returns the first module whose ID equals sID exactly, compared case-sensitively, or
            // null if there is none.
            EM_Base emObj = null;

            foreach (EM_Base obj in m_aEquipModules)
            {
                if (sID == obj.ID)
                {
                    emObj = obj;
                    break;
                }
            }                
            return emObj;

        }

        /// <summary>
        /// Matches on the display name shown in the tree instead of the ID. Returns null if nothing
        /// matches.
        /// </summary>
        public EM_Base FindEMTree(string sTreeName)
        {
          EM_Base emObj = null;

          foreach (EM_Base obj in m_aEquipModules)
          {
            if (sTreeName == obj.TreeName)
            {
              emObj = obj;
              break;
            }
          }
          return emObj;
        }

        //Find an existing Material Path object given its unique ID number
        public MaterialPath FindMP(string sID)
        {
            // Exact, case-sensitive match on ID; null when no path matches.
            MaterialPath mpObj = null;

            foreach (MaterialPath obj in m_aMaterials)
            {
                if (sID == obj.ID)
                {
                    mpObj = obj;
                    break;
                }
            }
            return mpObj;
        }

        //Find an existing Recipe object given its unique Name
        public Recipe FindMR(string sID)
        {
            // An empty name returns null without scanning. Matching is case-sensitive, unlike the
            // case-insensitive sort in ReorderRecipeTree.
            Recipe icObj = null;

            if ("" != sID)
            {
                foreach (Recipe obj in m_aRecipes)
                {
                    if (sID == obj.Name)
                    {
                        icObj = obj;
                        break;
                    }
                }
            }
            return icObj;
        }

        //Find an existing Order object given its unique Name
        public Order FindOrder(string sID)
        {
            // An empty name returns null without scanning. Otherwise returns the first order whose
            // Name matches exactly.
            Order obj = null;

            if ("" != sID)
            {
                foreach (Order i_obj in m_aOrders)
                {
                    if (sID == i_obj.Name)
                    {
                        obj = i_obj;
                        break;
                    }
                }
            }
            return obj;
        }

        //Return a newly instantiated EM object
        public EM_OperHold NewEMOperHold(bool fEdit)
        {
            // Returns null after a message when four operator holds already exist. Otherwise
            // returns the new, saved hold.
            EM_OperHold obj = null;
            ArrayList aList = new ArrayList();
            string sName = "";

            // Operator holds are limited on their own, separately from the scale and flow meter
            // pool.
            if (MAX_EM_OPRHLDS <= GetRecTypeUsed(ref aList, Form1.REC_TYPE.RT_EM_OP_HOLD))
            {
                MessageBox.Show(Language.GetString(4387) + " " + MAX_EM_OPRHLDS.ToString() + ".", Language.GetString(728));
            }
            else
            {

                obj = new EM_OperHold();
                bool isFirst = true;
                int nUsedID, index;
                int nVal;

                //Find an AvailableID name that is not used by an existing OpHold object
                for (nUsedID = 1; nUsedID <= MAX_EM_OPRHLDS; nUsedID++)
                {
                    // Candidate IDs run from 5 to 8. For example, with "5" and "6" used, sName
                    // becomes "7", and 7 and 8 are offered with 7 marked first.
                    nVal = nUsedID + MAX_EM_OPRHLDS;
                    for (index = 0; index < aList.Count; index++)
                    {
                        if (nVal == int.Parse((string)aList[index])) break;
                    }
                    if (index == aList.Count)
                    {
                        //We found a name that is not used; then create the new Node
                        if (isFirst)
                            sName = nVal.ToString();
                        obj.SetAvailableID(nVal.ToString(), isFirst);
                        isFirst = false;
                    }
                }

                //Insert new node into the product tree and fire up the form
                int nIndex = m_rNode.Nodes[EM_TREENODE].Nodes.Count;
                
                // Operator holds always go to the end of the equipment branch, after any scales
                // and flow meters.
                m_rNode.Nodes[EM_TREENODE].Nodes.Insert(nIndex, sName, sName);

                //Load our Equipment Module into the new node
                obj.Load(m_rForm, m_rNode.Nodes[EM_TREENODE].Nodes[nIndex], m_TermRow.ProjName, TerminalName, sName);
                // Only the parent is set before Save. No device number or units are given to an
                // operator hold.
                obj.MyParent = this;
                obj.Save();
                //Add it to our list of EM objects in this plant
                m_aEquipModules.Add(obj);
                if (fEdit)
                {
                    m_rForm.DisplayNewForm((TreeTag)m_rNode.Nodes[EM_TREENODE].Nodes[nIndex].Tag);
                    m_rForm.m_ProjTree.SelectedNode = m_rNode.Nodes[EM_TREENODE].Nodes[nIndex];
                }
            }
            return obj;
        }

        /// <summary>
        /// Passes copied data to an existing module by assigning its serializedData. Types other
        /// than the three module kinds are ignored, and the result is always 0.
        /// </summary>
        public int PasteEM(Form1.REC_TYPE eType, object emObj, string[] emData)
        {
            switch (eType)
            {
                case Form1.REC_TYPE.RT_EM_OP_HOLD:
                    ((EM_OperHold)emObj).serializedData = emData;
                    break;
                case Form1.REC_TYPE.RT_EM_SCL:
                    ((EM_Scale)emObj).serializedData = emData;
                    break;
                case Form1.REC_TYPE.RT_EM_FLWMTR:
                    ((EM_FlwMtr)emObj).serializedData = emData;
                    break;
            }                        

            return 0;
        }

        /// <summary>
        /// Assigns copied data to the material path; always returns 0.
        /// </summary>
        public int PasteMP(object mpObj, string[] mpData)
        {
            ((MaterialPath)mpObj).serializedData = mpData;
            return 0;
        }

        /// <summary>
        /// Assigns copied data to the recipe; always returns 0.
        /// </summary>
        public int PasteRecipe(object rcpObj, string[] rcpData)
        {
            ((Recipe)rcpObj).serializedData = rcpData;
            return 0;
        }

        //Return a newly instantiated Material Flow object
        public MaterialPath NewMaterialPath(bool fEdit)
        {
            // Passing 0 asks the overload to choose the lowest free ID.
            return NewMaterialPath(fEdit, 0);
        }

        //Return a newly instantiated Material Flow object with specified ID
        public MaterialPath NewMaterialPath(bool fEdit, int nNewID)
        {
            MaterialPath obj = null;
            int nIndex = 0;

            // With nNewID 0, the lowest ID from 1 to 999 not held by any path is chosen. For
            // example, with IDs 1, 2 and 4 present, nNewID becomes 3.
            if (nNewID == 0)
            {
                bool bExists = false;
                for (int i = 1; i <= MAX_MATERIAL_PATHS; i++)
                {
                    bExists = false;
                    foreach (MaterialPath matObj in m_aMaterials)
                    {
                        // Existing IDs are trimmed and must parse as integers. The inner loop
                        // checks every path even after a match.
                        if (i == int.Parse(matObj.ID.Trim()))
                        {
                            bExists = true;
                        }
                    }
                    if (!bExists)
                    {
                        nNewID = i;
                        break;
                    }
                }

            }

            // Only IDs above MAX_MATERIAL_PATHS are rejected. The method then shows a message and
            // returns null.
            if (nNewID > MAX_MATERIAL_PATHS)
            {
                MessageBox.Show(Language.GetString(4388) + " " + MAX_MATERIAL_PATHS.ToString() + ".", Language.GetString(728));
            }
            else
            {

                obj = new MaterialPath();

                //Get insert position
                nIndex = InsertNode(nNewID.ToString()); ;

                // InsertNode returns the index that keeps the material path branch in ascending
                // numeric order.
                m_rNode.Nodes[MP_TREENODE].Nodes.Insert(nIndex, nNewID.ToString(), nNewID.ToString());

                //Load our object into the new node
                obj.Load(m_rForm, m_rNode.Nodes[MP_TREENODE].Nodes[nIndex], m_TermRow.ProjName, TerminalName, nNewID.ToString());
                obj.Units = Units;
                obj.MyParent = this;
                obj.Save();

                //Add it to our list of Material Path objects in this terminal
                m_aMaterials.Add(obj);

                // After Load, the node's text and key change from the bare ID to the object's
                // TreeName. InsertNode reads the number back from the part before the first '-'.
                m_rNode.Nodes[MP_TREENODE].Nodes[nIndex].Text = obj.TreeName;
                m_rNode.Nodes[MP_TREENODE].Nodes[nIndex].Name = obj.TreeName;

                if (fEdit)
                {
                    m_rForm.DisplayNewForm((TreeTag)m_rNode.Nodes[MP_TREENODE].Nodes[nIndex].Tag);
                    m_rForm.m_ProjTree.SelectedNode = m_rNode.Nodes[MP_TREENODE].Nodes[nIndex];

                }
            }
            return obj;
        }

        //Return a newly instantiated Recipe object
        public Recipe NewRecipe(bool fEdit)
        {
            // MyTerminal is set before Load here, while NewOrder sets it only after Load.
            Recipe obj = new Recipe ();
			obj.MyTerminal = this;
            string sName = "";
            bool bExists = false;

            //Find an Name that is not used
            for (int i = 1; i < MAX_MATERIAL_PATHS; i++)
            {
                // Tries Recipe1 up to Recipe998 and stops at the first unused name. For example,
                // with Recipe1 and Recipe3 present, the new name is Recipe2. The comparison is
                // case-sensitive.
                bExists = false;
                sName = "Recipe" + i.ToString();
                foreach (Recipe recObj in m_aRecipes)
                {
                    if (sName == recObj.Name)
                    {
                        bExists = true;
                    }
                }
                if (!bExists)
                {
                    break;
                }
            }
	
            //Insert new node into the project tree and fire up the form
            int nIndex = m_rNode.Nodes[RCP_TREENODE].Nodes.Count;
            
            // New recipes go at the end of the branch. ReorderRecipeTree rebuilds the branch in
            // name order.
            m_rNode.Nodes[RCP_TREENODE].Nodes.Insert(nIndex,sName,sName);

            //Load our object into the new node
            obj.Load(m_rForm, m_rNode.Nodes[RCP_TREENODE].Nodes[nIndex], m_TermRow.ProjName, TerminalName, sName);
            obj.Units = Units;
            // Save runs before the recipe is added to m_aRecipes. No MyParent is set, only
            // MyTerminal.
            obj.Save();

            //Add it to our list of Recipe objects in this plant
			m_aRecipes.Add(obj);
            if (fEdit)
            {
                m_rForm.DisplayNewForm((TreeTag)m_rNode.Nodes[RCP_TREENODE].Nodes[nIndex].Tag);
                m_rForm.m_ProjTree.SelectedNode = m_rNode.Nodes[RCP_TREENODE].Nodes[nIndex];
            }
            return obj;
        }

        //Return a newly instantiated Order object
        public Order NewOrder(bool fEdit)
        {
            // Builds a new order named with the first free "OrderN", adds it to the end of the
            // Orders branch, then saves and lists it.
            Order obj = new Order ();
            string sName = "";
            bool bExists;

            //Find an Name that is not used
            for (int i = 1; i < MAX_MATERIAL_PATHS; i++)
            {
                // Tries Order1 up to Order998 and stops at the first name no existing order uses.
                bExists = false;
                sName = "Order" + i.ToString();
                foreach (Order iObj in m_aOrders)
                {
                    if (sName == iObj.Name)
                    {
                        bExists = true;
                    }
                }
                if (!bExists)
                {
                    break;
                }
            }

            //Insert new node into the project tree and fire up the form
            int nIndex = m_rNode.Nodes[ORD_TREENODE].Nodes.Count;
            
            // New orders go to the end of the branch; ReorderOrderTree sorts them later.
            m_rNode.Nodes[ORD_TREENODE].Nodes.Insert(nIndex, sName, sName);

            //Load our Order into the new node
            obj.Load(m_rForm, m_rNode.Nodes[ORD_TREENODE].Nodes[nIndex], m_TermRow.ProjName, TerminalName, sName);
			// The terminal, units and Save all come after Load for orders.
			obj.MyTerminal = this;
            obj.Units = Units;
            obj.Save();

            //Add it to our list of Order objects in this plant
			m_aOrders.Add(obj);
            if (fEdit)
            {
                m_rForm.DisplayNewForm((TreeTag)m_rNode.Nodes[ORD_TREENODE].Nodes[nIndex].Tag);
                m_rForm.m_ProjTree.SelectedNode = m_rNode.Nodes[ORD_TREENODE].Nodes[nIndex];
            }
            return obj;
        }

        /// <summary>
        /// Rebuilds the equipment branch from this terminal's rows in the form's module table, in
        /// the order Select returns them. Rows with a RecType other than the three module strings
        /// create no object.
        /// </summary>
        private void LoadEquipModules()
        {
            //Initialize plant table adapters
            try
            {
                BatchDBTableAdapters.EquipmentModulesTableAdapter da = m_rForm.EmAdapter;
                BatchDB.EquipmentModulesDataTable emTable = m_rForm.EmTable;

                DataRow[] emRows;
                // Rows are matched on both project and terminal name, because the table is shared
                // across terminals.
                emRows =
                    emTable.Select(
                        "ProjName = '" + FmtSQLSelTxt(m_TermRow.ProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(TerminalName) + "'");
                int nIndex = 0;
                //Now create our list of plant objects
                foreach (DataRow dr in emRows)
                {
                    BatchDB.EquipmentModulesRow myRow = (BatchDB.EquipmentModulesRow)dr;
                    // Rows store the module type as the string from Form1.RecTypeString, so
                    // comparison is done against that string.
                    if (myRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_EM_SCL))
                    {
                        m_rNode.Nodes[EM_TREENODE].Nodes.Insert(nIndex, myRow.EMName, myRow.EMName);
                        EM_Scale scaleObj = new EM_Scale();
                        scaleObj.Units = this.Units;
                        scaleObj.MyParent = this;
                        // The object gets Units and MyParent and joins the list before Load runs.
                        m_aEquipModules.Add(scaleObj);
                        scaleObj.Load(m_rForm, m_rNode.Nodes[EM_TREENODE].Nodes[nIndex], myRow);
                        // The node was inserted with EMName; once Load has run, its text and key
                        // are replaced with TreeName, which DeleteRec and RemoveByKey later rely
                        // on.
                        m_rNode.Nodes[EM_TREENODE].Nodes[nIndex].Text = scaleObj.TreeName;
                        m_rNode.Nodes[EM_TREENODE].Nodes[nIndex].Name = scaleObj.TreeName;
                    }
                    else if (myRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_EM_FLWMTR))
                    {
                        m_rNode.Nodes[EM_TREENODE].Nodes.Insert(nIndex, myRow.EMName, myRow.EMName);
                        EM_FlwMtr flwObj = new EM_FlwMtr();
                        flwObj.Units = this.Units;
                        flwObj.MyParent = this;
                        m_aEquipModules.Add(flwObj);
                        flwObj.Load(m_rForm, m_rNode.Nodes[EM_TREENODE].Nodes[nIndex], myRow);
                        m_rNode.Nodes[EM_TREENODE].Nodes[nIndex].Text = flwObj.TreeName;
                        m_rNode.Nodes[EM_TREENODE].Nodes[nIndex].Name = flwObj.TreeName;
                    }
                    else if (myRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_EM_OP_HOLD))
                    {
                        m_rNode.Nodes[EM_TREENODE].Nodes.Insert(nIndex, myRow.EMName, myRow.EMName);
                        EM_OperHold holdObj = new EM_OperHold();
                        // Operator holds get MyParent only after Load and never get Units.
                        m_aEquipModules.Add(holdObj);
                        holdObj.Load(m_rForm, m_rNode.Nodes[EM_TREENODE].Nodes[nIndex], myRow);
						holdObj.MyParent = this;
						m_rNode.Nodes[EM_TREENODE].Nodes[nIndex].Text = holdObj.TreeName;
                        m_rNode.Nodes[EM_TREENODE].Nodes[nIndex].Name = holdObj.TreeName;

                    }
                    // Each module node is expanded as soon as it is filled.
                    m_rNode.Nodes[EM_TREENODE].Nodes[nIndex].Expand();
                    nIndex++;
                }
            }
            catch (Exception e)
            {
                // Any exception stops loading the rest of the modules and shows the load error.
                // Modules already loaded stay in the list and in the tree.
                MessageBox.Show(Language.GetString(4173) + "\r\n" + e.Message, Language.GetString(728));
            }
        }

        /// <summary>
        /// Returns the terminal's own list, not a copy, so any change a caller makes alters this
        /// terminal's modules.
        /// </summary>
        public ArrayList GetEmList()
        {
            return m_aEquipModules;
        }

        /// <summary>
        /// Only modules of the requested type contribute, and each is cast to its own class to read
        /// TreeName. The shared m_aEMNames buffer is returned.
        /// </summary>
        public ArrayList GetEmNames(Form1.REC_TYPE eType)
        {
            m_aEMNames.Clear();

            foreach (EM_Base obj in m_aEquipModules)
            {
                if (eType == obj.RecType )
                {
                    if (obj.RecType == Form1.REC_TYPE.RT_EM_SCL)
                        m_aEMNames.Add(((EM_Scale)obj).TreeName);
                    else if (obj.RecType == Form1.REC_TYPE.RT_EM_OP_HOLD)
                        m_aEMNames.Add(((EM_OperHold)obj).TreeName);
                    else if (obj.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
                        m_aEMNames.Add(((EM_FlwMtr)obj).TreeName);
                }
            }

            return m_aEMNames;
        }

        /// <summary>
        /// Lists scales and flow meters, in list order, and leaves operator holds out. The shared
        /// buffer is returned.
        /// </summary>
        public ArrayList GetMeasDevNames()
        {
            m_aEMNames.Clear();

            foreach (EM_Base obj in m_aEquipModules)
            {
                if (obj.RecType == Form1.REC_TYPE.RT_EM_SCL)
                    m_aEMNames.Add(((EM_Scale)obj).TreeName);
                else if (obj.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
                    m_aEMNames.Add(((EM_FlwMtr)obj).TreeName);
            }

            return m_aEMNames;
        }

        /// <summary>
        /// Returns the index of the first material path node whose number is greater than sName's,
        /// so an equal number goes after the existing ones. Node numbers come from the text before
        /// the first '-'; unparsable ones count as 0, and an unparsable sName sorts as 999. For
        /// example, nodes "1-A", "3-B", "7-C" and sName "5" give 2.
        /// </summary>
        private int InsertNode(string sName)
        {
            int nPosition = 0;
            int nX = 0;   
            int nName = 0;

            try
            {
                nName = int.Parse(sName);
            }
            catch
            {
                nName = MAX_MATERIAL_PATHS;
            }

            string[] splitoutput;
            foreach (TreeNode tNode in m_rNode.Nodes[MP_TREENODE].Nodes)
            {
                splitoutput= tNode.Text.Split('-');

                try
                {
                    nX = int.Parse(splitoutput[0]);
                }
                catch
                {
                    nX = 0;
                }

                if (nName < nX) break;

                nPosition++;
            }

            return nPosition;
        }

        /// <summary>
        /// Unlike the other loaders, this one takes its positions from InsertNode, so paths end up
        /// sorted by number whatever order the rows come in.
        /// </summary>
        private void LoadMaterialPaths()
        {
            //Initialize plant table adapters
            try
            {
                BatchDBTableAdapters.MaterialPathsTableAdapter da = m_rForm.MPAdapter;
                BatchDB.MaterialPathsDataTable mpTable = m_rForm.MPTable;

                DataRow[] mpRows;
                mpRows =
                    mpTable.Select(
                        "ProjName = '" + FmtSQLSelTxt(m_TermRow.ProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(TerminalName) + "'");
                int nIndex = 0;
                //Now create our list of plant objects
                foreach (DataRow dr in mpRows)
                {
                    BatchDB.MaterialPathsRow myRow = (BatchDB.MaterialPathsRow)dr;

                    // MPName is the number before it becomes a TreeName, so InsertNode can sort on
                    // it.
                    nIndex = InsertNode(myRow.MPName);

                    m_rNode.Nodes[MP_TREENODE].Nodes.Insert(nIndex, myRow.MPName, myRow.MPName);            
                    MaterialPath newObj = new MaterialPath();
                    newObj.Units = this.Units;
                    newObj.MyParent = this;
                    // Units and parent are set, and the path is listed, before Load runs.
                    m_aMaterials.Add(newObj);
                    newObj.Load(m_rForm, m_rNode.Nodes[MP_TREENODE].Nodes[nIndex], myRow);
                    // Node text and key switch to TreeName after Load, the form InsertNode parses
                    // for later inserts.
                    m_rNode.Nodes[MP_TREENODE].Nodes[nIndex].Text = newObj.TreeName;
                    m_rNode.Nodes[MP_TREENODE].Nodes[nIndex].Name = newObj.TreeName;
                }

            }
            catch (Exception e)
            {
                // A failure stops the remaining paths from loading; paths already loaded stay.
                MessageBox.Show(Language.GetString(4173) + "\r\n" + e.Message, Language.GetString(728));
            }

        }

        /// <summary>
        /// Recipes appear in row order, and their node text stays the recipe name. Units are
        /// assigned after Load.
        /// </summary>
        private void LoadRecipes()
        {
            //Initialize plant table adapters
            try
            {
                BatchDBTableAdapters.MasterRecipesTableAdapter da = m_rForm.MRAdapter;
                BatchDB.MasterRecipesDataTable mrTable = m_rForm.MRTable;

                DataRow[] mrRows;
                mrRows =
                    mrTable.Select(
                        "ProjName = '" + FmtSQLSelTxt(m_TermRow.ProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(TerminalName) + "'");
                int nIndex = 0;
                //Now create our list of plant objects
                foreach (DataRow dr in mrRows)
                {
                    BatchDB.MasterRecipesRow myRow = (BatchDB.MasterRecipesRow)dr;
                    m_rNode.Nodes[RCP_TREENODE].Nodes.Insert(nIndex, myRow.RecipeName, myRow.RecipeName);            
                    Recipe newObj = new Recipe ();
                    // The terminal link is set before the recipe joins the list and loads.
                    newObj.MyTerminal = this;
                    m_aRecipes.Add(newObj);
                    newObj.Load(m_rForm, m_rNode.Nodes[RCP_TREENODE].Nodes[nIndex], myRow);
                    newObj.Units = this.Units;
                    nIndex++;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString(4173) + "\r\n" + e.Message, Language.GetString(728));
            }

        }

        /// <summary>
        /// Orders load in row order; terminal and units are set before Load.
        /// </summary>
        private void LoadOrders()
        {
            //Initialize plant table adapters
            try
            {
                BatchDBTableAdapters.OrdersTableAdapter da = m_rForm.OrdAdapter;
                BatchDB.OrdersDataTable oTable = m_rForm.OrdTable;

                DataRow[] oRows;
                oRows =
                    oTable.Select(
                        "ProjName = '" + FmtSQLSelTxt(m_TermRow.ProjName) + "' AND TerminalName = '" + FmtSQLSelTxt(TerminalName) + "'");
                int nIndex = 0;
                //Now create our list of plant objects
                foreach (DataRow dr in oRows)
                {
                    BatchDB.OrdersRow myRow = (BatchDB.OrdersRow)dr;
                    m_rNode.Nodes[ORD_TREENODE].Nodes.Insert(nIndex, myRow.OrderName, myRow.OrderName);            
                    Order newObj = new Order();
                    newObj.MyTerminal = this;
                    newObj.Units = this.Units;
                    m_aOrders.Add(newObj);
                    newObj.Load(m_rForm, m_rNode.Nodes[ORD_TREENODE].Nodes[nIndex], myRow);
                    nIndex++;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString(4173) + "\r\n" + e.Message, Language.GetString(728));
            }

        }


        /// <summary>
        /// Clears the branch and reinserts each recipe before the first node whose name sorts after
        /// it, ignoring case. This is an insertion sort; for example, beta, Alpha, gamma ends as
        /// Alpha, beta, gamma. Equal names keep list order.
        /// </summary>
        public void ReorderRecipeTree()
        {
            int nIndex = 0;
            // Clearing also drops any node that has no entry in m_aRecipes, such as nodes added by
            // other code.
            m_rNode.Nodes[RCP_TREENODE].Nodes.Clear();
            foreach (Recipe obj in m_aRecipes)
            {
                nIndex = 0;
                for (; nIndex < m_rNode.Nodes[RCP_TREENODE].Nodes.Count; nIndex++)
                {
                    if (String.Compare(obj.Name, m_rNode.Nodes[RCP_TREENODE].Nodes[nIndex].Name, true) < 0) break;
                }
                TreeNode tempNode = m_rNode.Nodes[RCP_TREENODE].Nodes.Insert(nIndex, obj.Name, obj.Name);
                // The old nodes are gone, so each node gets a fresh tag and the recipe's Node is
                // pointed at its new node.
                tempNode.Tag = new TreeTag(Form1.FormType.TP_RECIPE, obj, Form1.TreeLocation.RECIPE);
                obj.Node = tempNode;
            }

        }

        /// <summary>
        /// Sorts the order branch by the same case-insensitive insertion sort as ReorderRecipeTree
        /// and repoints each order's Node.
        /// </summary>
        public void ReorderOrderTree()
        {
            int nIndex = 0;
            m_rNode.Nodes[ORD_TREENODE].Nodes.Clear();
            foreach (Order obj in m_aOrders)
            {
                nIndex = 0;
                for (; nIndex < m_rNode.Nodes[ORD_TREENODE].Nodes.Count; nIndex++)
                {
                    if (String.Compare(obj.Name, m_rNode.Nodes[ORD_TREENODE].Nodes[nIndex].Name, true) < 0) break;
                }
                TreeNode tempNode = m_rNode.Nodes[ORD_TREENODE].Nodes.Insert(nIndex, obj.Name, obj.Name);
                tempNode.Tag = new TreeTag(Form1.FormType.TP_ORDERSETUP, obj, Form1.TreeLocation.ORDER);
                obj.Node = tempNode;
            }
        }

        /// <summary>
        /// Does nothing unless CanEditProjTerm allows it. Otherwise the children are deleted with
        /// change logging off, logging is restored to its earlier state, and a single "Deleted
        /// Terminal" entry is written.
        /// </summary>
        public void DeleteRec()
        {
            //delete all the junk from all the tables
            bool bLogEnabled = ChangeLogger.LoggingEnabled;

            if (MyForm1.CanEditProjTerm)
            {

            ChangeLogger.LoggingEnabled = false;

            // Nodes are removed by key. This relies on node names matching TreeName for modules
            // and paths, and Name for recipes and orders. The lists themselves are not cleared.
            foreach (EM_Base obj in m_aEquipModules)
            {
                m_rNode.Nodes[EM_TREENODE].Nodes.RemoveByKey(obj.TreeName);
                obj.DeleteRec();
            }

            foreach (MaterialPath obj in m_aMaterials)
            {
                m_rNode.Nodes[MP_TREENODE].Nodes.RemoveByKey(obj.TreeName);
                obj.DeleteRec();
            }

            foreach (Recipe obj in m_aRecipes)
            {
                m_rNode.Nodes[RCP_TREENODE].Nodes.RemoveByKey(obj.Name);
                obj.DeleteRec();
            }

            foreach (Order obj in m_aOrders)
            {
                m_rNode.Nodes[ORD_TREENODE].Nodes.RemoveByKey(obj.Name);
                obj.DeleteRec();
            }
            
            try
            {
                // Logging is restored before the summary entry so that the entry is actually
                // written.
                ChangeLogger.LoggingEnabled = bLogEnabled;
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Deleted Terminal - " + TerminalName, true);

                // The names are copied before the row is deleted. A deleted DataRow throws on
                // field access, so ProjectName and TerminalName would then return "".
                string sProj = ProjectName;
                string sTerm = TerminalName;

                //Now do our Terminals table
                m_TermRow.Delete();
                // The Terminals row is removed through the shared adapter first. Then each related
                // table, and Terminals again, is purged by the saved project and terminal names.
                m_TermAdapter.Update(m_TermTable);
                Application.DoEvents();

                //Now do all the related records
                MyForm1.CmAdapter.DeleteTerminal(sProj, sTerm);
                MyForm1.EmAdapter.DeleteTerminal(sProj, sTerm);
                MyForm1.MPAdapter.DeleteTerminal(sProj, sTerm);
                MyForm1.PhsAdapter.DeleteTerminal(sProj, sTerm);
                MyForm1.MRAdapter.DeleteTerminal(sProj, sTerm);
                MyForm1.OrdAdapter.DeleteTerminal(sProj, sTerm);
                MyForm1.HisAdapter.DeleteTerminal(sProj, sTerm);
                MyForm1.StatAdapter.DeleteTerminal(sProj, sTerm);
                MyForm1.ErrAdapter.DeleteTerminal(sProj, sTerm);
                MyForm1.AuditAdapter.DeleteTerminal(sProj, sTerm);
                MyForm1.IndChgAdapter.DeleteTerminal(sProj, sTerm);
                MyForm1.TermAdapter.DeleteTerminal(sProj, sTerm);
            }
            catch (Exception e)
            {
                // A failure partway leaves any later tables untouched and shows the delete error.
                MessageBox.Show(Language.GetString(4174) + "\r\n" + e.Message, Language.GetString(728));
            }
            }
        }

        /// <summary>
        /// Deletes the child named by a tree tag. Modules and paths are matched by ID, recipes and
        /// orders by Name. Returns 1 when a match was found, otherwise 0, including for other form
        /// types.
        /// </summary>
        public int DeleteObject(TreeTag rTag)
        {
            int nStat = 0;

            if (rTag.m_eFormType == Form1.FormType.TP_SCALEEM ||
                rTag.m_eFormType == Form1.FormType.TP_FLWMTREM ||
                rTag.m_eFormType == Form1.FormType.TP_OPERHOLDEM)
            {
                foreach (EM_Base obj in m_aEquipModules)
                {
                    // Matching by value, not by reference, lets a tag whose object is another
                    // instance with the same ID still find the listed module.
                    if (obj.ID == (((EM_Base)rTag.m_rDataObject).ID))
                    {
                        nStat = DeleteEquipMod(obj);
                        break;
                    }
                }
            }
            else if (rTag.m_eFormType == Form1.FormType.TP_MATL_PATH)
            {
                foreach (MaterialPath obj in m_aMaterials)
                {
                    if (obj.ID == (((MaterialPath)rTag.m_rDataObject).ID))
                    {
                        nStat = DeleteMatlPath(obj);
                        break;
                    }
                }
            }
            else if (rTag.m_eFormType == Form1.FormType.TP_RECIPE)
            {
                foreach (Recipe obj in m_aRecipes)
                {
                    if (obj.Name == (((Recipe)rTag.m_rDataObject).Name))
                    {
                        nStat = DeleteRecipe(obj);
                        break;
                    }
                }
            }

            else if (rTag.m_eFormType == Form1.FormType.TP_ORDERSETUP)
            {
                foreach (Order obj in m_aOrders)
                {
                    if (obj.Name == (((Order)rTag.m_rDataObject).Name))
                    {
                        nStat = DeleteOrder(obj);
                        break;
                    }
                }
            }
            return nStat;
        }

        /// <summary>
        /// Interactive delete: shows the progress window and moves the selection away first.
        /// </summary>
        public int DeleteRecipe(Recipe rRcp)
        {
            return DeleteRecipe(rRcp, false);
        }

        /// <summary>
        /// Returns 1 whether or not the user may edit recipes. fSilent skips the progress window
        /// and the change of selection.
        /// </summary>
        public int DeleteRecipe(Recipe rRcp, bool fSilent)
        {
            if (MyForm1.CanEditRecipe)
            {
                FrmWorking frmWork = null;
                if (!fSilent)
                {
                    frmWork = new FrmWorking();
                    frmWork.Function = Language.GetString(1862);
                    frmWork.Show();
                    Application.DoEvents();

                    //Delete the Tree item & node
                    m_rForm.m_ProjTree.SelectedNode = m_rNode.Nodes[RCP_TREENODE];
                    // The Recipes branch is selected and its list form shown before the recipe's
                    // node is removed.
                    m_rForm.DisplayNewForm((TreeTag)m_rNode.Nodes[RCP_TREENODE].Tag);

                    Application.DoEvents();
                }
                string name = rRcp.Name;
                // Removal by key uses the recipe name, which ReorderRecipeTree and LoadRecipes
                // also use as node names.
                m_rNode.Nodes[RCP_TREENODE].Nodes.RemoveByKey(name);
                Application.DoEvents();
                // delete all data associated with this node

                rRcp.DeleteRec();
                // Besides the recipe's own DeleteRec, its phases and the recipe row are deleted
                // directly by project, terminal and recipe name.
                this.m_aRecipes.Remove(rRcp);
                m_rForm.PhsAdapter.DeleteRcpPhases(ProjectName, TerminalName, name);
                m_rForm.MRAdapter.DeleteRecipe(ProjectName, TerminalName, name);

                if (frmWork != null)
                {
                    frmWork.Close();
                }
            }
            return 1;
        }

        /// <summary>
        /// Always shows a progress window when permitted, and returns 1 regardless of permission.
        /// </summary>
        public int DeleteOrder(Order rOrd)
        {
            if (MyForm1.CanDelOrder)
            {
                FrmWorking frmWork = new FrmWorking();
                frmWork.Function = Language.GetString(1862);
                frmWork.Show();
                Application.DoEvents();
                string name = rOrd.Name;

                m_rForm.m_ProjTree.SelectedNode = m_rNode.Nodes[ORD_TREENODE];
                m_rForm.DisplayNewForm((TreeTag)m_rNode.Nodes[ORD_TREENODE].Tag);
                Application.DoEvents();
                // The node is removed by the name read before DeleteRec.
                m_rNode.Nodes[ORD_TREENODE].Nodes.RemoveByKey(name);
                Application.DoEvents();

                // The record is deleted before the order leaves m_aOrders, so WriteOrders, which
                // walks the list backwards, is not disturbed.
                rOrd.DeleteRec();
                this.m_aOrders.Remove(rOrd); //Remove the orders from the order list. 

                frmWork.Close();
         
            }
            return 1;
        }

        /// <summary>
        /// Returns 1 regardless of permission. The record and list entry are removed before the
        /// tree node; the name is read first so RemoveByKey still has it.
        /// </summary>
        public int DeleteEquipMod(EM_Base rEquip)
        {
            if (MyForm1.CanEditEM)
            {
                string name = rEquip.TreeName;
                m_rForm.m_ProjTree.SelectedNode = m_rNode.Nodes[EM_TREENODE];
                m_rForm.DisplayNewForm((TreeTag)m_rNode.Nodes[EM_TREENODE].Tag);
                Application.DoEvents();

                rEquip.DeleteRec();
                this.m_aEquipModules.Remove(rEquip);
                this.m_rNode.Nodes[EM_TREENODE].Nodes.RemoveByKey(name);
                Application.DoEvents();
            }
            return 1;
        }

        /// <summary>
        /// Returns 1 regardless of permission. Here the tree node is removed before the record and
        /// the list entry.
        /// </summary>
        public int DeleteMatlPath(MaterialPath rMatl)
        {
            if (MyForm1.CanEditMP)
            {
                string name = rMatl.TreeName;
                m_rForm.m_ProjTree.SelectedNode = m_rNode.Nodes[MP_TREENODE];
                m_rForm.DisplayNewForm((TreeTag)m_rNode.Nodes[MP_TREENODE].Tag);
                Application.DoEvents();
                this.m_rNode.Nodes[MP_TREENODE].Nodes.RemoveByKey(name);
                Application.DoEvents();

                rMatl.DeleteRec();
                this.m_aMaterials.Remove(rMatl);
            }
            return 1;
        }

        /// <summary>
        /// Writes modules, paths and recipes into sDirectory. The counts are discarded and 0 is
        /// returned.
        /// </summary>
        public int Export(string sDirectory, bool fLog)
        {
            ExportEMs(sDirectory, fLog);
            ExportMPs(sDirectory, fLog);
            ExportRecipes(sDirectory, fLog);

            return 0;
        }

        /// <summary>
        /// Returns the number of modules exported. The progress bar starts at 0, gains 10 for the
        /// header and 10 more per module.
        /// </summary>
        public int ExportEMs(string sDirectory, bool fLog)
        {
            int nCount = 0;
            MyForm1.ProgBarSet(0);
            if (fLog)
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Exported Equipment Modules for " + TerminalName, true);

            // Both module files are deleted before the header is written, so each export starts
            // fresh. File.Delete does not fail when a file is absent.
            File.Delete(sDirectory + ExpCMName);
            File.Delete(sDirectory + ExpEMName);
            // The header is written once for the terminal, then each module appends its own data.
            EM_Base.ExportHdr(sDirectory, this);
            MyForm1.ProgBarInc(10);
            foreach (EM_Base obj in m_aEquipModules)
            {
                obj.Export(sDirectory);
                MyForm1.ProgBarInc(10);
                nCount++;
            }

            return nCount;
        }

        public int ExportMPs(string sDirectory, bool fLog)
        {
            int nCount = 0;
            MyForm1.ProgBarSet(0);
            if (fLog)
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Exported Material Paths for " + TerminalName, true);

            File.Delete(sDirectory + ExpMPName);

            // Progress step used to scale the bar as paths are written.
            float fPer = m_aMaterials.Count / 100;

            int nOldVal = 0;
            int nVal = 0;

            // The header goes first, then each path appends itself. The bar is set only when the
            // computed value changes, which limits redraws.
            MaterialPath.ExportHdr(sDirectory, this);
            foreach (MaterialPath obj in m_aMaterials)
            {
                obj.Export(sDirectory);
                nCount++;

                nVal = (int)(nCount * fPer);
                if (nOldVal != nVal)
                {
                    // update the bar
                    MyForm1.ProgBarSet(nVal);
                    nOldVal = nVal;
                }
            }
            return nCount;
        }

        public int ExportRecipes(string sDirectory, bool fLog)
        {
            int nCount = 0;

            // write the custom phase info fist
            MyForm1.ProgBarSet(0);
            // Custom phase configuration is written before the recipe file is deleted and rebuilt.
            MyForm1.ExportCustPhsCfg(sDirectory);

            if (fLog)
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Exported Master Recipes for " + TerminalName, true);

            // Only the recipe file is deleted; the phase file written above is left in place.
            File.Delete(sDirectory + ExpMRName);

            float fPer = m_aRecipes.Count / 100;

            int nOldVal = 0;
            int nVal = 0;

            // The header is written once, then each recipe appends itself.
            Recipe.ExportHdr(sDirectory, this);
            // now the recipes
            foreach (Recipe obj in m_aRecipes)
            {
                obj.Export(sDirectory);
                nCount++;

                nVal = (int)(nCount * fPer);
                if (nOldVal != nVal)
                {
                    // update the bar
                    MyForm1.ProgBarSet(nVal);
                    nOldVal = nVal;
                    // Messages are pumped only when the bar value changes, keeping the window
                    // responsive during long exports.
                    Application.DoEvents();
                }

            }
            return nCount;
        }

        /************ 780  Communications portion of code *******************/

        //*********************************************************
        //                          SD Server Login Ctrl
        //  This function controls the login process to the SDServer
        //  There must be a user name, password and ip address associated
        //  with a project terminal record in order to login to the SD Server
        //*********************************************************
        public bool SdServerLogin()
        {
            // Returns at once when a session is open. Otherwise connects to the trimmed IP address
            // and logs on. A logon result other than 0 shows an error and calls SdServerLogout.
            if (m_fSDConnected) return true;

            // get our server info
            if (m_rForm.m_rSdServer.ConnectToSD(GetTrimmedIPAddress()))
            {
                // we are connected now login
                if (m_rForm.m_rSdServer.LogonToSDSV(UserName, UserPassword) == 0)
                    m_fSDConnected = true;
                else
                {
                    MessageBox.Show(Language.GetString(1480),
                                    Language.GetString(728));
                    SdServerLogout();
                }

                return m_fSDConnected;
            }
            // A failed connection returns false with no message.
            return false;
        }
        /// <summary>
        /// Disconnects only when this terminal recorded a successful logon, and then clears the
        /// flag.
        /// </summary>
        public void SdServerLogout()
        {
            if (m_fSDConnected)
            {
                m_rForm.m_rSdServer.DisconnectFromRemoteSDserver();
                m_fSDConnected = false;
            }
        }

        /// <summary>
        /// Logs on, then reads SetupRetryStatus. A value of "2" is refused with a message.
        /// Otherwise it writes "1" to BatchSetupStatus, fires SetupRetryTrigger and waits for
        /// SetupRetryStatus. Any status other than 2 writes "0" back and fails.
        /// </summary>
        public bool Put780InSetup()
        {
            const string SetupRetryTrigger = "oc0137";
            const string SetupRetryStatus = "xd0131";
            const string BatchSetupStatus = "xc0106";
            // A failed logon skips everything below and leaves fStat false.
            bool fStat = SdServerLogin();

            if (fStat == true)
            {
                string sCurVal = m_rForm.m_rSdServer.ReadSharedData(SetupRetryStatus, true);
                if (sCurVal == "2")
                {         //in setup
                    MessageBox.Show(Language.GetString(4389) + "\r\n" + Language.GetString(4390), Language.GetString(2442), MessageBoxButtons.OK);
                    fStat = false;
                }
                else
                {
                    // A failed write of BatchSetupStatus fails with no message.
                    if (m_rForm.m_rSdServer.SetSharedData(BatchSetupStatus, "1") == true)
                    {
                        int nStat = m_rForm.m_rSdServer.SetTriggerGetStatus(SetupRetryTrigger,
                                                                            SetupRetryStatus, true);
                        if (nStat != 2)
                        {
                            //we didn't get in
                            m_rForm.m_rSdServer.SetSharedData(BatchSetupStatus, "0");
                            // The setup flag was reset before this message, so the device is left
                            // as it was before the request.
                            MessageBox.Show(Language.GetString(4391) + "\r\n" + Language.GetString(4392), Language.GetString(2442), MessageBoxButtons.OK);
                            fStat = false;
                        }
                    }
                    else
                        fStat = false;
                }
            }
            // The in-setup flag follows fStat; a failed login counts as not in setup.
            m_fInd780InSetup = fStat;
            // Passing true writes the setup display at once when setup was entered.
            RefreshInSetupDisp(true);
            return fStat;
        }

        //  Refresh the 'In Setup Display' on 780 after 20 seconds
        //  On initial login to the machine then display is refreshed
        public void RefreshInSetupDisp(bool fInit)
        {
            // Does nothing unless this session holds setup. With fInit false, it writes only when
            // more than 20 seconds have passed since m_dtStart. For example, a call at 15 s skips
            // and a call at 21 s writes and restarts the timer.
            if (m_fInd780InSetup == true)
            {
                if (fInit == false)
                {
                    if ((DateTime.Now - m_dtStart).TotalSeconds > 20)
                        fInit = true;
                }

                if (fInit == true)
                {
                    // The display text is the assembly title followed by a localized string.
                    string sDispVal = sProdName + " " + Language.GetString(4587);
                    m_rForm.m_rSdServer.SetSharedData("xd0153", sDispVal);
                    m_dtStart = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Returns true without contacting the device when this session is not in setup, and also
        /// when logon fails. In the logon failure case the in-setup flag stays set.
        /// </summary>
        public bool Take780OutOfSetup(bool fLogOut)
        {
            bool fStat = true;
            const string ExitRequestStatus = "qc0149";
            const string ExitRequestTrigger = "xd0131";
            const string BatchSetupStatus = "xc0106";

            if (m_fInd780InSetup == true)
            {
                if (SdServerLogin() == true)
                {
                    // The current status decides the action: "2" fires the exit trigger and clears
                    // BatchSetupStatus; an empty read counts as a communication failure; any other
                    // value just clears the session's flag.
                    string sCurVal = m_rForm.m_rSdServer.ReadSharedData(ExitRequestTrigger,
                                                                        true);
                    if (sCurVal == "2")
                    {         //in setup
                        m_rForm.m_rSdServer.SetTriggerGetStatus(ExitRequestStatus,
                                                                ExitRequestTrigger,
                                                                true);
                        m_rForm.m_rSdServer.SetSharedData(BatchSetupStatus, "0");
                    }
                    else if (sCurVal == "")     //comm failure
                        fStat = false;
                    // A communication failure keeps m_fInd780InSetup set, so a later call tries
                    // again.
                    if (fStat)
                        m_fInd780InSetup = false;   // this session no longer holds setup

                    // The session stays open unless fLogOut is set, so callers can keep working on
                    // the device.
                    if (fLogOut == true)
                        SdServerLogout();
                }
            }
            return fStat;
        }
        /// <summary>
        /// Calls SyncTables(true) on each path until one returns other than 1, then closes tables
        /// and logs out. Always returns true.
        /// </summary>
        public bool SyncTablesFrom780()
        {
            if (SdServerLogin() == true)
            {
                foreach (MaterialPath mpObj in m_aMaterials)
                {
                    int nStat = mpObj.SyncTables(true);
                    if (nStat != 1)
                        break;
                }
                m_rForm.m_rSdServer.CloseTables();
                SdServerLogout();
            }
            return true;
        }
        /// <summary>
        /// Compares the device's unit system, unit description and decimal places with this
        /// terminal's values and rewrites them if they differ. It then triggers the requested
        /// module and path syncs and flags an order sync. Logs out at the end.
        /// </summary>
        public bool Sync780Tables(bool fSyncEM, bool fSyncMP, bool fSyncOrd)
        {
            const string SyncEMTables = "xg0101";
            const string SyncMPTables = "xg0106";
            const string SyncOrdTables = "xg0107";
            const string UnitSystem = "bx0160";
            const string UnitDesc = "bx0161";
            const string NumDecPlaces = "bx0174";
            int nStat = 0;

            bool fRet = true;

            if (SdServerLogin() == true)
            {
                //Get the current units from the IND780
                // and make sure they match the PT's units
                int nInd780Units = 1;
                // Defaults used when the device's values cannot be parsed.
                int numDecPlaces = 3;
                string sInd780Units = m_rForm.m_rSdServer.ReadSharedData(UnitSystem, true);
                // An empty read is treated as a communication failure and blocks every later step.
                if (sInd780Units == "")
                    fRet = false;
                else
                {
                    try
                    {
                        // An unparsable unit system falls back to 1 rather than failing.
                        nInd780Units = int.Parse(sInd780Units);
                    }
                    catch
                    {
                        nInd780Units = 1;
                    }

                    sInd780Units = m_rForm.m_rSdServer.ReadSharedData(UnitDesc, true);
                    if (sInd780Units == "")
                        fRet = false;

                }
                if (fRet == true)
                {
                    // Decimal places are read only when the unit reads succeeded; an unparsable
                    // value falls back to 3.
                    sInd780Units = m_rForm.m_rSdServer.ReadSharedData(NumDecPlaces, true);
                    if (sInd780Units == "")
                    {
                        fRet = false;
                    }
                    else
                    {
                        try
                        {
                            numDecPlaces = int.Parse(sInd780Units);
                        }
                        catch
                        {
                            numDecPlaces = 3;
                        }
                    }

                }


                if (fRet == true)
                {
                    // Any mismatch rewrites all three values in one list call, names and values
                    // each joined with '~' in the same order.
                    if ((nInd780Units != UnitsEnum) ||
                        (sInd780Units != Units) ||
                         (numDecPlaces != this.NumDecPlaces))
                    {
                        fRet = m_rForm.m_rSdServer.SetSharedDataList(UnitSystem + "~" + UnitDesc + "~" + NumDecPlaces, UnitsEnum + "~" + Units + "~" + this.NumDecPlaces.ToString());
                    }

                }

                if (fRet == true)
                {
                    // nStat stays 0 when no module sync is requested, so the path and order steps
                    // still run.
                    if (fSyncEM == true)
                        nStat = m_rForm.m_rSdServer.SetTriggerGetStatus(SyncEMTables,
                                                                        SyncEMTables);
                    // A status equal to MAX_MATERIAL_PATHS skips the later steps and makes the
                    // result false.
                    if (nStat != MAX_MATERIAL_PATHS)
                    {
                        if (fSyncMP == true)
                        {
                            foreach (MaterialPath mpObj in m_aMaterials)
                            {
                                // Each path writes its own tables; the first failure stops the
                                // rest, but the tables are still closed and the path trigger still
                                // fires.
                                int nret = mpObj.SyncTables();
                                if (nret != 1)
                                    break;
                            }

                            m_rForm.m_rSdServer.CloseTables();
                            nStat = m_rForm.m_rSdServer.SetTriggerGetStatus(SyncMPTables,
                                                                            SyncMPTables);
                        }
                    }
                    if (nStat != MAX_MATERIAL_PATHS)
                    {
                        if (fSyncOrd == true)
                        {
                            // Order sync only sets a flag; no status is awaited.
                            m_rForm.m_rSdServer.SetSharedData(SyncOrdTables,
                                                              "1");
                        }
                    }

                    if (nStat == MAX_MATERIAL_PATHS)
                        fRet = false;
                }

                // One message covers every failure above, and logout follows in all cases after a
                // successful login.
                if (fRet == false)
                    MessageBox.Show(Language.GetString(4394),
                                    Language.GetString(2442));
                SdServerLogout();
            }
            else
                fRet = false;

            return fRet;
        }
        /// <summary>
        /// Reads the device's node number; an unparsable value becomes 0. Only 1 to 20 are accepted
        /// and copied to every equipment module; anything else shows a message and returns 0.
        /// </summary>
        public short Read780Node()
        {
            const string NodeNumberStr = "nc0124";
            short nNode = 0;

            if (SdServerLogin() == true)
            {
                string sNum = m_rForm.m_rSdServer.ReadSharedData(NodeNumberStr, true);
                try
                {
                    nNode = short.Parse(sNum);
                }
                catch
                {
                    nNode = 0;
                }

                if (nNode < 1 || nNode > 20)
                {
                    MessageBox.Show(Language.GetString(4395),
                                    Language.GetString(728));
                    nNode = 0;
                }
                else
                {
                    //set the whole projec to have the same node
                    foreach (EM_Base obj in m_aEquipModules)
                        obj.NodeNumber = nNode;
                }
                // Logs out whether or not the number was valid.
                SdServerLogout();
            }
            return nNode;
        }
        /// <summary>
        /// Deletes the device's HISTORY_TABLE when tables open; always returns 0.
        /// </summary>
        public int Clear780History()
        {
            int nStat = 0;
            if (SdServerLogin() == true)
            {
                if (m_rForm.m_rSdServer.OpenTables() == true)
                {
                    m_rForm.m_rSdServer.DeleteTable(HISTORY_TABLE);
                    m_rForm.m_rSdServer.CloseTables();
                }
            }

            return nStat;
        }
        /// <summary>
        /// Walks the orders from last to first, because WriteOrder can remove non-recurring orders
        /// through DeleteOrder. Going backwards keeps entries still to be visited at the same
        /// indexes. Returns the number of orders written.
        /// </summary>
        public int WriteOrders()
        {
            int nCount = 0;
            if (SdServerLogin() == true)
            {
                if (m_rForm.m_rSdServer.OpenTables() == true)
                {
                    Order mObj = null;
                    for (int nIndex = m_aOrders.Count - 1;
                         nIndex >= 0;
                         nIndex--)
                    {
                        mObj = (Order)m_aOrders[nIndex];
                        // fLogin is false because the session and tables are already open here.
                        nCount += WriteOrder(mObj, false);
                    }
                    m_rForm.m_rSdServer.CloseTables();
                }
            }
            return nCount;
        }

        /// <summary>
        /// With fLogin, the method logs on and opens tables itself, and closes them at the end.
        /// Otherwise the caller must already have done so. Returns 1 once the first insert
        /// succeeds, else 0.
        /// </summary>
        public int WriteOrder(Order rOrd, bool fLogin)
        {
            int nStat = 0;
            bool bLogIn = true;

            if (fLogin == true)
            {
                bLogIn = SdServerLogin();
                if (bLogIn == true)
                {
                    bLogIn = m_rForm.m_rSdServer.OpenTables();
                }
            }

            if (bLogIn == true)
            {
                string sField = m_rForm.m_rSdServer.GetFirstStandardRow_(ORDER_TABLE, rOrd.Name);
                // When the lookup returns the literal "99R001~~", nothing else happens, including
                // the table close.
                if (sField != "99R001~~")
                {
                    //get the file name
                    string[] sFldList = m_rForm.m_rSdServer.SplitRowIntoFields(sField);
                    // A null field list means no row exists under this order name, so the order is
                    // inserted. Any existing row shows the duplicate-name message instead.
                    if (sFldList == null)
                    {
                        string[] sRecVal = rOrd.OrderData();
                        if (sRecVal != null)
                        {
                            // Order data goes in as two inserts under the same name, OrderData and
                            // then OrderData2. nStat becomes 1 after the first succeeds, even if
                            // the second fails.
                            if (m_rForm.m_rSdServer.InsertStandardRow_(ORDER_TABLE, rOrd.Name, rOrd.Description, sRecVal) == true)
                            {
                                nStat = 1;  //say we did it
                                sRecVal = rOrd.OrderData2();
                                if (sRecVal != null)
                                {
                                    if (m_rForm.m_rSdServer.InsertStandardRow_(ORDER_TABLE, rOrd.Name, rOrd.Description, sRecVal) == true)
                                    {
                                        ChangeLogger.AddProjChange(ProjectName, TerminalName,
                                                                   "Order" + rOrd.Name + " written to " + TerminalName +
                                                                   " (" + IPAddress + ")",
                                                                   true);
                                        // After both inserts, the order's recipe is also written
                                        // when it is temporary or automatic recipe download is on.
                                        // A non-recurring order is then deleted from the project.
                                        if ((rOrd.MyRecipe.TempRecipe) || (m_rForm.AutoRcpDownload))
                                            WriteRecipe(rOrd.MyRecipe, false);
                                        if (rOrd.Recurring == false)
                                            DeleteOrder(rOrd);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {   //may already be there
                        MessageBox.Show(Language.GetString(3222) + " " +
                                        rOrd.Name + " " +
                                        Language.GetString(4396) + "\r\n" +
                                        Language.GetString(4397),
                                        Language.GetString(728));

                    }
                    if (fLogin == true)
                        m_rForm.m_rSdServer.CloseTables();
                }
            }
            return nStat;
        }

        // this code must match the same code written to the
        // ind780 STD_GetLockCode() function.  The 780 writes its
        // lock code to shared memory and only a pc with the same
        // IP address (last octet) can request/write/release a
        // write to the terminals material path table
        private int LockCode()
        {
            // Returns 0 when the local address is unknown, has fewer than four parts, or fails to
            // parse; callers treat 0 as having no lock. For example, a last octet of 37 gives 37
            // and one of 3 gives 252.
            int nCode = 0;

            try
            {
                IPAddress nIP;
                nIP = m_rForm.m_rSdServer.GetLocalIP();
                if (nIP != null)
                {
                    //get the last octet of the IP address
                    string sIP = nIP.ToString();
                    string[] sNum;

                    sNum = sIP.Split('.');
                    if (sNum.Length > 3)
                    {
                        nCode = int.Parse(sNum[sNum.Length - 1]);
                        if (nCode <= 4) // don't allow the pc to use the same lock
                            // code as the ind780
                            nCode = 255 - nCode;    // invert the last octet so
                        // in order to give the ind780 and PC
                        // a unique number
                    }
                }
            }
            catch
            {
                nCode = 0;
            }
            return nCode;
        }

        /// <summary>
        /// Tries to take the recipe-table lock by writing this PC's code and waiting for the device
        /// to echo it. Returns false when no code exists, when a write fails, or after 50 attempts.
        /// </summary>
        public bool LockIND780MRTable()
        {
            bool fLocked = false;
            const string LockRequest = "mt0107";
            const string LockStatus = "mt0108";

            int nCode = LockCode();
            if (nCode != 0)
            {
                string sCode = nCode.ToString();
                string sCurVal = m_rForm.m_rSdServer.ReadSharedData(LockStatus, true);
                // When the status already holds our code, the request is written once more and
                // success depends only on that write.
                if (sCurVal != sCode)
                {
                    //we don't hold the lock so try to obtain it
                    // we try 50 times
                    for (int nCount = 50; fLocked == false && nCount > 0; nCount--)
                    {

                        // Each attempt waits 50 ms before checking and another 150 ms after a
                        // miss, so 50 misses take about 10 seconds.
                        if (false == (m_rForm.m_rSdServer.SetSharedData(LockRequest, sCode)))
                            break;   //we got a write fail; something bad happened so stop trying

                        System.Threading.Thread.Sleep(50); //give the ind780 time to do its thing

                        sCurVal = m_rForm.m_rSdServer.ReadSharedData(LockStatus, true);
                        if (sCurVal == sCode)
                            fLocked = true;
                        else
                            System.Threading.Thread.Sleep(150);
                    }
                }
                else //we need to set it just in case there is a race condition (look at ind780 routine)
                    if (m_rForm.m_rSdServer.SetSharedData(LockRequest, sCode))
                        fLocked = true;
            }

            return fLocked;
        }

        /// <summary>
        /// Clears LockStatus to "0" only when it holds this PC's code. Returns true whenever a code
        /// exists, even if nothing was cleared.
        /// </summary>
        public bool UnlockIND780MRTable()
        {
            const string LockStatus = "mt0108";
            int nCode = LockCode();
            
            
            if (nCode != 0)
            {
                string sCode = nCode.ToString();
                string sCurVal = m_rForm.m_rSdServer.ReadSharedData(LockStatus, true);
                if (sCurVal == sCode)    //make sure we own it or allow the ind 
                    //to expire it
                    m_rForm.m_rSdServer.SetSharedData(LockStatus, "0");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Walks recipes from last to first, because WriteRecipe can delete temporary recipes from
        /// m_aRecipes. Stops at the first failed write and returns how many succeeded.
        /// </summary>
        public int WriteRecipes()
        {
            int nCount = 0;
            if (SdServerLogin() == true)
            {
                if (m_rForm.m_rSdServer.OpenTables() == true)
                {
                    Recipe mObj = null;
                    for (int nIndex = m_aRecipes.Count - 1; nIndex >= 0; nIndex--)
                    {
                        mObj = (Recipe)m_aRecipes[nIndex];
                        // fLogin is false because this method already logged on and opened tables.
                        if (0 == (WriteRecipe(mObj, false)))
                            break;
                        nCount++;
                    }
                }
            }
            return nCount;
        }
        /// <summary>
        /// Each call takes the recipe-table lock before WriteTo780. A successful write logs the
        /// change and deletes a temporary recipe from the project. Returns 1 on success, otherwise
        /// 0.
        /// </summary>
        public int WriteRecipe(Recipe rRcp, bool fLogin)
        {
            int nStat = 0;
            bool bLogIn = true;

            if (fLogin == true)
            {
                bLogIn = SdServerLogin();
                if (bLogIn == true)
                {
                    bLogIn = m_rForm.m_rSdServer.OpenTables();
                }
            }

            if (bLogIn == true)
                bLogIn = LockIND780MRTable();


            // WriteTo780 is not called unless the logon, the table open and the lock all
            // succeeded.
            if (bLogIn == true && rRcp.WriteTo780() == true)
            {
                ChangeLogger.AddProjChange(ProjectName,
                                           TerminalName,
                                           "Recipe" + rRcp.Name + " written to " + TerminalName + " (" + IPAddress + ")", true);
                if (rRcp.TempRecipe == true)
                    DeleteRecipe(rRcp);

                nStat++;
            }

            return nStat;

        }

#endregion

#region Import-Export Code
        //Import stuff from Foxpro and into the SQL
        public int Import(string sDirectory, bool fLog)
        {

            // Imports modules, paths and then recipes from sDirectory. The counts are discarded
            // and 0 is returned.
            ImportEMs(sDirectory, fLog);
            ImportMPs(sDirectory, fLog);
            ImportMRs(sDirectory, fLog);

            return 0;
        }

        public int ImportEMs(string sDirectory, bool fLog)
        {
            // A temporary EM_Base with this terminal as parent does the import. Logging is off
            // during it, then switched on again and one summary entry is written.
            int nCount = 0;

            ChangeLogger.LoggingEnabled = false;

            EM_Base obj = new EM_Base();
            obj.MyParent = this;
            obj.MyForm1 = this.MyForm1;
            nCount = obj.Import(sDirectory);

            // Logging is set to enabled here, not restored to whatever it was before the import.
            ChangeLogger.LoggingEnabled = true;
            if (fLog)
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Imported Equipment Modules for " + TerminalName, true);

            MyForm1.ProgBarSet(100);

            return nCount;
        }

        public int ImportMPs(string sDirectory, bool fLog)
        {
            // Same pattern as ImportEMs, with a temporary MaterialPath doing the work.
            int nCount = 0;

            ChangeLogger.LoggingEnabled = false;

            MaterialPath obj = new MaterialPath();
            obj.MyParent = this;
            obj.MyForm1 = this.MyForm1;
            nCount = obj.Import(sDirectory);

            ChangeLogger.LoggingEnabled = true;
            if (fLog)
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Imported Material Paths for " + TerminalName, true);
            MyForm1.ProgBarSet(100);

            return nCount;
        }

        public int ImportMRs(string sDirectory, bool fLog)
        {
            int nCount = 0;

            // Custom phase configuration is imported first, with its own logging flag, before
            // logging is turned off for the recipes.
            MyForm1.ImportCustPhsCfg(sDirectory, fLog);
            ChangeLogger.LoggingEnabled = false;

            Recipe obj = new Recipe();
            obj.MyTerminal = this;
            obj.MyForm1 = this.MyForm1;
            nCount = obj.Import(sDirectory);

            ChangeLogger.LoggingEnabled = true;
            if (fLog)
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Imported Master Recipes for " + TerminalName, true);
            MyForm1.ProgBarSet(100);
            
            return nCount;
        }


        public int ImportHistory(string sDirectory, bool fLog)
        {
            // The temporary importer gets m_rForm as its form, while the module, path and recipe
            // imports use MyForm1.
            int nCount = 0;

            ChangeLogger.LoggingEnabled = false;

            History obj = new History();
            obj.MyTerminal = this;
            obj.MyForm1 = this.m_rForm;
            nCount = obj.Import(sDirectory);

            ChangeLogger.LoggingEnabled = true;
            if (fLog)
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Imported History for " + TerminalName, true);
            MyForm1.ProgBarSet(100);

            return nCount;
        }

        public int ImportStatistics(string sDirectory, bool fLog)
        {
            // Same pattern as ImportHistory, for the terminal's statistics.
            int nCount = 0;

            ChangeLogger.LoggingEnabled = false;

            IndStatistics obj = new IndStatistics();
            obj.MyTerminal = this;
            obj.MyForm1 = this.m_rForm;
            nCount = obj.Import(sDirectory) ;

            ChangeLogger.LoggingEnabled = true;
            if (fLog)
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Imported Statistics for " + TerminalName, true);
            MyForm1.ProgBarSet(100);

            return nCount;
        }

        public int ImportErrorLog(string sDirectory, bool fLog)
        {
            // Same pattern as ImportHistory, for the error log.
            int nCount = 0;

            ChangeLogger.LoggingEnabled = false;

            IndErrorLog obj = new IndErrorLog();
            obj.MyTerminal = this;
            obj.MyForm1 = this.m_rForm;
            nCount = obj.Import(sDirectory);    

            ChangeLogger.LoggingEnabled = true;
            if (fLog)
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Imported Error Log for " + TerminalName, true);
            MyForm1.ProgBarSet(100);

            return nCount;
        }

        public int ImportChangeLog(string sDirectory, bool fLog)
        {
            // Same pattern as ImportHistory, for the change log.
            int nCount = 0;

            ChangeLogger.LoggingEnabled = false;

            IndChangeLog obj = new IndChangeLog();
            obj.MyTerminal = this;
            obj.MyForm1 = this.m_rForm;
            nCount = obj.Import(sDirectory);

            ChangeLogger.LoggingEnabled = true;
            if (fLog)
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Imported Change Log for " + TerminalName, true);
            MyForm1.ProgBarSet(100);

            return nCount;
        }

        public int ImportAuditLog(string sDirectory, bool fLog)
        {
            // Same pattern as ImportHistory, for the audit log.
            int nCount = 0;

            ChangeLogger.LoggingEnabled = false;

            IndAuditLog obj = new IndAuditLog();
            obj.MyTerminal = this;
            obj.MyForm1 = this.m_rForm;
            nCount = obj.Import(sDirectory);

            ChangeLogger.LoggingEnabled = true;
            if (fLog)
                ChangeLogger.AddProjChange(ProjectName, TerminalName, "Imported Audit Log for " + TerminalName, true);
            MyForm1.ProgBarSet(100);

            return nCount;
        }

        public int NumHistRecs()
        {
            // Each count comes from a temporary object bound to this terminal and form.
            History obj = new History();
            obj.MyTerminal = this;
            obj.MyForm1 = this.m_rForm;
            return obj.NumRecords();
        }

        public int NumCtlRcpHistRecs()
        {
            History obj = new History();
            obj.MyTerminal = this;
            obj.MyForm1 = this.m_rForm;
            return obj.NumCtlRcpRecs();
        }

        public int NumStatRecs()
        {
            IndStatistics obj = new IndStatistics();
            obj.MyTerminal = this;
            obj.MyForm1 = this.m_rForm;
            return obj.NumRecords();
        }

        public int NumErrRecs()
        {
            IndErrorLog obj = new IndErrorLog();
            obj.MyTerminal = this;
            obj.MyForm1 = this.m_rForm;
            return obj.NumRecords();
        }

        public int NumChgRecs()
        {
            IndChangeLog obj = new IndChangeLog();
            obj.MyTerminal = this;
            obj.MyForm1 = this.m_rForm;
            return obj.NumRecords();
        }

        public int NumAuditRecs()
        {
            IndAuditLog obj = new IndAuditLog();
            obj.MyTerminal = this;
            obj.MyForm1 = this.m_rForm;
            return obj.NumRecords();
        }

#endregion

#region AccessMethods

        /// <summary>
        /// The terminal's node in the project tree; null when Load had no tree node.
        /// </summary>
        public TreeNode Node
        {
            get { return (m_rNode);}
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        public ArrayList MaterialsList
        {
            get { return m_aMaterials;}
        }

		public ArrayList RecipesList
		{
			get {return m_aRecipes;}
		}

        public ArrayList OrdersList
        {
            get { return m_aOrders; }
        }

        /// <summary>
        /// Trimmed; "" when no row is bound or the row has been deleted.
        /// </summary>
        public string ProjectName
        {
            get { try { return m_TermRow.ProjName.Trim(); } catch { return "";}}
        }

        /// <summary>
        /// The tree shows the terminal by its name.
        /// </summary>
        public override string TreeName
        {
            get { return TerminalName;}
        }

        public string TerminalName
        {
            get { try { return m_TermRow.TerminalName.Trim(); } catch { return "";}}

            // The change is logged before assigning, so the entry is filed under the old name. The
            // tree node is renamed only on Save.
            set 
            {
                if (TerminalName != value)
                {
                    PostFieldChange("Name", TerminalName, value); //log the change
                    m_TermRow.TerminalName = value;
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Logs the change with old and new values before assigning.
        /// </summary>
        public string UserName
        {
            get { try { return m_TermRow.SDServerUserName.Trim(); } catch { return "";}}
            set
            {
                if (UserName != value)
                {
                    PostFieldChange("UserName", UserName, value); //log the change
                    m_TermRow.SDServerUserName = value;
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Password changes are logged without the old or new values.
        /// </summary>
        public string UserPassword
        {
            get { try { return m_TermRow.SDServerUserPassword.Trim(); } catch { return "";}}
            set
            {
                if (UserPassword != value)
                {
                    ChangeLogger.AddProjChange(ProjectName, TerminalName, "Changed UserPassword", false); //log the change
                    m_TermRow.SDServerUserPassword = value;
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Logged with old and new values, like UserName.
        /// </summary>
        public string FtpUserName
        {
            get { try { return m_TermRow.ftpUserName.Trim(); } catch { return ""; }}
            set
            {
                if (FtpUserName != value)
                {
                    PostFieldChange("FtpUserName", FtpUserName, value); //log the change
                    m_TermRow.ftpUserName = value;
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Logged without its values, like UserPassword.
        /// </summary>
        public string FtpUserPassword
        {
            get { try { return m_TermRow.ftpUserPassword.Trim(); } catch { return ""; }}
            set
            {
                if (FtpUserPassword != value)
                {
                    ChangeLogger.AddProjChange(ProjectName, TerminalName, "Changed FtpUserPassword", false); //log the change
                    m_TermRow.ftpUserPassword = value;
                    m_fModified = true;
                }
            }
        }


        public string IPAddress
        {
            get { try { return m_TermRow.IPAddress.Trim();} catch { return "0.0.0.0";}}
            set
            {
                if (IPAddress != value)
                {
                    PostFieldChange("IPAddress", IPAddress, value); //log the change
                    m_TermRow.IPAddress = value;
                    m_fModified = true;

                    SdServerLogout();
                }
            }
        }

        public string GetTrimmedIPAddress()
        {
            try
            {
                string addStr = m_TermRow.IPAddress.Trim();
                return (addStr.Replace(" ",""));
            }
            catch
            { 
                return "0.0.0.0";
            }
        }

        /// <summary>
        /// Maps the unit string to the number sent to the device by comparing it with localized
        /// strings. The first match wins, and an unmatched or empty string gives 1.
        /// </summary>
        public int UnitsEnum
        {
            get 
            {
                if (Units == Language.GetString(49)) return 2;
                if (Units == Language.GetString(50)) return 3;
                if (Units == Language.GetString(51)) return 4;
                if (Units == Language.GetString(52)) return 5;
                if (Units == Language.GetString(54)) return 6;
                if (Units == Language.GetString(55)) return 7;
                if (Units == Language.GetString(56)) return 8;
                return 1;            //default to SI
            }
        }

        /// <summary>
        /// A change is pushed to scales, flow meters, all material paths and all recipes. Operator
        /// holds and orders keep their own units.
        /// </summary>
        public string Units
        {
            get { try { return m_TermRow.Units.Trim(); } catch { return "";}}
            set
            {
                if (Units != value)
                {
                    PostFieldChange("Units", Units, value); //log the change
                    m_TermRow.Units = value;

                    foreach (EM_Base obj in m_aEquipModules)
                    {
                        if (obj.RecType == Form1.REC_TYPE.RT_EM_SCL)
                            ((EM_Scale)obj).Units = value;
                        else if (obj.RecType == Form1.REC_TYPE.RT_EM_FLWMTR)
                            ((EM_FlwMtr)obj).Units = value;
                    }

                    foreach (MaterialPath mpObj in m_aMaterials)
                    {
                            mpObj.Units = value;
                    }

                    foreach (Recipe cmObj in this.RecipesList)
                    {
                        cmObj.Units = value;
                    }

                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Falls back to 3 when the row cannot be read; Sync780Tables compares this with the
        /// device.
        /// </summary>
        public short NumDecPlaces
        {
            get { try { return m_TermRow.NumDecPlaces; } catch { return 3; } }
            set
            {
                if (NumDecPlaces != value)
                {
                    PostFieldChange("NumDecPlaces", NumDecPlaces.ToString (), value.ToString ()); //log the change
                    m_TermRow.NumDecPlaces = value;
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Adds one while the version is below 999999, and otherwise returns 1. For example, 41
        /// becomes 42 and 999999 becomes 1; a negative version simply increments.
        /// </summary>
        private int IncTableVersion(int nOldVer)
        {
            int nVer = 1;  //start a 1 if bad value in table

            if (nOldVer < 999999)
                nVer = nOldVer + 1;

            return nVer;
        }

        /// <summary>
        /// Stamps the current time, user and next version for the module tables, then writes the
        /// whole Terminals table at once. A null version throws on read and is reset to 1.
        /// </summary>
        public void EM_TableUpdated()
        {
            m_TermRow.EM_DateTime = DateTime.Now;
            m_TermRow.EM_Author = m_rForm.CurUser;
            try
            {
                m_TermRow.EM_Version = IncTableVersion(m_TermRow.EM_Version);
            }
            catch
            {
                m_TermRow.EM_Version = 1;
            }
            UpdateRec();
        }

        /// <summary>
        /// Formatted as date then time; the '/' in the format is replaced by the current culture's
        /// date separator. Returns "" when the value cannot be read.
        /// </summary>
        public string EM_DateTime
        {
            get
            {
                string sRetVal;
                try
                {
                    sRetVal = m_TermRow.EM_DateTime.Date.ToString("yyyy/MM/dd") + " " + m_TermRow.
                                                                                              EM_DateTime.ToString("HH:mm:ss")
                              ;
                }
                catch
                {
                    sRetVal = "";
                }
                return sRetVal;
            }
        }

        /// <summary>
        /// Returns "" when the author cannot be read.
        /// </summary>
        public string EM_Author
        {
            get { try { return m_TermRow.EM_Author;} catch { return "";}}
        }

        /// <summary>
        /// Returns "" instead of a number when the version is null.
        /// </summary>
        public string EM_Version
        {
            get
            {
                string sRetVal;
                try
                {
                    sRetVal = m_TermRow.EM_Version.ToString();
                }
                catch
                {
                    sRetVal = "";
                }
                return sRetVal;
            }
        }

        /// <summary>
        /// Same as EM_TableUpdated, for the material path fields.
        /// </summary>
        public void MP_TableUpdated()
        {
            m_TermRow.MP_DateTime = DateTime.Now;
            m_TermRow.MP_Author = m_rForm.CurUser;
            try
            {
                m_TermRow.MP_Version = IncTableVersion(m_TermRow.MP_Version);
            }
            catch
            {
                m_TermRow.MP_Version = 1;
            }
            UpdateRec();
        }

        /// <summary>
        /// Same format and fallback as EM_DateTime.
        /// </summary>
        public string MP_DateTime
        {
            get
            {
                string sRetVal;
                try
                {
                    sRetVal = m_TermRow.MP_DateTime.Date.ToString("yyyy/MM/dd") + " " + m_TermRow.MP_DateTime.ToString
                                                                                            ("HH:mm:ss")
                                                                                        ;
                }
                catch
                {
                    sRetVal = "";
                }
                return sRetVal;
            }
        }

        public string MP_Author
        {
            get { try { return m_TermRow.MP_Author; } catch { return ""; } }
        }

        public string MP_Version
        {
            get
            {
                string sRetVal;
                try
                {
                    sRetVal = m_TermRow.MP_Version.ToString();
                }
                catch
                {
                    sRetVal = "";
                }
                return sRetVal;
            }
        }

        /// <summary>
        /// Same as EM_TableUpdated, for the master recipe fields.
        /// </summary>
        public void MR_TableUpdated()
        {
            m_TermRow.MR_DateTime = DateTime.Now;
            m_TermRow.MR_Author = m_rForm.CurUser;
            try
            {
                m_TermRow.MR_Version = IncTableVersion(m_TermRow.MR_Version);
            }
            catch
            {
                m_TermRow.MR_Version = 1;
            }
            UpdateRec();
        }

        /// <summary>
        /// Same format and fallback as EM_DateTime.
        /// </summary>
        public string MR_DateTime
        {
            get
            {
                string sRetVal;
                try
                {
                    sRetVal = m_TermRow.MR_DateTime.Date.ToString("yyyy/MM/dd") + " " + m_TermRow.MR_DateTime.ToString
                                                                                            ("HH:mm:ss")
                                                                                        ;
                }
                catch
                {
                    sRetVal = "";
                }
                return sRetVal;
            }
        }

        public string MR_Author
        {
            get { try { return m_TermRow.MR_Author; } catch { return ""; } }
        }

        public string MR_Version
        {
            get
            {
                string sRetVal;
                try
                {
                    sRetVal = m_TermRow.MR_Version.ToString();
                }
                catch
                {
                    sRetVal = "";
                }
                return (sRetVal);
            }
        }

        /// <summary>
        /// Writes entries of the form "Change Terminal1 Field - Units from X To Y" under the
        /// current project and terminal.
        /// </summary>
        private bool PostFieldChange(string sField, string sOldVal, string sNewVal)
        {
            return ChangeLogger.AddProjChange(ProjectName, TerminalName, "Change " + TerminalName + " Field - " + sField + " from " + sOldVal + " To " + sNewVal, false);
        }

        /// <summary>
        /// The database write and the tree rename happen only when modified. A save entry is always
        /// logged, m_fNew is cleared and the status is set to NORMAL.
        /// </summary>
        public int Save()
        {
            if (m_fModified)
            {
                UpdateRec();

                if (this.m_rNode != null)
                {
                    // The tree node takes the current name, so a rename made through TerminalName
                    // appears only after Save.
                    m_rNode.Text = TerminalName;
                    m_rNode.Name = TerminalName;
                }
                    
                m_fModified = false;
            }
            m_fNew = false;

            ChangeLogger.AddProjChange(ProjectName, TerminalName, "Saved Terminal - " + TerminalName, true);
 
            m_eObjStat = Batch_Base.OBJECT_STATUS.NORMAL;
            return Batch_Base.TRUE;
        }

        /// <summary>
        /// Updates the shared table, which pushes every pending change in it, not only this row.
        /// Shows a message and returns FALSE on error.
        /// </summary>
        private int UpdateRec()
        {
            try
            {
                this.m_TermAdapter.Update(m_TermTable);
                Application.DoEvents();
            }
            catch (System.Exception e)
            {
                MessageBox.Show(Language.GetString(4175) + "\r\n" + e.Message, Language.GetString(728));
                return Batch_Base.FALSE;
            }

            return Batch_Base.TRUE;
        }

        /// <summary>
        /// True after any property change or a new-record load, until Save.
        /// </summary>
        public bool Modified
        {
            get { return m_fModified; }
        }

        /// <summary>
        /// True from a new-record Load until the first Save.
        /// </summary>
        public bool IsNew
        {
            get { return m_fNew; }
        }
#endregion
    }
}
