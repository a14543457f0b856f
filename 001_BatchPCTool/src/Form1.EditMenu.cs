/*
 * Holds the main form's menu state and its Delete, Cut, Copy, New Project and Close Project
 * commands. UpdateMenuItems turns the selected tree node's location and the user's rights into
 * Enabled flags, and calls EnableNewPhaseMenuItems to show or hide the phase entries. Each click
 * handler first takes the m_fMenuLock flag through LockMenu and skips its work if the flag is
 * already taken, then releases it with UnlockMenu. Delete routes through DeleteSelectedTreeObj,
 * which branches on the node's location. Copy puts an object's serialized strings on the clip
 * under a type key, and Cut runs Copy and then Delete.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace Batch_PC_Tool
{
	/// <summary>
	/// Batch Creator Form1.
	/// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used to disable / enable new menu items when a project is opened, closed, etc
        /// </summary>
        /// <param name="fEnable"></param>
        private void EnableNewPhaseMenuItems(bool fEnable)
        {
            // These items are shown or hidden rather than enabled or disabled, so an unavailable
            // phase type does not appear in the menu at all.
            this.MenuItem_New_Phase_Matl_Xfer.Visible = fEnable;
            this.MenuItem_New_Phase_Manual.Visible = fEnable;
            this.MenuItem_New_Phase_Aux.Visible = fEnable;
            this.MenuItem_New_Phase_OpHold.Visible = fEnable;
            this.MenuItem_New_Phase_Comm.Visible = fEnable;
            this.MenuItem_New_Phase_Condition.Visible = fEnable;
            this.MenuItem_New_Phase_Goto.Visible = fEnable;
            this.MenuItem_New_Phase_HorzBlock.Visible = fEnable;
            this.MenuItem_New_Phase_UnitProc.Visible = fEnable;
            this.MenuItem_New_Phase_Wt_Check.Visible = fEnable;
            this.MenuItem_New_Phase_NOOP.Visible = fEnable;
            this.MenuItem_New_Phase_Math.Visible = fEnable;

            // The custom phase entry needs both the caller's flag and at least one loaded custom
            // phase. With zero custom phases it stays hidden even when fEnable is true.
            if (this.m_aCustomPhases.Count > 0)
            {
                this.MenuItem_New_Phase_Custom.Visible = fEnable;
            }
            else
            {
                this.MenuItem_New_Phase_Custom.Visible = false;
            }
        }

        /// <summary>
        /// Enables the Edit and Reports menu entries for the selected tree node (null when no
        /// node is selected, e.g. no project open) and the user's rights, as the node's
        /// right-click menu does. The handlers themselves act only at their own node types.
        /// </summary>
        public void UpdateMenuItems(TreeTag rTag)
        {
            // A null tag leaves the location at NONE, which matches no node-specific test below.
            // Only the project-wide and report entries can then be enabled, through fPrj and the
            // rights flags.
            TreeLocation eLoc = TreeLocation.NONE;
            if (rTag != null)
            {
                eLoc = rTag.m_eTreeLocation;
            }
            // A deleted project stays in m_rCurProject, but its tree is gone
            bool fPrj = (m_rCurProject != null && m_ProjTree.Nodes.Count > 0);
            // These list-style nodes are the ones that take terminal Read/Write and Import/Export
            // further down.
            bool fListNode = (eLoc == TreeLocation.TERMINAL || eLoc == TreeLocation.EQUIP_MOD ||
                              eLoc == TreeLocation.MATL_LIST || eLoc == TreeLocation.RECIPE_LIST);
            // The three equipment module kinds are grouped so that Copy, Cut and Delete can test
            // them with the EM right.
            bool fEM = (eLoc == TreeLocation.EM_SCALE || eLoc == TreeLocation.EM_FLWMTR || eLoc == TreeLocation.EM_OPER);

            MenuItem_Edit.Enabled = fPrj;
            MenuItem_Project_Delete.Enabled = fPrj && CanEditProjTerm;

            // Edit > New
            MenuItem_New_Terminal.Enabled = fPrj && CanEditProjTerm;
            // On the equipment module list the user needs the EM right to add an equipment module.
            // On an existing module of the same kind the entry stays live with the CM right
            // instead. For example, with EM_FLWMTR selected, CanEditCM true and CanEditEM false,
            // only New_EMFlwMtr is enabled.
            MenuItem_New_EMScale.Enabled = (eLoc == TreeLocation.EQUIP_MOD && CanEditEM) || (eLoc == TreeLocation.EM_SCALE && CanEditCM);
            MenuItem_New_EMFlwMtr.Enabled = (eLoc == TreeLocation.EQUIP_MOD && CanEditEM) || (eLoc == TreeLocation.EM_FLWMTR && CanEditCM);
            MenuItem_New_EMOperHold.Enabled = (eLoc == TreeLocation.EQUIP_MOD && CanEditEM) || (eLoc == TreeLocation.EM_OPER && CanEditCM);
            // The parent entry is enabled exactly when at least one of its three children is, so
            // it never opens onto a submenu with every entry disabled.
            MenuItem_New_EquipModule.Enabled = MenuItem_New_EMScale.Enabled || MenuItem_New_EMFlwMtr.Enabled || MenuItem_New_EMOperHold.Enabled;

            // The control module entries for a scale are offered only on a scale equipment module
            // node. The flow meter and operator groups below follow the same pattern.
            bool fSclCM = (eLoc == TreeLocation.EM_SCALE && CanEditCM);
            MenuItem_New_CMWghIn.Enabled = fSclCM;
            MenuItem_New_CMWiTransHdr.Enabled = fSclCM;
            MenuItem_New_CMWiManOprActn.Enabled = fSclCM;
            MenuItem_New_CMWghOut.Enabled = fSclCM;
            MenuItem_New_CMWOTransHdr.Enabled = fSclCM;
            MenuItem_New_CMWOManOprActn.Enabled = fSclCM;
            MenuItem_New_CMAux1.Enabled = fSclCM;
            MenuItem_New_CMAux2.Enabled = fSclCM;
            MenuItem_New_CMAux3.Enabled = fSclCM;
            MenuItem_New_CMAux4.Enabled = fSclCM;

            bool fFlwCM = (eLoc == TreeLocation.EM_FLWMTR && CanEditCM);
            MenuItem_New_CMFlwMtr.Enabled = fFlwCM;
            MenuItem_New_CMTransHdr.Enabled = fFlwCM;
            MenuItem_New_CMManOprActn.Enabled = fFlwCM;
            MenuItem_New_CMFMAux1.Enabled = fFlwCM;
            MenuItem_New_CMFMAux2.Enabled = fFlwCM;
            MenuItem_New_CMFMAux3.Enabled = fFlwCM;
            MenuItem_New_CMFMAux4.Enabled = fFlwCM;

            bool fOprCM = (eLoc == TreeLocation.EM_OPER && CanEditCM);
            MenuItem_New_CMOperAction.Enabled = fOprCM;
            MenuItem_New_CMSuperAction.Enabled = fOprCM;
            MenuItem_New_CMSuperStatus.Enabled = fOprCM;

            // A material path can be added from the material list or from beside an existing path.
            MenuItem_New_MatlPath.Enabled = (eLoc == TreeLocation.MATL_LIST || eLoc == TreeLocation.MATL_PATH) && CanEditMP;
            // On a recipe the Recipe entry holds the new phase items
            bool fPhs = (eLoc == TreeLocation.RECIPE && CanEditRecipe && m_rFrmRecipe != null);
            // Phase entries appear only when a recipe node is selected, the user may edit recipes
            // and a recipe form exists to receive the phase.
            EnableNewPhaseMenuItems(fPhs);
            // The Recipe entry holds the phase items, so it must stay enabled on a recipe node as
            // well as on the recipe list.
            MenuItem_New_Recipe.Enabled = (eLoc == TreeLocation.RECIPE_LIST && CanEditRecipe) || fPhs;
            MenuItem_New_Order.Enabled = (eLoc == TreeLocation.ORDER_LIST && CanAddOrder);
            // Edit > New is enabled whenever any of its direct submenus is.
            MenuItem_Edit_New.Enabled = MenuItem_New_Terminal.Enabled || MenuItem_New_EquipModule.Enabled ||
                MenuItem_New_MatlPath.Enabled || MenuItem_New_Recipe.Enabled || MenuItem_New_Order.Enabled;

            // Cut / Copy / Paste / Delete
            bool fCopy = (eLoc == TreeLocation.CM && CanEditCM) || (fEM && CanEditEM) ||
                         (eLoc == TreeLocation.MATL_PATH && CanEditMP) || (eLoc == TreeLocation.RECIPE && CanEditRecipe);
            // Cut uses the same rule as Copy because it performs a copy before it deletes.
            MenuItem_Edit_Copy.Enabled = fCopy;
            MenuItem_Edit_Cut.Enabled = fCopy;
            // Paste needs ClipHasData and a node that can hold the pasted kind. EM_OPER is not a
            // paste target here, although its control modules can be copied.
            MenuItem_Edit_Paste.Enabled = ClipHasData &&
                ((eLoc == TreeLocation.EQUIP_MOD && CanEditEM) ||
                 ((eLoc == TreeLocation.EM_SCALE || eLoc == TreeLocation.EM_FLWMTR) && CanEditCM) ||
                 (eLoc == TreeLocation.MATL_LIST && CanEditMP) ||
                 (eLoc == TreeLocation.RECIPE_LIST && CanEditRecipe));
            // Delete covers everything Copy does, plus terminals (project/terminal right) and
            // single orders (order delete right).
            MenuItem_Edit_Delete.Enabled = fCopy || (eLoc == TreeLocation.TERMINAL && CanEditProjTerm) ||
                (eLoc == TreeLocation.ORDER && CanDelOrder);

            // Terminal transfers and files
            MenuItem_Edit_Read.Enabled = (fListNode || eLoc == TreeLocation.HISTORY) && CanReadWrite780;
            // Write also accepts order nodes and a single recipe, which Read does not.
            MenuItem_Edit_Write.Enabled = (fListNode || eLoc == TreeLocation.ORDER_LIST || eLoc == TreeLocation.ORDER ||
                eLoc == TreeLocation.RECIPE) && CanReadWrite780;
            MenuItem_Edit_Import.Enabled = fListNode && CanImportData;
            MenuItem_Edit_Export.Enabled = fListNode && CanExportData;

            // Reports: configuration reports need a project, the others only the right
            MenuItem_Reports.Enabled = CanRunReports;
            // Configuration reports need an open project with a tree. The audit trail reports
            // below need only the report right.
            bool fCfgRpt = fPrj && CanRunReports;
            MenuItem_Reports_Configuration_ALL.Enabled = fCfgRpt;
            MenuItem_Reports_Configuration_Terminal_List.Enabled = fCfgRpt;
            MenuItem_Reports_Configuration_EM_List.Enabled = fCfgRpt;
            MenuItem_Reports_Configuration_CM_List.Enabled = fCfgRpt;
            MenuItem_Reports_Configuration_MP_List.Enabled = fCfgRpt;
            MenuItem_Reports_Configuration_MR_List.Enabled = fCfgRpt;
            MenuItem_Reports_Configuration_MR_Details.Enabled = fCfgRpt;
            MenuItem_Reports_Configuration_Order_List.Enabled = fCfgRpt;
            MenuItem_Reports_Audit_Trail_Change_Log.Enabled = CanRunReports;
            MenuItem_Reports_Audit_Trail_Action_Log.Enabled = CanRunReports;
            MenuItem_Reports_Audit_Trail_Error_Log.Enabled = CanRunReports;
        }

        /// <summary>
        /// Test-and-set on m_fMenuLock. It returns true only to the caller that took the flag, and
        /// that caller must call UnlockMenu. A second handler reached while the first is still
        /// running, for example during Application.DoEvents in a delete, gets false and does
        /// nothing.
        /// </summary>
        public bool LockMenu()
        {
            if (m_fMenuLock == false)
            {
                m_fMenuLock = true;
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Clears the flag unconditionally, so it must be called only by the handler that got true
        /// from LockMenu.
        /// </summary>
        public void UnlockMenu()
        {
            m_fMenuLock = false;
        }

        /// <summary>
        /// Only the ADMIN login level counts. Most deletion branches below require it.
        /// </summary>
        public bool IsAdminUser
        {
            get
            {
                return m_eLoginLevel == LoginLevel.ADMIN;
            }
        }


        /// <summary>
        /// Does nothing when the tree has no selected node, and otherwise dereferences rTag, so
        /// callers pass a non-null tag. The branches are tested in order and the first match wins.
        /// A PROJECT or RECIPE tag from a non-admin user matches no branch and deletes nothing.
        /// </summary>
        private void DeleteSelectedTreeObj(TreeTag rTag)
        {
            if (m_ProjTree.SelectedNode != null)
            {
                // is the user confirming the PROJECT deletion?
                if (rTag.m_eTreeLocation == TreeLocation.PROJECT && IsAdminUser)
                {
                    // Project deletion asks for confirmation with a localized message followed by
                    // the project name, and proceeds only on OK.
                    FrmSure rSure = new FrmSure();
                    rSure.UserText = Language.GetString(4351) + " - " + m_rCurProject.ProjectName;
                    if (rSure.ShowDialog() == DialogResult.OK)
                    {
                        m_rFrmWorking = new FrmWorking();
                        m_rFrmWorking.Function = Language.GetString(4174) + " . . .";
                        Point FormPos = this.Location;
                        // Centres the working form over this form. For example, with the form at
                        // X=100, width 800 and a working form width of 300, X = 100 + 400 - 150 =
                        // 350; Y is computed the same way from the heights.
                        Point FormPosition = new Point(FormPos.X + (this.Width / 2) - (m_rFrmWorking.Width / 2),
                           this.Location.Y + (this.Height / 2) - (m_rFrmWorking.Height / 2));
                        m_rFrmWorking.StartPosition = FormStartPosition.Manual;
                        m_rFrmWorking.Location = FormPosition;
                        m_rFrmWorking.Show();
                        // Lets the working form paint before the synchronous DeleteObject call
                        // blocks the UI thread.
                        Application.DoEvents();
                        // DeletingObject is true only for the duration of the DeleteObject call.
                        DeletingObject = true;
                        m_rCurProject.DeleteObject(rTag);
                        DeletingObject = false;

                        // The tree is cleared before the menus are updated. UpdateMenuItems then
                        // sees zero nodes, so fPrj is false even though m_rCurProject is still
                        // set.
                        this.m_ProjTree.Nodes.Clear();

                        LoadProjectList();
                        UpdateMenuItems(null);
                        m_rFrmWorking.Close();
                        m_rFrmWorking = null;
                        Application.DoEvents();
                    }
                }
                // is the user deleting a RECIPE?
                else if (rTag.m_eTreeLocation == TreeLocation.RECIPE && IsAdminUser)
                {
                    // With the tree focused, the recipe is confirmed and deleted here. Otherwise
                    // the request came from the recipe form or the recipe list, and the recipe
                    // form runs its own confirmation.
                    if (m_ProjTree.Focused)
                    {
                        FrmSure rSure = new FrmSure();
                        rSure.UserText = Language.GetString(722) + " - " + rTag.m_rDataObject.TreeName;
                        if (rSure.ShowDialog() == DialogResult.OK)
                        {
                            // This working form is a local, not m_rFrmWorking, and keeps its
                            // default position.
                            FrmWorking WorkingForm = new FrmWorking();
                            WorkingForm.Function = Language.GetString(1862);
                            WorkingForm.Show();
                            Application.DoEvents();
                            DeletingObject = true;
                            m_rCurProject.DeleteObject(rTag);
                            DeletingObject = false;
                            // The recipe list view, if open, is refreshed so that the deleted
                            // recipe disappears from it.
                            if (this.m_rFrmRcpList != null)
                                this.m_rFrmRcpList.UpdateList();
                            WorkingForm.Close();
                        }
                    }
                    else  // from the recipe form or recipe list
                    {
                        if (m_rFrmRecipe != null)
                            m_rFrmRecipe.DeleteConfirm();
                    }
                }
                // deleting recipe from recipe list?
                else if (rTag.m_eTreeLocation == TreeLocation.RECIPE_LIST && IsAdminUser)
                {
                    // On list nodes the deletion is delegated to the open list form's
                    // DeleteConfirm. DeletingObject is raised around that call even when the form
                    // is null.
                    DeletingObject = true;
                    if (this.m_rFrmRcpList != null)
                        this.m_rFrmRcpList.DeleteConfirm();
                    DeletingObject = false;
                }
                // deleting a material from material list?
                else if (rTag.m_eTreeLocation == TreeLocation.MATL_LIST && IsAdminUser)
                {
                    DeletingObject = true;
                    if (this.m_rFrmMatlList != null)
                        this.m_rFrmMatlList.DeleteConfirm();
                    DeletingObject = false;
                }
                // deleting an equipment module from equipment module list?
                else if (rTag.m_eTreeLocation == TreeLocation.EQUIP_MOD && IsAdminUser)
                {
                    DeletingObject = true;
                    if (this.m_rFrmEquipList != null)
                        this.m_rFrmEquipList.DeleteConfirm();
                    DeletingObject = false;
                }
                // deleting an order from order list?
                else if (rTag.m_eTreeLocation == TreeLocation.ORDER_LIST)
                {
                    // Unlike the other list branches, this one is not restricted to admins. The
                    // order delete right is checked together with the list form being open.
                    DeletingObject = true;
                    if (this.m_rFrmOrderList != null && CanDelOrder)
                        this.m_rFrmOrderList.DeleteConfirm();
                    DeletingObject = false;
                }
                // must be the user confirming the deletion of something else in the tree
                else if ((rTag.m_eTreeLocation != TreeLocation.ORDER && IsAdminUser) ||
                         (rTag.m_eTreeLocation == TreeLocation.ORDER && CanDelOrder))
                {
                    // Every other location needs an admin, except a single order, which needs the
                    // order delete right instead.
                    FrmSure rSure = new FrmSure();
                    rSure.UserText = Language.GetString(722) + " - " + rTag.m_rDataObject.TreeName;
                    if (rSure.ShowDialog() == DialogResult.OK)
                    {
                        m_rFrmWorking = new FrmWorking();
                        m_rFrmWorking.Function = Language.GetString(4174) + " . . .";
                        Point FormPos = this.Location;
                        Point FormPosition = new Point(FormPos.X + (this.Width / 2) - (m_rFrmWorking.Width / 2),
                           this.Location.Y + (this.Height / 2) - (m_rFrmWorking.Height / 2));
                        m_rFrmWorking.StartPosition = FormStartPosition.Manual;
                        m_rFrmWorking.Location = FormPosition;
                        // The progress bar is hidden here, unlike in the project branch.
                        m_rFrmWorking.ProgBarVisible = false;
                        m_rFrmWorking.Show();
                        Application.DoEvents();
                        DeletingObject = true;
                        m_rCurProject.DeleteObject(rTag);
                        DeletingObject = false;

                        // Only the current view is refreshed. The project tree is not rebuilt as
                        // it is after a project deletion.
                        RefreshCurList();
                        m_rFrmWorking.Close();
                        m_rFrmWorking = null;
                        Application.DoEvents();
                    }
                }
            }
        }


        /// <summary>
        /// Handles the user selection to DELETE ('Edit' menu, Delete).
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void MenuItem_Edit_Delete_Click(object sender, System.EventArgs e)
        {
            // Every exit path after a successful LockMenu reaches UnlockMenu at the end of this
            // block.
            if (LockMenu())
            {
                if (sender is MenuItem)
                {
                    // From a context menu the item's Tag carries the tree node. Selecting and
                    // focusing that node makes DeleteSelectedTreeObj act on it, and a focused tree
                    // sends a recipe down the direct-delete path.
                    TreeNode rTnode = (TreeNode)(((MenuItem)sender).Tag);
                    m_ProjTree.SelectedNode = rTnode;
                    m_ProjTree.Focus();
                }
                // A PROJECT tag is excluded here. Projects are deleted only through
                // MenuItem_Project_Delete_Click.
                TreeTag rTag = ((TreeTag)m_ProjTree.SelectedNode.Tag);
                if (rTag != null && rTag.m_eTreeLocation != TreeLocation.PROJECT)
                {
                    DeleteSelectedTreeObj(rTag);
                }
                UnlockMenu();
            }
        }


        /// <summary>
        /// Handles the user selection to NEW ('Project' menu, New Project).
        /// Clears all views, presents an empty project.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void MenuItem_Project_New_Click(object sender, System.EventArgs e)
        {
            if (LockMenu())
            {
                LoadProject("");
                LoadProjectList();
                UnlockMenu();
            }
        }


        /// <summary>
        /// Handles the user selection to CLOSE ('Project' menu, Close Project).
        /// Clears the project tree and hides the current view.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void MenuItem_Project_Close_Click(object sender, System.EventArgs e)
        {
            if (LockMenu())
            {
                // The order matters: the tree is cleared, the current view hidden, the form type
                // reset and the project dropped before UpdateMenuItems(null). fPrj is then false,
                // and every project-dependent entry is disabled.
                this.m_ProjTree.Nodes.Clear();
                HideForm(m_eFormType);
                m_eFormType = FormType.TP_NONE;
                m_rCurProject = null;
                UpdateMenuItems(null);
                UnlockMenu();
            }
        }


        /// <summary>
        /// Handles the user selection to Delete.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void MenuItem_Project_Delete_Click(object sender, System.EventArgs e)
        {
            if (LockMenu())
            {
                // Only a PROJECT tag is passed on, and DeleteSelectedTreeObj further requires an
                // admin user.
                TreeTag rTag = ((TreeTag)m_ProjTree.SelectedNode.Tag);
                // is the user confirming the PROJECT deletion?
                if (rTag != null && rTag.m_eTreeLocation == TreeLocation.PROJECT)
                {
                    DeleteSelectedTreeObj(rTag);
                }
                UnlockMenu();
            }
        }


        /// <summary>
        /// Handles the user selection to CUT ('Edit' menu, Cut).
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void MenuItem_Edit_Cut_Click(object sender, System.EventArgs e)
        {
            if (LockMenu())
            {
                // The flag is released at once because Copy and Delete each take it themselves.
                // Holding it would make both nested LockMenu calls return false and do nothing. If
                // Delete then declines, the object stays in place and the clip still holds its
                // copy.
                UnlockMenu();
                // first copy to clipboard
                this.MenuItem_Copy_Click(sender, e);
                this.MenuItem_Edit_Delete_Click(sender, e);
            }
        }


        /// <summary>
        /// Handles the user selection to COPY ('Edit' menu, Copy).
        /// Places serialized object on clipboard, data associated
        /// with its tag for paste operations.
        /// </summary>
        /// <param name="sender">Source of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void MenuItem_Copy_Click(object sender, System.EventArgs e)
        {
            if (LockMenu())
            {
                TreeTag som = null;
                // The source is chosen in order: the selected node when the tree has focus, then a
                // MenuItem's Tag taken as a TreeTag, then the recipe form's phase grid.
                if ((m_ProjTree != null) && m_ProjTree.Focused)
                {
                    som = (TreeTag)m_ProjTree.SelectedNode.Tag;
                }
                else if (sender is MenuItem)
                {
                    som = (TreeTag)(((MenuItem)sender).Tag);
                }
                else
                {
                    // from a recipe form?
                    if (m_rFrmRecipe != null)
                    {
                        // The recipe form's controls are looked up by name, and a missing tab
                        // control skips the phase copy. A phase copy leaves som null, so the clip
                        // handling below is skipped.
                        TabControl tabC1 = (TabControl)m_rFrmRecipe.Controls["tabControl1"];
                        if (tabC1 != null)
                        {
                            DataGridView dgv = (DataGridView)tabC1.TabPages[0].Controls["dataGridView1"];
                            // The recipe form's handler reads Cut/Copy from a context MenuItem;
                            // the Edit menu's Copy is a plain copy.
                            if (dgv != null && dgv.Focused)
                                m_rFrmRecipe.CopyPhase(false);
                        }
                    }
                }

                // The clip is cleared only when there is an object to copy, so a call that finds
                // nothing leaves the previous clip contents in place.
                if (som != null)
                {
                    ClipClear();
                    // Each case casts the data object to the class that matches its form type and
                    // stores its serializedData strings. Control modules are keyed by
                    // MOD_TYPE_STRINGS indexed by ModuleType. Equipment modules, material paths
                    // and recipes are keyed by FormTypeString. TP_MANWGHCM and TP_OPERACTNCM both
                    // read a CM_OperActn.
                    switch (som.m_eFormType)
                    {
                        case FormType.TP_AUXCM:
                            {
                                String[] serStr = ((CM_Aux)som.m_rDataObject).serializedData;
                                ClipSetData(MOD_TYPE_STRINGS[(int)((CM_Aux)som.m_rDataObject).ModuleType],
                                   serStr);
                                break;
                            }
                        case FormType.TP_SCALECM:
                            {
                                String[] serStr = ((CM_Scale)som.m_rDataObject).serializedData;
                                ClipSetData(MOD_TYPE_STRINGS[(int)((CM_Scale)som.m_rDataObject).ModuleType],
                                   serStr);
                                break;
                            }
                        case FormType.TP_FLWMTRCM:
                            {
                                String[] serStr = ((CM_FlwMtr)som.m_rDataObject).serializedData;
                                ClipSetData(MOD_TYPE_STRINGS[(int)((CM_FlwMtr)som.m_rDataObject).ModuleType],
                                   serStr);
                                break;
                            }
                        case FormType.TP_MANWGHCM:
                            {
                                String[] serStr = ((CM_OperActn)som.m_rDataObject).serializedData;
                                ClipSetData(MOD_TYPE_STRINGS[(int)((CM_OperActn)som.m_rDataObject).ModuleType],
                                   serStr);
                                break;
                            }
                        case FormType.TP_TRANSHDRCM:
                            {
                                String[] serStr = ((CM_TransHdr)som.m_rDataObject).serializedData;
                                ClipSetData(MOD_TYPE_STRINGS[(int)((CM_TransHdr)som.m_rDataObject).ModuleType],
                                   serStr);
                                break;
                            }
                        case FormType.TP_OPERHOLDEM:
                            {
                                String[] serStr = ((EM_OperHold)som.m_rDataObject).serializedData;
                                this.ClipSetData(FormTypeString(som.m_eFormType), serStr);
                                break;
                            }
                        case FormType.TP_OPERACTNCM:
                            {
                                String[] serStr = ((CM_OperActn)som.m_rDataObject).serializedData;
                                ClipSetData(MOD_TYPE_STRINGS[(int)((CM_OperActn)som.m_rDataObject).ModuleType],
                                   serStr);
                                break;
                            }
                        case FormType.TP_SUPV_ACTION:
                            {
                                String[] serStr = ((CM_SupvAction)som.m_rDataObject).serializedData;
                                ClipSetData(MOD_TYPE_STRINGS[(int)((CM_SupvAction)som.m_rDataObject).ModuleType],
                                   serStr);
                                break;
                            }
                        case FormType.TP_SUPV_STATUS:
                            {
                                String[] serStr = ((CM_SupvStatus)som.m_rDataObject).serializedData;
                                ClipSetData(MOD_TYPE_STRINGS[(int)((CM_SupvStatus)som.m_rDataObject).ModuleType],
                                   serStr);
                                break;
                            }
                        case FormType.TP_SCALEEM:
                            {
                                String[] serStr = ((EM_Scale)som.m_rDataObject).serializedData;
                                this.ClipSetData(FormTypeString(som.m_eFormType), serStr);
                                break;
                            }
                        case FormType.TP_FLWMTREM:
                            {
                                String[] serStr = ((EM_FlwMtr)som.m_rDataObject).serializedData;
                                this.ClipSetData(FormTypeString(som.m_eFormType), serStr);
                                break;
                            }
                        case FormType.TP_MATL_PATH:
                            {
                                String[] serStr = ((MaterialPath)som.m_rDataObject).serializedData;
                                this.ClipSetData(FormTypeString(som.m_eFormType), serStr);
                                break;
                            }
                        case FormType.TP_RECIPE:
                            {
                                // A recipe is copied only when the tree has focus. Otherwise the
                                // clip has already been cleared above and ends up empty.
                                if (m_ProjTree.Focused)
                                {
                                    String[] serStr = ((Recipe)som.m_rDataObject).serializedData;
                                    this.ClipSetData(FormTypeString(som.m_eFormType), serStr);
                                }
                                break;
                            }
                    }
                }
                // Reached whether or not anything was copied, so the flag taken at the top is
                // always released.
                UnlockMenu();
            }
        }
    }
}
