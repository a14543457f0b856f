/*
 * Manages a scale equipment module that can own up to ten child control modules: weigh-in and
 * weigh-out scale, transport-header and operator-action modules, plus four auxiliary ones. Each
 * child lives in three places that must stay in step: a field here, a node under Node, and the
 * name stored in a column of Row. Load rebuilds the children from the control-module table, NewCM
 * creates them with IDs made from the module name plus a two-digit slot number, and DeleteObject
 * or DeleteRec removes them. Export and Import move the same data through CSV files, while
 * serializedData and ImportData pack it into a fixed 15-entry array.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Windows.Forms;    //Messageboxbutton
using System.Collections;      //for HashTable
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Slot numbers used throughout the class: weigh-in scale 1, weigh-in transport 2, weigh-in
    /// operator action 3, weigh-out scale 4, weigh-out transport 5, weigh-out operator action 6,
    /// aux 7 to 10. They form the two-digit ID suffixes in NewCM, Import and ImportData, and NewCM
    /// also casts them to MODULE_TYPE.
    /// </summary>
    [Serializable]
    public class EM_Scale : EM_MeasDev
    {
        /// <summary>
        /// Weigh-in scale child, slot 1. The attribute keeps this field out of field-by-field
        /// serialization; its contents still travel as entry 3 of serializedData.
        /// </summary>
        [NonSerialized]
        private CM_Scale m_rCMWghIn = null;

        /// <summary>
        /// Weigh-in transport-header child, slot 2. Unlike the single-string children it exports
        /// two strings, and in Import it can be assembled from up to three record lines.
        /// </summary>
        private CM_TransHdr m_rCMWITransport = null;

        /// <summary>
        /// Weigh-in operator-action child, slot 3, always constructed with the TP_MANWGHCM form
        /// type.
        /// </summary>
        private CM_OperActn m_rCMWIMan = null;

        /// <summary>
        /// Weigh-out scale child, slot 4. It uses the same CM_Scale class as the weigh-in scale;
        /// the two are told apart only by their ModuleType, slot suffix and Row column.
        /// </summary>
        private CM_Scale m_rCMWghOut = null;

        /// <summary>
        /// Weigh-out transport-header child, slot 5, handled like the weigh-in one with two export
        /// strings.
        /// </summary>
        private CM_TransHdr m_rCMWOTransport = null;

        /// <summary>
        /// Weigh-out operator-action child, slot 6, also constructed with TP_MANWGHCM.
        /// </summary>
        private CM_OperActn m_rCMWOMan = null;

        /// <summary>
        /// Loads the module itself through the base class, then builds its children. The record
        /// type, form type and tree location are set before base.Load runs, so they are already in
        /// place while it executes.
        /// </summary>
        protected override int Load(Form1 rForm, TreeNode rNode, BatchDB.EquipmentModulesRow row,
                                    string sProjName, string sTermName, string sID)
        {
            int iRtn = 1;
            RecType = Form1.REC_TYPE.RT_EM_SCL;
            FormType = Form1.FormType.TP_SCALEEM;
            TreeLoc = Form1.TreeLocation.EM_SCALE;
            iRtn = base.Load(rForm, rNode, row, sProjName, sTermName, sID);
            // Children are looked up only when the base load returned 1; any other value is passed
            // straight back and no child nodes are added.
            if (iRtn == 1)
            {
                LoadControlModules();
            }
            return (iRtn);
        }

		/// <summary>
		/// Backing array reused by every read of serializedData, so an array returned earlier is
		/// overwritten by the next read; a caller that keeps it must copy it first.
		/// </summary>
		private string[] serializableData = new string[15];
		/// <summary>
		/// Packs the module into 15 strings: 0 to 2 from the three ExportDataString methods, then
		/// one entry per child in the order 3 weigh-in scale, 4 and 5 weigh-in transport, 6
		/// weigh-in operator action, 7 weigh-out scale, 8 and 9 weigh-out transport, 10 weigh-out
		/// operator action, 11 to 14 aux 1 to 4. ImportData reads exactly these positions, so the
		/// two must change together.
		/// </summary>
		public override string[] serializedData
		{
			get
			{
                serializableData[0] = ExportDataString1();
                serializableData[1] = ExportDataString2();
                serializableData[2] = ExportDataString3();
                // An absent child is stored as an empty string rather than null, so every entry of
                // the array is filled on each read.
                if (m_rCMWghIn != null)
                {
                    serializableData[3] = m_rCMWghIn.ExportString();
                }
                else
                {
                    serializableData[3] = "";
                }
                // The transport header fills two consecutive entries, from ExportString and
                // ExportString1; ImportData expects both and recreates the child only when both
                // pass its check.
                if (m_rCMWITransport != null)
                {
                    serializableData[4] = m_rCMWITransport.ExportString();
                    serializableData[5] = m_rCMWITransport.ExportString1();
                }
                else
                {
                    serializableData[4] = "";
                    serializableData[5] = "";
                }
                if (m_rCMWIMan != null)
                {
                    serializableData[6] = m_rCMWIMan.ExportString();
                }
                else
                {
                    serializableData[6] = "";
                }
                if (m_rCMWghOut != null)
                {
                    serializableData[7] = m_rCMWghOut.ExportString();
                }
                else
                {
                    serializableData[7] = "";
                }
                if (m_rCMWOTransport != null)
                {
                    serializableData[8] = m_rCMWOTransport.ExportString();
                    serializableData[9] = m_rCMWOTransport.ExportString1();
                }
                else
                {
                    serializableData[8] = "";
                    serializableData[9] = "";
                }
                if (m_rCMWOMan != null)
                {
                    serializableData[10] = m_rCMWOMan.ExportString();
                }
                else
                {
                    serializableData[10] = "";
                }
                if (m_rCMAux1 != null)
                {
                    serializableData[11] = m_rCMAux1.ExportString();
                }
                else
                {
                    serializableData[11] = "";
                }
                if (m_rCMAux2 != null)
                {
                    serializableData[12] = m_rCMAux2.ExportString();
                }
                else
                {
                    serializableData[12] = "";
                }
                if (m_rCMAux3 != null)
                {
                    serializableData[13] = m_rCMAux3.ExportString();
                }
                else
                {
                    serializableData[13] = "";
                }
                if (m_rCMAux4 != null)
                {
                    serializableData[14] = m_rCMAux4.ExportString();
                }
                else
                {
                    serializableData[14] = "";
                }
                return (serializableData);
			}
			// Assigning an array rebuilds the module and its children through ImportData, which
			// ends with a Save.
			set
			{
                ImportData(value);
			}
		}

        /// <summary>
        /// Deletes every child and then the module's own record. Change logging is switched off
        /// while the children are removed and set back to its saved value before base.DeleteRec, so
        /// child deletions run with logging off and the base deletion runs under the caller's
        /// setting.
        /// </summary>
        public override void DeleteRec()
        {
            bool saveLoggingEnabled = ChangeLogger.LoggingEnabled;
            ChangeLogger.LoggingEnabled = false;
            // Each child is handled the same way: remove its tree node by its Description key,
            // delete its record, then null the field so no later call reaches the removed object.
            if (m_rCMWghIn != null)
            {
                Node.Nodes.RemoveByKey(m_rCMWghIn.Description);
                m_rCMWghIn.DeleteRec();
                m_rCMWghIn = null;
            }
            if (m_rCMWITransport != null)
            {
                Node.Nodes.RemoveByKey(m_rCMWITransport.Description);
                m_rCMWITransport.DeleteRec();
                m_rCMWITransport = null;
            }
            if (m_rCMWIMan != null)
            {
                Node.Nodes.RemoveByKey(m_rCMWIMan.Description);
                m_rCMWIMan.DeleteRec();
                m_rCMWIMan = null;
            }
            if (m_rCMWghOut != null)
            {
                Node.Nodes.RemoveByKey(m_rCMWghOut.Description);
                m_rCMWghOut.DeleteRec();
                m_rCMWghOut = null;
            }
            if (m_rCMWOTransport != null)
            {
                Node.Nodes.RemoveByKey(m_rCMWOTransport.Description);
                m_rCMWOTransport.DeleteRec();
                m_rCMWOTransport = null;
            }
            if (m_rCMWOMan != null)
            {
                Node.Nodes.RemoveByKey(m_rCMWOMan.Description);
                m_rCMWOMan.DeleteRec();
                m_rCMWOMan = null;
            }
             if (m_rCMAux1 != null)
            {
                Node.Nodes.RemoveByKey(m_rCMAux1.Description);
                m_rCMAux1.DeleteRec();
                m_rCMAux1 = null;
            }
            if (m_rCMAux2 != null)
            {
                Node.Nodes.RemoveByKey(m_rCMAux2.Description);
                m_rCMAux2.DeleteRec();
                m_rCMAux2 = null;
            }
            if (m_rCMAux3 != null)
            {
                Node.Nodes.RemoveByKey(m_rCMAux3.Description);
                m_rCMAux3.DeleteRec();
                m_rCMAux3 = null;
            }
            if (m_rCMAux4 != null)
            {
                Node.Nodes.RemoveByKey(m_rCMAux4.Description);
                m_rCMAux4.DeleteRec();
                m_rCMAux4 = null;
            }
            // This restore has to come before base.DeleteRec; swapping the two lines would run the
            // module's own deletion with logging still off.
            ChangeLogger.LoggingEnabled = saveLoggingEnabled;
            base.DeleteRec();
        }

        /// <summary>
        /// Deletes the one child whose object is the one held by rTag, compared by reference, and
        /// returns 1; if no child matches, nothing changes and 0 is returned. Only the first
        /// matching branch runs, and the ten branches differ only in the field and Row column they
        /// clear.
        /// </summary>
        public override int DeleteObject(TreeTag rTag)
        {
            int iRtn = 0;
            // Before removal the module's own form is shown and its node selected, moving the view
            // off the child about to disappear. The matching Row column is then emptied so
            // LoadControlModules won't recreate this child on the next load.
            if ((m_rCMWghIn != null) && (rTag.m_rDataObject == m_rCMWghIn))
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rCMWghIn.Description);
                m_rCMWghIn.DeleteRec();
                m_rCMWghIn = null;
                Row.WghInCM = "";
                iRtn = 1;
            }
            else if ((m_rCMWITransport != null) && (rTag.m_rDataObject == m_rCMWITransport))
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag); 
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rCMWITransport.Description);
                m_rCMWITransport.DeleteRec();
                m_rCMWITransport = null;
                Row.WghInTransportHdrCM = "";
                iRtn = 1;
            }
            else if ((m_rCMWIMan != null) && (rTag.m_rDataObject == m_rCMWIMan))
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rCMWIMan.Description);
                m_rCMWIMan.DeleteRec();
                m_rCMWIMan = null;
                Row.ManWghInCM = "";
                iRtn = 1;
            }
            else if ((m_rCMWghOut != null) && (rTag.m_rDataObject == m_rCMWghOut))
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rCMWghOut.Description);
                m_rCMWghOut.DeleteRec();
                m_rCMWghOut = null;
                Row.WghOutCM = "";
                iRtn = 1;
            }
            else if ((m_rCMWOTransport != null) && (rTag.m_rDataObject == m_rCMWOTransport))
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rCMWOTransport.Description);
                m_rCMWOTransport.DeleteRec();
                m_rCMWOTransport = null;
                Row.WghOutTransportHdrCM = "";
                iRtn = 1;
            }
            else if ((m_rCMWOMan != null) && (rTag.m_rDataObject == m_rCMWOMan))
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rCMWOMan.Description);
                m_rCMWOMan.DeleteRec();
                m_rCMWOMan = null;
                Row.ManWghOutCM = "";
                iRtn = 1;
            }
            else if ((m_rCMAux1 != null) && (rTag.m_rDataObject == m_rCMAux1))
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rCMAux1.Description);
                m_rCMAux1.DeleteRec();
                m_rCMAux1 = null;
                Row.Aux1CM = "";
                iRtn = 1;
            }
            else if ((m_rCMAux2 != null) && (rTag.m_rDataObject == m_rCMAux2))
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rCMAux2.Description);
                m_rCMAux2.DeleteRec();
                m_rCMAux2 = null;
                Row.Aux2CM = "";
                iRtn = 1;
            }
            else if ((m_rCMAux3 != null) && (rTag.m_rDataObject == m_rCMAux3))
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rCMAux3.Description);
                m_rCMAux3.DeleteRec();
                m_rCMAux3 = null;
                Row.Aux3CM = "";
                iRtn = 1;
            }
            else if ((m_rCMAux4 != null) && (rTag.m_rDataObject == m_rCMAux4))
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;
                Node.Nodes.RemoveByKey(m_rCMAux4.Description);
                m_rCMAux4.DeleteRec();
                m_rCMAux4 = null;
                Row.Aux4CM = "";
                iRtn = 1;
            }
            // Saves only after a removal, which writes the emptied Row column.
            if (iRtn == 1)
            {
                Save();
            }
            return (iRtn);
        }

        /// <summary>
        /// For a record not yet stored, the scale record type is stamped on Row before the base
        /// save writes it; existing records keep the type they already have.
        /// </summary>
        public override int Save()
        {
            if (IsNew)
            {
                Row.RecType = Form1.RecTypeString(Form1.REC_TYPE.RT_EM_SCL);
            }
            return (base.Save());
        }

        /// <summary>
        /// Rebuilds children from m_rForm.CmTable. For each of the ten Row columns that names a
        /// module, it selects rows matching project, terminal and that name, takes the first, and
        /// loads it only when its RecType fits the slot. A wrong type or no matching row leaves the
        /// slot empty without any message.
        /// </summary>
        private void LoadControlModules()
        {
            int iNdx = 0;
            BatchDB.ControlModulesDataTable CMTable;
            try
            {
                // Any exception, from the table or from a child load, ends the whole pass:
                // children loaded so far stay, later ones are skipped, and Node.Expand isn't
                // reached.
                CMTable = m_rForm.CmTable;
                DataRow[] Rows;

                // An empty column means this slot has no child, and the table lookup is skipped.
                if (Row.WghInCM.Length > 0) //if there is a control module
                {
                    // Each value goes through FmtSQLSelTxt before being quoted into the
                    // DataTable.Select filter, giving a condition of the form ProjName = 'P' AND
                    // TerminalName = 'T' AND CMName = 'S0101'.
                    Rows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND " +
                                          "TerminalName = '" + FmtSQLSelTxt(Row.TerminalName) + "' AND " +
                                          "CMName = '" + FmtSQLSelTxt(Row.WghInCM) + "'");
                    // When several rows match, only the first is used.
                    if (Rows.Length > 0)
                    {
                        BatchDB.ControlModulesRow CMRow = (BatchDB.ControlModulesRow)Rows[0];
                        if (CMRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_SCL))
                        {
                            iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_SCL_WI);
                            // The node is inserted at the position GetTreeIdx returns for this
                            // module type, with a placeholder text and key, and is renamed to the
                            // child's TreeName once the child has loaded.
                            Node.Nodes.Insert(iNdx, Language.GetString(4180), Language.GetString(4180));
                            m_rCMWghIn = new CM_Scale();
                            m_rCMWghIn.Load(MainForm, Node.Nodes[iNdx], CMRow);
                            m_rCMWghIn.MyParent = this;
                            m_rCMWghIn.ModuleType = Form1.MODULE_TYPE.CM_SCL_WI;
                            Node.Nodes[iNdx].Text = m_rCMWghIn.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWghIn.TreeName;
                        }
                    }
                }
                if (Row.WghInTransportHdrCM.Length > 0) //if there is a control module
                {
                    Rows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND " +
                                          "TerminalName = '" + FmtSQLSelTxt(Row.TerminalName) + "' AND " +
                                          "CMName = '" + FmtSQLSelTxt(Row.WghInTransportHdrCM) + "'");
                    if (Rows.Length > 0)
                    {
                        BatchDB.ControlModulesRow CMRow = (BatchDB.ControlModulesRow)Rows[0];
                        // Only the base transport record type is accepted here; the
                        // RT_CM_TRANSPORT1 and RT_CM_TRANSPORT2 types that Import reads are not
                        // matched by this check.
                        if (CMRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_TRANSPORT))
                        {
                            iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_TRANSPORT_WI);
                            Node.Nodes.Insert(iNdx, Language.GetString(4183), Language.GetString(4183));
                            m_rCMWITransport = new CM_TransHdr();
                            m_rCMWITransport.Load(MainForm, Node.Nodes[iNdx], CMRow);
                            m_rCMWITransport.MyParent = this;
                            m_rCMWITransport.ModuleType = Form1.MODULE_TYPE.CM_TRANSPORT_WI;
                            Node.Nodes[iNdx].Text = m_rCMWITransport.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWITransport.TreeName;
                        }
                    }
                }
                if (Row.ManWghInCM.Length > 0) //if there is a control module
                {
                    Rows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND " +
                                          "TerminalName = '" + FmtSQLSelTxt(Row.TerminalName) + "' AND " +
                                          "CMName = '" + FmtSQLSelTxt(Row.ManWghInCM) + "'");
                    if (Rows.Length > 0)
                    {
                        BatchDB.ControlModulesRow CMRow = (BatchDB.ControlModulesRow)Rows[0];
                        if (CMRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_OP_ACTN))
                        {
                            iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_MAN_WI);
                            Node.Nodes.Insert(iNdx, Language.GetString(4182), Language.GetString(4182));
                            m_rCMWIMan = new CM_OperActn(Form1.FormType.TP_MANWGHCM);
                            // For operator-action children ModuleType is assigned before Load, and
                            // the constructor receives TP_MANWGHCM, so both are in place while
                            // Load runs.
                            m_rCMWIMan.ModuleType = Form1.MODULE_TYPE.CM_MAN_WI;
                            m_rCMWIMan.Load(MainForm, Node.Nodes[iNdx], CMRow);
                            m_rCMWIMan.MyParent = this;
                            Node.Nodes[iNdx].Text = m_rCMWIMan.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWIMan.TreeName;
                        }
                    }
                }
                if (Row.WghOutCM.Length > 0) //if there is a control module
                {
                    Rows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND " +
                                          "TerminalName = '" + FmtSQLSelTxt(Row.TerminalName) + "' AND " +
                                          "CMName = '" + FmtSQLSelTxt(Row.WghOutCM) + "'");
                    if (Rows.Length > 0)
                    {
                        BatchDB.ControlModulesRow CMRow = (BatchDB.ControlModulesRow)Rows[0];
                        if (CMRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_SCL))
                        {
                            iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_SCL_WO);
                            Node.Nodes.Insert(iNdx, Language.GetString(4181), Language.GetString(4181));
                            m_rCMWghOut = new CM_Scale();
                            m_rCMWghOut.Load(MainForm, Node.Nodes[iNdx], CMRow);
                            m_rCMWghOut.MyParent = this;
                            m_rCMWghOut.ModuleType = Form1.MODULE_TYPE.CM_SCL_WO;
                            Node.Nodes[iNdx].Text = m_rCMWghOut.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWghOut.TreeName;
                        }
                    }
                }
                if (Row.WghOutTransportHdrCM.Length > 0)
                {
                    Rows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND " +
                                          "TerminalName = '" + FmtSQLSelTxt(Row.TerminalName) + "' AND " +
                                          "CMName = '" + FmtSQLSelTxt(Row.WghOutTransportHdrCM) + "'");
                    if (Rows.Length > 0)
                    {
                        BatchDB.ControlModulesRow CMRow = (BatchDB.ControlModulesRow)Rows[0];
                        if (CMRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_TRANSPORT))
                        {
                            iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_TRANSPORT_WO);
                            Node.Nodes.Insert(iNdx, Language.GetString(4185), Language.GetString(4185));
                            m_rCMWOTransport = new CM_TransHdr();
                            m_rCMWOTransport.Load(MainForm, Node.Nodes[iNdx], CMRow);
                            m_rCMWOTransport.MyParent = this;
                            m_rCMWOTransport.ModuleType = Form1.MODULE_TYPE.CM_TRANSPORT_WO;
                            Node.Nodes[iNdx].Text = m_rCMWOTransport.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWOTransport.TreeName;
                        }
                    }
                }
                if (Row.ManWghOutCM.Length > 0) //if there is a control module
                {
                    Rows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND " +
                                          "TerminalName = '" + FmtSQLSelTxt(Row.TerminalName) + "' AND " +
                                          "CMName = '" + FmtSQLSelTxt(Row.ManWghOutCM) + "'");
                    if (Rows.Length > 0)
                    {
                        BatchDB.ControlModulesRow CMRow = (BatchDB.ControlModulesRow)Rows[0];
                        if (CMRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_OP_ACTN))
                        {
                            iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_MAN_WO);
                            Node.Nodes.Insert(iNdx, Language.GetString(4184), Language.GetString(4184));
                            m_rCMWOMan = new CM_OperActn(Form1.FormType.TP_MANWGHCM);
                            m_rCMWOMan.ModuleType = Form1.MODULE_TYPE.CM_MAN_WO;
                            m_rCMWOMan.Load(MainForm, Node.Nodes[iNdx], CMRow);
                            m_rCMWOMan.MyParent = this;
                            Node.Nodes[iNdx].Text = m_rCMWOMan.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWOMan.TreeName;
                        }
                    }
                }
                if (Row.Aux1CM.Length > 0) //if there is a control module
                {
                    Rows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND " +
                                          "TerminalName = '" + FmtSQLSelTxt(Row.TerminalName) + "' AND " +
                                          "CMName = '" + FmtSQLSelTxt(Row.Aux1CM) + "'");
                    if (Rows.Length > 0)
                    {
                        BatchDB.ControlModulesRow CMRow = (BatchDB.ControlModulesRow)Rows[0];
                        // All four aux slots accept the same RT_CM_AUX type; which slot a child
                        // fills depends only on the Row column that named it.
                        if (CMRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_AUX))
                        {
                            iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX1);
                            Node.Nodes.Insert(iNdx, Language.GetString(4176), Language.GetString(4176));
                            m_rCMAux1 = new CM_Aux();
                            m_rCMAux1.Load(MainForm, Node.Nodes[iNdx], CMRow);
                            m_rCMAux1.MyParent = this;
                            m_rCMAux1.ModuleType = Form1.MODULE_TYPE.CM_AUX1;
                            Node.Nodes[iNdx].Text = m_rCMAux1.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMAux1.TreeName;
                        }
                    }
                }
                if (Row.Aux2CM.Length > 0) //if there is a control module
                {
                    Rows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND " +
                                          "TerminalName = '" + FmtSQLSelTxt(Row.TerminalName) + "' AND " +
                                          "CMName = '" + FmtSQLSelTxt(Row.Aux2CM) + "'");
                    if (Rows.Length > 0)
                    {
                        BatchDB.ControlModulesRow CMRow = (BatchDB.ControlModulesRow)Rows[0];
                        if (CMRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_AUX))
                        {
                            iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX2);
                            Node.Nodes.Insert(iNdx, Language.GetString(4177), Language.GetString(4177));
                            m_rCMAux2 = new CM_Aux();
                            m_rCMAux2.Load(MainForm, Node.Nodes[iNdx], CMRow);
                            m_rCMAux2.MyParent = this;
                            m_rCMAux2.ModuleType = Form1.MODULE_TYPE.CM_AUX2;
                            Node.Nodes[iNdx].Text = m_rCMAux2.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMAux2.TreeName;
                        }
                    }
                }
                if (Row.Aux3CM.Length > 0) //if there is a control module
                {
                    Rows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND " +
                                          "TerminalName = '" + FmtSQLSelTxt(Row.TerminalName) + "' AND " +
                                          "CMName = '" + FmtSQLSelTxt(Row.Aux3CM) + "'");
                    if (Rows.Length > 0)
                    {
                        BatchDB.ControlModulesRow CMRow = (BatchDB.ControlModulesRow)Rows[0];
                        if (CMRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_AUX))
                        {
                            iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX3);
                            Node.Nodes.Insert(iNdx, Language.GetString(4178), Language.GetString(4178));
                            m_rCMAux3 = new CM_Aux();
                            m_rCMAux3.Load(MainForm, Node.Nodes[iNdx], CMRow);
                            m_rCMAux3.MyParent = this;
                            m_rCMAux3.ModuleType = Form1.MODULE_TYPE.CM_AUX3;
                            Node.Nodes[iNdx].Text = m_rCMAux3.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMAux3.TreeName;
                        }
                    }
                }
                if (Row.Aux4CM.Length > 0) //if there is a control module
                {
                    Rows = CMTable.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND " +
                                          "TerminalName = '" + FmtSQLSelTxt(Row.TerminalName) + "' AND " +
                                          "CMName = '" + FmtSQLSelTxt(Row.Aux4CM) + "'");
                    if (Rows.Length > 0)
                    {
                        BatchDB.ControlModulesRow CMRow = (BatchDB.ControlModulesRow)Rows[0];
                        if (CMRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_AUX))
                        {
                            iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX4);
                            Node.Nodes.Insert(iNdx, Language.GetString(4179), Language.GetString(4179));
                            m_rCMAux4 = new CM_Aux();
                            m_rCMAux4.Load(MainForm, Node.Nodes[iNdx], CMRow);
                            m_rCMAux4.MyParent = this;
                            m_rCMAux4.ModuleType = Form1.MODULE_TYPE.CM_AUX4;
                            Node.Nodes[iNdx].Text = m_rCMAux4.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMAux4.TreeName;
                        }
                    }
                }
                // Expanded once after all ten slots have been tried, so the newly inserted child
                // nodes are visible.
                Node.Expand();
            }
            catch (System.Exception ex)
            {
                // The message joins a Language.GetString text and the exception text on a new
                // line, with a second Language.GetString text as the caption.
                MessageBox.Show(Language.GetString(4173) + "\r\n" + ex.Message, Language.GetString(728));
            }
        }

        /// <summary>
        /// Creates the child for eType if its slot is empty and returns 1 when that child's Load
        /// returned 1. A request for a slot that already holds a child, or for a type not handled
        /// by the switch, returns 0 and changes nothing.
        /// </summary>
        public override int NewCM(Form1.MODULE_TYPE eType, bool fEdit)
        {
            int iRtn = 0;
            int iNdx = -1;
			int iType = 0;
			string sID = "";

            switch (eType)
            {
                case Form1.MODULE_TYPE.CM_SCL_WI:
                    if (m_rCMWghIn == null)
                    {
                        iType = 1;
                        iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_SCL_WI);
                        m_rCMWghIn = new CM_Scale();
                        // The new ID is the module name plus the slot number as two digits: an
                        // EMName of S01 with slot 1 gives S0101, and with slot 10 gives S0110.
                        sID = Row.EMName + iType.ToString("00");
                        Node.Nodes.Insert(iNdx, Language.GetString(4180), Language.GetString(4180));
                        // Load receives project, terminal and the new ID rather than a table row,
                        // unlike in LoadControlModules, so the child starts from its own defaults.
                        iRtn = m_rCMWghIn.Load(MainForm, Node.Nodes[iNdx], Row.ProjName,
                                               Row.TerminalName, sID);
                        if (iRtn == 1)
                        {
                            m_rCMWghIn.MyParent = this;
                            m_rCMWghIn.Description = Language.GetString(4180);
                            // The slot number is cast straight to MODULE_TYPE, so the same number
                            // sets both the ID suffix and the module type.
                            m_rCMWghIn.ModuleType = (Form1.MODULE_TYPE)iType;
                            // The child is saved before its ID is written to Row; Row itself is
                            // saved later, in the shared step after the switch.
                            m_rCMWghIn.Save();
                            // Row keeps the child's ID, which LoadControlModules later matches
                            // against the CMName column.
                            Row.WghInCM = m_rCMWghIn.ID;
                            Node.Nodes[iNdx].Text = m_rCMWghIn.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWghIn.TreeName;
                        }
                    }
                    break;

                case Form1.MODULE_TYPE.CM_TRANSPORT_WI:
                    if (m_rCMWITransport == null)
                    {
                        iType = 2;
                        iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_TRANSPORT_WI);
                        m_rCMWITransport = new CM_TransHdr();
                        // Slot 2 suffix: an EMName of S01 gives S0102.
                        sID = Row.EMName + iType.ToString("00");
                        Node.Nodes.Insert(iNdx, Language.GetString(4183), Language.GetString(4183));
                        iRtn = m_rCMWITransport.Load(MainForm, Node.Nodes[iNdx], Row.ProjName,
                                                     Row.TerminalName, sID);
                        if (iRtn == 1)
                        {
                            m_rCMWITransport.MyParent = this;
                            m_rCMWITransport.Description = Language.GetString(4183);
                            m_rCMWITransport.ModuleType = (Form1.MODULE_TYPE)iType;
                            m_rCMWITransport.Save();
                            Row.WghInTransportHdrCM = m_rCMWITransport.ID;
                            Node.Nodes[iNdx].Text = m_rCMWITransport.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWITransport.TreeName;
                        }
                    }
                    break;

                case Form1.MODULE_TYPE.CM_MAN_WI:
                    if (m_rCMWIMan == null)
                    {
                        iType = 3;
                        iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_MAN_WI);
                        m_rCMWIMan = new CM_OperActn(Form1.FormType.TP_MANWGHCM);
                        // Slot 3 suffix: an EMName of S01 gives S0103.
                        sID = Row.EMName + iType.ToString("00");
                        Node.Nodes.Insert(iNdx, Language.GetString(4182), Language.GetString(4182));
                        iRtn = m_rCMWIMan.Load(MainForm, Node.Nodes[iNdx], Row.ProjName,
                                               Row.TerminalName, sID);
                        if (iRtn == 1)
                        {
                            m_rCMWIMan.MyParent = this;
                            m_rCMWIMan.Description = Language.GetString(4182);
                            m_rCMWIMan.ModuleType = (Form1.MODULE_TYPE)iType;
                            m_rCMWIMan.Save();
                            Row.ManWghInCM = m_rCMWIMan.ID;
                            Node.Nodes[iNdx].Text = m_rCMWIMan.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWIMan.TreeName;
                        }
                    }
                    break;

                case Form1.MODULE_TYPE.CM_SCL_WO:
                    if (m_rCMWghOut == null)
                    {
                        iType = 4;
                        iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_SCL_WO);
                        m_rCMWghOut = new CM_Scale();
                        // Slot 4 suffix: an EMName of S01 gives S0104.
                        sID = Row.EMName + iType.ToString("00");
                        Node.Nodes.Insert(iNdx, Language.GetString(4181), Language.GetString(4181));
                        iRtn = m_rCMWghOut.Load(MainForm, Node.Nodes[iNdx], Row.ProjName,
                                                Row.TerminalName, sID);
                        if (iRtn == 1)
                        {
                            m_rCMWghOut.MyParent = this;
                            m_rCMWghOut.Description = Language.GetString(4181);
                            m_rCMWghOut.ModuleType = (Form1.MODULE_TYPE)iType;
                            m_rCMWghOut.Save();
                            Row.WghOutCM = m_rCMWghOut.ID;
                            Node.Nodes[iNdx].Text = m_rCMWghOut.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWghOut.TreeName;
                        }
                    }
                    break;

                case Form1.MODULE_TYPE.CM_TRANSPORT_WO:
                    if (m_rCMWOTransport == null)
                    {
                        iType = 5;
                        iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_TRANSPORT_WO);
                        m_rCMWOTransport = new CM_TransHdr();
                        // Slot 5 suffix: an EMName of S01 gives S0105.
                        sID = Row.EMName + iType.ToString("00");
                        Node.Nodes.Insert(iNdx, Language.GetString(4185), Language.GetString(4185));
                        iRtn = m_rCMWOTransport.Load(MainForm, Node.Nodes[iNdx], Row.ProjName,
                                                     Row.TerminalName, sID);
                        if (iRtn == 1)
                        {
                            m_rCMWOTransport.MyParent = this;
                            m_rCMWOTransport.Description = Language.GetString(4185);
                            m_rCMWOTransport.ModuleType = (Form1.MODULE_TYPE)iType;
                            m_rCMWOTransport.Save();
                            Row.WghOutTransportHdrCM = m_rCMWOTransport.ID;
                            Node.Nodes[iNdx].Text = m_rCMWOTransport.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWOTransport.TreeName;
                        }
                    }
                    break;

                case Form1.MODULE_TYPE.CM_MAN_WO:
                    if (m_rCMWOMan == null)
                    {
                        iType = 6;
                        iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_MAN_WO);
                        m_rCMWOMan = new CM_OperActn(Form1.FormType.TP_MANWGHCM);
                        // Slot 6 suffix: an EMName of S01 gives S0106.
                        sID = Row.EMName + iType.ToString("00");
                        Node.Nodes.Insert(iNdx, Language.GetString(4184), Language.GetString(4184));
                        iRtn = m_rCMWOMan.Load(MainForm, Node.Nodes[iNdx], Row.ProjName,
                                               Row.TerminalName, sID);
                        if (iRtn == 1)
                        {
                            m_rCMWOMan.MyParent = this;
                            m_rCMWOMan.Description = Language.GetString(4184);
                            m_rCMWOMan.ModuleType = (Form1.MODULE_TYPE)iType;
                            m_rCMWOMan.Save();
                            Row.ManWghOutCM = m_rCMWOMan.ID;
                            Node.Nodes[iNdx].Text = m_rCMWOMan.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMWOMan.TreeName;
                        }
                    }
                    break;

                case Form1.MODULE_TYPE.CM_AUX1:
                    if (m_rCMAux1 == null)
                    {
                        iType = 7;
                        iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX1);
                        m_rCMAux1 = new CM_Aux();
                        // Aux slots run from 7 to 10, so aux 1 under S01 gets S0107 and aux 4 gets
                        // S0110.
                        sID = Row.EMName + iType.ToString("00");
                        Node.Nodes.Insert(iNdx, Language.GetString(4176), Language.GetString(4176));
                        iRtn = m_rCMAux1.Load(MainForm, Node.Nodes[iNdx], Row.ProjName,
                                                Row.TerminalName, sID);
                        if (iRtn == 1)
                        {
                            m_rCMAux1.MyParent = this;
                            m_rCMAux1.Description = Language.GetString(4176);
                            m_rCMAux1.ModuleType = (Form1.MODULE_TYPE)iType;
                            m_rCMAux1.Save();
                            Row.Aux1CM = m_rCMAux1.ID;
                            Node.Nodes[iNdx].Text = m_rCMAux1.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMAux1.TreeName;
                        }
                    }
                    break;
                
                case Form1.MODULE_TYPE.CM_AUX2:
                    if (m_rCMAux2 == null)
                    {
                        iType = 8;
                        iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX2);
                        m_rCMAux2 = new CM_Aux();
                        sID = Row.EMName + iType.ToString("00");
                        Node.Nodes.Insert(iNdx, Language.GetString(4177), Language.GetString(4177));
                        iRtn = m_rCMAux2.Load(MainForm, Node.Nodes[iNdx], Row.ProjName,
                                                Row.TerminalName, sID);
                        if (iRtn == 1)
                        {
                            m_rCMAux2.MyParent = this;
                            m_rCMAux2.Description = Language.GetString(4177);
                            m_rCMAux2.ModuleType = (Form1.MODULE_TYPE)iType;
                            m_rCMAux2.Save();
                            Row.Aux2CM = m_rCMAux2.ID;
                            Node.Nodes[iNdx].Text = m_rCMAux2.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMAux2.TreeName;
                        }
                    }
                    break;

                case Form1.MODULE_TYPE.CM_AUX3:
                    if (m_rCMAux3 == null)
                    {
                        iType = 9;
                        iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX3);
                        m_rCMAux3 = new CM_Aux();
                        sID = Row.EMName + iType.ToString("00");
                        Node.Nodes.Insert(iNdx, Language.GetString(4178), Language.GetString(4178));
                        iRtn = m_rCMAux3.Load(MainForm, Node.Nodes[iNdx], Row.ProjName,
                                                Row.TerminalName, sID);
                        if (iRtn == 1)
                        {
                            m_rCMAux3.MyParent = this;
                            m_rCMAux3.Description = Language.GetString(4178);
                            m_rCMAux3.ModuleType = (Form1.MODULE_TYPE)iType;
                            m_rCMAux3.Save();
                            Row.Aux3CM = m_rCMAux3.ID;
                            Node.Nodes[iNdx].Text = m_rCMAux3.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMAux3.TreeName;
                        }
                    }
                    break;

                case Form1.MODULE_TYPE.CM_AUX4:
                    if (m_rCMAux4 == null)
                    {
                        iType = 10;
                        iNdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX4);
                        m_rCMAux4 = new CM_Aux();
                        sID = Row.EMName + iType.ToString("00");
                        Node.Nodes.Insert(iNdx, Language.GetString(4179), Language.GetString(4179));
                        iRtn = m_rCMAux4.Load(MainForm, Node.Nodes[iNdx], Row.ProjName,
                                                Row.TerminalName, sID);
                        if (iRtn == 1)
                        {
                            m_rCMAux4.MyParent = this;
                            m_rCMAux4.Description = Language.GetString(4179);
                            m_rCMAux4.ModuleType = (Form1.MODULE_TYPE)iType;
                            m_rCMAux4.Save();
                            Row.Aux4CM = m_rCMAux4.ID;
                            Node.Nodes[iNdx].Text = m_rCMAux4.TreeName;
                            Node.Nodes[iNdx].Name = m_rCMAux4.TreeName;
                        }
                    }
                    break;
            }

            // Shared finishing step: the module is marked modified and saved, which stores the Row
            // column set in the matched case. Import and ImportData pass fEdit as false, so no
            // form is opened during an import.
            if (iRtn == 1)
            {
                Modified = true;
                Save();
                if (fEdit)
                {
                    Node.Expand();
                    // iNdx is the insert position set in the matched case; it is valid here
                    // because iRtn is 1 only after such a case ran.
                    MainForm.DisplayNewForm((TreeTag)Node.Nodes[iNdx].Tag);
                    MainForm.m_ProjTree.SelectedNode = Node.Nodes[iNdx];
                    // Set again after the form is shown, so the flag is true on return whatever
                    // displaying the form did to it.
                    Modified = true;
                }
            }
            return (iRtn);
        }

        /// <summary>
        /// Appends the module's three lines to Standard_A4.csv in sDirectory as UTF-16, then has
        /// each existing child export itself. A failed write shows a message and returns 0 before
        /// any child is exported; a full export also returns 0.
        /// </summary>
        public override int Export(string sDirectory)
        {
            string line;
            line = ExportDataString1();
            try
            {
                // AppendAllText creates the file when it is absent and otherwise adds to its end,
                // so several modules can write into the same file in turn.
                File.AppendAllText(sDirectory + "\\Standard_A4.csv",
                       line, Encoding.Unicode);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + ex.Message, Language.GetString(728));
                return (0);
            }
            line = ExportDataString2();
            try
            {
                File.AppendAllText(sDirectory + "\\Standard_A4.csv",
                        line, Encoding.Unicode);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + ex.Message, Language.GetString(728));
                return (0);
            }
            line = ExportDataString3();
            try
            {
                File.AppendAllText(sDirectory + "\\Standard_A4.csv",
                        line, Encoding.Unicode);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + ex.Message, Language.GetString(728));
                return (0);
            }
            // Children export in slot order 1 to 10, and each child's return value is ignored.
            if (m_rCMWghIn != null)
            {
                m_rCMWghIn.Export(sDirectory);
            }
            if (m_rCMWITransport != null)
            {
                m_rCMWITransport.Export(sDirectory);
            }
            if (m_rCMWIMan != null)
            {
                m_rCMWIMan.Export(sDirectory);
            }
            if (m_rCMWghOut != null)
            {
                m_rCMWghOut.Export(sDirectory);
            }
            if (m_rCMWOTransport != null)
            {
                m_rCMWOTransport.Export(sDirectory);
            }
            if (m_rCMWOMan != null)
            {
                m_rCMWOMan.Export(sDirectory);
            }
            if (m_rCMAux1 != null)
            {
                m_rCMAux1.Export(sDirectory);
            }
            if (m_rCMAux2 != null)
            {
                m_rCMAux2.Export(sDirectory);
            }
            if (m_rCMAux3 != null)
            {
                m_rCMAux3.Export(sDirectory);
            }
            if (m_rCMAux4 != null)
            {
                m_rCMAux4.Export(sDirectory);
            }
            return (0);
        }

        /// <summary>
        /// Builds one quoted CSV line of 19 fields: 0 ID, 1 Description, 2 the scale record type, 3
        /// NodeNumber, 4 DevNumber, 5 to 14 the child IDs, and 15 to 18 left empty, ending in CRLF.
        /// </summary>
        protected override string ExportDataString1()
        {
            string line = "\"" + ID;
            line += "\",\"" + Description;
            line += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_EM_SCL);
            line += "\",\"" + NodeNumber.ToString();
            line += "\",\"" + DevNumber.ToString();
            // Each separator closes the previous field and opens the next, so a missing child
            // leaves an empty field and the count stays at 19. For example ID S01, description
            // Main, node 1, device 2 and only a weigh-in child give
            // "S01","Main","<type>","1","2","S0101" followed by thirteen empty quoted fields.
            line += "\",\"";
            if (m_rCMWghIn != null)
            {
                line += m_rCMWghIn.ID;
            }
            line += "\",\"";
            if (m_rCMWITransport != null)
            {
                line += m_rCMWITransport.ID;
            }
            line += "\",\"";
            if (m_rCMWghOut != null)
            {
                line += m_rCMWghOut.ID;
            }
            line += "\",\"";
            if (m_rCMWOTransport != null)
            {
                line += m_rCMWOTransport.ID;
            }
            line += "\",\"";
            if (m_rCMAux1 != null)
            {
                line += m_rCMAux1.ID;
            }
            line += "\",\"";
            if (m_rCMAux2 != null)
            {
                line += m_rCMAux2.ID;
            }
            line += "\",\"";
            if (m_rCMAux3 != null)
            {
                line += m_rCMAux3.ID;
            }
            line += "\",\"";
            if (m_rCMAux4 != null)
            {
                line += m_rCMAux4.ID;
            }
            // The child IDs here don't follow slot order: both scales and both transports come
            // first, then aux 1 to 4, then the weigh-in and weigh-out operator-action IDs in
            // fields 13 and 14. Import reads fields 5 to 14 in this same order.
            line += "\",\"";
            if (m_rCMWIMan != null)
            {
                line += m_rCMWIMan.ID;
            }
            line += "\",\"";
            if (m_rCMWOMan != null)
            {
                line += m_rCMWOMan.ID;
            }
            line += "\",\"";  //Left empty because scale doesn't use BatchOpValues
            line += "\",\"";  //Left empty because scale doesn't use BatchRampValues
            line += "\",\"";  //Left empty because scale doesn't use BatchTotalsValues
            line += "\",\"";  //Left empty because scale doesn't use BatchSPTotalsValues
            line += "\"\r\n";
            return (line);
        }
        
        /// <summary>
        /// Fills the module from one parsed CSV line, choosing by the record type in field 2. A
        /// scale line sets ID, description and node number and, if Standard_A5.csv exists, creates
        /// and imports each child the line names. A dynamic-weighing line sets the timing and
        /// threshold values. Any other type only reaches the final Save, and 0 is returned in every
        /// case.
        /// </summary>
        public override int Import(string sDirectory, string[] sFields)
        {
            string sID;
            string[] sLines;
            if (sFields[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_EM_SCL))
            {
                sID = "";
                ID = sFields[0];
                Description = sFields[1];
                try
                {
                    // A value that isn't a whole number within short range, such as abc or 40000,
                    // throws and leaves a node number of 1.
                    NodeNumber = short.Parse(sFields[3]);
                }
                catch
                {
                    NodeNumber = 1;
                }
                // Without this file no children are imported, though the ID, description and node
                // number above have already been taken.
                if (File.Exists(sDirectory + "\\Standard_A5.csv"))
                {
                    sLines = File.ReadAllLines(sDirectory + "\\Standard_A5.csv", Encoding.Unicode);
                    // Expected weigh-in ID is the module ID plus 01, so S01 expects S0101 in field
                    // 5. A child is imported only when the field holds exactly that ID, after
                    // trimming, and the slot is still empty.
                    sID = ID + 1.ToString("00");
                    if (sFields[5].Trim() == sID && m_rCMWghIn == null)
                    {
                        // FindCM_ID looks for this ID with the given record type among the A5
                        // lines; null means no match, and the slot stays empty.
                        string[] line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_SCL);
                        if (line != null)
                        {
                            // NewCM with fEdit false creates and saves an empty child, which the
                            // next line fills from the found record.
                            NewCM(Form1.MODULE_TYPE.CM_SCL_WI, false);
                            m_rCMWghIn.Import(line);
                        }
                    }
                    sID = ID + 2.ToString("00");
                    if (sFields[6].Trim() == sID && m_rCMWITransport == null)
                    {
                        //First look for standard transport record
                        string[] line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_TRANSPORT);
                        // A transport child can be built from up to three records of different
                        // types sharing one ID. Whichever is found first creates the child, and
                        // each later one adds its part to that same child through Import1 or
                        // Import2.
                        if (line != null)
                        {
                            NewCM(Form1.MODULE_TYPE.CM_TRANSPORT_WI, false);
                            m_rCMWITransport.Import(line);
                        }
                        line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_TRANSPORT1);
                        if (line != null)
                        {
                            // Created here only when no base transport record was found for this
                            // ID.
                            if (m_rCMWITransport == null)
                            {
                                NewCM(Form1.MODULE_TYPE.CM_TRANSPORT_WI, false);
                            }
                            m_rCMWITransport.Import1(line);
                        }
                        line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_TRANSPORT2);
                        if (line != null)
                        {
                            if (m_rCMWITransport == null)
                            {
                                NewCM(Form1.MODULE_TYPE.CM_TRANSPORT_WI, false);
                            }
                            m_rCMWITransport.Import2(line);
                        }
                    }
                    sID = ID + 4.ToString("00");
                    // Weigh-out scale: the module ID plus 04, matched against field 7.
                    if (sFields[7].Trim() == sID && m_rCMWghOut == null)
                    {
                        string[] line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_SCL);
                        if (line != null)
                        {
                            NewCM(Form1.MODULE_TYPE.CM_SCL_WO, false);
                            m_rCMWghOut.Import(line);
                        }
                    }
                    sID = ID + 5.ToString("00");
                    // Weigh-out transport: the module ID plus 05 in field 8, assembled from up to
                    // three records exactly as for weigh-in.
                    if (sFields[8].Trim() == sID && m_rCMWOTransport == null)
                    {
                        //First look for standard transport record
                        string[] line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_TRANSPORT);
                        if (line != null)
                        {
                            NewCM(Form1.MODULE_TYPE.CM_TRANSPORT_WO, false);
                            m_rCMWOTransport.Import(line);
                        }
                        line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_TRANSPORT1);
                        if (line != null)
                        {
                            if (m_rCMWOTransport == null)
                            {
                                NewCM(Form1.MODULE_TYPE.CM_TRANSPORT_WO, false);
                            }
                            m_rCMWOTransport.Import1(line);
                        }
                        line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_TRANSPORT2);
                        if (line != null)
                        {
                            if (m_rCMWOTransport == null)
                            {
                                NewCM(Form1.MODULE_TYPE.CM_TRANSPORT_WO, false);
                            }
                            m_rCMWOTransport.Import2(line);
                        }
                   }
                    sID = ID + 7.ToString("00");
                    // Aux slots 7 to 10 are matched against fields 9 to 12, all with the RT_CM_AUX
                    // type.
                    if (sFields[9].Trim() == sID && m_rCMAux1 == null)
                    {
                        string[] line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_AUX);
                        if (line != null)
                        {
                            NewCM(Form1.MODULE_TYPE.CM_AUX1, false);
                            m_rCMAux1.Import(line);
                        }
                    }
                    sID = ID + 8.ToString("00");
                    if (sFields[10].Trim() == sID && m_rCMAux2 == null)
                    {
                        string[] line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_AUX);
                        if (line != null)
                        {
                            NewCM(Form1.MODULE_TYPE.CM_AUX2, false);
                            m_rCMAux2.Import(line);
                        }
                    }
                    sID = ID + 9.ToString("00");
                    if (sFields[11].Trim() == sID && m_rCMAux3 == null)
                    {
                        string[] line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_AUX);
                        if (line != null)
                        {
                            NewCM(Form1.MODULE_TYPE.CM_AUX3, false);
                            m_rCMAux3.Import(line);
                        }
                    }
                    sID = ID + 10.ToString("00");
                    if (sFields[12].Trim() == sID && m_rCMAux4 == null)
                    {
                        string[] line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_AUX);
                        if (line != null)
                        {
                            NewCM(Form1.MODULE_TYPE.CM_AUX4, false);
                            m_rCMAux4.Import(line);
                        }
                    }
                    sID = ID + 3.ToString("00");
                    // The operator-action slots come last because their IDs sit in fields 13 and
                    // 14 of the export line.
                    if (sFields[13].Trim() == sID && m_rCMWIMan == null)
                    {
                        string[] line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_OP_ACTN);
                        if (line != null)
                        {
                            NewCM(Form1.MODULE_TYPE.CM_MAN_WI, false);
                            m_rCMWIMan.Import(line);
                        }
                    }
                    sID = ID + 6.ToString("00");
                    if (sFields[14].Trim() == sID && m_rCMWOMan == null)
                    {
                        string[] line = FindCM_ID(sLines, sID, Form1.REC_TYPE.RT_CM_OP_ACTN);
                        if (line != null)
                        {
                            NewCM(Form1.MODULE_TYPE.CM_MAN_WO, false);
                            m_rCMWOMan.Import(line);
                        }
                    }
                }
            }
            else if (sFields[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_EM_DYN_WGHG))
            {
                // Dynamic-weighing line: fields 3 to 13 are parsed in order, and each one that
                // fails to parse gives 0; a short field above 32767 also fails and gives 0.
                try
                {
                    StableScaleTime = short.Parse(sFields[3]);
                }
                catch
                {
                    StableScaleTime = 0;
                }
                try
                {
                    FeedOverrideTime = short.Parse(sFields[4]);
                }
                catch
                {
                    FeedOverrideTime = 0;
                }
                try
                {
                    MinSlowStepTime = short.Parse(sFields[5]);
                }
                catch
                {
                    MinSlowStepTime = 0;
                }
                try
                {
                    OVLPFeedAloneTime = short.Parse(sFields[6]);
                }
                catch
                {
                    OVLPFeedAloneTime = 0;
                }
                try
                {
                    OVLPTimeTolerance = short.Parse(sFields[7]);
                }
                catch
                {
                    OVLPTimeTolerance = 0;
                }
                try
                {
                    // Double.Parse follows the current culture, so a decimal separator that
                    // doesn't match the machine's setting can fail or be read as a different
                    // number.
                    ZeroFlowThreshold = Double.Parse(sFields[8]);
                }
                catch
                {
                    ZeroFlowThreshold = 0;
                }
                try
                {
                    UnstableDevFlowThresh = Double.Parse(sFields[9]);
                }
                catch
                {
                    UnstableDevFlowThresh = 0;
                }
                // Field 10 holds a number and a unit separated by a space: 2.5 kg gives a
                // MinimumAdd of 2.5 and passes kg to UnitsEnum. With no space only the number is
                // read and Unit keeps its value; the Unit setter further down also ignores results
                // of 9 or more.
                string[] sUnit = sFields[10].Split(' ');
                try
                {
                    MinimumAdd = Double.Parse(sUnit[0]);
                }
                catch
                {
                    MinimumAdd = 0;
                }
                if (sUnit.Length > 1)
                {
                    Unit = UnitsEnum(sUnit[1]);
                }
                try
                {
                    MaxUnitSize = Double.Parse(sFields[11]);
                }
                catch
                {
                    MaxUnitSize = 0;
                }
                try
                {
                    DumpTripPoint = Double.Parse(sFields[12]);
                }
                catch
                {
                    DumpTripPoint = 0;
                }
                try
                {
                    MinQiFlowRateThresh = Double.Parse(sFields[13]);
                }
                catch
                {
                    MinQiFlowRateThresh = 0;
                }
            }
            // Save runs after whichever branch was taken, including for an unrecognised record
            // type.
            Save();
            return (0);
        }

        /// <summary>
        /// Rebuilds the module from the array produced by serializedData, so sLines needs at least
        /// 15 entries. Entries 0 and 1 supply the module's own data and 3 to 14 the children, in
        /// the positions that getter writes.
        /// </summary>
        protected override int ImportData(string[] sLines)
        {
            string[] sParams0 = m_Helper.ParseCsvLine(sLines[0], 19);
            string[] sParams1 = m_Helper.ParseCsvLine(sLines[1], 19);
            string[] sParams2 = m_Helper.ParseCsvLine(sLines[2], 19);
            string[] sParamsCM1 = m_Helper.ParseCsvLine(sLines[3], 19);
            string[] sParamsCM2 = m_Helper.ParseCsvLine(sLines[4], 19);
            string[] sParamsCM3 = m_Helper.ParseCsvLine(sLines[5], 19);
            string[] sParamsCM4 = m_Helper.ParseCsvLine(sLines[6], 19);
            string[] sParamsCM5 = m_Helper.ParseCsvLine(sLines[7], 19);
            string[] sParamsCM6 = m_Helper.ParseCsvLine(sLines[8], 19);
            string[] sParamsCM7 = m_Helper.ParseCsvLine(sLines[9], 19);
            string[] sParamsCM8 = m_Helper.ParseCsvLine(sLines[10], 19);
            string[] sParamsCM9 = m_Helper.ParseCsvLine(sLines[11], 19);
            string[] sParamsCM10 = m_Helper.ParseCsvLine(sLines[12], 19);
            string[] sParamsCM11 = m_Helper.ParseCsvLine(sLines[13], 19);
            string[] sParamsCM12 = m_Helper.ParseCsvLine(sLines[14], 19);
            string cmID = "";
            
            // ID isn't read from the array: the module keeps its current ID, and the child IDs
            // below are built from it.
            Description = sParams0[1];

            try
            {
                NodeNumber = short.Parse(sParams0[3]);
            }
            catch
            {
                NodeNumber = 1;
            }
            cmID = ID + 1.ToString("00");
            // A child is recreated only when the first parsed field of its entry has exactly three
            // characters; any other length leaves the slot as it is. That field is then replaced
            // by the module ID plus the slot number, for example S01 and slot 1 give S0101, before
            // the child takes the array.
            if (sParamsCM1[0].Length == 3) 
            {
                // If the slot already holds a child, NewCM returns 0 without replacing it, and the
                // existing child receives the data.
                NewCM(Form1.MODULE_TYPE.CM_SCL_WI, false);
                sParamsCM1[0] = cmID;
                m_rCMWghIn.serializedData = sParamsCM1;
            }
            cmID = ID + 2.ToString("00");
            // The transport child needs both of its entries to pass the length check; the two
            // arrays get the same new ID and go to serializedData and serializedData1.
            if (sParamsCM2[0].Length == 3 && sParamsCM3[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_TRANSPORT_WI, false);
                sParamsCM2[0] = sParamsCM3[0] = cmID;
                m_rCMWITransport.serializedData = sParamsCM2;
                m_rCMWITransport.serializedData1 = sParamsCM3;
            }
            cmID = ID + 3.ToString("00");
            if (sParamsCM4[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_MAN_WI, false);
                sParamsCM4[0] = cmID;
                m_rCMWIMan.serializedData = sParamsCM4;
            }
            cmID = ID + 4.ToString("00");
            if (sParamsCM5[0].Length == 3) 
            {
                NewCM(Form1.MODULE_TYPE.CM_SCL_WO, false);
                sParamsCM5[0] = cmID;
                m_rCMWghOut.serializedData = sParamsCM5;
            }
            cmID = ID + 5.ToString("00");
            if (sParamsCM6[0].Length == 3 && sParamsCM7[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_TRANSPORT_WO, false);
                sParamsCM6[0] = sParamsCM7[0] = cmID;
                m_rCMWOTransport.serializedData = sParamsCM6;
                m_rCMWOTransport.serializedData1 = sParamsCM7;
            }
            cmID = ID + 6.ToString("00");
            if (sParamsCM8[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_MAN_WO, false);
                sParamsCM8[0] = cmID;
                m_rCMWOMan.serializedData = sParamsCM8;
            }
            cmID = ID + 7.ToString("00");
            if (sParamsCM9[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_AUX1, false);
                sParamsCM9[0] = cmID;
                m_rCMAux1.serializedData = sParamsCM9;
            }
            cmID = ID + 8.ToString("00");
            if (sParamsCM10[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_AUX2, false);
                sParamsCM10[0] = cmID;
                m_rCMAux2.serializedData = sParamsCM10;
            }
            cmID = ID + 9.ToString("00");
            if (sParamsCM11[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_AUX3, false);
                sParamsCM11[0] = cmID;
                m_rCMAux3.serializedData = sParamsCM11;
            }
            cmID = ID + 10.ToString("00");
            if (sParamsCM12[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_AUX4, false);
                sParamsCM12[0] = cmID;
                m_rCMAux4.serializedData = sParamsCM12;
            }
            // The timing and threshold values in entry 1 are read only when its first field is 1,
            // 2, 3 or 4; otherwise the current values stay unchanged.
            if (sParams1[0] == "1" || sParams1[0] == "2" || sParams1[0] == "3" || sParams1[0] == "4")
            {
                try
                {
                    StableScaleTime = short.Parse(sParams1[3]);
                }
                catch
                {
                    StableScaleTime = 0;
                }
                try
                {
                    FeedOverrideTime = short.Parse(sParams1[4]);
                }
                catch
                {
                    FeedOverrideTime = 0;
                }
                try
                {
                    MinSlowStepTime = short.Parse(sParams1[5]);
                }
                catch 
                {
                    MinSlowStepTime = 0;
                }
                try
                {
                    OVLPFeedAloneTime = short.Parse(sParams1[6]);
                }
                catch 
                {
                    OVLPFeedAloneTime = 0;
                }
                try
                {
                    OVLPTimeTolerance = short.Parse(sParams1[7]);
                }
                catch
                {
                    OVLPTimeTolerance = 0;
                }
                try
                {
                    ZeroFlowThreshold = double.Parse(sParams1[8]);
                }
                catch
                {
                    ZeroFlowThreshold = 0;
                }
                try
                {
                    UnstableDevFlowThresh = double.Parse(sParams1[9]);
                }
                catch
                {
                    UnstableDevFlowThresh = 0;
                }
                // Field 10 is parsed whole as a number here, with no unit split off as in Import;
                // a value that doesn't parse gives 0.
                try
                {
                    MinimumAdd = double.Parse(sParams1[10]);
                }
                catch
                {
                    MinimumAdd = 0;
                }
                try
                {
                    MaxUnitSize = double.Parse(sParams1[11]);
                }
                catch
                {
                    MaxUnitSize = 0;
                }
                try
                {
                    DumpTripPoint = double.Parse(sParams1[12]);
                }
                catch
                {
                    DumpTripPoint = 0;
                }
                try
                {
                    MinQiFlowRateThresh = double.Parse(sParams1[13]);
                }
                catch
                {
                    MinQiFlowRateThresh = 0;
                }
            }
            // Saves and returns 0 whatever was recreated above.
            Save();
            return (0);
        }

        /// <summary>
        /// Loads copied data into an existing child of type eType and returns that child, or
        /// returns null when the slot is empty or the type isn't listed. No child is created here,
        /// so the slot has to be filled first, for example through NewCM.
        /// </summary>
        public override object PasteCM(Form1.MODULE_TYPE eType, string[] cmData, string sID)
        {
            // This local helper hides the m_Helper used in ImportData for the rest of the method.
            CSVHelper m_Helper = new CSVHelper();
            switch (eType)
            {
                case Form1.MODULE_TYPE.CM_AUX1:
                    if (m_rCMAux1 != null)
                    {
                        // Single-entry children take cmData unchanged, first field included; sID
                        // is used only by the two transport cases.
                        m_rCMAux1.serializedData = cmData;
                        return (m_rCMAux1);
                    }
                    break;

                case Form1.MODULE_TYPE.CM_AUX2:
                    if (m_rCMAux2 != null)
                    {
                        m_rCMAux2.serializedData = cmData;
                        return (m_rCMAux2);
                    }
                    break;

                case Form1.MODULE_TYPE.CM_AUX3:
                    if (m_rCMAux3 != null)
                    {
                        m_rCMAux3.serializedData = cmData;
                        return (m_rCMAux3);
                    }
                    break;

                case Form1.MODULE_TYPE.CM_AUX4:
                    if (m_rCMAux4 != null)
                    {
                        m_rCMAux4.serializedData = cmData;
                        return (m_rCMAux4);
                    }
                    break;

                case Form1.MODULE_TYPE.CM_SCL_WI:
                    if (m_rCMWghIn != null)
                    {
                        m_rCMWghIn.serializedData = cmData;
                        return (m_rCMWghIn);
                    }
                    break;

                case Form1.MODULE_TYPE.CM_SCL_WO:
                    if (m_rCMWghOut != null)
                    {
                        m_rCMWghOut.serializedData = cmData;
                        return (m_rCMWghOut);
                    }
                    break;

                case Form1.MODULE_TYPE.CM_MAN_WI:
                    if (m_rCMWIMan != null)
                    {
                        m_rCMWIMan.serializedData = cmData;
                        return (m_rCMWIMan);
                    }
                    break;

                case Form1.MODULE_TYPE.CM_MAN_WO:
                    if (m_rCMWOMan != null)
                    {
                        m_rCMWOMan.serializedData = cmData;
                        return (m_rCMWOMan);
                    }
                    break;

                case Form1.MODULE_TYPE.CM_TRANSPORT_WI:
                    if (m_rCMWITransport != null)
                    {
                        //This one has 2, so copy both and change ID
                        string[] cmParams1 = m_Helper.ParseCsvLine(cmData[0], 19);
                        // cmData[0] and cmData[1] are each one CSV line; after parsing, both get
                        // sID as their first field so the two parts of the transport child share
                        // one ID.
                        string[] cmParams2 = m_Helper.ParseCsvLine(cmData[1], 19);
                        cmParams1[0] = sID;
                        cmParams2[0] = sID;
                        m_rCMWITransport.serializedData = cmParams1;
                        m_rCMWITransport.serializedData1 = cmParams2;


                        return (m_rCMWITransport);
                    }
                    break;

                case Form1.MODULE_TYPE.CM_TRANSPORT_WO:
                    if (m_rCMWOTransport != null)
                    {
                        //This one has 2, so copy both and change ID
                        string[] cmParams1 = m_Helper.ParseCsvLine(cmData[0], 19);
                        string[] cmParams2 = m_Helper.ParseCsvLine(cmData[1], 19);
                        cmParams1[0] = sID;
                        cmParams2[0] = sID;
                        m_rCMWOTransport.serializedData = cmParams1;
                        m_rCMWOTransport.serializedData1 = cmParams2;
                        return (m_rCMWOTransport);
                    }
                    break;
            }
            return (null);
        }

        /// <summary>
        /// The setter ignores any value whose number is 9 or more: a value of 8 is stored, while 9
        /// leaves the previous unit in place. The getter returns the base value unchanged.
        /// </summary>
        public override EM_MeasDev.UnitIdx Unit
        {
            get { return base.Unit; }
            set
            {
                if ((int)value < 9)
                {
                    base.Unit = value;
                }
            }
        }
	}
}
