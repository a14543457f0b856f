/*
 * Models a flow-meter equipment module that owns up to seven child control modules: one flow
 * meter, one transport header, one operator action and four auxiliaries. Load builds the children
 * from the control-module table, and NewCM creates them and links each one to the module's row and
 * tree node. Export and Import move the module and its children to and from CSV files. The
 * serializedData getter and the ImportData setter carry the same state as an array of CSV lines
 * for undo and cut and paste, and PasteCM overwrites an existing child. DeleteRec and DeleteObject
 * remove children from the tree, the database and the row, and the unit, K-factor and
 * conversion-factor members turn custom or volume units into grams.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Flow meter equipment module; the child references below and the four inherited aux
    /// references are null until LoadControlModules, NewCM, Import or ImportData fill them, and
    /// each is set back to null when its child is deleted.
    /// </summary>
    [Serializable]
    public class EM_FlwMtr : EM_MeasDev
    {
        // Load/NewCM result on success (the value ReadRow returns)
        private const int OK = 1;
        // Fields per line of the module's CSV records
        private const int MAX_FLDS = 19;
        /// <summary>
        /// Only this field is marked NonSerialized, so binary serialization of the object skips the
        /// flow-meter child but still includes m_rCMTransport and m_rCMMan.
        /// </summary>
        [NonSerialized]
        private CM_FlwMtr m_rCMWgh;
        /// <summary>
        /// Transport header child; unlike the other children it is serialized, exported and
        /// imported as more than one record (ExportString and ExportString1, Import1 and Import2).
        /// </summary>
        private CM_TransHdr m_rCMTransport;
        private CM_OperActn m_rCMMan;    

        /// <summary>
        /// Buffer reused by the serializedData getter: slots 0 to 10 are filled on every read and
        /// slots 11 to 14 are never written here.
        /// </summary>
        private string[] serializableData = new string[15];
        /// <summary>
        /// Sets the record, form and tree-location kinds before base.Load runs, then loads the
        /// child control modules only when the base load returns OK, so a failed load leaves every
        /// child reference null.
        /// </summary>
        protected override int Load(Form1 rForm, TreeNode rNode, BatchDB.EquipmentModulesRow row, string sProjName, string sTermName, string sID)
        {
            int nRV = OK;

            RecType = Form1.REC_TYPE.RT_EM_FLWMTR;
            FormType = Form1.FormType.TP_FLWMTREM;
            TreeLoc = Form1.TreeLocation.EM_FLWMTR;
            // The base load result is passed through unchanged, so callers see the base's failure
            // code as is.
            nRV = base.Load(rForm, rNode, row, sProjName, sTermName, sID);
            if (OK == nRV)
            {
                LoadControlModules();
            }
            return nRV;
        }
        #region Properties
        #region SerializableData
        /****************************************************************
*   ROUTINE:    SerializableData
*   
*   DESCRIPTION:Data marshalling.  Used in Undo and Cut and Paste functions
*           
*****************************************************************/
        public override string[] serializedData
        {
            // Builds the marshalled form in a fixed slot order that ImportData reads back by the
            // same indexes: 0 to 2 are this module's own three lines, 3 is the flow-meter child, 4
            // and 5 are the two transport lines, 6 is the operator-action child and 7 to 10 are
            // aux 1 to 4.
            get
            {
                serializableData[0] = ExportDataString1();
                serializableData[1] = ExportDataString2();
                serializableData[2] = ExportDataString3();

                // A missing child is stored as an empty string, so every slot from 0 to 10 is a
                // string after each read and never null.
                if (m_rCMWgh != null)
                {
                    serializableData[3] = m_rCMWgh.ExportString();
                }
                else
                {
                    serializableData[3] = "";
                }
                // The transport child takes two slots, and ImportData only rebuilds it when both
                // of them parse to a three-character first field.
                if (m_rCMTransport != null)
                {
                    serializableData[4] = m_rCMTransport.ExportString();
                    serializableData[5] = m_rCMTransport.ExportString1();
                }
                else
                {
                    serializableData[4] = "";
                    serializableData[5] = "";
                }
                if (m_rCMMan != null)
                {
                    serializableData[6] = m_rCMMan.ExportString();
                }
                else
                {
                    serializableData[6] = "";
                }
                // The aux references are not declared in this class; they follow the same
                // empty-string rule as the children above.
                if (m_rCMAux1 != null)
                {
                    serializableData[7] = m_rCMAux1.ExportString();
                }
                else
                {
                    serializableData[7] = "";
                }
                if (m_rCMAux2 != null)
                {
                    serializableData[8] = m_rCMAux2.ExportString();
                }
                else
                {
                    serializableData[8] = "";
                }
                if (m_rCMAux3 != null)
                {
                    serializableData[9] = m_rCMAux3.ExportString();
                }
                else
                {
                    serializableData[9] = "";
                }
                if (m_rCMAux4 != null)
                {
                    serializableData[10] = m_rCMAux4.ExportString();
                }
                else
                {
                    serializableData[10] = "";
                }
                // The same array instance is returned on every read, so a caller that keeps an
                // earlier result will see it overwritten by the next read.
                return (serializableData);
            }
            set
            {
                // Assigning an array replays it through ImportData, which expects at least eleven
                // lines in the order the getter writes them.
                ImportData(value);
            }
        }
        #endregion SerializableData
        #endregion Properties
        #region Methods
        /****************************************************************
        *   ROUTINE:    DeleteRec
        *   
        *   DESCRIPTION:Delete flow meter and its children db recs
        *           
        *****************************************************************/
        public override void DeleteRec()
        {
            // Deletes every existing child with change logging switched off, removing each one's
            // tree node by its Description key, calling its DeleteRec and clearing the reference.
            // The caller's logging setting is saved first so that it can be restored afterwards.
            bool fChangeLogging = ChangeLogger.LoggingEnabled;

            ChangeLogger.LoggingEnabled = false;
            if (m_rCMWgh != null)
            {   
                Node.Nodes.RemoveByKey(m_rCMWgh.Description);
                m_rCMWgh.DeleteRec();
                m_rCMWgh = null;
            }
            if (m_rCMTransport != null)
            {
                Node.Nodes.RemoveByKey(m_rCMTransport.Description);
                m_rCMTransport.DeleteRec();
                m_rCMTransport = null;
            }
            if (m_rCMMan != null)
            {
                Node.Nodes.RemoveByKey(m_rCMMan.Description);
                m_rCMMan.DeleteRec();
                m_rCMMan = null;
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
            // Logging is put back before base.DeleteRec runs, so the deletion of the flow meter's
            // own record follows the caller's setting and not the disabled state used for the
            // children.
            ChangeLogger.LoggingEnabled = fChangeLogging;

            // Children are removed before the base record, so the base deletion never runs while a
            // child still points to this module.
            base.DeleteRec();
        }
        /****************************************************************
        *   ROUTINE:    DeleteObject
        *   
        *   DESCRIPTION:Delete the object referenced by the tag in tree
        *           
        *****************************************************************/
        public override int DeleteObject(TreeTag rTag)
        {
            // Finds which child the tree tag refers to by comparing references. It deletes that
            // child, clears the matching link column in the row and saves, and returns OK for a
            // match. A tag that matches no child returns 0 and nothing is saved.
            int nRV = 0;

            // The null check comes before the comparison, so a tag whose data object is null
            // cannot match a child that is already gone.
            if (m_rCMWgh != null && rTag.m_rDataObject == m_rCMWgh)
            {
                // The parent's form is shown and its node selected before the child's node is
                // removed, so the view moves off the child that is being deleted.
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;

                Node.Nodes.RemoveByKey(m_rCMWgh.Description);
                m_rCMWgh.DeleteRec();
                m_rCMWgh = null;
                // Clearing the link column stops LoadControlModules from finding this child again
                // the next time the module is loaded.
                Row.WghInCM = "";
                nRV = OK;
            }
            else   if (m_rCMTransport != null && rTag.m_rDataObject == m_rCMTransport)
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;

                Node.Nodes.RemoveByKey(m_rCMTransport.Description);
                m_rCMTransport.DeleteRec();
                m_rCMTransport = null;
                Row.WghInTransportHdrCM = "";
                nRV = OK;
            }
            else if (m_rCMMan != null && rTag.m_rDataObject == m_rCMMan)
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;

                Node.Nodes.RemoveByKey(m_rCMMan.Description);
                m_rCMMan.DeleteRec();
                m_rCMMan = null;
                Row.ManWghInCM = "";
                nRV = OK;
            }
            else if (m_rCMAux1 != null && rTag.m_rDataObject == m_rCMAux1)
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;

                Node.Nodes.RemoveByKey(m_rCMAux1.Description);
                m_rCMAux1.DeleteRec();
                m_rCMAux1 = null;
                Row.Aux1CM = "";
                nRV = OK;
            }
            else if (m_rCMAux2 != null && rTag.m_rDataObject == m_rCMAux2)
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;

                Node.Nodes.RemoveByKey(m_rCMAux2.Description);
                m_rCMAux2.DeleteRec();
                m_rCMAux2 = null;
                Row.Aux2CM = "";
                nRV = OK;
            }
            else if (m_rCMAux3 != null && rTag.m_rDataObject == m_rCMAux3)
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;

                Node.Nodes.RemoveByKey(m_rCMAux3.Description);
                m_rCMAux3.DeleteRec();
                m_rCMAux3 = null;
                Row.Aux3CM = "";
                nRV = OK;
            }
            else if (m_rCMAux4 != null && rTag.m_rDataObject == m_rCMAux4)
            {
                MainForm.DisplayNewForm((TreeTag)Node.Tag);
                MainForm.m_ProjTree.SelectedNode = Node;

                Node.Nodes.RemoveByKey(m_rCMAux4.Description);
                m_rCMAux4.DeleteRec();
                m_rCMAux4 = null;
                Row.Aux4CM = "";
                nRV = OK;
            }
            // Only a successful removal saves the row, which writes the cleared link column.
            if (nRV == OK)
            {
                Save();
            }

            return (nRV);
        }
        /****************************************************************
        *   ROUTINE:    Save
        *   
        *   DESCRIPTION:Update or create the row
        *           
        *****************************************************************/
        public override int Save()
        {
            // New rows get the flow-meter record type before the base save, so an existing row
            // keeps whatever record type it already holds.
            if (IsNew)
            {
                Row.RecType = Form1.RecTypeString(Form1.REC_TYPE.RT_EM_FLWMTR);
            }

            return (base.Save());
        }
        /****************************************************************
        *   ROUTINE:    LoadControlModules
        *   
        *   DESCRIPTION:Find and create the objects contained in this flow meter
        *           
        *****************************************************************/
        private void LoadControlModules()
        {
            // For each non-empty link column in the row, looks up the control-module row with the
            // same project, terminal and name. It creates the matching child object only when that
            // row's record type is the one expected for the slot, loads it into a new tree node at
            // the slot's index and renames the node to the child's TreeName.
            int iChild = 0;

            try
            {
                // The property value is thrown away, so this line is there only for whatever
                // reading the getter does before CmTable is used.
                _ = m_rForm.CmAdapter;
                BatchDB.ControlModulesDataTable dtCM = m_rForm.CmTable;
                DataRow[] rFindRows; 
                BatchDB.ControlModulesRow rDSRow;

                // An empty link column means the slot has no child, and no lookup is done for it.
                if (Row.WghInCM.Length > 0)
                {
                    // Each value passes through FmtSQLSelTxt before it is placed inside the single
                    // quotes of the DataTable.Select filter expression.
                    rFindRows = dtCM.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND TerminalName = '" + 
                        FmtSQLSelTxt(Row.TerminalName) + "' AND CMName = '" + FmtSQLSelTxt(Row.WghInCM) + "'");
                    
                    if (rFindRows.Length > 0)
                    {
                        // Only the first matching row is used; if there is more than one match,
                        // the others are ignored.
                        rDSRow = (BatchDB.ControlModulesRow)rFindRows[0];
                        // A row with this name but a different record type is skipped without any
                        // message, and the slot stays null.
                        if (rDSRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_FLWMTR))
                        {
                            /* Create instance, register, set myParent and add to tree	*/
                            iChild = GetTreeIdx(Form1.MODULE_TYPE.CM_FLOW_METER);
                            // The localized label is only a placeholder for the node; it is
                            // replaced by TreeName once the child has loaded.
                            String sWgtCM = Language.GetString(4598);
                            // The node is inserted at the index from GetTreeIdx, so the children
                            // keep a fixed order under the flow meter whatever order they are
                            // loaded in.
                            Node.Nodes.Insert((int)iChild, sWgtCM, sWgtCM);
                            m_rCMWgh = new CM_FlwMtr();
                            m_rCMWgh.Load(MainForm, Node.Nodes[(int)iChild], rDSRow);
                            m_rCMWgh.MyParent = this;
                            m_rCMWgh.ModuleType = Form1.MODULE_TYPE.CM_FLOW_METER;

                            // Text and Name are both set to TreeName, which makes TreeName the key
                            // of the node in Node.Nodes.
                            Node.Nodes[(int)iChild].Text = m_rCMWgh.TreeName;
                            Node.Nodes[(int)iChild].Name = m_rCMWgh.TreeName;
                        }
                    }
                }

                if (Row.WghInTransportHdrCM.Length > 0)
                {
                    rFindRows = dtCM.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND TerminalName = '" +
                        FmtSQLSelTxt(Row.TerminalName) + "' AND CMName = '" + FmtSQLSelTxt(Row.WghInTransportHdrCM) + "'");

                    if (rFindRows.Length > 0)
                    {
                        rDSRow = (BatchDB.ControlModulesRow)rFindRows[0];
                        if (rDSRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_TRANSPORT))
                        {
                            /* Create instance, register, set myParent and add to tree	*/
                            iChild = GetTreeIdx(Form1.MODULE_TYPE.CM_TRANSPORT);
                            String sTransCM = Language.GetString(4600);
                            Node.Nodes.Insert((int)iChild, sTransCM, sTransCM);
                            m_rCMTransport = new CM_TransHdr();
                            m_rCMTransport.Load(MainForm, Node.Nodes[(int)iChild], rDSRow);
                            m_rCMTransport.MyParent = this;
                            m_rCMTransport.ModuleType = Form1.MODULE_TYPE.CM_TRANSPORT;
                            Node.Nodes[(int)iChild].Text = m_rCMTransport.TreeName;
                            Node.Nodes[(int)iChild].Name = m_rCMTransport.TreeName;
                        }
                    }
                }

                if (Row.ManWghInCM.Length > 0)
                {
                    rFindRows = dtCM.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND TerminalName = '" +
                        FmtSQLSelTxt(Row.TerminalName) + "' AND CMName = '" + FmtSQLSelTxt(Row.ManWghInCM) + "'");
                    if (rFindRows.Length > 0)
                    {
                        rDSRow = (BatchDB.ControlModulesRow)rFindRows[0];
                        if (rDSRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_OP_ACTN))
                        {
                            /* Create instance, register, set myParent and add to tree	*/
                            iChild = GetTreeIdx(Form1.MODULE_TYPE.CM_MAN);
                            String sManStepCM = Language.GetString(4599);
                            Node.Nodes.Insert((int)iChild, sManStepCM, sManStepCM);
                            // The operator-action child gets its form type in the constructor and
                            // its ModuleType before Load, while the other children get ModuleType
                            // after Load.
                            m_rCMMan = new CM_OperActn(Form1.FormType.TP_MANWGHCM);
                            m_rCMMan.ModuleType = Form1.MODULE_TYPE.CM_MAN;
                            m_rCMMan.Load(MainForm, Node.Nodes[(int)iChild], rDSRow);
                            m_rCMMan.MyParent = this;
                            Node.Nodes[(int)iChild].Text = m_rCMMan.TreeName;
                            Node.Nodes[(int)iChild].Name = m_rCMMan.TreeName;
                        }
                    }
                }
                if (Row.Aux1CM.Length > 0)
                {
                    rFindRows = dtCM.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND TerminalName = '" +
                        FmtSQLSelTxt(Row.TerminalName) + "' AND CMName = '" + FmtSQLSelTxt(Row.Aux1CM) + "'");
                    if (rFindRows.Length > 0)
                    {
                        rDSRow = (BatchDB.ControlModulesRow)rFindRows[0];
                        if (rDSRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_AUX))
                        {
                            /* Create instance, register, set myParent and add to tree	*/
                            iChild = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX1);
                            Node.Nodes.Insert((int)iChild, Language.GetString(4176), Language.GetString(4176));
                            m_rCMAux1 = new CM_Aux();
                            m_rCMAux1.Load(MainForm, Node.Nodes[(int)iChild], rDSRow);
                            m_rCMAux1.MyParent = this;
                            m_rCMAux1.ModuleType = Form1.MODULE_TYPE.CM_AUX1;
                            Node.Nodes[(int)iChild].Text = m_rCMAux1.TreeName;
                            Node.Nodes[(int)iChild].Name = m_rCMAux1.TreeName;
                        }
                    }
                }
                if (Row.Aux2CM.Length > 0)
                {
                    rFindRows = dtCM.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND TerminalName = '" +
                        FmtSQLSelTxt(Row.TerminalName) + "' AND CMName = '" + FmtSQLSelTxt(Row.Aux2CM) + "'");

                    if (rFindRows.Length > 0)
                    {
                        rDSRow = (BatchDB.ControlModulesRow)rFindRows[0];
                        if (rDSRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_AUX))
                        {
                            /* Create instance, register, set myParent and add to tree	*/
                            iChild = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX2);
                            Node.Nodes.Insert((int)iChild, Language.GetString(4177), Language.GetString(4177));
                            m_rCMAux2 = new CM_Aux();
                            m_rCMAux2.Load(MainForm, Node.Nodes[(int)iChild], rDSRow);
                            m_rCMAux2.MyParent = this;
                            m_rCMAux2.ModuleType = Form1.MODULE_TYPE.CM_AUX2;
                            Node.Nodes[(int)iChild].Text = m_rCMAux2.TreeName;
                            Node.Nodes[(int)iChild].Name = m_rCMAux2.TreeName;
                        }
                    }
                }
                if (Row.Aux3CM.Length > 0)
                {
                    rFindRows = dtCM.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND TerminalName = '" +
                        FmtSQLSelTxt(Row.TerminalName) + "' AND CMName = '" + FmtSQLSelTxt(Row.Aux3CM) + "'");

                    if (rFindRows.Length > 0)
                    {
                        rDSRow = (BatchDB.ControlModulesRow)rFindRows[0];
                        if (rDSRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_AUX))
                        {
                            /* Create instance, register, set myParent and add to tree	*/
                            iChild = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX3);
                            Node.Nodes.Insert((int)iChild, Language.GetString(4178), Language.GetString(4178));
                            m_rCMAux3 = new CM_Aux();
                            m_rCMAux3.Load(MainForm, Node.Nodes[(int)iChild], rDSRow);
                            m_rCMAux3.MyParent = this;
                            m_rCMAux3.ModuleType = Form1.MODULE_TYPE.CM_AUX3;
                            Node.Nodes[(int)iChild].Text = m_rCMAux3.TreeName;
                            Node.Nodes[(int)iChild].Name = m_rCMAux3.TreeName;
                        }
                    }
                }
                if (Row.Aux4CM.Length > 0)
                {
                    rFindRows = dtCM.Select("ProjName = '" + FmtSQLSelTxt(Row.ProjName) + "' AND TerminalName = '" +
                        FmtSQLSelTxt(Row.TerminalName) + "' AND CMName = '" + FmtSQLSelTxt(Row.Aux4CM) + "'");

                    if (rFindRows.Length > 0)
                    {
                        rDSRow = (BatchDB.ControlModulesRow)rFindRows[0];
                        if (rDSRow.RecType == Form1.RecTypeString(Form1.REC_TYPE.RT_CM_AUX))
                        {
                            /* Create instance, register, set myParent and add to tree	*/
                            iChild = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX4);
                            Node.Nodes.Insert((int)iChild, Language.GetString(4179), Language.GetString(4179));
                            m_rCMAux4 = new CM_Aux();
                            m_rCMAux4.Load(MainForm, Node.Nodes[(int)iChild], rDSRow);
                            m_rCMAux4.MyParent = this;
                            m_rCMAux4.ModuleType = Form1.MODULE_TYPE.CM_AUX4;
                            Node.Nodes[(int)iChild].Text = m_rCMAux4.TreeName;
                            Node.Nodes[(int)iChild].Name = m_rCMAux4.TreeName;
                        }
                    }
                }
                // The node is expanded only when every lookup finishes without an exception.
                Node.Expand();
            }
            catch (Exception ex)
            {
                // An exception stops the remaining lookups, but children created before it stay in
                // place and in the tree.
                MessageBox.Show(Language.GetString(4173) + "\r\n" + ex.Message, Language.GetString(728));
            }
        }
        /****************************************************************
        *   ROUTINE:    NewCM
        *   
        *   DESCRIPTION:Create new control module dependent on type
        *           
        *****************************************************************/
        public override int NewCM(Form1.MODULE_TYPE eType, bool fEdit)
        {
            // Creates the child for the requested slot only if that slot is empty. It inserts a
            // tree node, loads a new record under an ID built from the module name and a slot
            // number, then on success saves the child, writes its ID into the row's link column
            // and renames the node. It returns OK only when a child was created; an occupied slot
            // or an unlisted type returns 0.
            int nRV = 0;
            int nTreeIdx = -1;
            int iWgtNo = 0;
            string sID = "";

            switch (eType)
            {
                case Form1.MODULE_TYPE.CM_FLOW_METER:
                    // When the slot is already filled nothing is created, nRV stays 0, and neither
                    // the save nor the selection below runs.
                    if (m_rCMWgh == null)
                    {
                        // The slot number builds the child ID and is also cast to MODULE_TYPE for
                        // the child's ModuleType, so it must be the number of the MODULE_TYPE
                        // value meant for this slot.
                        iWgtNo = 14;
                        nTreeIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_FLOW_METER);
                        m_rCMWgh = new CM_FlwMtr();
                        // ToString("00") pads the number to two digits: with EMName "FM1" the
                        // flow-meter child gets ID "FM114" and aux 1, number 7, gets "FM107".
                        sID = Row.EMName + iWgtNo.ToString("00");
                        String sWgtCM = Language.GetString(4598);

                        // The node is inserted before Load because the child is loaded with that
                        // node as its own.
                        Node.Nodes.Insert((int)nTreeIdx, sWgtCM, sWgtCM);
                        nRV = m_rCMWgh.Load(MainForm, Node.Nodes[(int)nTreeIdx], Row.ProjName, Row.TerminalName, sID);
                        // The description, module type and link column are set only when Load
                        // returns OK.
                        if (nRV == OK)
                        {
                            m_rCMWgh.MyParent = this;
                            m_rCMWgh.Description = sWgtCM;
                            m_rCMWgh.ModuleType = (Form1.MODULE_TYPE)iWgtNo;
                            m_rCMWgh.Save();
                            // Storing the child's ID in the link column is what lets
                            // LoadControlModules find the child on the next load.
                            Row.WghInCM = m_rCMWgh.ID;

                            Node.Nodes[(int)nTreeIdx].Text = m_rCMWgh.TreeName;
                            Node.Nodes[(int)nTreeIdx].Name = m_rCMWgh.TreeName;
                        }
                    }
                    break;
                case Form1.MODULE_TYPE.CM_TRANSPORT:
                    if (m_rCMTransport == null)
                    {
                        iWgtNo = 15;
                        nTreeIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_TRANSPORT);
                        m_rCMTransport = new CM_TransHdr();
                        sID = Row.EMName + iWgtNo.ToString("00");
                        String sTransCM = Language.GetString(4600);

                        Node.Nodes.Insert((int)nTreeIdx, sTransCM, sTransCM);
                        nRV = m_rCMTransport.Load(MainForm, Node.Nodes[(int)nTreeIdx], Row.ProjName, Row.TerminalName, sID);
                        if (nRV == OK)
                        {
                            m_rCMTransport.MyParent = this;
                            m_rCMTransport.Description = sTransCM;
                            m_rCMTransport.ModuleType = (Form1.MODULE_TYPE)iWgtNo;
                            m_rCMTransport.Save();
                            Row.WghInTransportHdrCM = m_rCMTransport.ID;

                            Node.Nodes[(int)nTreeIdx].Text = m_rCMTransport.TreeName;
                            Node.Nodes[(int)nTreeIdx].Name = m_rCMTransport.TreeName;
                        }
                    }
                    break;
                case Form1.MODULE_TYPE.CM_MAN:
                    if (m_rCMMan == null)
                    {
                        iWgtNo = 16;
                        nTreeIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_MAN);
                        m_rCMMan = new CM_OperActn(Form1.FormType.TP_MANWGHCM);
                        sID = Row.EMName + iWgtNo.ToString("00");
                        String sWgtCM = Language.GetString(4599);

                        Node.Nodes.Insert((int)nTreeIdx, sWgtCM, sWgtCM);
                        nRV = m_rCMMan.Load(MainForm, Node.Nodes[(int)nTreeIdx], Row.ProjName, Row.TerminalName, sID);
                        if (nRV == OK)
                        {
                            m_rCMMan.MyParent = this;
                            m_rCMMan.Description = sWgtCM;
                            m_rCMMan.ModuleType = (Form1.MODULE_TYPE)iWgtNo;
                            m_rCMMan.Save();
                            Row.ManWghInCM = m_rCMMan.ID;

                            Node.Nodes[(int)nTreeIdx].Text = m_rCMMan.TreeName;
                            Node.Nodes[(int)nTreeIdx].Name = m_rCMMan.TreeName;
                        }
                    }
                    break;
                case Form1.MODULE_TYPE.CM_AUX1:
                    if (m_rCMAux1 == null)
                    {
                        iWgtNo = 7;
                        nTreeIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX1);
                        m_rCMAux1 = new CM_Aux();
                        sID = Row.EMName + iWgtNo.ToString("00");

                        Node.Nodes.Insert((int)nTreeIdx, Language.GetString(4176), Language.GetString(4176));
                        nRV = m_rCMAux1.Load(MainForm, Node.Nodes[(int)nTreeIdx], Row.ProjName, Row.TerminalName, sID);
                        if (nRV == OK)
                        {
                            m_rCMAux1.MyParent = this;
                            m_rCMAux1.Description = Language.GetString(4176);
                            m_rCMAux1.ModuleType = (Form1.MODULE_TYPE)iWgtNo;
                            m_rCMAux1.Save();
                            Row.Aux1CM = m_rCMAux1.ID;

                            Node.Nodes[(int)nTreeIdx].Text = m_rCMAux1.TreeName;
                            Node.Nodes[(int)nTreeIdx].Name = m_rCMAux1.TreeName;
                        }
                    }
                    break;
                case Form1.MODULE_TYPE.CM_AUX2:
                    if (m_rCMAux2 == null)
                    {
                        iWgtNo = 8;
                        nTreeIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX2);
                        m_rCMAux2 = new CM_Aux();
                        sID = Row.EMName + iWgtNo.ToString("00");

                        Node.Nodes.Insert((int)nTreeIdx, Language.GetString(4177), Language.GetString(4177));
                        nRV = m_rCMAux2.Load(MainForm, Node.Nodes[(int)nTreeIdx], Row.ProjName, Row.TerminalName, sID);
                        if (nRV == OK)
                        {
                            m_rCMAux2.MyParent = this;
                            m_rCMAux2.Description = Language.GetString(4177);
                            m_rCMAux2.ModuleType = (Form1.MODULE_TYPE)iWgtNo;
                            m_rCMAux2.Save();
                            Row.Aux2CM = m_rCMAux2.ID;

                            Node.Nodes[(int)nTreeIdx].Text = m_rCMAux2.TreeName;
                            Node.Nodes[(int)nTreeIdx].Name = m_rCMAux2.TreeName;
                        }
                    }
                    break;
                case Form1.MODULE_TYPE.CM_AUX3:
                    if (m_rCMAux3 == null)
                    {
                        iWgtNo = 9;
                        nTreeIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX3);
                        m_rCMAux3 = new CM_Aux();
                        sID = Row.EMName + iWgtNo.ToString("00");

                        Node.Nodes.Insert((int)nTreeIdx, Language.GetString(4178), Language.GetString(4178));
                        nRV = m_rCMAux3.Load(MainForm, Node.Nodes[(int)nTreeIdx], Row.ProjName, Row.TerminalName, sID);
                        if (nRV == OK)
                        {
                            m_rCMAux3.MyParent = this;
                            m_rCMAux3.Description = Language.GetString(4178);
                            m_rCMAux3.ModuleType = (Form1.MODULE_TYPE)iWgtNo;
                            m_rCMAux3.Save();
                            Row.Aux3CM = m_rCMAux3.ID;

                            Node.Nodes[(int)nTreeIdx].Text = m_rCMAux3.TreeName;
                            Node.Nodes[(int)nTreeIdx].Name = m_rCMAux3.TreeName;
                        }
                    }
                    break;
                case Form1.MODULE_TYPE.CM_AUX4:
                    if (m_rCMAux4 == null)
                    {
                        iWgtNo = 10;
                        nTreeIdx = GetTreeIdx(Form1.MODULE_TYPE.CM_AUX4);
                        m_rCMAux4 = new CM_Aux();
                        sID = Row.EMName + iWgtNo.ToString("00");

                        Node.Nodes.Insert((int)nTreeIdx, Language.GetString(4179), Language.GetString(4179));
                        nRV = m_rCMAux4.Load(MainForm, Node.Nodes[(int)nTreeIdx], Row.ProjName, Row.TerminalName, sID);
                        if (nRV == OK)
                        {
                            m_rCMAux4.MyParent = this;
                            m_rCMAux4.Description = Language.GetString(4179);
                            m_rCMAux4.ModuleType = (Form1.MODULE_TYPE)iWgtNo;
                            m_rCMAux4.Save();
                            Row.Aux4CM = m_rCMAux4.ID;

                            Node.Nodes[(int)nTreeIdx].Text = m_rCMAux4.TreeName;
                            Node.Nodes[(int)nTreeIdx].Name = m_rCMAux4.TreeName;
                        }
                    }
                    break;
             }
            // Marks the module modified and saves it so that the new link column is written with
            // it.
            if (nRV == OK)
            {
                Modified = true;
                Save();

                // With fEdit set, the new child's node is selected and its form is shown. Import
                // and ImportData pass false so that bulk creation leaves the current view as it
                // is.
                if (fEdit)
                {
                    Node.Expand();

                    MainForm.DisplayNewForm((TreeTag)Node.Nodes[(int)nTreeIdx].Tag);
                    MainForm.m_ProjTree.SelectedNode = Node.Nodes[(int)nTreeIdx];

                    Modified = true;
                }
            }
            return (nRV);
        }
        /****************************************************************
        *   ROUTINE:    Export
        *   
        *   DESCRIPTION:Export to file.
        *           
        *****************************************************************/
        public override int Export(string sDirectory)
        {
            // Writes nothing, not even the children, unless ValidateFields passes, which requires
            // the flow-meter child to exist.
            if (!ValidateFields())
            {
                return 0;
            }
            String sLine = ExportDataString1();
            try
            {
                // Each line is appended to Standard_A4.csv in the given directory, encoded as
                // UTF-16 (Encoding.Unicode). The first write that fails shows a message and stops,
                // so earlier lines stay in the file.
                System.IO.File.AppendAllText(sDirectory + @"\Standard_A4.csv", sLine, Encoding.Unicode);

            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + ex.Message, Language.GetString(728));
                return 0;
            }
            sLine = ExportDataString2();
            try
            {
                System.IO.File.AppendAllText(sDirectory + @"\Standard_A4.csv", sLine, Encoding.Unicode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + ex.Message, Language.GetString(728));
                return 0;
            }
            sLine = ExportDataString3();
            try
            {
                System.IO.File.AppendAllText(sDirectory + @"\Standard_A4.csv", sLine, Encoding.Unicode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.GetString(4171) + "\r\n" + ex.Message, Language.GetString(728));
                return 0;
            }
            // Each existing child exports itself into the same directory after the module's own
            // three lines; the children's return values are not checked.
            if (m_rCMWgh != null)
            {
                m_rCMWgh.Export(sDirectory);
            }
            if (m_rCMTransport != null)
            {
                m_rCMTransport.Export(sDirectory);
            }
            if (m_rCMMan != null)
            {
                m_rCMMan.Export(sDirectory);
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

            // The method returns 0 on every path, so the return value does not show whether
            // anything was written.
            return 0;
        }

        protected override string ExportDataString1()
        {
            // Builds one quoted CSV record of exactly MAX_FLDS (19) fields: 0 ID, 1 description, 2
            // record type, 3 node number, 4 device number, 5 to 7 the flow-meter, transport and
            // operator-action child IDs, 8 empty, 9 to 12 the aux IDs, 13 empty, 14 the custom
            // unit, and 15 to 18 empty.
            String sLine = "\"" + ID;
            sLine += "\",\"" + Description;
            sLine += "\",\"" + Form1.RecTypeString(Form1.REC_TYPE.RT_EM_FLWMTR);
            sLine += "\",\"" + NodeNumber.ToString();
            sLine += "\",\"" + DevNumber.ToString();

            // Each "\",\"" closes one field and opens the next, and a missing child leaves its
            // field empty, so the field positions never shift.
            sLine += "\",\"";
            if (m_rCMWgh != null)
            {
                sLine += m_rCMWgh.ID;
            }
            sLine += "\",\"";
            if (m_rCMTransport != null)
            {
                sLine += m_rCMTransport.ID;
            }
            sLine += "\",\"";
            if (m_rCMMan != null)
            {
                sLine += m_rCMMan.ID;
            }
            // This pair gives an empty field 8, which puts aux 1 at index 9, the index that Import
            // reads it from.
            sLine += "\",\"";

            sLine += "\",\"";
            if (m_rCMAux1 != null)
            {
                sLine += m_rCMAux1.ID;
            }
            sLine += "\",\"";
            if (m_rCMAux2 != null)
            {
                sLine += m_rCMAux2.ID;
            }
            sLine += "\",\"";
            if (m_rCMAux3 != null)
            {
                sLine += m_rCMAux3.ID;
            }
            sLine += "\",\"";
            if (m_rCMAux4 != null)
            {
                sLine += m_rCMAux4.ID;
            }
            sLine += "\",\"";
            sLine += "\",\"";
            // Field 14 is filled only for custom units, for example UnitName "Barrel" with KFactor
            // 10 and ConvFactor 2.5 gives "Barrel COUNTS=10 CONV=2.5", which Import and ImportData
            // split back apart.
            if (Unit >= EM_MeasDev.UnitIdx.CUSTOM)
            {
                sLine += UnitName;
                sLine += " COUNTS=";
                sLine += KFactor.ToString();
                sLine += " CONV=";
                sLine += ConvFactor.ToString();
            }
            sLine += "\",\"";
            sLine += "\",\"";
            sLine += "\",\"";
            sLine += "\",\"";
            // The closing quote is followed by CRLF, so repeated appends to the same file give one
            // record per line.
            sLine += "\"\r\n";

            return (sLine);
        }

        /// <summary>
        /// Validate fields.
        /// </summary>
        /// <returns>true if all valid, otherwise false</returns>
        private bool ValidateFields()
        {
            // Only the flow-meter child is required; the transport, operator-action and aux slots
            // may all be empty.
            bool fRV = true;

            if (m_rCMWgh == null)
            {   
                ShowFieldError(Language.GetString(4598));   
                fRV = false;
            }

            return (fRV);
        }

        private void ShowFieldError(string sField)
        {
            // The message names this module's ID and the missing field, with a carriage return
            // between the two parts.
            string errString = Language.GetString(4601) + " - " + ID;

            errString = errString + "\r" + Language.GetString(4464) + " - " + sField;

            System.Windows.Forms.MessageBox.Show(errString, Language.GetString(728));
        }

        /****************************************************************
        *   ROUTINE:    Import
        *   
        *   DESCRIPTION:Import from file.
        *           
        *****************************************************************/
        public override int Import(string sDirectory, string[] sFields)
        {
            // The record-type field in sFields[2] chooses the branch: the flow meter's own record
            // sets ID, description, node number, children and custom unit; the dynamic-weighing
            // record sets timing and threshold values. Any other type changes nothing but still
            // saves. Both branches expect at least 15 fields, and the method returns 0 in every
            // case.
            if (sFields[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_EM_FLWMTR))
            {
                String sCM_ID = "";

                ID = sFields[0];
                Description = sFields[1];
                try
                {
                    // A node number that is missing or not an Int16 falls back to 1, not 0.
                    NodeNumber = Int16.Parse(sFields[3]);
                }
                catch
                {
                    NodeNumber = 1;
                }
                // Children are read from Standard_A5.csv; if that file is absent, the flow meter
                // is imported with no children.
                if (System.IO.File.Exists(sDirectory + @"\Standard_A5.csv"))
                {
                    string[] lines = System.IO.File.ReadAllLines(sDirectory + @"\Standard_A5.csv", Encoding.Unicode);
                    String[] sRVFields;

                    // The expected child ID is this module's ID followed by the two-digit number
                    // of the slot's MODULE_TYPE, so a MODULE_TYPE value of 7 gives ID followed by
                    // "07".
                    sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_FLOW_METER).ToString("00");
                    if (sFields[5].Trim() == sCM_ID)
                    {   // Wgh control module
                        if (m_rCMWgh == null)
                        {
                            // A child is created only when the link field holds exactly the
                            // expected ID, the slot is still empty and FindCM_ID finds a record of
                            // the right type; the child is created first and then given the found
                            // fields.
                            sRVFields = this.FindCM_ID(lines, sCM_ID, Form1.REC_TYPE.RT_CM_FLWMTR);
                            if (sRVFields != null)
                            {
                                NewCM(Form1.MODULE_TYPE.CM_FLOW_METER, false);
                                m_rCMWgh.Import(sRVFields);
                            }
                        }
                    }
                    sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_TRANSPORT).ToString("00");
                    if (sFields[6].Trim() == sCM_ID)
                    {   // Transport control module
                        if (m_rCMTransport == null)
                        {
                           // Up to three records fill the transport child: the main one, then
                           // TRANSPORT1 and TRANSPORT2. Whichever is found first creates the
                           // child, and the later ones only import into it.
                           sRVFields = this.FindCM_ID(lines, sCM_ID, Form1.REC_TYPE.RT_CM_TRANSPORT);
                            if (sRVFields != null)
                            {
                                NewCM(Form1.MODULE_TYPE.CM_TRANSPORT, false);
                                m_rCMTransport.Import(sRVFields);
                            }
                            sRVFields = this.FindCM_ID(lines, sCM_ID, Form1.REC_TYPE.RT_CM_TRANSPORT1);
                            if (sRVFields != null)
                            {
                                if (m_rCMTransport == null)
                                {
                                    NewCM(Form1.MODULE_TYPE.CM_TRANSPORT, false);
                                }
                                m_rCMTransport.Import1(sRVFields);
                            }
                            sRVFields = this.FindCM_ID(lines, sCM_ID, Form1.REC_TYPE.RT_CM_TRANSPORT2);
                            if (sRVFields != null)
                            {
                                if (m_rCMTransport == null)
                                {
                                    NewCM(Form1.MODULE_TYPE.CM_TRANSPORT, false);
                                }
                                m_rCMTransport.Import2(sRVFields);
                            }
                        }
                    }
                    sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_MAN).ToString("00");
                    if (sFields[7].Trim() == sCM_ID)
                    {   // Manual control module
                        if (m_rCMMan == null)
                        {
                            sRVFields = this.FindCM_ID(lines, sCM_ID, Form1.REC_TYPE.RT_CM_OP_ACTN);
                            if (sRVFields != null)
                            {
                                NewCM(Form1.MODULE_TYPE.CM_MAN, false);
                                m_rCMMan.Import(sRVFields);
                            }
                        }
                    }
                    sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_AUX1).ToString("00");
                    // The aux slots all look for the same RT_CM_AUX record type, so only the
                    // expected ID tells them apart.
                    if (sFields[9].Trim() == sCM_ID)
                    {   // Aux 1 control module
                        if (m_rCMAux1 == null)
                        {
                            sRVFields = this.FindCM_ID(lines, sCM_ID, Form1.REC_TYPE.RT_CM_AUX);
                            if (sRVFields != null)
                            {
                                NewCM(Form1.MODULE_TYPE.CM_AUX1, false);
                                m_rCMAux1.Import(sRVFields);
                            }
                        }
                    }
                    sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_AUX2).ToString("00");
                    if (sFields[10].Trim() == sCM_ID)
                    {   // Aux 2 control module
                        if (m_rCMAux2 == null)
                        {
                            sRVFields = this.FindCM_ID(lines, sCM_ID, Form1.REC_TYPE.RT_CM_AUX);
                            if (sRVFields != null)
                            {
                                NewCM(Form1.MODULE_TYPE.CM_AUX2, false);
                                m_rCMAux2.Import(sRVFields);
                            }
                        }
                    }
                    sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_AUX3).ToString("00");
                    if (sFields[11].Trim() == sCM_ID)
                    {   // Aux 3 control module
                        if (m_rCMAux3 == null)
                        {
                            sRVFields = this.FindCM_ID(lines, sCM_ID, Form1.REC_TYPE.RT_CM_AUX);
                            if (sRVFields != null)
                            {
                                NewCM(Form1.MODULE_TYPE.CM_AUX3, false);
                                m_rCMAux3.Import(sRVFields);
                            }
                        }
                    }
                    sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_AUX4).ToString("00");
                    if (sFields[12].Trim() == sCM_ID)
                    {   // Aux 4 control module
                        if (m_rCMAux4 == null)
                        {
                            sRVFields = this.FindCM_ID(lines, sCM_ID, Form1.REC_TYPE.RT_CM_AUX);
                            if (sRVFields != null)
                            {
                                NewCM(Form1.MODULE_TYPE.CM_AUX4, false);
                                m_rCMAux4.Import(sRVFields);
                            }
                        }
                    }
                }
                // A field-14 value longer than two characters always marks the unit as custom,
                // even when it has no COUNTS= part to split.
                if (sFields[14].Length > 2)
                {
                    Unit = EM_MeasDev.UnitIdx.CUSTOM;
                    // iK must be greater than 0, so a value that starts with COUNTS= and has no
                    // unit name keeps the current UnitName, KFactor and ConvFactor.
                    int iK = sFields[14].IndexOf("COUNTS=");
                    if (iK > 0)
                    {
                        UnitName = sFields[14].Substring(0, iK).Trim();
                        int iConv = sFields[14].IndexOf("CONV=");
                        if (iConv > 0)
                        {
                            int iTmp = 0;
                            // The number runs from the end of "COUNTS=" to the start of "CONV=":
                            // in "Barrel COUNTS=10 CONV=2.5", iK is 7 and iConv is 17, so the
                            // substring starts at 14, is 3 long and gives "10 ".
                            string aTmp = sFields[14].Substring(iK + 7, iConv - iK - 7);

                            // Int32.TryParse accepts the trailing space by default, and when
                            // parsing fails iTmp is set to 0, so KFactor becomes 0.
                            Int32.TryParse(aTmp, out iTmp);
                            KFactor = iTmp;
                            double dTmp = 0.0;

                            aTmp = sFields[14].Substring(iConv + 5);
                            Double.TryParse(aTmp, out dTmp);
                            ConvFactor = dTmp;
                        }
                    }
                }
            }
            else if (sFields[2] == Form1.RecTypeString(Form1.REC_TYPE.RT_EM_DYN_WGHG))
            {   // Involved in Dyn Wgh, but imports null row
                // Each value that is missing or malformed falls back to 0 by itself, so one bad
                // field does not stop the rest from importing.
                try
                {
                    StableScaleTime = Int16.Parse(sFields[3]);
                }
                catch
                {
                    StableScaleTime = 0;   
                }
                try
                {
                    FeedOverrideTime = Int16.Parse(sFields[4]);
                }
                catch
                {
                    FeedOverrideTime = 0;
                }
                try
                {
                    MinSlowStepTime = Int16.Parse(sFields[5]);
                }
                catch
                {
                    MinSlowStepTime = 0;
                }
                try
                {
                    OVLPFeedAloneTime = Int16.Parse(sFields[6]);
                }
                catch
                {
                    OVLPFeedAloneTime = 0;   
                }
                try
                {
                    OVLPTimeTolerance = Int16.Parse(sFields[7]);
                }
                catch
                {
                    OVLPTimeTolerance = 0;
                }
                try
                {
                    ZeroFlowThreshold = Double.Parse(sFields[8]);
                }
                catch
                {
                    ZeroFlowThreshold = 0.0;   
                }
                try
                {
                    UnstableDevFlowThresh = Double.Parse(sFields[9]);
                }
                catch
                {
                    UnstableDevFlowThresh = 0.0;
                }
                // Field 10 holds the minimum addition, then a space, then its unit name; only the
                // first two parts of the split are used.
                string sTmp = sFields[10];
                string[] units = sTmp.Split(' ');

                try
                {
                    MinimumAdd = Double.Parse(units[0]);
                }
                catch
                {
                    MinimumAdd = 0.0;
                }
                // Without a unit part, the current Unit is kept.
                if (units.Length > 1)
                {
                    Unit = UnitsEnum(units[1]);
                }                
                try
                {
                    MaxUnitSize = Double.Parse(sFields[11]);
                }
                catch
                {
                    MaxUnitSize = 0.0;
                }
                // Field 12 is not read in this branch.
                try
                {
                    MinQiFlowRateThresh = Double.Parse(sFields[13]);
                }
                catch
                {
                    MinQiFlowRateThresh = 0.0;
                }
            }

            // The save runs for every record type, even one that matched neither branch.
            Save();
            return (0);
        }
        /****************************************************************
 *   ROUTINE:    Import
 *   
 *   DESCRIPTION:Import from a marshalled array
 *           
 *****************************************************************/
        protected override int ImportData(string[] sLines)
        {
            // Restores the module from the lines written by the serializedData getter, read by the
            // same slot indexes. The module keeps its current ID, and every restored child is
            // given an ID built from that ID, so a pasted copy does not take the source module's
            // child IDs.
            String[] sEMFields = m_Helper.ParseCsvLine(sLines[0], MAX_FLDS);
            String[] sNullFields = m_Helper.ParseCsvLine(sLines[1], MAX_FLDS);
            String[] sEMFMFields = m_Helper.ParseCsvLine(sLines[2], MAX_FLDS);
            String[] sCM1Fields = m_Helper.ParseCsvLine(sLines[3], MAX_FLDS);
            String[] sCM2Fields = m_Helper.ParseCsvLine(sLines[4], MAX_FLDS);
            String[] sCM3Fields = m_Helper.ParseCsvLine(sLines[5], MAX_FLDS);
            String[] sCM4Fields = m_Helper.ParseCsvLine(sLines[6], MAX_FLDS);
            String[] sCM5Fields = m_Helper.ParseCsvLine(sLines[7], MAX_FLDS);
            String[] sCM6Fields = m_Helper.ParseCsvLine(sLines[8], MAX_FLDS);
            String[] sCM7Fields = m_Helper.ParseCsvLine(sLines[9], MAX_FLDS);
            String[] sCM8Fields = m_Helper.ParseCsvLine(sLines[10], MAX_FLDS);
            string sCM_ID = "";

            // sEMFields[0] is not copied into ID, which is why the child IDs below come from this
            // module's own ID.
            Description = sEMFields[1];
            try
            {
                NodeNumber = Int16.Parse(sEMFields[3]);
            }
            catch
            {
                NodeNumber = 1;
            }

            // Parses the custom unit the same way Import does, with the same COUNTS= and CONV=
            // positions.
            if (sEMFields[14].Length > 2)
            {
                Unit = EM_MeasDev.UnitIdx.CUSTOM;
                int iK = sEMFields[14].IndexOf("COUNTS=");
                if (iK > 0)
                {
                    UnitName = sEMFields[14].Substring(0, iK).Trim();
                    int iConv = sEMFields[14].IndexOf("CONV=");
                    if (iConv > 0)
                    {
                        int iTmp = 0;
                        string aTmp = sEMFields[14].Substring(iK + 7, iConv - iK - 7);

                        Int32.TryParse(aTmp, out iTmp);
                        KFactor = iTmp;
                        double dTmp = 0.0;

                        aTmp = sEMFields[14].Substring(iConv + 5);
                        Double.TryParse(aTmp, out dTmp);
                        ConvFactor = dTmp;
                    }
                }
            }

            sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_FLOW_METER).ToString("00");
            // A child is rebuilt only when the first parsed field of its line has exactly three
            // characters; other values, including a line for a missing child, leave the slot as it
            // is.
            if (sCM1Fields[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_FLOW_METER, false);
                // The first field is overwritten with the new child ID before the setter is
                // assigned, so the restored child takes this module's naming and not the source's.
                sCM1Fields[0] = sCM_ID;
                m_rCMWgh.serializedData = sCM1Fields;
            }
            sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_TRANSPORT).ToString("00");                 
            // The transport child is rebuilt only when both of its lines pass the length check,
            // and both get the same new ID.
            if (sCM2Fields[0].Length == 3 && sCM3Fields[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_TRANSPORT, false);
                sCM2Fields[0] = sCM3Fields[0] = sCM_ID;
                m_rCMTransport.serializedData = sCM2Fields;
                m_rCMTransport.serializedData1 = sCM3Fields;
            }
            sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_MAN).ToString("00");                 
            if (sCM4Fields[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_MAN, false);
                sCM4Fields[0] = sCM_ID;
                m_rCMMan.serializedData = sCM4Fields;
            }
            sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_AUX1).ToString("00");            
            if (sCM5Fields[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_AUX1, false);
                sCM5Fields[0] = sCM_ID;
                m_rCMAux1.serializedData = sCM5Fields;
            }
            sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_AUX2).ToString("00");          
            if (sCM6Fields[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_AUX2, false);
                sCM6Fields[0] = sCM_ID;
                m_rCMAux2.serializedData = sCM6Fields;
            }
            sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_AUX3).ToString("00");       
            if (sCM7Fields[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_AUX3, false);
                sCM7Fields[0] = sCM_ID;
                m_rCMAux3.serializedData = sCM7Fields;
            }
            sCM_ID = ID + ((int)Form1.MODULE_TYPE.CM_AUX4).ToString("00");        
            if (sCM8Fields[0].Length == 3)
            {
                NewCM(Form1.MODULE_TYPE.CM_AUX4, false);
                sCM8Fields[0] = sCM_ID;
                m_rCMAux4.serializedData = sCM8Fields;
            }

            if (sNullFields[0] == "1" || sNullFields[0] == "2" || sNullFields[0] == "3" || sNullFields[0] == "4") // Dyn Wgh
            {
                try
                {
                    StableScaleTime = Int16.Parse(sNullFields[3]);
                }
                catch
                {
                    StableScaleTime = 0;
                }
                try
                {
                    FeedOverrideTime = Int16.Parse(sNullFields[4]);
                }
                catch
                {
                    FeedOverrideTime = 0;
                }
                try
                {
                    MinSlowStepTime = Int16.Parse(sNullFields[5]);
                }
                catch
                {
                    MinSlowStepTime = 0;
                }
                try
                {
                    OVLPFeedAloneTime = Int16.Parse(sNullFields[6]);
                }
                catch
                {
                    OVLPFeedAloneTime = 0;
                }
                try
                {
                    OVLPTimeTolerance = Int16.Parse(sNullFields[7]);
                }
                catch
                {
                    OVLPTimeTolerance = 0;
                }
                try
                {
                    ZeroFlowThreshold = Double.Parse(sNullFields[8]);
                }
                catch
                {
                    ZeroFlowThreshold = 0.0;
                }
                try
                {
                    UnstableDevFlowThresh = Double.Parse(sNullFields[9]);
                }
                catch
                {
                    UnstableDevFlowThresh = 0.0;
                }
                // Unlike Import, field 10 is parsed as a whole, with no unit suffix split off, so
                // a value such as "5 kg" falls back to 0.
                try
                {
                    MinimumAdd = Double.Parse(sNullFields[10]);
                }
                catch
                {
                    MinimumAdd = 0.0;
                }
                try
                {
                    MaxUnitSize = Double.Parse(sNullFields[11]);
                }
                catch
                {
                    MaxUnitSize = 0.0;
                }
                try
                {
                    MinQiFlowRateThresh = Double.Parse(sNullFields[13]);
                }
                catch
                {
                    MinQiFlowRateThresh = 0.0;
                }
            }

            // The result is saved once, after all children and fields have been restored.
            Save();
            return (0);
        }
        /****************************************************************
*   ROUTINE:    PasteCM
*   
*   DESCRIPTION:Paste the CM into this object
*           
*****************************************************************/
        public override object PasteCM(Form1.MODULE_TYPE eType, string[] cmData, string sID)
        {
            // Overwrites the existing child of the given type with pasted data and returns it. It
            // never creates a child, so it returns null when the slot is empty or the type is not
            // one of the seven.
            CSVHelper CSVHelper = new CSVHelper();
            string[] lineParsed;
            string[] lineParsed2; 
            
            switch (eType)
            {
                case Form1.MODULE_TYPE.CM_AUX1:
                    // Most types hand cmData to the child's serializedData setter unchanged, so
                    // any ID the data carries is not replaced here.
                    if(m_rCMAux1 != null)
                    {
                        m_rCMAux1.serializedData = cmData;
                        return m_rCMAux1;
                    }
                    break;
                case Form1.MODULE_TYPE.CM_AUX2:
                    if(m_rCMAux2 != null)
                    {
                        m_rCMAux2.serializedData = cmData;
                        return m_rCMAux2;
                    }
                    break;
                case Form1.MODULE_TYPE.CM_AUX3:
                    if (m_rCMAux3 != null)
                    {
                        m_rCMAux3.serializedData = cmData;
                        return m_rCMAux3;
                    }
                    break;
                case Form1.MODULE_TYPE.CM_AUX4:
                    if (m_rCMAux4 != null)
                    {
                        m_rCMAux4.serializedData = cmData;
                        return m_rCMAux4;
                    }
                    break;
                case Form1.MODULE_TYPE.CM_FLOW_METER:
                    if (m_rCMWgh != null)
                    {
                        m_rCMWgh.serializedData = cmData;
                        return m_rCMWgh;
                    }
                    break;
                case Form1.MODULE_TYPE.CM_MAN:                    
                    if (m_rCMMan != null)
                    {
                        m_rCMMan.serializedData = cmData;
                        return m_rCMMan;
                    }
                    break;
                case Form1.MODULE_TYPE.CM_TRANSPORT:                 
                    if (m_rCMTransport != null)
                    {
                        // Transport data is two CSV lines; both are parsed into MAX_FLDS fields
                        // and their first field is replaced by sID before the child's two setters
                        // get them.
                        lineParsed = CSVHelper.ParseCsvLine(cmData[0], MAX_FLDS);
                        lineParsed2 = CSVHelper.ParseCsvLine(cmData[1], MAX_FLDS);
                        lineParsed[0] = sID;
                        lineParsed2[0] = sID;
                        m_rCMTransport.serializedData = lineParsed;
                        m_rCMTransport.serializedData1 = lineParsed2;
                        return m_rCMTransport;
                    }
                    break;
            }
            // Reached only when the requested slot has no child.
            return (null);
        }
        #region Flow Meter-specific Db Field Access
        /******************************************************************************
        *	PROPERTY:	KFactor
        *	
        *	DESCRIPTION: Number of increments of Wt_Cell counts per each recorded unit.
        *****************************************************************************/
        public Int32 KFactor
        {
            // Reading the row can throw, for example on a null column; the getter then returns 1,
            // not 0.
            get
            {                
                try
                {
                    return (Row.KFactor);    
                }
                catch
                {
                    return (1);
                }
            }
            set
            {
                // The change is logged, the row written and Modified set only when the value
                // really changes; the logged old value comes from the getter, so it can be the
                // fallback 1.
                if (KFactor != value)
                {
                    PostFieldChange("KFactor", KFactor.ToString(), value.ToString());
                    Row.KFactor = value;
                    Modified = true;
                }
            }
        }
        /*************************************************************
        *	Enum:	            GetGramsPerUnit
        *	
        *	DESCRIPTION:	    Get the grams per unit
        *************************************************************/
        public override double GetGramsPerUnit(UnitIdx eUnit)
        {
            // Gives grams per unit for the volume units, using a water density of 0.999014 g/cm³.
            // Every other unit is handled by the base class.
            switch (eUnit)
            {                
                case UnitIdx.GALLON:
                    // In order to convert to Grams: 1 Gallon of water = 3.782 Liter --> 3.782 (liter/gallon) *1000 (cm^3/liter) *0.999 (grams/cm^3) = 3781.6 grams/gallon
                    return 3781.679;         
                // 1000 cm³ × 0.999014 g/cm³ = 999.014 grams per liter.
                case UnitIdx.LITER:
                    return 999.014;
                case UnitIdx.FLUID_OUNCE:
                    // In order to convert to Grams: 1 US liquid ounces= 29.500 milliliters --> 29.5 (milliliters/oz) *1 (cm^3/milliliter) *0.999 (grams/cm^3) = 29.5 grams/oz
                    return 29.544;         
                // One thousandth of the liter value.
                case UnitIdx.CUBIC_CENTIMETER:
                    return 0.999014;     
                default:
                    return base.GetGramsPerUnit(eUnit);
            }
        }
        /******************************************************************************
        *	PROPERTY:	Units
        *	
        * DESCRIPTION: Flow Meters cognizant of changes and can update convfactor.
        *****************************************************************************/
        public override String Units
        {
            get
            {
                return base.Units;
            }
            // Sets the base unit only when the text changes. Then, for units after CUSTOM in the
            // enum, it recomputes ConvFactor and saves only when the factor differs. CUSTOM itself
            // and units before it leave ConvFactor alone.
            set
            {
                if (base.Units != value)
                {
                    base.Units = value;
                    if (Unit > UnitIdx.CUSTOM)
                    {
                        double dCF = GetConvertFactor(Unit);

                        // Comparing first avoids a save when the factor is already correct.
                        if (dCF != ConvFactor)
                        {
                            ConvFactor = dCF;
                            Save();
                        }
                    }
                }
            }
        }
        /*************************************************************
        *	Sub:	            GetConvertFactor
        *	
        *	DESCRIPTION:	    Get the conversion factor from a unit
        *************************************************************/
        public double GetConvertFactor(UnitIdx srcUnit)
        {
            // The result is the grams per unit of srcUnit divided by the grams per unit of the
            // unit named by Units. For example, a gallon against a liter gives 3781.679 / 999.014
            // ≈ 3.7854, and a fluid ounce against a liter gives 29.544 / 999.014 ≈ 0.02957.
            double dTmp = 1.0 * GetGramsPerUnit(srcUnit);

            // The divisor comes from the Units string through UnitsEnum, not from the Unit
            // property, so the two must name the same unit for the ratio to mean what it should.
            dTmp = dTmp / GetGramsPerUnit(UnitsEnum(Units));
            return (dTmp);
        }
        #endregion Flow Meter-specific
        #endregion Methods
    }
}
