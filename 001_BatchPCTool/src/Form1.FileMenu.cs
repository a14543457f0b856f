/*
 * Handles the main form's file and login menus: loading a project into the tree, logging users in,
 * setting menu captions from the Language string table, and small helpers for units, child forms
 * and the clipboard. Loading and login share m_rCurProject, and a successful login reloads the
 * open project by name after the new login level is set. Report menu items carry a report path, or
 * the marker "RPT_ALL", in Tag, and the production items built here send their clicks to
 * MenuItem_Reports_Click. Two menu handlers wrap their work in LockMenu and UnlockMenu and return
 * at once when the lock is refused.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Replaces the current project with the one named sPrjName and enables the project Delete
        /// and Close items. It returns 0 whatever Project.Load does, so callers can't use the
        /// result to tell whether the load worked.
        /// </summary>
        public int LoadProject(string sPrjName)
        {
            // Clears the tree before loading, so the new project starts from an empty tree.
            m_ProjTree.Nodes.Clear();

            // load the project from the hard drive
            m_rCurProject = new Project();
            // The form is passed in so the project can reach this form while it loads.
            m_rCurProject.Load(this, sPrjName);

            MenuItem_Project_Delete.Enabled = true;
            MenuItem_Project_Close.Enabled = true;

            return 0;
        }




        /// <summary>
        /// Maps a unit index to its caption by using the index to pick a Language ID from sID.
        /// Index 0 returns "--" without a lookup, and so does any negative index or one of 9 or
        /// more. For example, an index of 3 picks sID[3] = 50 and returns Language.GetString(50).
        /// </summary>
        public string GetUnitString(UnitsIdx unit)
        {
            string sUnit = "--";
            int nUnit = (int)unit;

            // This table has to match the one in GetUnitIdx, because each method uses it as the
            // inverse of the other.
            int[] sID = new int[] { 208, 48, 49, 50, 51, 52, 54, 55, 56 };
            if (nUnit == 0)
                return sUnit;

            if (nUnit > 0 && nUnit < sID.Length)
                sUnit = Language.GetString((int)sID[nUnit]);

            return sUnit;
        }

        /// <summary>
        /// Reverses GetUnitString by comparing sUnit with the caption for every index in the table.
        /// The loop doesn't stop on a match, so if two IDs give the same text, the higher index
        /// wins. When nothing matches, the result is UnitsIdx.NONE. Index 0 is compared too, even
        /// though GetUnitString never shows that caption.
        /// </summary>
        public static UnitsIdx GetUnitIdx(string sUnit)
        {
            UnitsIdx eIdx = UnitsIdx.NONE;

            int[] sID = new int[] { 208, 48, 49, 50, 51, 52, 54, 55, 56 };
            for (int i = 0; i < sID.Length; i++)
            {
                if (sUnit == Language.GetString((int)sID[i]))
                    eIdx = (UnitsIdx)i;
            }
            return eIdx;
        }



        //final method for logging in
        public LOGIN_STATUS Login_User(string tUser, string tPwd, bool newPassword)
        {
            // The new password and expiration are stored before the credential lookup below, so
            // that lookup and the expiration read see what was just stored.
            if (newPassword)
            {
                users.SetNewPasswordAndExpiration(tUser, tPwd);
            }
            // An empty result means the user ID and password didn't match.
            string temp = users.GetUsername(tUser, tPwd);

            // PWD EXPIRATION
            DateTime now, expPwd;
            now = DateTime.Now;
            expPwd = users.GetPasswordExpiration(tUser);

            bool expPassword = false;

            // On failure, the message gets two extra lines when Users reports that the allowed
            // retries are used up.
            if (temp.Length == 0)
            {
                SetLoginLevel(LoginLevel.NONE);
                if (users.RetriesExceeded())
                {
                    MessageBox.Show(Language.GetString(2200) + "\r\n" + Language.GetString(4332) + "\r\n" + Language.GetString(4333));
                }
                else
                {
                    MessageBox.Show(Language.GetString(2200));
                }
                return LOGIN_STATUS.LOGIN_BAD_USERNAME_OR_PASSWORD;
            }
            else if (now >= expPwd || expPassword)
            {
                SetLoginLevel(LoginLevel.NONE);
                MessageBox.Show(Language.GetString(4334));
                return LOGIN_STATUS.LOGIN_PASSWORD_EXPIRED;
            }
            else
            {
                if (newPassword)
                {
                    // The password change is written to the change log only after the login
                    // succeeds.
                    ChangeLogger.AddUserChg("Changed password for " + tUser);
                }
                m_sCurUserID = tUser;
                m_sCurUser = temp;
                // The security level is looked up with the same ID and password that were just
                // checked.
                SetLoginLevel(users.GetSecurityLevel(tUser, tPwd));
            }

            // With a project open, it is reloaded by name under the new login level, and a working
            // form is shown while that runs. With no project open, only the menu items are
            // refreshed.
            if (m_rCurProject != null)
            {
                FrmWorking working = new FrmWorking();
                working.Function = Language.GetString(1862);
                working.Show();
                // DoEvents lets the working form paint before the blocking load starts.
                Application.DoEvents();
                LoadProject(m_rCurProject.ProjectName);
                working.Close();
            }
            else
                UpdateMenuItems(null);

            return LOGIN_STATUS.LOGIN_SUCCESSFUL;
        }

        /// <summary>
        /// Creates the Users store that Login_User and MenuItem_Login_Click rely on, so it must run
        /// before either of them.
        /// </summary>
        public void Load_Users()
        {
            users = new Users(this);
        }




        public string CurUser { get { return m_sCurUser; } }
        public string CurUserID { get { return m_sCurUserID; } }


        /// <summary>
        /// Sets every menu caption from a Language string ID, so calling it again after a language
        /// change relabels the menus. Report items also get their Tag here.
        /// </summary>
        public void Load_Menu_Text()
        {
            MenuItem_File.Text = Language.GetString(3800);
            MenuItem_Login.Text = Language.GetString(1152);
            MenuItem_File_Exit.Text = Language.GetString(1839);
            MenuItem_Edit.Text = Language.GetString(720);
            MenuItem_Edit_New.Text = Language.GetString(721);
            MenuItem_Edit_Cut.Text = Language.GetString(4457);
            MenuItem_Edit_Copy.Text = Language.GetString(4135);
            MenuItem_Edit_Paste.Text = Language.GetString(4136);
            MenuItem_Edit_Delete.Text = Language.GetString(722);
            MenuItem_Edit_Read.Text = Language.GetString(3937);
            MenuItem_Edit_Write.Text = Language.GetString(3938);
            MenuItem_Edit_Export.Text = Language.GetString(4138);
            MenuItem_Edit_Import.Text = Language.GetString(4137);
            MenuItem_Help.Text = Language.GetString(1533);
            MenuItem_New_CMAux1.Text = Language.GetString(4176);
            MenuItem_New_CMAux2.Text = Language.GetString(4177);
            MenuItem_New_CMAux3.Text = Language.GetString(4178);
            MenuItem_New_CMAux4.Text = Language.GetString(4179);
            MenuItem_New_CMWghIn.Text = Language.GetString(4180);
            MenuItem_New_CMWghOut.Text = Language.GetString(4181);
            MenuItem_New_CMWiManOprActn.Text = Language.GetString(4182);
            MenuItem_New_CMWiTransHdr.Text = Language.GetString(4183);
            MenuItem_New_CMWOManOprActn.Text = Language.GetString(4184);
            MenuItem_New_CMWOTransHdr.Text = Language.GetString(4185);
            MenuItem_New_EMScale.Text = Language.GetString(4139);
            MenuItem_New_EMFlwMtr.Text = Language.GetString(4601);
            MenuItem_New_CMFMAux1.Text = Language.GetString(4176);
            MenuItem_New_CMFMAux2.Text = Language.GetString(4177);
            MenuItem_New_CMFMAux3.Text = Language.GetString(4178);
            MenuItem_New_CMFMAux4.Text = Language.GetString(4179);
            MenuItem_New_EMOperHold.Text = Language.GetString(4140);
            MenuItem_New_CMOperAction.Text = Language.GetString(4186);
            MenuItem_New_CMSuperAction.Text = Language.GetString(4187);
            MenuItem_New_CMSuperStatus.Text = Language.GetString(4188);
            MenuItem_New_EquipModule.Text = Language.GetString(4049);
            MenuItem_New_MatlPath.Text = Language.GetString(3385);
            MenuItem_New_Recipe.Text = Language.GetString(1721);
            MenuItem_New_Phase_Matl_Xfer.Text = Language.GetString(793);
            MenuItem_New_Phase_NOOP.Text = Language.GetString(3266);
			MenuItem_New_Phase_Math.Text = Language.GetString(4517);
            MenuItem_New_Phase_Custom.Text = Language.GetString(0726);
            MenuItem_New_Phase_Manual.Text = Language.GetString(4189);
            MenuItem_New_Phase_Aux.Text = Language.GetString(3260);
            MenuItem_New_Phase_Aux_timedPulseWDelay.Text = Language.GetString(4190);
            MenuItem_New_Phase_Aux_timesPulseWThresh.Text = Language.GetString(4191);
            MenuItem_New_Phase_Aux_pulseBtwnThresh.Text = Language.GetString(4193);
            MenuItem_New_Phase_Aux_spanPhases.Text = Language.GetString(4194);
            MenuItem_New_Phase_UnitProc.Text = Language.GetString(3259);
            MenuItem_New_Terminal.Text = Language.GetString(0997);
            MenuItem_New_Order.Text = Language.GetString(3222);
            MenuItem_Project_Close.Text = Language.GetString(3935);
            MenuItem_Project_Delete.Text = Language.GetString(4420);
            MenuItem_Project_New.Text = Language.GetString(3934);
            MenuItem_Project_Open.Text = Language.GetString(3933);
            MenuItem_Tools.Text = Language.GetString(3936);
            MenuItem_Tools_UserAdmin.Text = Language.GetString(895);
            MenuItem_Tools_Config.Text = Language.GetString(4195);
            MenuItem_Tools_CfgCustomPhase.Text = Language.GetString(4654);
            MenuItem_Reports.Text = Language.GetString(1173);
            MenuItem_Reports_Configuration.Text = Language.GetString(4289);
            MenuItem_Reports_Configuration_ALL.Text = Language.GetString(2226);
            // Unlike the other report tags, this one is a marker and not a file path.
            MenuItem_Reports_Configuration_ALL.Tag = "RPT_ALL";
            MenuItem_Reports_Configuration_Terminal_List.Text = Language.GetString(4414);
            MenuItem_Reports_Configuration_Terminal_List.Tag = "\\Config\\Terminal_List.rpt";
            MenuItem_Reports_Configuration_EM_List.Text = Language.GetString(4415);
            MenuItem_Reports_Configuration_EM_List.Tag = "\\Config\\Equipment_Module_List.rpt";
            MenuItem_Reports_Configuration_CM_List.Text = Language.GetString(4416);
            MenuItem_Reports_Configuration_CM_List.Tag = "\\Config\\Control_Module_List.rpt";
            MenuItem_Reports_Configuration_MP_List.Text = Language.GetString(3823);
            MenuItem_Reports_Configuration_MP_List.Tag = "\\Config\\Material_Path_List.rpt";
            MenuItem_Reports_Configuration_MR_List.Text = Language.GetString(4074);
            MenuItem_Reports_Configuration_MR_List.Tag = "\\Config\\Master_Recipe_List.rpt";
            MenuItem_Reports_Configuration_MR_Details.Text = Language.GetString(4417);
            MenuItem_Reports_Configuration_MR_Details.Tag = "\\Config\\Master_Recipe_Details.rpt";
            MenuItem_Reports_Configuration_Order_List.Text = Language.GetString(4144);
            MenuItem_Reports_Configuration_Order_List.Tag = "\\Config\\Order_List.rpt";
            MenuItem_Reports_Production.Text = Language.GetString(4421);
            // The production submenu is cleared and rebuilt from disk, so repeated calls don't add
            // duplicate entries.
            MenuItem_Reports_Production.DropDownItems.Clear();
            // Build the production reports menu
            try
            {
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(Application.StartupPath + @"\Reports\Production");
                System.IO.FileInfo[] rptFiles = dirInfo.GetFiles();
                foreach (System.IO.FileInfo rptFile in rptFiles)
                {
                    // The extension check is case sensitive, so a file ending in ".RPT" is left
                    // out.
                    if (rptFile.Extension == ".rpt")
                    {
                        // Files whose names end in "__.rpt" are skipped. For example, "Batch.rpt"
                        // is listed as "Batch" with Tag "\Production\Batch.rpt", while
                        // "Batch__.rpt" is not listed.
                        if (rptFile.Name.Length < 6 || !rptFile.Name.EndsWith("__.rpt"))
                        {
                            // Length - 4 removes ".rpt" from the name to make the menu text.
                            System.Windows.Forms.ToolStripItem dddItem = MenuItem_Reports_Production.DropDownItems.Add(rptFile.Name.Substring(0, rptFile.Name.Length - 4));
                            dddItem.Tag = ("\\Production\\" + rptFile.Name);
                            dddItem.Click += new EventHandler(MenuItem_Reports_Click);
                        }
                    }
                }
            }
            catch { }
            MenuItem_Reports_Audit_Trail.Text = Language.GetString(4418);
            MenuItem_Reports_Audit_Trail_Action_Log.Text = Language.GetString(4162);
            MenuItem_Reports_Audit_Trail_Action_Log.Tag = "\\Audit\\Audit_Log.rpt";
            MenuItem_Reports_Audit_Trail_Change_Log.Text = Language.GetString(1050);
            MenuItem_Reports_Audit_Trail_Change_Log.Tag = "\\Audit\\Terminal_Change_Log.rpt";
            MenuItem_Reports_Audit_Trail_Error_Log.Text = Language.GetString(1669);
            MenuItem_Reports_Audit_Trail_Error_Log.Tag = "\\Audit\\Terminal_Error_Log.rpt";
            MenuItem_Reports_Audit_Trail_Tool_Change_Log.Text = Language.GetString(4197);
            MenuItem_Reports_Audit_Trail_Tool_Change_Log.Tag = "\\Audit\\Tool_Change_Log.rpt";
            MenuItem_Tools_HistoryManagement.Text = Language.GetString(4407);
            MenuItem_Tools_Export.Text = Language.GetString(4138);
            MenuItem_Tools_ExpAuditLog.Text = Language.GetString(4162);
            MenuItem_Tools_ExpChangeLog.Text = Language.GetString(1050);
            MenuItem_Tools_ExpErrorLog.Text = Language.GetString(1669);
            MenuItem_Tools_ExpHistory.Text = Language.GetString(4196);
            MenuItem_Tools_ExpStatistics.Text = Language.GetString(1189);
            MenuItem_Tools_ExpToolChangeLog.Text = Language.GetString(4197);
            MenuItem_Tools_Delete.Text = Language.GetString(722);
            MenuItem_Tools_DelAuditLog.Text = Language.GetString(4162);
            MenuItem_Tools_DelChangeLog.Text = Language.GetString(1050);
            MenuItem_Tools_DelErrorLog.Text = Language.GetString(1669);
            MenuItem_Tools_DelHistory.Text = Language.GetString(4196);
            MenuItem_Tools_DelStatistics.Text = Language.GetString(1189);
            MenuItem_Tools_DelToolChangeLog.Text = Language.GetString(4197);
            MenuItem_Tools_DataManagement.Text = Language.GetString(4198);
            MenuItem_Tools_DeleteConfig.Text = Language.GetString(4199);
            MenuItem_Tools_DeleteProjects.Text = Language.GetString(4200);
            MenuItem_Tools_DeleteUsers.Text = Language.GetString(4201);
            MenuItem_Help.Text = Language.GetString(1533);
            MenuItem_Help_Help.Text = Language.GetString(1533);
            // The About caption adds the product name to its translated prefix.
            MenuItem_Help_About.Text = Language.GetString(4434) + " " + m_sProductName;
        }


        /// <summary>
        /// method for the exit menu item
        /// </summary>
        private void MenuItem_File_Exit_Click(object sender, EventArgs e)
        {
            // Closing the main form ends the application through the normal form-closing path.
            this.Close();
        }

        /// <summary>
        /// method to fill the new custom phase menu with the custom phase names
        /// </summary>
        private void UpdateCustomPhaseMenu()
        {
            // Clearing first keeps the submenu in step with m_aCustomPhases, with one entry per
            // configured custom phase, in list order.
            MenuItem_New_Phase_Custom.DropDownItems.Clear();
            foreach (CfgCustomPhs cust in m_aCustomPhases)
            {
                // Every entry shares one click handler, so that handler must tell the entries
                // apart, for example by their text, which is the custom phase name.
                MenuItem_New_Phase_Custom.DropDownItems.Add(cust.Name, null,
                    new EventHandler(MenuItem_New_Phase_Custom_Click));
            }
        }

        /// <summary>
        /// method for the login menu item
        /// </summary>
        private void MenuItem_Login_Click(object sender, EventArgs e)
        {
            // If the menu lock is refused, the method returns without calling UnlockMenu.
            if (!LockMenu())
                return;

            // When users exist, the login dialog runs modally and is given this form as its
            // parent. When no users exist, the login level is set straight to ADMIN and the
            // project New, Open and Close items are enabled without a dialog.
            if (users.GetNumberOfRows() > 0)
            {
                FrmLogin pFrm = new FrmLogin();
                pFrm.myParent = this;
                pFrm.ShowDialog();
            }
            else
            {
                m_eLoginLevel = LoginLevel.ADMIN;
                MenuItem_Project_New.Enabled = true;
                MenuItem_Project_Open.Enabled = true;
                MenuItem_Project_Close.Enabled = true;
            }

            UnlockMenu();
        }

        //method called when a project is picked from the open menu
        private void MenuItem_Project_Open_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Loads the project whose menu text was clicked, with a working form shown while it
            // loads, then refreshes the menu items from the tag of the tree's selected node.
            if (!LockMenu())
                return;

            //create the working form for loading the project
            FrmWorking working = new FrmWorking();
            working.Function = Language.GetString(1862);
            working.Show();
            Application.DoEvents();
            // The clicked item's text is used as the project name, so the Open submenu text must
            // match what Project.Load expects.
            LoadProject(e.ClickedItem.Text);

            //update the menu items
            UpdateMenuItems((TreeTag)projTree.SelectedNode.Tag);

            working.Close();
            UnlockMenu();
        }

        public bool ShowingObject
        {
            get { return m_fShowingObject; }
            private set { m_fShowingObject = value; }
        }

        /// <summary>
        /// Only hides the requested child form and never closes or disposes it. Each field is
        /// checked for null because that form may never have been created.
        /// </summary>
        void HideForm(FormType eFrm)
        {
            switch (eFrm)
            {
            case FormType.TP_TERMINAL: if (m_rFrmTerm != null) m_rFrmTerm.Visible = false; break;
            case FormType.TP_EQUIP_LIST: if (m_rFrmEquipList != null) m_rFrmEquipList.Visible = false; break;
            case FormType.TP_SCALEEM: if (m_rFrmSclEM != null) m_rFrmSclEM.Visible = false; break;
            case FormType.TP_FLWMTREM: if (m_rFrmFlwMtrEM != null) m_rFrmFlwMtrEM.Visible = false; break;
            case FormType.TP_OPERHOLDEM: if (m_rFrmOprHoldEM != null) m_rFrmOprHoldEM.Visible = false; break;
            case FormType.TP_SCALECM: if (m_rFrmSclCM != null) m_rFrmSclCM.Visible = false; break;
            case FormType.TP_FLWMTRCM: if (m_rFrmFlwMtrCM != null) m_rFrmFlwMtrCM.Visible = false; break;
            case FormType.TP_TRANSHDRCM: if (m_rFrmTransHdr != null) m_rFrmTransHdr.Visible = false; break;
            case FormType.TP_MANWGHCM: if (m_rFrmManWghCM != null) m_rFrmManWghCM.Visible = false; break;
            case FormType.TP_AUXCM: if (m_rFrmAuxCM != null) m_rFrmAuxCM.Visible = false; break;
            case FormType.TP_OPERACTNCM: if (m_rFrmOperActnCM != null) m_rFrmOperActnCM.Visible = false; break;
            case FormType.TP_SUPV_ACTION: if (m_rFrmSupvActnCM != null) m_rFrmSupvActnCM.Visible = false; break;
            case FormType.TP_SUPV_STATUS: if (m_rFrmSupvStatCM != null) m_rFrmSupvStatCM.Visible = false; break;
            case FormType.TP_RCPLIST: if (m_rFrmRcpList != null) m_rFrmRcpList.Visible = false; break;
            case FormType.TP_RECIPE: if (m_rFrmRecipe != null) m_rFrmRecipe.Visible = false; break;
            case FormType.TP_MATL_LIST: if (m_rFrmMatlList != null) m_rFrmMatlList.Visible = false; break;
            case FormType.TP_MATL_PATH: if (m_rFrmMatlPath != null) m_rFrmMatlPath.Visible = false; break;
            case FormType.TP_ORDERLIST: if (m_rFrmOrderList != null) m_rFrmOrderList.Visible = false; break;
            case FormType.TP_ORDERSETUP: if (m_rFrmOrderSetup != null) m_rFrmOrderSetup.Visible = false; break;
            case FormType.TP_HIST_STATS: if (m_rFrmHistStats != null) m_rFrmHistStats.Visible = false; break;

            // All phase form types fall through to a break, so asking to hide a phase form does
            // nothing.
            case FormType.TP_PHS_MATLXFER:
            case FormType.TP_PHS_MANUAL:
            case FormType.TP_PHS_AUX:
            case FormType.TP_PHS_OPER_HOLD:
            case FormType.TP_PHS_COMM:
            case FormType.TP_PHS_CONDITION:
            case FormType.TP_PHS_UNIT_PROC:
            case FormType.TP_PHS_WT_CHECK:
            case FormType.TP_PHS_GOTO:
            case FormType.TP_PHS_START_HORZ:
            case FormType.TP_PHS_NOOP:
            case FormType.TP_PHS_MATH:
            case FormType.TP_PHS_CUSTOM:
                break;
            }
        }


        /// <summary>
        /// Method to set and update the Clipboard
        /// </summary>
        public void ClipSetData(string format, object data, object rTag)
        {
            System.Windows.Forms.Clipboard.SetData(format, data);
            m_fClipHasData = true;

            // When the caller passes no tag and the project tree has focus, the tree's selected
            // node stands in as the source. If there is still no tag, the menu items are left as
            // they were.
            if (rTag == null && m_ProjTree.Focused)
            {
                rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
            }

            if (rTag != null)
            {
                UpdateMenuItems((TreeTag)rTag);
            }
        }

        /// <summary>
        /// Set the use of passive ftp
        /// </summary>
        public bool UsePassiveFtp { get { return this.m_fUsePasvFtp; } set { this.m_fUsePasvFtp = value; } }
    }
}
