/*
 * Represents an operator-hold equipment module that owns up to three child control modules: an
 * operator action, a supervisory action and a supervisory status, each shown as a tree node under
 * this module's node. Load fills in the type identifiers, runs the base load, and then
 * LoadControlModules attaches whichever children the row names by CM name. Save, Export and
 * DeleteRec pass the call on to each child that exists. DeleteObject detaches a single child and
 * clears its name in the row. NewCM creates children whose IDs are the module name plus a
 * two-digit suffix of 11, 12 or 13, and Import and ImportData rebuild children from CSV files or
 * from the four-string array that serializedData produces.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    [Serializable()]
    public class EM_OperHold : EM_Base
    {
        /// <summary>
        /// Each child reference is null while that child is absent, and every method checks for
        /// null before using one.
        /// </summary>
        private CM_OperActn m_rOprActn;
        private CM_SupvAction m_rSupvActn;
        private CM_SupvStatus m_rSupvStat;
        /// <summary>
        /// Buffer reused by the serializedData getter: slot 0 holds this module's CSV line and
        /// slots 1 to 3 hold the three children's lines, in the order used by ImportData.
        /// </summary>
        private string[] serializableData = new string[4];

        /// <summary>
        /// The record, form and tree types are assigned before base.Load runs, and the children are
        /// looked up only when the base load returns RC_OK.
        /// </summary>
        protected override int Load(Form1 rForm, TreeNode rNode, BatchDB.EquipmentModulesRow row, string sProjName, string sTermName, string sID)
        {
            int eRC = (int)Form1.PC_RC.RC_OK;

            RecType = Form1.REC_TYPE.RT_EM_OP_HOLD;
            FormType = Form1.FormType.TP_OPERHOLDEM;
            TreeLoc = Form1.TreeLocation.EM_OPER;
            eRC = base.Load(rForm, rNode, row, sProjName, sTermName, sID);
            if (eRC == (int)Form1.PC_RC.RC_OK)
            {
                LoadControlModules();
            }
            return eRC;
        }
        /// <summary>
        /// The getter refills and returns the same array instance each time, so an array kept from
        /// an earlier call changes on the next get. A null slot means that child is absent. The
        /// setter hands the array to ImportData, which applies it to this module's current ID.
        /// </summary>
        public string[] serializedData
        {
            get
            {
                serializableData[0] = ExportDataString();
                serializableData[1] = (m_rOprActn != null) ? m_rOprActn.ExportString() : null;
                serializableData[2] = (m_rSupvActn != null) ? m_rSupvActn.ExportString() : null;
                serializableData[3] = (m_rSupvStat != null) ? m_rSupvStat.ExportString() : null;
                return serializableData;
            }
            set
            {
                ImportData(value);
            }
        }
        /// <summary>
        /// Logging is turned off only while the children are deleted. The caller's earlier setting
        /// is restored, not forced on, before base.DeleteRec runs under that setting.
        /// </summary>
        public override void DeleteRec()
        {
            // Holds
            bool fLogging = ChangeLogger.LoggingEnabled;

            ChangeLogger.LoggingEnabled = false; // make sure nothing gets logged
            if (m_rOprActn != null) { m_rOprActn.DeleteRec(); m_rOprActn = null; }
            if (m_rSupvActn != null) { m_rSupvActn.DeleteRec(); m_rSupvActn = null; }            
            if (m_rSupvStat != null) { m_rSupvStat.DeleteRec(); m_rSupvStat = null; }
            
            ChangeLogger.LoggingEnabled = fLogging; // restore logging
            
            base.DeleteRec();
        }
        /// <summary>
        /// The tag's data object is compared by reference with each child, and only the first match
        /// is removed. The parent's form is shown and its node selected before the child's node
        /// goes. The row's CM name is then cleared so that a later LoadControlModules does not
        /// reattach the child.
        /// </summary>
        public override int DeleteObject(TreeTag rTag)
        {
            // Holds
            int eRC = 0;
            if (m_rOprActn != null && rTag.m_rDataObject == m_rOprActn)
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rOprActn.Description);
                m_rOprActn.DeleteRec();
                m_rOprActn = null;
                Row.OprActionCM = "";
                eRC = (int)Form1.PC_RC.RC_OK;
            }
            else if (m_rSupvActn != null && rTag.m_rDataObject == m_rSupvActn)
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rSupvActn.Description);
                m_rSupvActn.DeleteRec();
                m_rSupvActn = null;
                Row.SupvControlCM = "";
                eRC = (int)Form1.PC_RC.RC_OK;
            }
            else if (m_rSupvStat != null && rTag.m_rDataObject == m_rSupvStat)
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rSupvStat.Description);
                m_rSupvStat.DeleteRec();
                m_rSupvStat = null;
                Row.SupvStatusCM = "";
                eRC = (int)Form1.PC_RC.RC_OK;
            }

            // eRC becomes RC_OK when a child was removed, and Save then persists the cleared row
            // field together with the remaining children.
            if (eRC == (int)Form1.PC_RC.RC_OK)
            {
                Save();
            }

            return eRC;
        }
        /// <summary>
        /// RecType is written only for new rows. The children are saved before base.Save.
        /// </summary>
        public override int Save()
        {
            // Holds
            if (IsNew) { Row.RecType = Form1.RecTypeString(Form1.REC_TYPE.RT_EM_OP_HOLD); }
            if (m_rOprActn != null) { m_rOprActn.Save(); }
            if (m_rSupvActn != null) { m_rSupvActn.Save(); }
            if (m_rSupvStat != null) { m_rSupvStat.Save(); }
            return base.Save();
        }
        /// <summary>
        /// For each non-empty CM name in the row, the cached ControlModules table is filtered by
        /// project, terminal and CM name, and only the first matching row is used. A child is
        /// attached only when that row's record type matches the expected kind. Any exception shows
        /// a message box and stops the remaining lookups, so the children after the failing one
        /// stay null.
        /// </summary>
        private void LoadControlModules()
        {
            // Holds
            int iIdx = 0;

            try
            {
                BatchDBTableAdapters.ControlModulesTableAdapter CMAdapter = m_rForm.CmAdapter;
                BatchDB.ControlModulesDataTable CMTable = m_rForm.CmTable;

                if (Row.OprActionCM.Length > 0)
                {
                    // FmtSQLSelTxt is applied to each value because it is placed inside a quoted
                    // literal of a DataTable.Select filter expression.
                    DataRow[] CMRows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND TerminalName = '" +
                        FmtSQLSelTxt(Row.TerminalName) + "' AND CMName = '" + FmtSQLSelTxt(Row.OprActionCM) + "'");

                    if (CMRows.Length > 0)
                    {
                        BatchDB.ControlModulesRow row = (BatchDB.ControlModulesRow)CMRows[0];
                        if (row.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_OP_ACTN))
                        {
                            iIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_OPR_ACTION);
                            // The node is inserted at the index from GetTreeIdx with a localized
                            // placeholder as text and key. The child then loads into it, and the
                            // node is renamed to the child's TreeName.
                            Node.Nodes.Insert(iIdx, Language.GetString(4067), Language.GetString(4067));
                            m_rOprActn = new CM_OperActn();
                            m_rOprActn.Load(MainForm, Node.Nodes[iIdx], row);
                            m_rOprActn.MyParent = this;
                            m_rOprActn.ModuleType = Form1.MODULE_TYPE.CM_OPR_ACTION;
                            // set oper console type based on OperConsole
                            if (OperConsole == 0) { m_rOprActn.OperConsoleType = CM_OperActn.OPER_CONSOLE_TYPE.NONE; }
                            else { m_rOprActn.OperConsoleType = CM_OperActn.OPER_CONSOLE_TYPE.LOCAL_CUSTOM; }
                            Node.Nodes[iIdx].Text = m_rOprActn.TreeName;
                            Node.Nodes[iIdx].Name = m_rOprActn.TreeName;
                        }
                    }
                }
                if (Row.SupvControlCM.Length > 0)
                {
                    DataRow[] CMRows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND TerminalName = '" +
                        FmtSQLSelTxt(Row.TerminalName) + "' AND CMName = '" + FmtSQLSelTxt(Row.SupvControlCM) + "'");

                    if (CMRows.Length > 0)
                    {
                        BatchDB.ControlModulesRow row = (BatchDB.ControlModulesRow)CMRows[0];
                        if (row.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_SUPV_ACTION))
                        {
                            iIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_SUPV_ACTION);
                            Node.Nodes.Insert(iIdx, Language.GetString(4202), Language.GetString(4202));
                            m_rSupvActn = new CM_SupvAction();
                            m_rSupvActn.Load(MainForm, Node.Nodes[iIdx], row);
                            m_rSupvActn.MyParent = this;
                            m_rSupvActn.ModuleType = Form1.MODULE_TYPE.CM_SUPV_ACTION;
                            Node.Nodes[iIdx].Text = m_rSupvActn.TreeName;
                            Node.Nodes[iIdx].Name = m_rSupvActn.TreeName;
                        }
                    }
                }
                if (Row.SupvStatusCM.Length > 0)
                {
                    DataRow[] CMRows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND TerminalName = '" +
                        FmtSQLSelTxt(Row.TerminalName) + "' AND CMName = '" + FmtSQLSelTxt(Row.SupvStatusCM) + "'");

                    if (CMRows.Length > 0)
                    {
                        BatchDB.ControlModulesRow row = (BatchDB.ControlModulesRow)CMRows[0];
                        if (row.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_SUPV_STATUS))
                        {
                            iIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_SUPV_STATUS);
                            Node.Nodes.Insert(iIdx, Language.GetString(4203), Language.GetString(4203));
                            m_rSupvStat = new CM_SupvStatus();
                            m_rSupvStat.Load(MainForm, Node.Nodes[iIdx], row);
                            m_rSupvStat.MyParent = this;
                            m_rSupvStat.ModuleType = Form1.MODULE_TYPE.CM_SUPV_STATUS;
                            Node.Nodes[iIdx].Text = m_rSupvStat.TreeName;
                            Node.Nodes[iIdx].Name = m_rSupvStat.TreeName;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.GetString(4173) + "\r\n" + ex.Message, Language.GetString(728));
            }
        }  
        /// <summary>
        /// Appends this module's line to Standard_A4.csv in UTF-16 and then lets each existing
        /// child export itself. If the append fails, a message is shown and the children are not
        /// exported. The method returns 0 in both cases.
        /// </summary>
        public override int Export(string sDirectory)
        {
            // Holds
            string sLine = ExportDataString();
            try { File.AppendAllText(sDirectory + "\\Standard_A4.csv", sLine, Encoding.Unicode); }
            catch (Exception ex) { MessageBox.Show(Language.GetString(4171) + "\r\n" + ex.Message, Language.GetString(728)); return 0; }
            if (m_rOprActn != null) { m_rOprActn.Export(sDirectory); }
            if (m_rSupvActn != null) { m_rSupvActn.Export(sDirectory); }
            if (m_rSupvStat != null) { m_rSupvStat.Export(sDirectory); }
            return 0;
        }
        /// <summary>
        /// Builds one quoted, comma-separated line of 19 fields ending in CRLF. Field 0 is the ID,
        /// 1 the description, 2 the record type, 3 the node number, 4 the device number, 5 the
        /// operator-action ID, 6 OperConsole, 7 the supervisory-action ID and 8 the
        /// supervisory-status ID. Fields 9 to 18 are empty. A child that is absent leaves its field
        /// empty.
        /// </summary>
        string ExportDataString()
        {
            string sLine = "\"" + ID;
            sLine += "\",\"" + Description;
            sLine += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_EM_OP_HOLD);
            sLine += "\",\"" + NodeNumber.ToString();
            sLine += "\",\"" + DevNumber.ToString();
            sLine += "\",\"";
            if (m_rOprActn != null) { sLine += m_rOprActn.ID; }
            sLine += "\",\"";
            sLine += OperConsole.ToString();                                            // OperConsoleMode GEN_INTEGER Oper_Console_Mode 
            sLine += "\",\"";
            if (m_rSupvActn != null) { sLine += m_rSupvActn.ID; }
            sLine += "\",\"";
            if (m_rSupvStat != null) { sLine += m_rSupvStat.ID; }
            // Each of the following appends closes one empty field and opens the next, up to field
            // 18, which the final append closes.
            sLine += "\",\"";
            sLine += "\",\"";
            sLine += "\",\"";
            sLine += "\",\"";
            sLine += "\",\"";
            sLine += "\",\"";
            sLine += "\",\"";
            sLine += "\",\"";
            sLine += "\",\"";
            sLine += "\",\"";
            sLine += "\"\r\n";
            return sLine;
        }
        /// <summary>
        /// sFields is one parsed line from Standard_A4.csv, laid out as in ExportDataString.
        /// Children are read from Standard_A5.csv only when that file exists. Save runs whether or
        /// not any child was found.
        /// </summary>
        public int Import(string sDirectory, string[] sFields)
        {
            // Holds
            string[] asLines;
            string sID;

            ID = sFields[0];
            Description = sFields[1];
            // A node number that cannot be parsed falls back to 1.
            try { NodeNumber = Int16.Parse(sFields[3]); }
            catch { NodeNumber = 1; }

            if (File.Exists(sDirectory + "\\Standard_A5.csv"))
            {
                asLines = File.ReadAllLines(sDirectory + "\\Standard_A5.csv", Encoding.Unicode);
                // The expected child ID is the module ID plus a two-digit suffix, so ID "EM1"
                // gives "EM111" here. A child is looked up only when field 5 names exactly that
                // ID.
                sID = ID + 11.ToString("00");
                if (sFields[5].Trim() == sID)
                {
                    string[] fields = FindCM_ID(asLines, sID, Form1.REC_TYPE.RT_CM_OP_ACTN);
                    if (fields != null) { NewCM(Form1.MODULE_TYPE.CM_OPR_ACTION, false); m_rOprActn.Import(fields); }
                }
                // OperConsole is set to 1 whenever the A5 file exists, whatever field 6 of the A4
                // line holds.
                OperConsole = 1;
                sID = ID + 12.ToString("00");
                if (sFields[7].Trim() == sID)
                {
                    string[] fields = FindCM_ID(asLines, sID, Form1.REC_TYPE.RT_CM_SUPV_ACTION);
                    if (fields != null) { NewCM(Form1.MODULE_TYPE.CM_SUPV_ACTION, false); m_rSupvActn.Import(fields); }
                }
                sID = ID + 13.ToString("00");
                if (sFields[8].Trim() == sID)
                {
                    string[] fields = FindCM_ID(asLines, sID, Form1.REC_TYPE.RT_CM_SUPV_STATUS);
                    if (fields != null) { NewCM(Form1.MODULE_TYPE.CM_SUPV_STATUS, false); m_rSupvStat.Import(fields); }
                }
            }
            Save();
            return 0;
        }
        /// <summary>
        /// Slot 0 supplies the description and node number, but the ID is left as it is, so copied
        /// data takes this module's identity. Row.OprActionCM is set to ID plus "11" before
        /// checking whether operator-action data is present.
        /// </summary>
        int ImportData(string[] sLines)
        {
            string sID = "";
            string[] fields;

            fields = m_Helper.ParseCsvLine(sLines[0], 19);
            Description = fields[1];
            try { NodeNumber = Int16.Parse(fields[3]); }
            catch { NodeNumber = 1; }

            sID = ID + 11.ToString("00");
            Row.OprActionCM = sID;
            OperConsole = 1;
            if (sLines[1] != null)
            {
                fields = m_Helper.ParseCsvLine(sLines[1], 19);
                sID = ID + 11.ToString("00");
                // A child line whose first field is at least three characters long creates the
                // child through NewCM, which does nothing if the child already exists. That first
                // field is then overwritten with this module's ID plus the suffix, which rebinds
                // the copied child to this module.
                if (fields[0].Length >= 3) { NewCM(Form1.MODULE_TYPE.CM_OPR_ACTION, false); fields[0] = sID; m_rOprActn.serializedData = fields; }
            }
            if (sLines[2] != null)
            {
                fields = m_Helper.ParseCsvLine(sLines[2], 19);
                sID = ID + 12.ToString("00");
                if (fields[0].Length >= 3) { NewCM(Form1.MODULE_TYPE.CM_SUPV_ACTION, false); fields[0] = sID; m_rSupvActn.serializedData = fields; }
            }
            if (sLines[3] != null)
            {
                fields = m_Helper.ParseCsvLine(sLines[3], 19);
                sID = ID + 13.ToString("00");
                if (fields[0].Length >= 3) { NewCM(Form1.MODULE_TYPE.CM_SUPV_STATUS, false); fields[0] = sID; m_rSupvStat.serializedData = fields; }
            }
            Save();
            return 0;
        }
        /// <summary>
        /// Scans every line and skips any that does not parse to exactly 19 fields. It returns the
        /// first line whose trimmed field 0 equals sID and whose field 2 is exactly the record-type
        /// string for eType, or null when no line matches.
        /// </summary>
        string[] FindCM_ID(string[] asLines, string sID, Form1.REC_TYPE eType)
        {
            foreach (string s in asLines)
            {
                string[] fields = m_Helper.ParseCsvLine(s, 19);
                if (fields.Length == 19)
                {
                    if (fields[0].Trim() == sID && fields[2] == Form1.RecTypeString(eType))
                    {
                        return fields;
                    }
                }
            }
            return null;    // not found
        }
        /// <summary>
        /// Creates the child of the given kind only when that slot is empty. The ID is EMName plus
        /// the suffix 11, 12 or 13, so "EM1" gives "EM112" for a supervisory action. The child is
        /// loaded into a newly inserted placeholder node, its ID is stored in the matching row
        /// field, and the node is renamed to its TreeName. A kind that is not handled, or a slot
        /// that is already filled, leaves eRC at 0.
        /// </summary>
        public int NewCM(Form1.MODULE_TYPE eType, bool fEdit)
        {
            // Holds
            int eRC = 0;
            int iIdx = -1;
            int iID = 0;
            string sID = "";

            switch (eType)
            {
                case Form1.MODULE_TYPE.CM_OPR_ACTION:
                    if (m_rOprActn == null)
                    {
                        iID = 11;
                        iIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_OPR_ACTION);
                        m_rOprActn = new CM_OperActn();
                        sID = Row.EMName + iID.ToString("00");
                        Node.Nodes.Insert(iIdx, Language.GetString(4067), Language.GetString(4067));
                        eRC = m_rOprActn.Load(MainForm, Node.Nodes[iIdx], Row.ProjName, Row.TerminalName, sID);
                        if (eRC == (int)Form1.PC_RC.RC_OK)
                        {
                            m_rOprActn.MyParent = this;
                            m_rOprActn.Description = Language.GetString(4067);
                            // ModuleType is set by casting the numeric suffix to MODULE_TYPE,
                            // unlike LoadControlModules, which assigns the named enum member.
                            m_rOprActn.ModuleType = (Form1.MODULE_TYPE)iID;
                            m_rOprActn.Save();
                            Row.OprActionCM = m_rOprActn.ID;
                            Node.Nodes[iIdx].Text = m_rOprActn.TreeName;
                            Node.Nodes[iIdx].Name = m_rOprActn.TreeName;
                        }
                    }
                    break;
                case Form1.MODULE_TYPE.CM_SUPV_ACTION:
                    if (m_rSupvActn == null)
                    {
                        iID = 12;
                        iIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_SUPV_ACTION);
                        m_rSupvActn = new CM_SupvAction();
                        sID = Row.EMName + iID.ToString("00");
                        Node.Nodes.Insert(iIdx, Language.GetString(4202), Language.GetString(4202));
                        eRC = m_rSupvActn.Load(MainForm, Node.Nodes[iIdx], Row.ProjName, Row.TerminalName, sID);
                        if (eRC == (int)Form1.PC_RC.RC_OK)
                        {
                            m_rSupvActn.MyParent = this;
                            m_rSupvActn.Description = Language.GetString(4202);
                            m_rSupvActn.ModuleType = (Form1.MODULE_TYPE)iID;
                            m_rSupvActn.Save();
                            Row.SupvControlCM = m_rSupvActn.ID;
                            Node.Nodes[iIdx].Text = m_rSupvActn.TreeName;
                            Node.Nodes[iIdx].Name = m_rSupvActn.TreeName;
                        }
                    }
                    break;
                case Form1.MODULE_TYPE.CM_SUPV_STATUS:
                    if (m_rSupvStat == null)
                    {
                        iID = 13;
                        iIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_SUPV_STATUS);
                        m_rSupvStat = new CM_SupvStatus();
                        sID = Row.EMName + iID.ToString("00");
                        Node.Nodes.Insert(iIdx, Language.GetString(4203), Language.GetString(4203));
                        eRC = m_rSupvStat.Load(MainForm, Node.Nodes[iIdx], Row.ProjName, Row.TerminalName, sID);
                        if (eRC == (int)Form1.PC_RC.RC_OK)
                        {
                            m_rSupvStat.MyParent = this;
                            m_rSupvStat.Description = Language.GetString(4203);
                            m_rSupvStat.ModuleType = (Form1.MODULE_TYPE)iID;
                            m_rSupvStat.Save();
                            Row.SupvStatusCM = m_rSupvStat.ID;
                            Node.Nodes[iIdx].Text = m_rSupvStat.TreeName;
                            Node.Nodes[iIdx].Name = m_rSupvStat.TreeName;
                        }
                    }
                    break;
                default:
                    break;
            }

            // After a successful creation, this module is marked modified and saved. With fEdit
            // set, the node is expanded and the new child's form is shown and selected.
            if (eRC == (int)Form1.PC_RC.RC_OK)
            {
                Modified = true;
                Save();
                if (fEdit)
                {
                    Node.Expand();
                    MainForm.DisplayNewForm((TreeTag)Node.Nodes[iIdx].Tag);
                    MainForm.m_ProjTree.SelectedNode = Node.Nodes[iIdx];
                    Modified = true;
                }
            }
            return eRC;
        }
        /// <summary>
        /// cmID is a form-type string that chooses which child receives cmData. The matching
        /// existing child is returned. Null is returned when cmID matches none of the three kinds
        /// or that child does not exist, because no child is created here.
        /// </summary>
        public object PasteCM(string cmID, string[] cmData)
        {
            if (cmID == Form1.FormTypeString(Form1.FormType.TP_OPERACTNCM))
            {
                if (m_rOprActn != null) { m_rOprActn.serializedData = cmData; return m_rOprActn; }
            }
            else if (cmID == Form1.FormTypeString(Form1.FormType.TP_SUPV_ACTION))
            {
                if (m_rSupvActn != null) { m_rSupvActn.serializedData = cmData; return m_rSupvActn; }
            }
            else if (cmID == Form1.FormTypeString(Form1.FormType.TP_SUPV_STATUS))
            {
                if (m_rSupvStat != null) { m_rSupvStat.serializedData = cmData; return m_rSupvStat; }
            }
            return null;
        }

        /* access methods */

        public short OperConsole
        {
            // Any exception while reading the row's value is treated as 0.
            get { try { return Row.OperConsole; } catch { return 0; } }
            set
            {
                // The setter acts only on a real change: it records the old and new values through
                // PostFieldChange, writes the row, updates the operator action's console type and
                // marks the module modified.
                if (OperConsole != value)
                {
                    PostFieldChange("OperConsole", OperConsole.ToString(), value.ToString());
                    Row.OperConsole = value;
                    if (m_rOprActn != null)
                    {
                        if (value == 0) { m_rOprActn.OperConsoleType = CM_OperActn.OPER_CONSOLE_TYPE.NONE; }
                        else { m_rOprActn.OperConsoleType = CM_OperActn.OPER_CONSOLE_TYPE.LOCAL_CUSTOM; }
                    }
                    Modified = true;
                }
            }
        }
        /// <summary>
        /// Read-only access to the operator-action child, which is null when absent.
        /// </summary>
        public CM_OperActn CMOprActn
        {
            get { return m_rOprActn; }
        }
    }
}
