/*
 * Declares the state held by the application's main window and releases its designer resources
 * when the window is disposed. Designer menus, a project tree and a splitter sit beside runtime
 * state: an SDserver instance, the login level, the current project and user, unit and scaling
 * settings, configurable options, per-user permission flags, one reference for each editor form,
 * and a right-click menu for the tree. Typed table adapters, each paired with its DataTable, give
 * the form access to the BatchDB tables. Public constants fix the export file names, the help
 * folder and a default command timeout. Dispose frees the designer container first and then lets
 * the base Form clean up.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using Batch_PC_Tool;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using IND780_SD_Server;

namespace Batch_PC_Tool
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        #region Members

        /* designer components */
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        /// <summary>
        /// Only MenuItem_File, MenuItem_Edit and MenuItem_Reports are public, so other classes can
        /// reach those three items directly; every other menu item field is private to this form.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem MenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_File_Exit;
        public System.Windows.Forms.ToolStripMenuItem MenuItem_Edit;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Help;
        private System.Windows.Forms.TreeView projTree;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Login;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Project_Open;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Project_Close;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Project_New;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Edit_New;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Terminal;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_EquipModule;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_EMScale;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_EMFlwMtr;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMWghIn;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMWiTransHdr;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMWiManOprActn;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMWghOut;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMWOTransHdr;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMWOManOprActn;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMFlwMtr;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMTransHdr;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMManOprActn;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMFMAux1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMFMAux2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMFMAux3;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMFMAux4;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_EMOperHold;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_MatlPath;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Recipe;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Edit_Delete;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Edit_Read;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Edit_Write;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMAux1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMAux2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMAux3;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMAux4;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Matl_Xfer;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Project_Delete;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Edit_Import;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Edit_Export;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Manual;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_OpHold;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_OpHold_timed;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_OpHold_acknowledge;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_OpHold_entry;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_OpHold_selection;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_OpHold_login;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_OpHold_timedWDiscrete;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_OpHold_acknowledgeWDiscrete;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Aux;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Aux_timedPulseWDelay;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Aux_timesPulseWThresh;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Aux_pulseBtwnThresh;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Aux_spanPhases;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Comm;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Wt_Check;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Condition;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Goto;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Order;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_UnitProc;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_HorzBlock;
        public System.Windows.Forms.ToolStripMenuItem MenuItem_Reports;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Configuration;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Configuration_ALL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Configuration_Terminal_List;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Configuration_EM_List;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Configuration_CM_List;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Configuration_MP_List;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Configuration_MR_List;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Configuration_MR_Details;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Production;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Production_Batch_Overview;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Production_Batch_Details;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Audit_Trail;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Production_Material_Usage;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Production_Order_List;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Production_Statistics;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Audit_Trail_Action_Log;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Audit_Trail_Change_Log;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Audit_Trail_Error_Log;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Audit_Trail_Tool_Change_Log;
        /// <summary>
        /// These three strip items use the spellings CMOperAction, CMSuperAction and CMSuperStatus,
        /// while their right-click counterparts further down use CMOperActn, CMSupvActn and
        /// CMSupvStat, so a text search for one spelling will not find the other.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMOperAction;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMSuperAction;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_CMSuperStatus;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_UserAdmin;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Help_About;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_Config;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_HistoryManagement;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_Export;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_ExpToolChangeLog;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_Delete;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_DataManagement;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_ExpHistory;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_ExpStatistics;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_ExpChangeLog;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_ExpAuditLog;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_ExpErrorLog;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_DelToolChangeLog;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_DelHistory;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_DelStatistics;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_DelChangeLog;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_DelAuditLog;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_DelErrorLog;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_DeleteConfig;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_DeleteUsers;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_DeleteProjects;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Help_Help;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_NOOP;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Edit_Cut;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Edit_Copy;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Edit_Paste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Math;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Reports_Configuration_Order_List;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Tools_CfgCustomPhase;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_New_Phase_Custom;
        
        /* form members */
        public SDserver m_rSdServer;
        /// <summary>
        /// m_rSdServer above and these public fields can be read and replaced by any class holding
        /// the form. Until they are assigned, the reference fields are null and m_eLoginLevel holds
        /// its type's default value.
        /// </summary>
        public LoginLevel m_eLoginLevel;
        public Project m_rCurProject;
        /// <summary>
        /// m_ProjTree is a separate public field from the designer's projTree; nothing here makes
        /// them refer to the same control, so code must not assume that changing one changes the
        /// other.
        /// </summary>
        public TreeView m_ProjTree;
        #region history and change log stuff

        /// <summary>
        /// The flag and the m_rChangeLog reference below are independent fields: the flag starts
        /// false and the reference null, and either one can be set without the other.
        /// </summary>
        private bool m_fChangeLogEnabled;
        #endregion
        /* current user */
        private string m_sCurUser;
        /// <summary>
        /// m_sCurUser above and m_sCurUserID start null rather than empty, so a check that compares
        /// only against an empty string will not treat an unset user as empty; String.IsNullOrEmpty
        /// covers both cases.
        /// </summary>
        private string m_sCurUserID;
        public Users users;

        /* converter managers */
        private UnitsIdx m_eDefUnits;
        /// <summary>
        /// As fields without initializers, both hold their type's default value until assigned.
        /// </summary>
        private ScalingType m_eRescaleType;

        /* configurable items */
        private ChangeLog m_rChangeLog;   // change logger
        private bool m_fAllowEndless;        // allow GotoPhase to be endless
        private bool m_fAllowHorz;           // allow to create horizontal flow diagrams
        private bool m_fAdvancedEnabled;     // allow advanced user select operational exceptions 
        /// <summary>
        /// Both tolerance fields start at 0.0. Before real values are loaded, low and high are
        /// therefore equal, which gives a zero-width range.
        /// </summary>
        private double m_dDefLowTol;         // default reconciliation result low tolerance value
        private double m_dDefHighTol;        // default reconciliation result high tolerance values
        private bool m_fAutoRcpDownload;     // automatic recipe download during order execution

        /* user permissions */
        private bool m_fCanClrHistory;
        /// <summary>
        /// m_fCanClrHistory above and every flag in this group start false because bool fields
        /// default to false. Each permission is denied until it is set, and a new flag added here
        /// is denied by default in the same way.
        /// </summary>
        private bool m_fCanEditProjTerm;
        private bool m_fCanEditEM;
        private bool m_fCanEditCM;
        private bool m_fCanEditMP;
        private bool m_fCanEditRecipe;
        private bool m_fCanAddOrder;
        private bool m_fCanDelOrder;
        private bool m_fCanRunReports;
        private bool m_fCanExportData;
        private bool m_fCanImportData;
        private bool m_fCanReadWrite780;

        /* object editors */
        private FrmTerminal m_rFrmTerm;
        /// <summary>
        /// m_rFrmTerm above and each editor reference here start null. Each field holds one form of
        /// its type, so storing a new instance drops this form's reference to the earlier one.
        /// </summary>
        private FrmEquipList m_rFrmEquipList;
        private FrmEMScale m_rFrmSclEM;
        private FrmEMFlwMtr m_rFrmFlwMtrEM;
        private FrmEMOprHold m_rFrmOprHoldEM;
        private FrmCMScale m_rFrmSclCM;
        private FrmCMFlwMtr m_rFrmFlwMtrCM;
        private FrmCMTransportHdr m_rFrmTransHdr;
        private FrmCMManWgh m_rFrmManWghCM;
        private FrmCMAux m_rFrmAuxCM;
        private FrmCMOperActn m_rFrmOperActnCM;
        private FrmCMSupvAction m_rFrmSupvActnCM;
        private FrmCMSupvStatus m_rFrmSupvStatCM;
        private FrmRecipeList m_rFrmRcpList;
        private FrmRecipe m_rFrmRecipe;
        private FrmMaterialList m_rFrmMatlList;
        private FrmMaterialPath m_rFrmMatlPath;
        private FrmOrderList m_rFrmOrderList;
        private FrmOrderSetup m_rFrmOrderSetup;
        private FrmHistStats m_rFrmHistStats;
        private FrmUsers m_rFrmUsers;
        private Form1.FormType m_eFormType;
        /// <summary>
        /// A TreeNode kept here stays reachable after it is removed from its tree; its TreeView
        /// property is then null, so code that reads it later cannot count on the node still being
        /// in projTree.
        /// </summary>
        private TreeNode myPrevNode;

        /* right mouse button context menu for tree view */
        private ContextMenu m_rTreeNodeContextMenu;
        /// <summary>
        /// These are legacy System.Windows.Forms.MenuItem objects for the ContextMenu above, not
        /// ToolStripMenuItem objects. They are distinct from the strip's MenuItem_New_* items, so
        /// enabling, hiding or renaming one does not affect its counterpart in the other menu.
        /// </summary>
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMWghIn;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMWiTransHdr;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMWiManOprActn;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMWghOut;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMWOTransHdr;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMWOManOprActn;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMAux1;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMAux2;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMAux3;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMAux4;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMFlwMtr;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMTransHdr;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMManOprActn;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMOperActn;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMSupvActn;
        private System.Windows.Forms.MenuItem MenuItem_New_Rt_Clk_CMSupvStat;

        /* misc */
        private FrmWorking m_rFrmWorking;   // informative user wait form
        /// <summary>
        /// Process is IDisposable, and keeping it in a field keeps its handle alive for as long as
        /// the reference is held. HELP_DIR below is the literal \Help\ with a separator on each
        /// side, so a base folder path with no trailing backslash plus HELP_DIR plus a file name
        /// gives a well-formed path.
        /// </summary>
        private System.Diagnostics.Process m_rHelpProc;  // access help file

        /* user stuff */
        private XmlDefaults m_rDefaults;

        /* cut and paste in trees and edit boxes */
        private bool m_fClipHasData;
        /// <summary>
        /// m_fClipHasData above and these flags all start false and stay false until they are
        /// assigned.
        /// </summary>
        private bool m_fDeletingObject;
        private bool m_fMenuLock;
        private bool m_fShowingObject;

        /* standard report file names */
		public const string ExpEMName = "Standard_A4.csv";
		/// <summary>
		/// These names are public const, so C# copies their values into any code that uses them,
		/// including code in other assemblies, which must be rebuilt to see a change. Watch the
		/// similar pairs: ExpErrName Error.csv against ExpErrorName IndError.csv, ExpChgName
		/// Change.csv against ExpChangeName IndChange.csv, and ExpAuditName against
		/// ExpIndAuditName.
		/// </summary>
		public const string ExpCMName = "Standard_A5.csv";	
		public const string ExpMPName = "Standard_A6.csv";	
		public const string ExpMRName = "Standard_A3.csv";
		public const string ExpHisName = "Standard_A9.csv";
		public const string ExpStatName = "Standard_A0.csv";
        public const string ExpCustCfg = "CustomCfg.csv";	
        public const string ExpErrName = "Error.csv";
        public const string ExpChgName = "Change.csv";
        /// <summary>
        /// Of all the names in this group, this is the only one that does not end in .csv.
        /// </summary>
        public const string ExpAuditName = "Batch_Audit.log";
        public const string ExpHistoryName = "IndHistory.csv";
        public const string ExpStatisticsName = "IndStatistics.csv";
        public const string ExpErrorName = "IndError.csv";
        public const string ExpChangeName = "IndChange.csv";
        public const string ExpIndAuditName = "IndAudit.csv";
        public const string ExpTlChgName = "ToolChange.csv";
        /* help */
        private const string HELP_DIR = "\\Help\\";

        /* default database command timeout */
        public const int DEF_CMD_TIMEOUT = 90;

        /* database driven tables */
        Batch_PC_Tool.BatchDBTableAdapters.ProjectsTableAdapter m_rProjAdapter;
        BatchDB.ProjectsDataTable m_rProjTable;
        Batch_PC_Tool.BatchDBTableAdapters.TerminalsTableAdapter m_rTermAdapter;
        BatchDB.TerminalsDataTable m_rTermTable;
        Batch_PC_Tool.BatchDBTableAdapters.EquipmentModulesTableAdapter m_rEmAdapter;
        BatchDB.EquipmentModulesDataTable m_rEmTable;
        Batch_PC_Tool.BatchDBTableAdapters.ControlModulesTableAdapter m_rCmAdapter;
        BatchDB.ControlModulesDataTable m_rCmTable;
        Batch_PC_Tool.BatchDBTableAdapters.MaterialPathsTableAdapter m_rMPAdapter;
        BatchDB.MaterialPathsDataTable m_rMPTable;
        Batch_PC_Tool.BatchDBTableAdapters.MasterRecipesTableAdapter m_rMRAdapter;
        BatchDB.MasterRecipesDataTable m_rMRTable;
        Batch_PC_Tool.BatchDBTableAdapters.RecipePhasesTableAdapter m_rPhsAdapter;
        BatchDB.RecipePhasesDataTable m_rPhsTable;
        Batch_PC_Tool.BatchDBTableAdapters.OrdersTableAdapter m_rOrdAdapter;
        BatchDB.OrdersDataTable m_rOrdTable;
        Batch_PC_Tool.BatchDBTableAdapters.BatchHistoryTableAdapter m_rHisAdapter;
        BatchDB.BatchHistoryDataTable m_rHisTable;
        Batch_PC_Tool.BatchDBTableAdapters.BatchStatisticsTableAdapter m_rStatAdapter;
        BatchDB.BatchStatisticsDataTable m_rStatTable;
        Batch_PC_Tool.BatchDBTableAdapters.IndErrorLogTableAdapter m_rErrAdapter;
        BatchDB.IndErrorLogDataTable m_rErrTable;
        Batch_PC_Tool.BatchDBTableAdapters.IndAuditLogTableAdapter m_rAuditAdapter;
        BatchDB.IndAuditLogDataTable m_rAuditTable;
        Batch_PC_Tool.BatchDBTableAdapters.IndChangeLogTableAdapter m_rIndChgAdapter;
        BatchDB.IndChangeLogDataTable m_rIndChgTable;
        Batch_PC_Tool.BatchDBTableAdapters.ChangeLogTableAdapter m_rChgLogAdapter;
        BatchDB.ChangeLogDataTable m_rChgLogTable;
        Batch_PC_Tool.BatchDBTableAdapters.UsersTableAdapter m_rUsersAdapter;
        /// <summary>
        /// From here on the table types are written as Batch_PC_Tool.BatchDB rather than BatchDB.
        /// Inside namespace Batch_PC_Tool both forms resolve to the same nested types, so the
        /// difference has no effect on behaviour.
        /// </summary>
        Batch_PC_Tool.BatchDB.UsersDataTable m_rUsersTable;
        Batch_PC_Tool.BatchDBTableAdapters.AppConfigTableAdapter m_rAppCfgAdapter;
        Batch_PC_Tool.BatchDB.AppConfigDataTable m_rAppCfgTable;
        Batch_PC_Tool.BatchDBTableAdapters.CustomPhsCfgTableAdapter m_rCustPhsCfgAdapter;
        Batch_PC_Tool.BatchDB.CustomPhsCfgDataTable m_rCustPhsCfgTable;
        Batch_PC_Tool.BatchDBTableAdapters.CustomParamCfgTableAdapter m_rCustParamCfgAdapter;
        Batch_PC_Tool.BatchDB.CustomParamCfgDataTable m_rCustParamCfgTable;
        #endregion

        #region dispose
        /// <summary>
        /// Overrides Form.Dispose(bool) in the standard .NET dispose pattern. Only the designer
        /// container is released here; the child controls in the form's Controls collection are
        /// disposed by base.Dispose.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// disposing is true when Dispose() is called explicitly or when the form is closed,
			// and false when the finalizer calls it. Managed objects such as components must only
			// be touched in the true case, because during finalization they may already have been
			// collected.
			if( disposing )
			{
				// components can be null when no designer component has needed a container, so
				// calling Dispose on it without this check would throw NullReferenceException.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// This runs last and whatever the value of disposing, so the Form still frees its
			// window handle and child controls after its own members have been released.
			base.Dispose( disposing );
		}
        #endregion
    }
}
