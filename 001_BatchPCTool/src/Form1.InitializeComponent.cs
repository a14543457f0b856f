/*
 * Builds the main MDI window's menu strip, left-docked project tree and splitter, and wires their
 * events to handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Layout stays suspended until every item is configured, and the Reports menu starts
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Form1));
            menuStrip1 = new MenuStrip();
            MenuItem_File = new ToolStripMenuItem();
            MenuItem_Login = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            MenuItem_Project_Open = new ToolStripMenuItem();
            MenuItem_Project_New = new ToolStripMenuItem();
            MenuItem_Project_Delete = new ToolStripMenuItem();
            MenuItem_Project_Close = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            MenuItem_File_Exit = new ToolStripMenuItem();
            MenuItem_Edit = new ToolStripMenuItem();
            MenuItem_Edit_New = new ToolStripMenuItem();
            MenuItem_New_Terminal = new ToolStripMenuItem();
            MenuItem_New_EquipModule = new ToolStripMenuItem();
            MenuItem_New_EMScale = new ToolStripMenuItem();
            MenuItem_New_CMWghIn = new ToolStripMenuItem();
            MenuItem_New_CMWiTransHdr = new ToolStripMenuItem();
            MenuItem_New_CMWiManOprActn = new ToolStripMenuItem();
            MenuItem_New_CMWghOut = new ToolStripMenuItem();
            MenuItem_New_CMWOTransHdr = new ToolStripMenuItem();
            MenuItem_New_CMWOManOprActn = new ToolStripMenuItem();
            MenuItem_New_CMAux1 = new ToolStripMenuItem();
            MenuItem_New_CMAux2 = new ToolStripMenuItem();
            MenuItem_New_CMAux3 = new ToolStripMenuItem();
            MenuItem_New_CMAux4 = new ToolStripMenuItem();
            MenuItem_New_EMFlwMtr = new ToolStripMenuItem();
            MenuItem_New_CMFlwMtr = new ToolStripMenuItem();
            MenuItem_New_CMTransHdr = new ToolStripMenuItem();
            MenuItem_New_CMManOprActn = new ToolStripMenuItem();
            MenuItem_New_CMFMAux1 = new ToolStripMenuItem();
            MenuItem_New_CMFMAux2 = new ToolStripMenuItem();
            MenuItem_New_CMFMAux3 = new ToolStripMenuItem();
            MenuItem_New_CMFMAux4 = new ToolStripMenuItem();
            MenuItem_New_EMOperHold = new ToolStripMenuItem();
            MenuItem_New_CMOperAction = new ToolStripMenuItem();
            MenuItem_New_CMSuperAction = new ToolStripMenuItem();
            MenuItem_New_CMSuperStatus = new ToolStripMenuItem();
            MenuItem_New_MatlPath = new ToolStripMenuItem();
            MenuItem_New_Recipe = new ToolStripMenuItem();
            MenuItem_New_Phase_Matl_Xfer = new ToolStripMenuItem();
            MenuItem_New_Phase_Manual = new ToolStripMenuItem();
            MenuItem_New_Phase_OpHold = new ToolStripMenuItem();
            MenuItem_New_Phase_OpHold_timed = new ToolStripMenuItem();
            MenuItem_New_Phase_OpHold_acknowledge = new ToolStripMenuItem();
            MenuItem_New_Phase_OpHold_entry = new ToolStripMenuItem();
            MenuItem_New_Phase_OpHold_selection = new ToolStripMenuItem();
            MenuItem_New_Phase_OpHold_login = new ToolStripMenuItem();
            MenuItem_New_Phase_OpHold_timedWDiscrete = new ToolStripMenuItem();
            MenuItem_New_Phase_OpHold_acknowledgeWDiscrete = new ToolStripMenuItem();
            MenuItem_New_Phase_Aux = new ToolStripMenuItem();
            MenuItem_New_Phase_Aux_timedPulseWDelay = new ToolStripMenuItem();
            MenuItem_New_Phase_Aux_timesPulseWThresh = new ToolStripMenuItem();
            MenuItem_New_Phase_Aux_pulseBtwnThresh = new ToolStripMenuItem();
            MenuItem_New_Phase_Aux_spanPhases = new ToolStripMenuItem();
            MenuItem_New_Phase_UnitProc = new ToolStripMenuItem();
            MenuItem_New_Phase_Comm = new ToolStripMenuItem();
            MenuItem_New_Phase_Wt_Check = new ToolStripMenuItem();
            MenuItem_New_Phase_Condition = new ToolStripMenuItem();
            MenuItem_New_Phase_Goto = new ToolStripMenuItem();
            MenuItem_New_Phase_HorzBlock = new ToolStripMenuItem();
            MenuItem_New_Phase_NOOP = new ToolStripMenuItem();
            MenuItem_New_Phase_Math = new ToolStripMenuItem();
            MenuItem_New_Phase_Custom = new ToolStripMenuItem();
            MenuItem_New_Order = new ToolStripMenuItem();
            MenuItem_Edit_Cut = new ToolStripMenuItem();
            MenuItem_Edit_Copy = new ToolStripMenuItem();
            MenuItem_Edit_Paste = new ToolStripMenuItem();
            MenuItem_Edit_Delete = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            MenuItem_Edit_Read = new ToolStripMenuItem();
            MenuItem_Edit_Write = new ToolStripMenuItem();
            MenuItem_Edit_Import = new ToolStripMenuItem();
            MenuItem_Edit_Export = new ToolStripMenuItem();
            MenuItem_Reports = new ToolStripMenuItem();
            MenuItem_Reports_Configuration = new ToolStripMenuItem();
            MenuItem_Reports_Configuration_ALL = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            MenuItem_Reports_Configuration_Terminal_List = new ToolStripMenuItem();
            MenuItem_Reports_Configuration_EM_List = new ToolStripMenuItem();
            MenuItem_Reports_Configuration_CM_List = new ToolStripMenuItem();
            MenuItem_Reports_Configuration_MP_List = new ToolStripMenuItem();
            MenuItem_Reports_Configuration_MR_List = new ToolStripMenuItem();
            MenuItem_Reports_Configuration_MR_Details = new ToolStripMenuItem();
            MenuItem_Reports_Configuration_Order_List = new ToolStripMenuItem();
            MenuItem_Reports_Production = new ToolStripMenuItem();
            MenuItem_Reports_Production_Batch_Overview = new ToolStripMenuItem();
            MenuItem_Reports_Production_Batch_Details = new ToolStripMenuItem();
            MenuItem_Reports_Production_Material_Usage = new ToolStripMenuItem();
            MenuItem_Reports_Production_Order_List = new ToolStripMenuItem();
            MenuItem_Reports_Production_Statistics = new ToolStripMenuItem();
            MenuItem_Reports_Audit_Trail = new ToolStripMenuItem();
            MenuItem_Reports_Audit_Trail_Action_Log = new ToolStripMenuItem();
            MenuItem_Reports_Audit_Trail_Change_Log = new ToolStripMenuItem();
            MenuItem_Reports_Audit_Trail_Error_Log = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            MenuItem_Reports_Audit_Trail_Tool_Change_Log = new ToolStripMenuItem();
            MenuItem_Tools = new ToolStripMenuItem();
            MenuItem_Tools_UserAdmin = new ToolStripMenuItem();
            MenuItem_Tools_Config = new ToolStripMenuItem();
            MenuItem_Tools_CfgCustomPhase = new ToolStripMenuItem();
            MenuItem_Tools_HistoryManagement = new ToolStripMenuItem();
            MenuItem_Tools_Export = new ToolStripMenuItem();
            MenuItem_Tools_ExpToolChangeLog = new ToolStripMenuItem();
            MenuItem_Tools_ExpHistory = new ToolStripMenuItem();
            MenuItem_Tools_ExpStatistics = new ToolStripMenuItem();
            MenuItem_Tools_ExpChangeLog = new ToolStripMenuItem();
            MenuItem_Tools_ExpAuditLog = new ToolStripMenuItem();
            MenuItem_Tools_ExpErrorLog = new ToolStripMenuItem();
            MenuItem_Tools_Delete = new ToolStripMenuItem();
            MenuItem_Tools_DelToolChangeLog = new ToolStripMenuItem();
            MenuItem_Tools_DelHistory = new ToolStripMenuItem();
            MenuItem_Tools_DelStatistics = new ToolStripMenuItem();
            MenuItem_Tools_DelChangeLog = new ToolStripMenuItem();
            MenuItem_Tools_DelAuditLog = new ToolStripMenuItem();
            MenuItem_Tools_DelErrorLog = new ToolStripMenuItem();
            MenuItem_Tools_DataManagement = new ToolStripMenuItem();
            MenuItem_Tools_DeleteConfig = new ToolStripMenuItem();
            MenuItem_Tools_DeleteUsers = new ToolStripMenuItem();
            MenuItem_Tools_DeleteProjects = new ToolStripMenuItem();
            MenuItem_Help = new ToolStripMenuItem();
            MenuItem_Help_Help = new ToolStripMenuItem();
            MenuItem_Help_About = new ToolStripMenuItem();
            projTree = new TreeView();
            splitter1 = new Splitter();
            menuStrip1.SuspendLayout();
            SuspendLayout();

            menuStrip1.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            menuStrip1.Items.AddRange(new ToolStripItem[5]
            {
                MenuItem_File,
                MenuItem_Edit,
                MenuItem_Reports,
                MenuItem_Tools,
                MenuItem_Help
            });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new Padding(9, 2, 0, 2);
            menuStrip1.Size = new System.Drawing.Size(1016, 26);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";

            MenuItem_File.DropDownItems.AddRange(new ToolStripItem[8]
            {
                MenuItem_Login,
                toolStripSeparator2,
                MenuItem_Project_Open,
                MenuItem_Project_New,
                MenuItem_Project_Delete,
                MenuItem_Project_Close,
                toolStripSeparator1,
                MenuItem_File_Exit
            });
            MenuItem_File.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MenuItem_File.Name = "MenuItem_File";
            MenuItem_File.Size = new System.Drawing.Size(46, 22);
            MenuItem_File.Text = "File";

            MenuItem_Login.Name = "MenuItem_Login";
            MenuItem_Login.Size = new System.Drawing.Size(175, 22);
            MenuItem_Login.Text = "Login";
            MenuItem_Login.Click += MenuItem_Login_Click;
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(172, 6);

            MenuItem_Project_Open.Image = Properties.Resources.openHS;
            MenuItem_Project_Open.Name = "MenuItem_Project_Open";
            MenuItem_Project_Open.Size = new System.Drawing.Size(175, 22);
            MenuItem_Project_Open.Text = "Open Project";
            MenuItem_Project_Open.DropDownItemClicked += MenuItem_Project_Open_DropDownItemClicked;

            MenuItem_Project_New.Name = "MenuItem_Project_New";
            MenuItem_Project_New.Size = new System.Drawing.Size(175, 22);
            MenuItem_Project_New.Text = "New Project";
            MenuItem_Project_New.Click += MenuItem_Project_New_Click;

            MenuItem_Project_Delete.Image = Properties.Resources.DeleteHS;
            MenuItem_Project_Delete.Name = "MenuItem_Project_Delete";
            MenuItem_Project_Delete.Size = new System.Drawing.Size(175, 22);
            MenuItem_Project_Delete.Text = "Delete Project";
            MenuItem_Project_Delete.Click += MenuItem_Project_Delete_Click;

            MenuItem_Project_Close.Name = "MenuItem_Project_Close";
            MenuItem_Project_Close.Size = new System.Drawing.Size(175, 22);
            MenuItem_Project_Close.Text = "Close Project";
            MenuItem_Project_Close.Click += MenuItem_Project_Close_Click;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(172, 6);

            MenuItem_File_Exit.Name = "MenuItem_File_Exit";
            MenuItem_File_Exit.Size = new System.Drawing.Size(175, 22);
            MenuItem_File_Exit.Text = "Exit";
            MenuItem_File_Exit.Click += MenuItem_File_Exit_Click;

            MenuItem_Edit.DropDownItems.AddRange(new ToolStripItem[10]
            {
                MenuItem_Edit_New,
                MenuItem_Edit_Cut,
                MenuItem_Edit_Copy,
                MenuItem_Edit_Paste,
                MenuItem_Edit_Delete,
                toolStripSeparator4,
                MenuItem_Edit_Read,
                MenuItem_Edit_Write,
                MenuItem_Edit_Import,
                MenuItem_Edit_Export
            });
            MenuItem_Edit.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MenuItem_Edit.Name = "MenuItem_Edit";
            MenuItem_Edit.Size = new System.Drawing.Size(48, 22);
            MenuItem_Edit.Text = "Edit";

            MenuItem_Edit_New.DropDownItems.AddRange(new ToolStripItem[5]
            {
                MenuItem_New_Terminal,
                MenuItem_New_EquipModule,
                MenuItem_New_MatlPath,
                MenuItem_New_Recipe,
                MenuItem_New_Order
            });
            MenuItem_Edit_New.Name = "MenuItem_Edit_New";
            MenuItem_Edit_New.Size = new System.Drawing.Size(180, 22);
            MenuItem_Edit_New.Text = "New";

            MenuItem_New_Terminal.Name = "MenuItem_New_Terminal";
            MenuItem_New_Terminal.Size = new System.Drawing.Size(206, 22);
            MenuItem_New_Terminal.Text = "Terminal";
            MenuItem_New_Terminal.Click += MenuItem_New_Terminal_Click;

            MenuItem_New_EquipModule.DropDownItems.AddRange(new ToolStripItem[3]
            {
                MenuItem_New_EMScale,
                MenuItem_New_EMFlwMtr,
                MenuItem_New_EMOperHold
            });
            MenuItem_New_EquipModule.Name = "MenuItem_New_EquipModule";
            MenuItem_New_EquipModule.Size = new System.Drawing.Size(206, 22);
            MenuItem_New_EquipModule.Text = "Equipment Module";

            MenuItem_New_EMScale.DropDownItems.AddRange(new ToolStripItem[10]
            {
                MenuItem_New_CMWghIn,
                MenuItem_New_CMWiTransHdr,
                MenuItem_New_CMWiManOprActn,
                MenuItem_New_CMWghOut,
                MenuItem_New_CMWOTransHdr,
                MenuItem_New_CMWOManOprActn,
                MenuItem_New_CMAux1,
                MenuItem_New_CMAux2,
                MenuItem_New_CMAux3,
                MenuItem_New_CMAux4
            });
            MenuItem_New_EMScale.Name = "MenuItem_New_EMScale";
            MenuItem_New_EMScale.Size = new System.Drawing.Size(174, 22);
            MenuItem_New_EMScale.Text = "Scale Unit";
            MenuItem_New_EMScale.Click += MenuItem_New_EMScale_Click;

            MenuItem_New_CMWghIn.Name = "MenuItem_New_CMWghIn";
            MenuItem_New_CMWghIn.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMWghIn.Text = "Wgh In CM";
            MenuItem_New_CMWghIn.Click += MenuItem_New_CMWghIn_Click;

            MenuItem_New_CMWiTransHdr.Name = "MenuItem_New_CMWiTransHdr";
            MenuItem_New_CMWiTransHdr.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMWiTransHdr.Text = "WI Transport Hdr CM";
            MenuItem_New_CMWiTransHdr.Click += MenuItem_New_CMWiTransHdr_Click;

            MenuItem_New_CMWiManOprActn.Name = "MenuItem_New_CMWiManOprActn";
            MenuItem_New_CMWiManOprActn.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMWiManOprActn.Text = "WI Man Oper Actn CM";
            MenuItem_New_CMWiManOprActn.Click += MenuItem_New_CMWiManOprActn_Click;

            MenuItem_New_CMWghOut.Name = "MenuItem_New_CMWghOut";
            MenuItem_New_CMWghOut.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMWghOut.Text = "Wgh Out CM";
            MenuItem_New_CMWghOut.Click += MenuItem_New_CMWghOut_Click;

            MenuItem_New_CMWOTransHdr.Name = "MenuItem_New_CMWOTransHdr";
            MenuItem_New_CMWOTransHdr.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMWOTransHdr.Text = "WO Transport Hdr CM";
            MenuItem_New_CMWOTransHdr.Click += MenuItem_New_CMWOTransHdr_Click;

            MenuItem_New_CMWOManOprActn.Name = "MenuItem_New_CMWOManOprActn";
            MenuItem_New_CMWOManOprActn.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMWOManOprActn.Text = "WO Man Oper Actn CM";
            MenuItem_New_CMWOManOprActn.Click += MenuItem_New_CMWOManOprActn_Click;

            MenuItem_New_CMAux1.Name = "MenuItem_New_CMAux1";
            MenuItem_New_CMAux1.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMAux1.Text = "Aux 1 CM";
            MenuItem_New_CMAux1.Click += MenuItem_New_CMAux1_Click;

            MenuItem_New_CMAux2.Name = "MenuItem_New_CMAux2";
            MenuItem_New_CMAux2.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMAux2.Text = "Aux 2 CM";
            MenuItem_New_CMAux2.Click += MenuItem_New_CMAux2_Click;

            MenuItem_New_CMAux3.Name = "MenuItem_New_CMAux3";
            MenuItem_New_CMAux3.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMAux3.Text = "Aux 3 CM";
            MenuItem_New_CMAux3.Click += MenuItem_New_CMAux3_Click;

            MenuItem_New_CMAux4.Name = "MenuItem_New_CMAux4";
            MenuItem_New_CMAux4.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMAux4.Text = "Aux 4 CM";
            MenuItem_New_CMAux4.Click += MenuItem_New_CMAux4_Click;

            MenuItem_New_EMFlwMtr.DropDownItems.AddRange(new ToolStripItem[7]
            {
                MenuItem_New_CMFlwMtr,
                MenuItem_New_CMTransHdr,
                MenuItem_New_CMManOprActn,
                MenuItem_New_CMFMAux1,
                MenuItem_New_CMFMAux2,
                MenuItem_New_CMFMAux3,
                MenuItem_New_CMFMAux4
            });
            MenuItem_New_EMFlwMtr.Name = "MenuItem_New_EMFlwMtr";
            MenuItem_New_EMFlwMtr.Size = new System.Drawing.Size(174, 22);
            MenuItem_New_EMFlwMtr.Text = "Flowmeter";
            MenuItem_New_EMFlwMtr.Click += MenuItem_New_EMFlwMtr_Click;

            MenuItem_New_CMFlwMtr.Name = "MenuItem_New_CMFlwMtr";
            MenuItem_New_CMFlwMtr.Size = new System.Drawing.Size(208, 22);
            MenuItem_New_CMFlwMtr.Text = "Flowmeter CM";
            MenuItem_New_CMFlwMtr.Click += MenuItem_New_CMFlwMtr_Click;

            MenuItem_New_CMTransHdr.Name = "MenuItem_New_CMTransHdr";
            MenuItem_New_CMTransHdr.Size = new System.Drawing.Size(208, 22);
            MenuItem_New_CMTransHdr.Text = "Transport Hdr CM";
            MenuItem_New_CMTransHdr.Click += MenuItem_New_CMTransHdr_Click;

            MenuItem_New_CMManOprActn.Name = "MenuItem_New_CMManOprActn";
            MenuItem_New_CMManOprActn.Size = new System.Drawing.Size(208, 22);
            MenuItem_New_CMManOprActn.Text = "Man Oper Actn CM";
            MenuItem_New_CMManOprActn.Click += MenuItem_New_CMManOprActn_Click;

            MenuItem_New_CMFMAux1.Name = "MenuItem_New_CMFMAux1";
            MenuItem_New_CMFMAux1.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMFMAux1.Text = "Aux 1 CM";
            MenuItem_New_CMFMAux1.Click += MenuItem_New_CMAux1_Click;

            MenuItem_New_CMFMAux2.Name = "MenuItem_New_CMFMAux2";
            MenuItem_New_CMFMAux2.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMFMAux2.Text = "Aux 2 CM";
            MenuItem_New_CMFMAux2.Click += MenuItem_New_CMAux2_Click;

            MenuItem_New_CMFMAux3.Name = "MenuItem_New_CMFMAux3";
            MenuItem_New_CMFMAux3.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMFMAux3.Text = "Aux 3 CM";
            MenuItem_New_CMFMAux3.Click += MenuItem_New_CMAux3_Click;

            MenuItem_New_CMFMAux4.Name = "MenuItem_New_CMFMAux4";
            MenuItem_New_CMFMAux4.Size = new System.Drawing.Size(239, 22);
            MenuItem_New_CMFMAux4.Text = "Aux 4 CM";
            MenuItem_New_CMFMAux4.Click += MenuItem_New_CMAux4_Click;

            MenuItem_New_EMOperHold.DropDownItems.AddRange(new ToolStripItem[3]
            {
                MenuItem_New_CMOperAction,
                MenuItem_New_CMSuperAction,
                MenuItem_New_CMSuperStatus
            });
            MenuItem_New_EMOperHold.Name = "MenuItem_New_EMOperHold";
            MenuItem_New_EMOperHold.Size = new System.Drawing.Size(174, 22);
            MenuItem_New_EMOperHold.Text = "Operator Hold";
            MenuItem_New_EMOperHold.Click += MenuItem_New_EMOperHold_Click;

            MenuItem_New_CMOperAction.Name = "MenuItem_New_CMOperAction";
            MenuItem_New_CMOperAction.Size = new System.Drawing.Size(199, 22);
            MenuItem_New_CMOperAction.Text = "Operator Action";
            MenuItem_New_CMOperAction.Click += MenuItem_New_CMOperAction_Click;

            MenuItem_New_CMSuperAction.Name = "MenuItem_New_CMSuperAction";
            MenuItem_New_CMSuperAction.Size = new System.Drawing.Size(199, 22);
            MenuItem_New_CMSuperAction.Text = "Supervisor Action";
            MenuItem_New_CMSuperAction.Click += MenuItem_New_CMSuperAction_Click;

            MenuItem_New_CMSuperStatus.Name = "MenuItem_New_CMSuperStatus";
            MenuItem_New_CMSuperStatus.Size = new System.Drawing.Size(199, 22);
            MenuItem_New_CMSuperStatus.Text = "Supervisor Status";
            MenuItem_New_CMSuperStatus.Click += MenuItem_New_CMSuperStatus_Click;

            MenuItem_New_MatlPath.Name = "MenuItem_New_MatlPath";
            MenuItem_New_MatlPath.Size = new System.Drawing.Size(206, 22);
            MenuItem_New_MatlPath.Text = "Material Path";
            MenuItem_New_MatlPath.Click += MenuItem_New_MatlPath_Click;

            MenuItem_New_Recipe.DropDownItems.AddRange(new ToolStripItem[13]
            {
                MenuItem_New_Phase_Matl_Xfer,
                MenuItem_New_Phase_Manual,
                MenuItem_New_Phase_OpHold,
                MenuItem_New_Phase_Aux,
                MenuItem_New_Phase_UnitProc,
                MenuItem_New_Phase_Comm,
                MenuItem_New_Phase_Wt_Check,
                MenuItem_New_Phase_Condition,
                MenuItem_New_Phase_Goto,
                MenuItem_New_Phase_HorzBlock,
                MenuItem_New_Phase_NOOP,
                MenuItem_New_Phase_Math,
                MenuItem_New_Phase_Custom
            });
            MenuItem_New_Recipe.Name = "MenuItem_New_Recipe";
            MenuItem_New_Recipe.Size = new System.Drawing.Size(206, 22);
            MenuItem_New_Recipe.Text = "Recipe";
            MenuItem_New_Recipe.Click += MenuItem_New_Recipe_Click;

            MenuItem_New_Phase_Matl_Xfer.Name = "MenuItem_New_Phase_Matl_Xfer";
            MenuItem_New_Phase_Matl_Xfer.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_Matl_Xfer.Text = "Material Transfer";
            MenuItem_New_Phase_Matl_Xfer.Click += MenuItem_New_Phase_Matl_Xfer_Click;

            MenuItem_New_Phase_Manual.Name = "MenuItem_New_Phase_Manual";
            MenuItem_New_Phase_Manual.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_Manual.Text = "Manual Transfer";
            MenuItem_New_Phase_Manual.Click += MenuItem_New_Phase_Manual_Click;

            MenuItem_New_Phase_OpHold.DropDownItems.AddRange(new ToolStripItem[7]
            {
                MenuItem_New_Phase_OpHold_timed,
                MenuItem_New_Phase_OpHold_acknowledge,
                MenuItem_New_Phase_OpHold_entry,
                MenuItem_New_Phase_OpHold_selection,
                MenuItem_New_Phase_OpHold_login,
                MenuItem_New_Phase_OpHold_timedWDiscrete,
                MenuItem_New_Phase_OpHold_acknowledgeWDiscrete
            });
            MenuItem_New_Phase_OpHold.Name = "MenuItem_New_Phase_OpHold";
            MenuItem_New_Phase_OpHold.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_OpHold.Text = "Operator Hold";
            MenuItem_New_Phase_OpHold.Click += MenuItem_New_Phase_OpHold_Click;

            MenuItem_New_Phase_OpHold_timed.Name = "MenuItem_New_Phase_OpHold_timed";
            MenuItem_New_Phase_OpHold_timed.Size = new System.Drawing.Size(248, 22);
            MenuItem_New_Phase_OpHold_timed.Text = "Timed";
            MenuItem_New_Phase_OpHold_timed.Click += MenuItem_New_Phase_OpHold_Click_timed;

            MenuItem_New_Phase_OpHold_acknowledge.Name = "MenuItem_New_Phase_OpHold_acknowledge";
            MenuItem_New_Phase_OpHold_acknowledge.Size = new System.Drawing.Size(248, 22);
            MenuItem_New_Phase_OpHold_acknowledge.Text = "Acknowledge";
            MenuItem_New_Phase_OpHold_acknowledge.Click += MenuItem_New_Phase_OpHold_Click_acknowledge;

            MenuItem_New_Phase_OpHold_entry.Name = "MenuItem_New_Phase_OpHold_entry";
            MenuItem_New_Phase_OpHold_entry.Size = new System.Drawing.Size(248, 22);
            MenuItem_New_Phase_OpHold_entry.Text = "Entry";
            MenuItem_New_Phase_OpHold_entry.Click += MenuItem_New_Phase_OpHold_Click_entry;

            MenuItem_New_Phase_OpHold_selection.Name = "MenuItem_New_Phase_OpHold_selection";
            MenuItem_New_Phase_OpHold_selection.Size = new System.Drawing.Size(248, 22);
            MenuItem_New_Phase_OpHold_selection.Text = "Selection";
            MenuItem_New_Phase_OpHold_selection.Click += MenuItem_New_Phase_OpHold_Click_selection;

            MenuItem_New_Phase_OpHold_login.Name = "MenuItem_New_Phase_OpHold_login";
            MenuItem_New_Phase_OpHold_login.Size = new System.Drawing.Size(248, 22);
            MenuItem_New_Phase_OpHold_login.Text = "Login";
            MenuItem_New_Phase_OpHold_login.Click += MenuItem_New_Phase_OpHold_Click_login;

            MenuItem_New_Phase_OpHold_timedWDiscrete.Name = "MenuItem_New_Phase_OpHold_timedWDiscrete";
            MenuItem_New_Phase_OpHold_timedWDiscrete.Size = new System.Drawing.Size(248, 22);
            MenuItem_New_Phase_OpHold_timedWDiscrete.Text = "Timed w/Discrete";
            MenuItem_New_Phase_OpHold_timedWDiscrete.Click += MenuItem_New_Phase_OpHold_Click_timedWdiscrete;

            MenuItem_New_Phase_OpHold_acknowledgeWDiscrete.Name = "MenuItem_New_Phase_OpHold_acknowledgeWDiscrete";
            MenuItem_New_Phase_OpHold_acknowledgeWDiscrete.Size = new System.Drawing.Size(248, 22);
            MenuItem_New_Phase_OpHold_acknowledgeWDiscrete.Text = "Acknowledge w/Discrete";
            MenuItem_New_Phase_OpHold_acknowledgeWDiscrete.Click += MenuItem_New_Phase_OpHold_Click_ackWdiscrete;

            MenuItem_New_Phase_Aux.DropDownItems.AddRange(new ToolStripItem[4]
            {
                MenuItem_New_Phase_Aux_timedPulseWDelay,
                MenuItem_New_Phase_Aux_timesPulseWThresh,
                MenuItem_New_Phase_Aux_pulseBtwnThresh,
                MenuItem_New_Phase_Aux_spanPhases
            });
            MenuItem_New_Phase_Aux.Name = "MenuItem_New_Phase_Aux";
            MenuItem_New_Phase_Aux.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_Aux.Text = "Auxiliary";

            MenuItem_New_Phase_Aux_timedPulseWDelay.Name = "MenuItem_New_Phase_Aux_timedPulseWDelay";
            MenuItem_New_Phase_Aux_timedPulseWDelay.Size = new System.Drawing.Size(228, 22);
            MenuItem_New_Phase_Aux_timedPulseWDelay.Text = "Timed Pulse w/Delay";
            MenuItem_New_Phase_Aux_timedPulseWDelay.Click += MenuItem_New_Phase_Aux_timedPulseWDelay_Click;

            MenuItem_New_Phase_Aux_timesPulseWThresh.Name = "MenuItem_New_Phase_Aux_timesPulseWThresh";
            MenuItem_New_Phase_Aux_timesPulseWThresh.Size = new System.Drawing.Size(228, 22);
            MenuItem_New_Phase_Aux_timesPulseWThresh.Text = "Timed Pulse w/Thresh";
            MenuItem_New_Phase_Aux_timesPulseWThresh.Click += MenuItem_New_Phase_Aux_timesPulseWThresh_Click;

            MenuItem_New_Phase_Aux_pulseBtwnThresh.Name = "MenuItem_New_Phase_Aux_pulseBtwnThresh";
            MenuItem_New_Phase_Aux_pulseBtwnThresh.Size = new System.Drawing.Size(228, 22);
            MenuItem_New_Phase_Aux_pulseBtwnThresh.Text = "Pulse Btwn Thresh";
            MenuItem_New_Phase_Aux_pulseBtwnThresh.Click += MenuItem_New_Phase_Aux_pulseBtwnThresh_Click;

            MenuItem_New_Phase_Aux_spanPhases.Name = "MenuItem_New_Phase_Aux_spanPhases";
            MenuItem_New_Phase_Aux_spanPhases.Size = new System.Drawing.Size(228, 22);
            MenuItem_New_Phase_Aux_spanPhases.Text = "Span Phases";
            MenuItem_New_Phase_Aux_spanPhases.Click += MenuItem_New_Phase_Aux_spanPhases_Click;

            MenuItem_New_Phase_UnitProc.Name = "MenuItem_New_Phase_UnitProc";
            MenuItem_New_Phase_UnitProc.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_UnitProc.Text = "Unit Procedure";
            MenuItem_New_Phase_UnitProc.Click += MenuItem_New_Phase_UnitProc_Click;

            MenuItem_New_Phase_Comm.Name = "MenuItem_New_Phase_Comm";
            MenuItem_New_Phase_Comm.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_Comm.Text = "Communication";
            MenuItem_New_Phase_Comm.Click += MenuItem_New_Phase_Comm_Click;

            MenuItem_New_Phase_Wt_Check.Name = "MenuItem_New_Phase_Wt_Check";
            MenuItem_New_Phase_Wt_Check.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_Wt_Check.Text = "Weight Check";
            MenuItem_New_Phase_Wt_Check.Click += MenuItem_New_Phase_Wt_Check_Click;

            MenuItem_New_Phase_Condition.Name = "MenuItem_New_Phase_Condition";
            MenuItem_New_Phase_Condition.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_Condition.Text = "Conditional";
            MenuItem_New_Phase_Condition.Click += MenuItem_New_Phase_Condition_Click;

            MenuItem_New_Phase_Goto.Name = "MenuItem_New_Phase_Goto";
            MenuItem_New_Phase_Goto.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_Goto.Text = "Goto";
            MenuItem_New_Phase_Goto.Click += MenuItem_New_Phase_Goto_Click;

            MenuItem_New_Phase_HorzBlock.Name = "MenuItem_New_Phase_HorzBlock";
            MenuItem_New_Phase_HorzBlock.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_HorzBlock.Text = "Horizontal Block";
            MenuItem_New_Phase_HorzBlock.Click += MenuItem_New_Phase_HorzBlock_Click;

            MenuItem_New_Phase_NOOP.Name = "MenuItem_New_Phase_NOOP";
            MenuItem_New_Phase_NOOP.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_NOOP.Text = "NOOP";
            MenuItem_New_Phase_NOOP.Click += MenuItem_New_Phase_NOOP_Click;

            MenuItem_New_Phase_Math.Name = "MenuItem_New_Phase_Math";
            MenuItem_New_Phase_Math.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_Math.Text = "Math";
            MenuItem_New_Phase_Math.Click += MenuItem_New_Phase_Math_Click;

            MenuItem_New_Phase_Custom.Name = "MenuItem_New_Phase_Custom";
            MenuItem_New_Phase_Custom.Size = new System.Drawing.Size(192, 22);
            MenuItem_New_Phase_Custom.Text = "Custom";

            MenuItem_New_Order.Name = "MenuItem_New_Order";
            MenuItem_New_Order.Size = new System.Drawing.Size(206, 22);
            MenuItem_New_Order.Text = "Order";
            MenuItem_New_Order.Click += MenuItem_New_Order_Click;

            MenuItem_Edit_Cut.Name = "MenuItem_Edit_Cut";
            MenuItem_Edit_Cut.Size = new System.Drawing.Size(180, 22);
            MenuItem_Edit_Cut.Text = "Cut";
            MenuItem_Edit_Cut.Click += MenuItem_Edit_Cut_Click;

            MenuItem_Edit_Copy.Name = "MenuItem_Edit_Copy";
            MenuItem_Edit_Copy.Size = new System.Drawing.Size(180, 22);
            MenuItem_Edit_Copy.Text = "Copy";
            MenuItem_Edit_Copy.Click += MenuItem_Copy_Click;

            MenuItem_Edit_Paste.Name = "MenuItem_Edit_Paste";
            MenuItem_Edit_Paste.Size = new System.Drawing.Size(180, 22);
            MenuItem_Edit_Paste.Text = "Paste";
            MenuItem_Edit_Paste.Click += MenuItem_Paste_Click;

            MenuItem_Edit_Delete.Image = Properties.Resources.DeleteHS;
            MenuItem_Edit_Delete.Name = "MenuItem_Edit_Delete";
            MenuItem_Edit_Delete.Size = new System.Drawing.Size(180, 22);
            MenuItem_Edit_Delete.Text = "Delete";
            MenuItem_Edit_Delete.Click += MenuItem_Edit_Delete_Click;
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(177, 6);

            MenuItem_Edit_Read.Name = "MenuItem_Edit_Read";
            MenuItem_Edit_Read.Size = new System.Drawing.Size(180, 22);
            MenuItem_Edit_Read.Text = "Read from 780";
            MenuItem_Edit_Read.Click += MenuItem_Edit_Read_Click;

            MenuItem_Edit_Write.Name = "MenuItem_Edit_Write";
            MenuItem_Edit_Write.Size = new System.Drawing.Size(180, 22);
            MenuItem_Edit_Write.Text = "Write to 780";
            MenuItem_Edit_Write.Click += MenuItem_Edit_Write_Click;

            MenuItem_Edit_Import.Name = "MenuItem_Edit_Import";
            MenuItem_Edit_Import.Size = new System.Drawing.Size(180, 22);
            MenuItem_Edit_Import.Text = "Import";
            MenuItem_Edit_Import.Click += MenuItem_Edit_Import_Click;

            MenuItem_Edit_Export.Name = "MenuItem_Edit_Export";
            MenuItem_Edit_Export.Size = new System.Drawing.Size(180, 22);
            MenuItem_Edit_Export.Text = "Export";
            MenuItem_Edit_Export.Click += MenuItem_Edit_Export_Click;

            MenuItem_Reports.DropDownItems.AddRange(new ToolStripItem[3]
            {
                MenuItem_Reports_Configuration,
                MenuItem_Reports_Production,
                MenuItem_Reports_Audit_Trail
            });
            MenuItem_Reports.Enabled = false;
            MenuItem_Reports.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MenuItem_Reports.Name = "MenuItem_Reports";
            MenuItem_Reports.Size = new System.Drawing.Size(75, 22);
            MenuItem_Reports.Text = "Reports";

            MenuItem_Reports_Configuration.DropDownItems.AddRange(new ToolStripItem[9]
            {
                MenuItem_Reports_Configuration_ALL,
                toolStripSeparator3,
                MenuItem_Reports_Configuration_Terminal_List,
                MenuItem_Reports_Configuration_EM_List,
                MenuItem_Reports_Configuration_CM_List,
                MenuItem_Reports_Configuration_MP_List,
                MenuItem_Reports_Configuration_MR_List,
                MenuItem_Reports_Configuration_MR_Details,
                MenuItem_Reports_Configuration_Order_List
            });
            MenuItem_Reports_Configuration.Name = "MenuItem_Reports_Configuration";
            MenuItem_Reports_Configuration.Size = new System.Drawing.Size(169, 22);
            MenuItem_Reports_Configuration.Tag = "\"ALL\"";
            MenuItem_Reports_Configuration.Text = "Configuration";

            MenuItem_Reports_Configuration_ALL.Name = "MenuItem_Reports_Configuration_ALL";
            MenuItem_Reports_Configuration_ALL.Size = new System.Drawing.Size(235, 22);
            MenuItem_Reports_Configuration_ALL.Tag = "TP_ALL";
            MenuItem_Reports_Configuration_ALL.Text = "ALL";
            MenuItem_Reports_Configuration_ALL.Click += MenuItem_Reports_Click;
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(232, 6);

            MenuItem_Reports_Configuration_Terminal_List.Name = "MenuItem_Reports_Configuration_Terminal_List";
            MenuItem_Reports_Configuration_Terminal_List.Size = new System.Drawing.Size(235, 22);
            MenuItem_Reports_Configuration_Terminal_List.Tag = "TP_NONE";
            MenuItem_Reports_Configuration_Terminal_List.Text = "Terminal List";
            MenuItem_Reports_Configuration_Terminal_List.Click += MenuItem_Reports_Click;

            MenuItem_Reports_Configuration_EM_List.Name = "MenuItem_Reports_Configuration_EM_List";
            MenuItem_Reports_Configuration_EM_List.Size = new System.Drawing.Size(235, 22);
            MenuItem_Reports_Configuration_EM_List.Tag = "TP_TERMINAL";
            MenuItem_Reports_Configuration_EM_List.Text = "Equipment Module List";
            MenuItem_Reports_Configuration_EM_List.Click += MenuItem_Reports_Click;

            MenuItem_Reports_Configuration_CM_List.Name = "MenuItem_Reports_Configuration_CM_List";
            MenuItem_Reports_Configuration_CM_List.Size = new System.Drawing.Size(235, 22);
            MenuItem_Reports_Configuration_CM_List.Tag = "TP_EQUIP_LIST";
            MenuItem_Reports_Configuration_CM_List.Text = "Control Module List";
            MenuItem_Reports_Configuration_CM_List.Click += MenuItem_Reports_Click;

            MenuItem_Reports_Configuration_MP_List.Name = "MenuItem_Reports_Configuration_MP_List";
            MenuItem_Reports_Configuration_MP_List.Size = new System.Drawing.Size(235, 22);
            MenuItem_Reports_Configuration_MP_List.Tag = "TP_SUPV_STATUS";
            MenuItem_Reports_Configuration_MP_List.Text = "Material Path List";
            MenuItem_Reports_Configuration_MP_List.Click += MenuItem_Reports_Click;

            MenuItem_Reports_Configuration_MR_List.Name = "MenuItem_Reports_Configuration_MR_List";
            MenuItem_Reports_Configuration_MR_List.Size = new System.Drawing.Size(235, 22);
            MenuItem_Reports_Configuration_MR_List.Tag = "TP_MATL_PATH";
            MenuItem_Reports_Configuration_MR_List.Text = "Master Recipe List";
            MenuItem_Reports_Configuration_MR_List.Click += MenuItem_Reports_Click;

            MenuItem_Reports_Configuration_MR_Details.Name = "MenuItem_Reports_Configuration_MR_Details";
            MenuItem_Reports_Configuration_MR_Details.Size = new System.Drawing.Size(235, 22);
            MenuItem_Reports_Configuration_MR_Details.Tag = "TP_RCPLIST";
            MenuItem_Reports_Configuration_MR_Details.Text = "Master Recipe Details";
            MenuItem_Reports_Configuration_MR_Details.Click += MenuItem_Reports_Click;

            MenuItem_Reports_Configuration_Order_List.Name = "MenuItem_Reports_Configuration_Order_List";
            MenuItem_Reports_Configuration_Order_List.Size = new System.Drawing.Size(235, 22);
            MenuItem_Reports_Configuration_Order_List.Text = "Order List";
            MenuItem_Reports_Configuration_Order_List.Click += MenuItem_Print_Click;

            MenuItem_Reports_Production.DropDownItems.AddRange(new ToolStripItem[5]
            {
                MenuItem_Reports_Production_Batch_Overview,
                MenuItem_Reports_Production_Batch_Details,
                MenuItem_Reports_Production_Material_Usage,
                MenuItem_Reports_Production_Order_List,
                MenuItem_Reports_Production_Statistics
            });
            MenuItem_Reports_Production.Name = "MenuItem_Reports_Production";
            MenuItem_Reports_Production.Size = new System.Drawing.Size(169, 22);
            MenuItem_Reports_Production.Text = "Production";

            MenuItem_Reports_Production_Batch_Overview.Name = "MenuItem_Reports_Production_Batch_Overview";
            MenuItem_Reports_Production_Batch_Overview.Size = new System.Drawing.Size(184, 22);
            MenuItem_Reports_Production_Batch_Overview.Text = "Batch Overview";

            MenuItem_Reports_Production_Batch_Details.Name = "MenuItem_Reports_Production_Batch_Details";
            MenuItem_Reports_Production_Batch_Details.Size = new System.Drawing.Size(184, 22);
            MenuItem_Reports_Production_Batch_Details.Text = "Batch Details";

            MenuItem_Reports_Production_Material_Usage.Name = "MenuItem_Reports_Production_Material_Usage";
            MenuItem_Reports_Production_Material_Usage.Size = new System.Drawing.Size(184, 22);
            MenuItem_Reports_Production_Material_Usage.Text = "Material Usage";

            MenuItem_Reports_Production_Order_List.Name = "MenuItem_Reports_Production_Order_List";
            MenuItem_Reports_Production_Order_List.Size = new System.Drawing.Size(184, 22);
            MenuItem_Reports_Production_Order_List.Text = "Order List";

            MenuItem_Reports_Production_Statistics.Name = "MenuItem_Reports_Production_Statistics";
            MenuItem_Reports_Production_Statistics.Size = new System.Drawing.Size(184, 22);
            MenuItem_Reports_Production_Statistics.Text = "Statistics";

            MenuItem_Reports_Audit_Trail.DropDownItems.AddRange(new ToolStripItem[5]
            {
                MenuItem_Reports_Audit_Trail_Action_Log,
                MenuItem_Reports_Audit_Trail_Change_Log,
                MenuItem_Reports_Audit_Trail_Error_Log,
                toolStripSeparator5,
                MenuItem_Reports_Audit_Trail_Tool_Change_Log
            });
            MenuItem_Reports_Audit_Trail.Name = "MenuItem_Reports_Audit_Trail";
            MenuItem_Reports_Audit_Trail.Size = new System.Drawing.Size(169, 22);
            MenuItem_Reports_Audit_Trail.Text = "Audit Trail";

            MenuItem_Reports_Audit_Trail_Action_Log.Name = "MenuItem_Reports_Audit_Trail_Action_Log";
            MenuItem_Reports_Audit_Trail_Action_Log.Size = new System.Drawing.Size(194, 22);
            MenuItem_Reports_Audit_Trail_Action_Log.Text = "Audit Log";
            MenuItem_Reports_Audit_Trail_Action_Log.Click += MenuItem_Reports_Click;

            MenuItem_Reports_Audit_Trail_Change_Log.Name = "MenuItem_Reports_Audit_Trail_Change_Log";
            MenuItem_Reports_Audit_Trail_Change_Log.Size = new System.Drawing.Size(194, 22);
            MenuItem_Reports_Audit_Trail_Change_Log.Text = "Change Log";
            MenuItem_Reports_Audit_Trail_Change_Log.Click += MenuItem_Reports_Click;

            MenuItem_Reports_Audit_Trail_Error_Log.Name = "MenuItem_Reports_Audit_Trail_Error_Log";
            MenuItem_Reports_Audit_Trail_Error_Log.Size = new System.Drawing.Size(194, 22);
            MenuItem_Reports_Audit_Trail_Error_Log.Text = "Error Log";
            MenuItem_Reports_Audit_Trail_Error_Log.Click += MenuItem_Reports_Click;
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(191, 6);

            MenuItem_Reports_Audit_Trail_Tool_Change_Log.Name = "MenuItem_Reports_Audit_Trail_Tool_Change_Log";
            MenuItem_Reports_Audit_Trail_Tool_Change_Log.Size = new System.Drawing.Size(194, 22);
            MenuItem_Reports_Audit_Trail_Tool_Change_Log.Text = "Tool Change Log";
            MenuItem_Reports_Audit_Trail_Tool_Change_Log.Click += MenuItem_Reports_Click;

            MenuItem_Tools.DropDownItems.AddRange(new ToolStripItem[5]
            {
                MenuItem_Tools_UserAdmin,
                MenuItem_Tools_Config,
                MenuItem_Tools_CfgCustomPhase,
                MenuItem_Tools_HistoryManagement,
                MenuItem_Tools_DataManagement
            });
            MenuItem_Tools.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MenuItem_Tools.Name = "MenuItem_Tools";
            MenuItem_Tools.Size = new System.Drawing.Size(56, 22);
            MenuItem_Tools.Text = "Tools";

            MenuItem_Tools_UserAdmin.Name = "MenuItem_Tools_UserAdmin";
            MenuItem_Tools_UserAdmin.Size = new System.Drawing.Size(229, 22);
            MenuItem_Tools_UserAdmin.Text = "User Admin";
            MenuItem_Tools_UserAdmin.Click += MenuItem_UserAdmin_Click;

            MenuItem_Tools_Config.Name = "MenuItem_Tools_Config";
            MenuItem_Tools_Config.Size = new System.Drawing.Size(229, 22);
            MenuItem_Tools_Config.Text = "Config";
            MenuItem_Tools_Config.Click += MenuItem_Tools_Config_Click;

            MenuItem_Tools_CfgCustomPhase.Name = "MenuItem_Tools_CfgCustomPhase";
            MenuItem_Tools_CfgCustomPhase.Size = new System.Drawing.Size(229, 22);
            MenuItem_Tools_CfgCustomPhase.Text = "Config Custom Phase";
            MenuItem_Tools_CfgCustomPhase.Click += MenuItem_Tools_CfgCustPhs_Click;

            MenuItem_Tools_HistoryManagement.DropDownItems.AddRange(new ToolStripItem[2]
            {
                MenuItem_Tools_Export,
                MenuItem_Tools_Delete
            });
            MenuItem_Tools_HistoryManagement.Name = "MenuItem_Tools_HistoryManagement";
            MenuItem_Tools_HistoryManagement.Size = new System.Drawing.Size(229, 22);
            MenuItem_Tools_HistoryManagement.Text = "History Management";

            MenuItem_Tools_Export.DropDownItems.AddRange(new ToolStripItem[6]
            {
                MenuItem_Tools_ExpToolChangeLog,
                MenuItem_Tools_ExpHistory,
                MenuItem_Tools_ExpStatistics,
                MenuItem_Tools_ExpChangeLog,
                MenuItem_Tools_ExpAuditLog,
                MenuItem_Tools_ExpErrorLog
            });
            MenuItem_Tools_Export.Name = "MenuItem_Tools_Export";
            MenuItem_Tools_Export.Size = new System.Drawing.Size(122, 22);
            MenuItem_Tools_Export.Text = "Export";

            MenuItem_Tools_ExpToolChangeLog.Name = "MenuItem_Tools_ExpToolChangeLog";
            MenuItem_Tools_ExpToolChangeLog.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_ExpToolChangeLog.Text = "Tool Change Log";
            MenuItem_Tools_ExpToolChangeLog.Click += MenuItem_Tools_Export_Click;

            MenuItem_Tools_ExpHistory.Name = "MenuItem_Tools_ExpHistory";
            MenuItem_Tools_ExpHistory.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_ExpHistory.Text = "History";
            MenuItem_Tools_ExpHistory.Click += MenuItem_Tools_Export_Click;

            MenuItem_Tools_ExpStatistics.Name = "MenuItem_Tools_ExpStatistics";
            MenuItem_Tools_ExpStatistics.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_ExpStatistics.Text = "Statistics";
            MenuItem_Tools_ExpStatistics.Click += MenuItem_Tools_Export_Click;

            MenuItem_Tools_ExpChangeLog.Name = "MenuItem_Tools_ExpChangeLog";
            MenuItem_Tools_ExpChangeLog.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_ExpChangeLog.Text = "780 Change Log";
            MenuItem_Tools_ExpChangeLog.Click += MenuItem_Tools_Export_Click;

            MenuItem_Tools_ExpAuditLog.Name = "MenuItem_Tools_ExpAuditLog";
            MenuItem_Tools_ExpAuditLog.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_ExpAuditLog.Text = "Audit Log";
            MenuItem_Tools_ExpAuditLog.Click += MenuItem_Tools_Export_Click;

            MenuItem_Tools_ExpErrorLog.Name = "MenuItem_Tools_ExpErrorLog";
            MenuItem_Tools_ExpErrorLog.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_ExpErrorLog.Text = "Error Log";
            MenuItem_Tools_ExpErrorLog.Click += MenuItem_Tools_Export_Click;

            MenuItem_Tools_Delete.DropDownItems.AddRange(new ToolStripItem[6]
            {
                MenuItem_Tools_DelToolChangeLog,
                MenuItem_Tools_DelHistory,
                MenuItem_Tools_DelStatistics,
                MenuItem_Tools_DelChangeLog,
                MenuItem_Tools_DelAuditLog,
                MenuItem_Tools_DelErrorLog
            });
            MenuItem_Tools_Delete.Name = "MenuItem_Tools_Delete";
            MenuItem_Tools_Delete.Size = new System.Drawing.Size(122, 22);
            MenuItem_Tools_Delete.Text = "Delete";

            MenuItem_Tools_DelToolChangeLog.Name = "MenuItem_Tools_DelToolChangeLog";
            MenuItem_Tools_DelToolChangeLog.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_DelToolChangeLog.Text = "Tool Change Log";
            MenuItem_Tools_DelToolChangeLog.Click += MenuItem_Tools_Delete_Click;

            MenuItem_Tools_DelHistory.Name = "MenuItem_Tools_DelHistory";
            MenuItem_Tools_DelHistory.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_DelHistory.Text = "History";
            MenuItem_Tools_DelHistory.Click += MenuItem_Tools_Delete_Click;

            MenuItem_Tools_DelStatistics.Name = "MenuItem_Tools_DelStatistics";
            MenuItem_Tools_DelStatistics.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_DelStatistics.Text = "Statistics";
            MenuItem_Tools_DelStatistics.Click += MenuItem_Tools_Delete_Click;

            MenuItem_Tools_DelChangeLog.Name = "MenuItem_Tools_DelChangeLog";
            MenuItem_Tools_DelChangeLog.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_DelChangeLog.Text = "780 Change Log";
            MenuItem_Tools_DelChangeLog.Click += MenuItem_Tools_Delete_Click;

            MenuItem_Tools_DelAuditLog.Name = "MenuItem_Tools_DelAuditLog";
            MenuItem_Tools_DelAuditLog.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_DelAuditLog.Text = "Audit Log";
            MenuItem_Tools_DelAuditLog.Click += MenuItem_Tools_Delete_Click;

            MenuItem_Tools_DelErrorLog.Name = "MenuItem_Tools_DelErrorLog";
            MenuItem_Tools_DelErrorLog.Size = new System.Drawing.Size(194, 22);
            MenuItem_Tools_DelErrorLog.Text = "Error Log";
            MenuItem_Tools_DelErrorLog.Click += MenuItem_Tools_Delete_Click;

            MenuItem_Tools_DataManagement.DropDownItems.AddRange(new ToolStripItem[3]
            {
                MenuItem_Tools_DeleteConfig,
                MenuItem_Tools_DeleteUsers,
                MenuItem_Tools_DeleteProjects
            });
            MenuItem_Tools_DataManagement.Name = "MenuItem_Tools_DataManagement";
            MenuItem_Tools_DataManagement.Size = new System.Drawing.Size(229, 22);
            MenuItem_Tools_DataManagement.Text = "Data Management";

            MenuItem_Tools_DeleteConfig.Name = "MenuItem_Tools_DeleteConfig";
            MenuItem_Tools_DeleteConfig.Size = new System.Drawing.Size(183, 22);
            MenuItem_Tools_DeleteConfig.Text = "Delete Config";
            MenuItem_Tools_DeleteConfig.Click += MenuItem_Tools_DeleteConfig_Click;

            MenuItem_Tools_DeleteUsers.Name = "MenuItem_Tools_DeleteUsers";
            MenuItem_Tools_DeleteUsers.Size = new System.Drawing.Size(183, 22);
            MenuItem_Tools_DeleteUsers.Text = "Delete Users";
            MenuItem_Tools_DeleteUsers.Click += MenuItem_Tools_DeleteUsers_Click;

            MenuItem_Tools_DeleteProjects.Name = "MenuItem_Tools_DeleteProjects";
            MenuItem_Tools_DeleteProjects.Size = new System.Drawing.Size(183, 22);
            MenuItem_Tools_DeleteProjects.Text = "Delete Projects";
            MenuItem_Tools_DeleteProjects.Click += MenuItem_Tools_DeleteProjects_Click;

            MenuItem_Help.DropDownItems.AddRange(new ToolStripItem[2]
            {
                MenuItem_Help_Help,
                MenuItem_Help_About
            });
            MenuItem_Help.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            MenuItem_Help.Name = "MenuItem_Help";
            MenuItem_Help.Size = new System.Drawing.Size(52, 22);
            MenuItem_Help.Text = "Help";

            MenuItem_Help_Help.Image = Properties.Resources.Help;
            MenuItem_Help_Help.Name = "MenuItem_Help_Help";
            MenuItem_Help_Help.Size = new System.Drawing.Size(117, 22);
            MenuItem_Help_Help.Text = "Help";
            MenuItem_Help_Help.Click += MenuItem_Help_Help_Click;

            MenuItem_Help_About.Name = "MenuItem_Help_About";
            MenuItem_Help_About.Size = new System.Drawing.Size(117, 22);
            MenuItem_Help_About.Text = "About";
            MenuItem_Help_About.Click += MenuItem_Help_About_Click;

            projTree.Dock = DockStyle.Left;
            projTree.Location = new System.Drawing.Point(0, 26);
            projTree.Margin = new Padding(4);
            projTree.Name = "projTree";
            projTree.Size = new System.Drawing.Size(208, 708);
            projTree.TabIndex = 1;
            projTree.MouseUp += projTree_MouseUp;
            projTree.AfterSelect += projTree_AfterSelect;
            projTree.KeyUp += projTree_KeyUp;

            splitter1.Location = new System.Drawing.Point(208, 26);
            splitter1.Margin = new Padding(4);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(4, 708);
            splitter1.TabIndex = 2;
            splitter1.TabStop = false;

            AutoScaleDimensions = new SizeF(9f, 18f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1016, 734);
            Controls.Add(splitter1);
            Controls.Add(projTree);
            Controls.Add(menuStrip1);
            Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            IsMdiContainer = true;
            MainMenuStrip = menuStrip1;
            Margin = new Padding(4);
            MinimumSize = new System.Drawing.Size(1024, 768);
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "780Batch Tool";
            FormClosing += Form1_FormClosing;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
