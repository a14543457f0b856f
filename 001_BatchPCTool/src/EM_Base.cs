/*
 * Equipment-module record backed by one row of the form's shared EquipmentModules DataTable. Load
 * ties the object to its form and tree node. ReadRow then either finds the existing row by
 * project, terminal and module name, or inserts a new row filled from XML defaults and writes it
 * to the database at once. Property setters change the row in memory and set a modified flag. Save
 * pushes the table through the adapter, refreshes the tree node text and notifies the parent
 * terminal. Import reads Standard_A4.csv and replaces or updates modules by record type, and the
 * static export helpers append a header line to that same file.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.IO;

namespace Batch_PC_Tool
{
	public class EM_Base: Batch_Base
	{
        /// <summary>
        /// CSV parser used by Import to split each line of Standard_A4.csv.
        /// </summary>
        protected CSVHelper m_Helper = new CSVHelper();
        private TreeNode m_rNode;
        /// <summary>
        /// ID choices built up through SetAvailableID and handed out by AvailableIDs.
        /// </summary>
        private ArrayList m_alAvailableIDs = new ArrayList();
        private Batch_PC_Tool.BatchDBTableAdapters.EquipmentModulesTableAdapter m_EmAdapter;
        private BatchDB.EquipmentModulesDataTable m_EmTable;
        /// <summary>
        /// The row this object reads and edits; ReadRow assigns it, and most properties dereference
        /// it.
        /// </summary>
        private BatchDB.EquipmentModulesRow m_EmRow;
        /// <summary>
        /// Set by property setters and by creating a new row, and cleared only by a successful
        /// Save.
        /// </summary>
        private Boolean m_fModified;
        /// <summary>
        /// True when Load was given no row, which makes ReadRow insert a new one instead of looking
        /// one up.
        /// </summary>
        private Boolean m_fNew;
        private Form1.FormType m_eFormType;
        private Form1.TreeLocation m_eTreeLoc;
        private Form1.REC_TYPE m_eRecType;

        private Terminal m_rMyParent;

        /// <summary>
        /// With no arguments the object has no form type and sits at the equipment-module tree
        /// location.
        /// </summary>
        public EM_Base()
        {
            m_eFormType = Form1.FormType.TP_NONE;
            m_eTreeLoc = Form1.TreeLocation.EQUIP_MOD;
        }

        public EM_Base(Form1.FormType eFrmType, Form1.TreeLocation eTreeLoc)
        {
            m_eFormType = eFrmType;
            m_eTreeLoc = eTreeLoc;
        }

        /// <summary>
        /// Takes the project, terminal and module name from the given row and reads that existing
        /// row.
        /// </summary>
        public virtual Int32 Load(Form1 rForm, TreeNode rNode, BatchDB.EquipmentModulesRow row)
        {
            return Load(rForm, rNode, row, row.ProjName, row.TerminalName, row.EMName);
        }

        /// <summary>
        /// Passes no row, so this overload always creates and stores a new row under the given key.
        /// </summary>
        public virtual Int32 Load(Form1 rForm, TreeNode rNode, String sProjName, String sTermName, String sID)
        {
            return Load(rForm, rNode, null, sProjName, sTermName, sID);
        }

        /// <summary>
        /// Returns 1 on success and 0 when ReadRow fails. The form reference is stored even when no
        /// tree node is given. For an existing row the name comes from row.EMName and sID is not
        /// used.
        /// </summary>
        protected virtual Int32 Load(Form1 rForm, TreeNode rNode, BatchDB.EquipmentModulesRow row, String sProjName, String sTermName, String sID)
        {
            Int32 Ret = 1;
            m_rForm = rForm;
            if (rForm != null && rNode != null)
            {
                m_rNode = rNode;
                // The tag points back to this object, so handlers working on the tree node can
                // reach the module.
                m_rNode.Tag = new TreeTag(m_eFormType, this, m_eTreeLoc);
            }
            if (row == null)
            {
                // Create new row
                m_fNew = true;
                // On this path the new row is written to the database inside ReadRow, before Save
                // is ever called.
                Ret = ReadRow(sProjName, sTermName, sID);
            }
            else
            {
                m_fNew = false;
                Ret = ReadRow(sProjName, sTermName, row.EMName);
            }

            return Ret;
        }

        /// <summary>
        /// Appends the header line to Standard_A4.csv in UTF-16, the same encoding Import reads
        /// with. Returns 1, or shows the error and returns 0.
        /// </summary>
        public static Int32 ExportHdr(String sDirectory, Terminal rTerm)
        {
            Int32 Ret = 1;
            String sTerm = ExportString(rTerm);

            try
            {
                File.AppendAllText(sDirectory + "\\Standard_A4.csv", sTerm, Encoding.Unicode);
            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString(Language.LANG.LS_4171) + "\r\n" + e.Message,
                    Language.GetString(Language.LANG.LS_728));
                return 0;
            }
            return Ret;
        }

        /// <summary>
        /// Builds one CRLF-terminated line of 19 quoted, comma-separated fields, the count Import
        /// expects. The fields are EQUIP_HEADER, a blank, EQUIP_HEADER, the version with " 1"
        /// appended, 13 blanks, then the author and the date/time. Field values are inserted as
        /// they are, without escaping.
        /// </summary>
        public static String ExportString(Terminal rTerm)
        {
            String s1 = "\"" + "EQUIP_HEADER" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "EQUIP_HEADER" + "\"";
            s1 += ",";
            s1 += "\"" + rTerm.EM_Version + " 1" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + "" + "\"";
            s1 += ",";
            s1 += "\"" + rTerm.EM_Author + "\"";
            s1 += ",";
            s1 += "\"" + rTerm.EM_DateTime + "\"";
            s1 += "\r\n";

            return s1;
        }

        /// <summary>
        /// Returns -1 here, a value kept apart from the 1 and 0 that other methods use for success
        /// and failure.
        /// </summary>
        public virtual Int32 Export(String sDirectory)
        {
            return -1;
        }

        /// <summary>
        /// Returns the number of lines read, whether they were used or not, and 0 when the file is
        /// absent. Lines that do not split into exactly 19 fields are skipped. The first field
        /// names the module, which is looked up in the parent terminal. The third field picks the
        /// record type. For scale, flow meter and operator hold records, any module with that name
        /// is deleted and a fresh one is created and filled. Dynamic weighing records only update
        /// an existing module, which is cast to EM_MeasDev.
        /// </summary>
        public virtual Int32 Import(String sDirectory)
        {
            Int32 Ret = 0;
            EM_Base em;

            // See if Standard_A4.csv exists, if not don't attempt to read it
            if (File.Exists(sDirectory + "\\Standard_A4.csv"))
            {
                string[] lines = File.ReadAllLines(sDirectory + "\\Standard_A4.csv", Encoding.Unicode);
                foreach (string sLine in lines)
                {
                    // Asks the parser for the 19 fields that ExportString produces.
                    string[] parts = m_Helper.ParseCsvLine(sLine, 19);
                    if (parts.Length == 19)
                    {
                        // See if we already have an object with this name
                        em = MyParent.FindEM(parts[0]);
                        if (parts[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_EM_SCL))
                        {
                            if (em != null)
                            {
                                MyParent.DeleteEquipMod(em);
                            }

                            EM_Scale emscl = MyParent.NewEMScale(false);
                            if (emscl != null)
                            {
                                emscl.Import(sDirectory, parts);
                            }
                        }
                        else if (parts[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_EM_FLWMTR))
                        {
                            if (em != null)
                            {
                                MyParent.DeleteEquipMod(em);
                            }
                            EM_FlwMtr em_flw = MyParent.NewEMFlwMtr(false);
                            if (em_flw != null)
                            {
                                em_flw.Import(sDirectory, parts);
                            }
                        }
                        else if (parts[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_EM_DYN_WGHG))
                        {
                            EM_MeasDev em_mdv = (EM_MeasDev)em;
                            if (em_mdv != null)
                            {
                                em_mdv.Import(sDirectory, parts);
                            }
                        }
                        else if (parts[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_EM_OP_HOLD))
                        {
                            if (em != null)
                            {
                                MyParent.DeleteEquipMod(em);
                            }
                            EM_OperHold emoh = MyParent.NewEMOperHold(false);
                            if (emoh != null)
                            {
                                emoh.Import(sDirectory, parts);
                            }
                        }
                    }
                    // Counted and given progress for every line, including lines skipped for a
                    // wrong field count.
                    Ret++;
                    MyForm1.ProgBarInc(10);
                }
            }
            return Ret;
        }

        /// <summary>
        /// Returns 1 on success. On an exception it shows a load or create error, depending on
        /// m_fNew, and returns 0 when a form is attached. Filter values are escaped with
        /// FmtSQLSelTxt so names containing quotes still match.
        /// </summary>
        protected Int32 ReadRow(String sProjName, String sTermName, String sEmName)
        {
            Int32 Ret = 1;
            try
            {
                String sRecTyp = Form1.RecTypeString(m_eRecType);
                XmlDefaults rDefs = m_rForm.Defaults;
                m_EmAdapter = m_rForm.EmAdapter;
                m_EmTable = m_rForm.EmTable;
                DataRow[] rows;

                if (!m_fNew)
                {
                    rows = m_EmTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) +
                       "' AND TerminalName = '" + FmtSQLSelTxt(sTermName) + "' AND EMName = '" + FmtSQLSelTxt(sEmName) +
                       "'");
                    // Takes the first match; if no row matches, indexing the empty array throws
                    // and the catch below reports the load error.
                    m_EmRow = (BatchDB.EquipmentModulesRow)rows[0];
                    m_fModified = false;
                }
                else
                {
                    	// The new row gets the key, a localized default description and the
                    	// RT_NONE record type. Its timing and threshold values are read from the
                    	// defaults section named by this object's record type, with the timings
                    	// narrowed to Int16.
                    	m_EmTable.AddEquipmentModulesRow(sProjName, sTermName, sEmName, Language.GetString(Language.LANG.LS_721), Form1.RecTypeString(Form1.REC_TYPE.RT_NONE),
                    (Int16)0, (Int16)0, "", "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "", "", (Int16)(rDefs.GetDefault(sRecTyp, "StableScaleTime", 0)),
                        (Int16)(rDefs.GetDefault(sRecTyp, "FeedOverrideTime", 0)),
                        (Int16)(rDefs.GetDefault(sRecTyp, "MinSlowStepTime", 0)),
                        (Int16)(rDefs.GetDefault(sRecTyp, "OVLPFeedAloneTime", 0)),
                        (Int16)(rDefs.GetDefault(sRecTyp, "OVLPTimeTolerance", 0)),
                        rDefs.GetDefault(sRecTyp, "ZeroFlowThreshold", 0.0),
                        rDefs.GetDefault(sRecTyp, "UnstableDevFlowThresh", 0.0),
                        rDefs.GetDefault(sRecTyp, "MinimumAdd", 0.0),
                        rDefs.GetDefault(sRecTyp, "MaxUnitSize", 0.0),
                        rDefs.GetDefault(sRecTyp, "DumpTripPoint", 0.0),
                        rDefs.GetDefault(sRecTyp, "MinQiFlowRateThresh", 0.0), "", (Int16)(0),
                        (Int16)(0), "", (Int16)(1), "", "", 0, 1, 1.0, 0.01);

                    // Selects the just-added row again to get it as a typed EquipmentModulesRow.
                    rows = m_EmTable.Select("ProjName = '" + FmtSQLSelTxt(sProjName) +
                        "' AND TerminalName = '" + FmtSQLSelTxt(sTermName) + "' AND EMName = '" + FmtSQLSelTxt(sEmName) +
                        "'");
                    m_EmRow = (BatchDB.EquipmentModulesRow)rows[0];

                    // Writes the new row to the database immediately, then logs its creation. The
                    // modified flag is still set, so the next Save writes again.
                    m_EmAdapter.Update(m_EmTable);
                    // Lets the UI process pending messages after the database write.
                    Application.DoEvents();
                    ChangeLogger.AddProjChange(m_EmRow.ProjName, m_EmRow.TerminalName,
                        "Created new " + Form1.RecTypeText(m_eRecType) + " - " + TreeName, true);
                    m_fModified = true;
                }
            }
            catch (Exception e)
            {
                if (m_rForm != null)
                {
                    if (m_fNew)
                    {
                        MessageBox.Show(Language.GetString(Language.LANG.LS_4170) + "\r\n" + e.Message,
                            Language.GetString(Language.LANG.LS_728));
                    }
                    else
                    {
                        MessageBox.Show(Language.GetString(Language.LANG.LS_4173) + "\r\n" + e.Message,
                            Language.GetString(Language.LANG.LS_728));
                    }
                    Ret = 0;
                }
            }
            return Ret;
        }

        /// <summary>
        /// The change is logged before Delete because a deleted DataRow's current values can no
        /// longer be read. Update then sends the deletion to the database, and any failure is shown
        /// in a message.
        /// </summary>
        public virtual void DeleteRec()
        {
            try
            {
                ChangeLogger.AddProjChange(m_EmRow.ProjName, m_EmRow.TerminalName,
                    "Deleted " + Form1.RecTypeText(m_eRecType) + " - " + TreeName, true);

                m_EmRow.Delete();
                m_EmAdapter.Update(m_EmTable);
                Application.DoEvents();
            }
            catch (Exception e)
            {
                MessageBox.Show(Language.GetString(Language.LANG.LS_4174) + "\r\n" + e.Message,
                    Language.GetString(Language.LANG.LS_728));
            }
        }

        public virtual Int32 DeleteObject(TreeTag rTag)
        {
            return -1;
        }

        /// <summary>
        /// Logs an old-to-new field change against this module's project and terminal and returns
        /// the logger's result.
        /// </summary>
        protected Boolean PostFieldChange(String sField, String sOldVal, String sNewVal)
        {
            return (ChangeLogger.AddProjChange(m_EmRow.ProjName, m_EmRow.TerminalName, "Change " + TreeName +" Field - " +
                sField + " from " + sOldVal + " To " + sNewVal, false));
        }

        /// <summary>
        /// Returns 1 without touching the database when nothing is modified. The adapter updates
        /// the whole shared table, so pending changes in other rows are written too. Tree text is
        /// refreshed because the name or description may have changed.
        /// </summary>
        public virtual Int32 Save()
        {
            if (m_fModified)
            {
                try
                {
                    // If the update throws, the error is shown and Save returns 0 with the
                    // modified flag left set.
                    m_EmAdapter.Update(m_EmTable);
                    Application.DoEvents();
                    ChangeLogger.AddProjChange(m_EmRow.ProjName, m_EmRow.TerminalName,
                        "Saved " + Form1.RecTypeText(m_eRecType) + " - " + TreeName, true);
                }
                catch (Exception e)
                {
                    MessageBox.Show(Language.GetString(Language.LANG.LS_4175) + "\r\n" + e.Message,
                        Language.GetString(Language.LANG.LS_728));
                    return 0;
                }
                if (m_rNode != null)
                {
                    m_rNode.Text = TreeName;
                    m_rNode.Name = TreeName;
                }
                // Lets the parent terminal react to the changed equipment-module table.
                MyParent.EM_TableUpdated();
                m_fModified = false;
            }
            return 1;
        }

        public TreeNode TreeNode
        {
            get { return m_rNode; }
        }

        /// <summary>
        /// Name and description joined by a dash, e.g. EMName "3" and EMDescr "Scale" give
        /// "3-Scale".
        /// </summary>
        public override String TreeName
        {
            get { return m_EmRow.EMName + "-" + m_EmRow.EMDescr; }
        }

        /// <summary>
        /// Walks the child nodes and returns the index of the first tagged child whose module type
        /// is greater than eMod, or the child count if there is none. New nodes therefore go after
        /// all children of equal or lower type. For child types A, A, C and eMod B, it returns 2.
        /// Untagged children are counted and passed over.
        /// </summary>
        protected Int32 GetTreeIdx(Form1.MODULE_TYPE eMod)
        {
            Int32 nInsert = 0;
            TreeTag rTag;
            CM_Base rCM = null;
            foreach (TreeNode rNode in Node.Nodes)
            {
                rTag = (TreeTag)rNode.Tag;
                if (rTag != null)
                {
                    rCM = (CM_Base)rTag.m_rDataObject;
                    if (rCM.ModuleType > eMod)
                    {
                        break;  // insert here, ordered by module type
                    }
                }
                nInsert++;
            }
            return nInsert;
        }

        /// <summary>
        /// The getter returns the trimmed name, or "" when the row or value cannot be read. The
        /// setter compares against that trimmed text and, unlike Description, writes no change-log
        /// entry.
        /// </summary>
        public String ID
        {
            get
            {
                try
                {
                    return (m_EmRow.EMName.Trim());
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                if (ID != value)
                {
                    m_EmRow.EMName = value;
                    m_fModified = true;
                }
            }
        }

        public Terminal MyParent
        {
            get { return m_rMyParent; }
            set { m_rMyParent = value; }
        }

        protected TreeNode Node
        {
            get { return m_rNode; }
        }

        protected BatchDB.EquipmentModulesRow Row
        {
            get { return m_EmRow; }
        }

        /// <summary>
        /// When bReset is true the list is emptied first. Duplicate values are not checked.
        /// </summary>
        public void SetAvailableID(String sVal, Boolean bReset)
        {
            if (bReset)
            {
                m_alAvailableIDs.Clear();
            }
            m_alAvailableIDs.Add(sVal);
        }

        public ArrayList AvailableIDs
        {
            get { return m_alAvailableIDs; }
        }

        protected Form1.FormType FormType
        {
            get { return m_eFormType; }
            set { m_eFormType = value; }
        }

        protected Form1.TreeLocation TreeLoc
        {
            get { return m_eTreeLoc; }
            set { m_eTreeLoc = value; }
        }

        public String Description
        {
            get
            {
                try
                {
                    return (m_EmRow.EMDescr.Trim());
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                if (Description != value)
                {
                    PostFieldChange("Description", Description, value);
                    m_EmRow.EMDescr = value;
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Stored values outside 1..20, or unreadable ones, are reported as 1. The setter compares
        /// against that clamped value, so setting 1 while the row holds 25 changes nothing.
        /// </summary>
        public Int16 NodeNumber
        {
            get
            {
                try
                {
                    Int16 nNode = m_EmRow.NodeNumber;
                    if (nNode < 1 || nNode > 20)
                        nNode = 1;
                    return (nNode);
                }
                catch
                {
                    return (1);
                }
            }
            set
            {
                if (NodeNumber != value)
                {
                    m_EmRow.NodeNumber = value;
                    m_fModified = true;
                }
            }
        }

        /// <summary>
        /// Parses ID as an integer and subtracts 4 once when it is above 4: "6" gives 2 and "9"
        /// gives 5. A non-numeric ID gives 0. The setter here does nothing.
        /// </summary>
        public virtual Int16 DevNumber
        {
            get
            {
                try
                {
                    Int16 nDev = Int16.Parse(ID);
                    if (nDev > 4) { nDev = (Int16)(nDev - 4); }
                    return nDev;
                }
                catch
                {
                    return (0);
                }
            }
            set
            {
            }
        }

        public Boolean Modified
        {
            get { return m_fModified; }
            protected set { m_fModified = value; }
        }

        public Boolean IsNew
        {
            get { return m_fNew; }
            set { m_fNew = value; }
        }

        /// <summary>
        /// Subclasses set this value. It picks the defaults section used for new rows and the
        /// record-type text in change-log entries.
        /// </summary>
        public Form1.REC_TYPE RecType
        {
            get { return m_eRecType; }
            protected set { m_eRecType = value; }
        }
	}
}
