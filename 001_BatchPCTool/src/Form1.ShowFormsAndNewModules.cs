/*
 * Shows one MDI child editor or list form at a time for the item chosen in the project tree, and
 * adds new equipment and control modules from the tree's context menu. ShowForm creates each child
 * form the first time it is needed, keeps it in its own field, and reuses it on later calls,
 * loading the passed data object into it. DisplayNewForm and DisplayNewObject hide the form named
 * by m_eFormType before ShowForm records the new type there, so that field must always name the
 * form currently on screen. The menu handlers each wrap their work in LockMenu and UnlockMenu,
 * find the TreeTag of the clicked menu item or of the selected node, and ask the parent object for
 * a new child only when the tag's tree location matches that handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;


namespace Batch_PC_Tool
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        #region Show Methods
        /// <summary>
        /// Switches on eFrm and, for the matching form, lazily builds the child (MdiParent set to
        /// this, docked to fill the client area), loads rObj into it, makes it visible and stores
        /// eFrm in m_eFormType. rObj must be of the type the case casts to, or the cast throws
        /// InvalidCastException. List forms (equipment, material, recipe, order) and the history
        /// form take the owning Terminal, while record forms take the record itself. A FormType
        /// with no case changes nothing but ShowingObject. The result is always true.
        /// </summary>
        bool ShowForm( FormType eFrm, object rObj )
        {
            // ShowingObject is raised before the switch and lowered after it, so it is true only
            // while a form is being created or loaded.
            this.ShowingObject = true;
            switch( eFrm )
            {
                case FormType.TP_TERMINAL: 
                    {
                        // The child form is built only on first use. Later calls reuse the same
                        // instance and only reload its data, so any state the form keeps between
                        // loads carries over.
                        if( m_rFrmTerm == null )
                        {
                            m_rFrmTerm = new Batch_PC_Tool.FrmTerminal();
                            m_rFrmTerm.MdiParent = this;
                            m_rFrmTerm.Dock = DockStyle.Fill;
                            m_rFrmTerm.Activate();
                        }
                        // The cast fixes the contract for TP_TERMINAL: the tree tag's data object
                        // must be a Terminal.
                        m_rFrmTerm.LoadRecord( (Terminal)rObj );
                        m_rFrmTerm.Visible = true;
                        // m_eFormType is written only after the form is loaded and shown. HideForm
                        // later relies on it to find which form to take down.
                        m_eFormType = eFrm;
                        m_rFrmTerm.Focus();
                        break;
                    }
                case FormType.TP_EQUIP_LIST: 
                    {
                        if( m_rFrmEquipList == null )
                        {
                            m_rFrmEquipList = new Batch_PC_Tool.FrmEquipList();
                            m_rFrmEquipList.MdiParent = this;
                            m_rFrmEquipList.Dock = DockStyle.Fill;
                            m_rFrmEquipList.Activate();
                        }
                        // Equipment list forms are filled from the Terminal through LoadList
                        // rather than LoadRecord.
                        m_rFrmEquipList.LoadList( (Terminal)rObj );
                        m_rFrmEquipList.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmEquipList.Focus();
                        break;
                    }
                case FormType.TP_SCALEEM: 
                    {
                        if( m_rFrmSclEM == null )
                        {
                            m_rFrmSclEM = new Batch_PC_Tool.FrmEMScale();
                            m_rFrmSclEM.MdiParent = this;
                            m_rFrmSclEM.Dock = DockStyle.Fill;
                            m_rFrmSclEM.Activate();
                        }
                        // This form is hidden while LoadRecord runs and shown again after it. The
                        // same hide, load, show order is used for the flow meter and operator hold
                        // EMs, material path, recipe and order setup. The other cases load while
                        // the form keeps its current visibility.
                        m_rFrmSclEM.Visible = false;
                        m_rFrmSclEM.LoadRecord( (EM_Scale)rObj );
                        m_rFrmSclEM.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmSclEM.Focus();
                        break;
                    }
                case FormType.TP_FLWMTREM: 
                    {
                        if( m_rFrmFlwMtrEM == null )
                        {
                            m_rFrmFlwMtrEM = new Batch_PC_Tool.FrmEMFlwMtr();
                            m_rFrmFlwMtrEM.MdiParent = this;
                            m_rFrmFlwMtrEM.Dock = DockStyle.Fill;
                            m_rFrmFlwMtrEM.Activate();
                        }
                        m_rFrmFlwMtrEM.Visible = false;
                        m_rFrmFlwMtrEM.LoadRecord( (EM_FlwMtr)rObj );
                        m_rFrmFlwMtrEM.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmFlwMtrEM.Focus();
                        break;
                    }
                case FormType.TP_OPERHOLDEM: 
                    {
                        if( m_rFrmOprHoldEM == null )
                        {
                            m_rFrmOprHoldEM = new Batch_PC_Tool.FrmEMOprHold();
                            m_rFrmOprHoldEM.MdiParent = this;
                            m_rFrmOprHoldEM.Dock = DockStyle.Fill;
                            m_rFrmOprHoldEM.Activate();
                        }
                        m_rFrmOprHoldEM.Visible = false;
                        m_rFrmOprHoldEM.LoadRecord( (EM_OperHold)rObj );
                        m_rFrmOprHoldEM.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmOprHoldEM.Focus();
                        break;
                    }
                case FormType.TP_SCALECM: 
                    {
                        if( m_rFrmSclCM == null )
                        {
                            // CM scale records are loaded with the form left visible, unlike the
                            // EM scale case above.
                            m_rFrmSclCM = new Batch_PC_Tool.FrmCMScale();
                            m_rFrmSclCM.MdiParent = this;
                            m_rFrmSclCM.Dock = DockStyle.Fill;
                            m_rFrmSclCM.Activate();
                        }
                        m_rFrmSclCM.LoadRecord( (CM_Scale)rObj );
                        m_rFrmSclCM.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmSclCM.Focus();
                        break;
                    }
                case FormType.TP_FLWMTRCM: 
                    {
                        if( m_rFrmFlwMtrCM == null )
                        {
                            m_rFrmFlwMtrCM = new Batch_PC_Tool.FrmCMFlwMtr();
                            m_rFrmFlwMtrCM.MdiParent = this;
                            m_rFrmFlwMtrCM.Dock = DockStyle.Fill;
                            m_rFrmFlwMtrCM.Activate();
                        }
                        m_rFrmFlwMtrCM.LoadRecord( (CM_FlwMtr)rObj );
                        m_rFrmFlwMtrCM.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmFlwMtrCM.Focus();
                        break;
                    }
                case FormType.TP_TRANSHDRCM: 
                    {
                        if( m_rFrmTransHdr == null )
                        {
                            m_rFrmTransHdr = new Batch_PC_Tool.FrmCMTransportHdr();
                            m_rFrmTransHdr.MdiParent = this;
                            m_rFrmTransHdr.Dock = DockStyle.Fill;
                            m_rFrmTransHdr.Activate();
                        }
                        m_rFrmTransHdr.LoadRecord( (CM_TransHdr)rObj );
                        m_rFrmTransHdr.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmTransHdr.Focus();
                        break;
                    }
                case FormType.TP_MANWGHCM: 
                    {
                        if( m_rFrmManWghCM == null )
                        {
                            m_rFrmManWghCM = new Batch_PC_Tool.FrmCMManWgh();
                            m_rFrmManWghCM.MdiParent = this;
                            m_rFrmManWghCM.Dock = DockStyle.Fill;
                            m_rFrmManWghCM.Activate();
                        }
                        // The manual weigh form takes a CM_OperActn, the same record type as
                        // TP_OPERACTNCM below, although each has its own form instance.
                        m_rFrmManWghCM.LoadRecord( (CM_OperActn)rObj );
                        m_rFrmManWghCM.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmManWghCM.Focus();
                        break;
                    }
                case FormType.TP_AUXCM: 
                    {
                        if( m_rFrmAuxCM == null )
                        {
                            m_rFrmAuxCM = new Batch_PC_Tool.FrmCMAux();
                            m_rFrmAuxCM.MdiParent = this;
                            m_rFrmAuxCM.Dock = DockStyle.Fill;
                            m_rFrmAuxCM.Activate();
                        }
                        m_rFrmAuxCM.LoadRecord( (CM_Aux)rObj );
                        m_rFrmAuxCM.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmAuxCM.Focus();
                        break;
                    }
                case FormType.TP_OPERACTNCM: 
                    {
                        if( m_rFrmOperActnCM == null )
                        {
                            m_rFrmOperActnCM = new Batch_PC_Tool.FrmCMOperActn();
                            m_rFrmOperActnCM.MdiParent = this;
                            m_rFrmOperActnCM.Dock = DockStyle.Fill;
                            m_rFrmOperActnCM.Activate();
                        }
                        m_rFrmOperActnCM.LoadRecord( (CM_OperActn)rObj );
                        m_rFrmOperActnCM.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmOperActnCM.Focus();
                        break;
                    }
                case FormType.TP_SUPV_ACTION: 
                    {
                        if( m_rFrmSupvActnCM == null )
                        {
                            m_rFrmSupvActnCM = new Batch_PC_Tool.FrmCMSupvAction();
                            m_rFrmSupvActnCM.MdiParent = this;
                            m_rFrmSupvActnCM.Dock = DockStyle.Fill;
                            m_rFrmSupvActnCM.Activate();
                        }
                        // Supervisor action and supervisor status have separate forms and record
                        // types (CM_SupvAction and CM_SupvStatus).
                        m_rFrmSupvActnCM.LoadRecord( (CM_SupvAction)rObj );
                        m_rFrmSupvActnCM.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmSupvActnCM.Focus();
                        break;
                    }
                case FormType.TP_SUPV_STATUS: 
                    {
                        if( m_rFrmSupvStatCM == null )
                        {
                            m_rFrmSupvStatCM = new Batch_PC_Tool.FrmCMSupvStatus();
                            m_rFrmSupvStatCM.MdiParent = this;
                            m_rFrmSupvStatCM.Dock = DockStyle.Fill;
                            m_rFrmSupvStatCM.Activate();
                        }
                        m_rFrmSupvStatCM.LoadRecord( (CM_SupvStatus)rObj );
                        m_rFrmSupvStatCM.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmSupvStatCM.Focus();
                        break;
                    }
                case FormType.TP_MATL_LIST: 
                    {
                        if( m_rFrmMatlList == null )
                        {
                            m_rFrmMatlList = new Batch_PC_Tool.FrmMaterialList();
                            m_rFrmMatlList.MdiParent = this;
                            m_rFrmMatlList.Dock = DockStyle.Fill;
                            m_rFrmMatlList.Activate();
                        }
                        // The material list is built from the Terminal, like the equipment, recipe
                        // and order lists.
                        m_rFrmMatlList.LoadList( (Terminal)rObj );
                        m_rFrmMatlList.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmMatlList.Focus();
                        break;
                    }
                case FormType.TP_MATL_PATH: 
                    {
                        if( m_rFrmMatlPath == null )
                        {
                            m_rFrmMatlPath = new Batch_PC_Tool.FrmMaterialPath();
                            m_rFrmMatlPath.MdiParent = this;
                            m_rFrmMatlPath.Dock = DockStyle.Fill;
                            m_rFrmMatlPath.Activate();
                        }
                        m_rFrmMatlPath.Visible = false;
                        // A material path is loaded from a MaterialPath record rather than from
                        // its Terminal.
                        m_rFrmMatlPath.LoadRecord( (MaterialPath)rObj );
                        m_rFrmMatlPath.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmMatlPath.Focus();
                        break;
                    }
                case FormType.TP_RCPLIST: 
                    {
                        if( m_rFrmRcpList == null )
                        {
                            m_rFrmRcpList = new Batch_PC_Tool.FrmRecipeList();
                            m_rFrmRcpList.MdiParent = this;
                            m_rFrmRcpList.Dock = DockStyle.Fill;
                            m_rFrmRcpList.Activate();
                        }
                        // The recipe list takes the Terminal, while TP_RECIPE below takes a single
                        // Recipe record.
                        m_rFrmRcpList.LoadList( (Terminal)rObj );
                        m_rFrmRcpList.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmRcpList.Focus();
                        break;
                    }
                case FormType.TP_RECIPE: 
                    {
                        if( m_rFrmRecipe == null )
                        {
                            m_rFrmRecipe = new Batch_PC_Tool.FrmRecipe();
                            m_rFrmRecipe.MdiParent = this;
                            m_rFrmRecipe.Dock = DockStyle.Fill;
                            m_rFrmRecipe.Activate();
                        }
                        m_rFrmRecipe.Visible = false;
                        m_rFrmRecipe.LoadRecord( (Recipe)rObj );
                        m_rFrmRecipe.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmRecipe.Focus();
                        break;
                    }
                case FormType.TP_ORDERLIST: 
                    {
                        if( m_rFrmOrderList == null )
                        {
                            m_rFrmOrderList = new Batch_PC_Tool.FrmOrderList();
                            m_rFrmOrderList.MdiParent = this;
                            m_rFrmOrderList.Dock = DockStyle.Fill;
                            m_rFrmOrderList.Activate();
                        }
                        m_rFrmOrderList.LoadList( (Terminal)rObj );
                        m_rFrmOrderList.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmOrderList.Focus();
                        break;
                    }
                case FormType.TP_ORDERSETUP: 
                    {
                        if( m_rFrmOrderSetup == null )
                        {
                            m_rFrmOrderSetup = new Batch_PC_Tool.FrmOrderSetup();
                            m_rFrmOrderSetup.MdiParent = this;
                            m_rFrmOrderSetup.Dock = DockStyle.Fill;
                            m_rFrmOrderSetup.Activate();
                        }
                        m_rFrmOrderSetup.Visible = false;
                        // Order setup edits one Order record, while TP_ORDERLIST above lists them
                        // from the Terminal.
                        m_rFrmOrderSetup.LoadRecord( (Order)rObj );
                        m_rFrmOrderSetup.Visible = true;
                        m_eFormType = eFrm;
                        m_rFrmOrderSetup.Focus();
                        break;
                    }

				// This case has no braces and no Focus call. Unlike the others, LoadText receives
				// this main form as well as the Terminal.
				case FormType.TP_HIST_STATS:
					if( m_rFrmHistStats == null )
					{
						m_rFrmHistStats = new Batch_PC_Tool.FrmHistStats();
						m_rFrmHistStats.MdiParent = this;
						m_rFrmHistStats.Dock = DockStyle.Fill;
						m_rFrmHistStats.Activate();
					}
					// Only this case passes this main form into the child along with the data
					// object.
					m_rFrmHistStats.LoadText( this, (Terminal)rObj );
					m_rFrmHistStats.Visible = true;
					m_eFormType = eFrm;
					break;
            }
            this.ShowingObject = false;

            return true;
        }

        /// <summary>
        /// Re-reads the data of the current list form, picked by m_eFormType. The update is skipped
        /// when that form has not been created yet or is hidden. Record editors and the history
        /// form fall through with no action. TP_MATL_PATH is listed explicitly but does nothing.
        /// </summary>
        void RefreshCurList()
        {
            switch( m_eFormType )
            {
                case FormType.TP_EQUIP_LIST: 
                    {
                        // Both checks are needed: the field stays null until ShowForm first builds
                        // the form, and a built form may have been hidden by HideForm.
                        if( m_rFrmEquipList != null && m_rFrmEquipList.Visible )
                            m_rFrmEquipList.UpdateList();
                        break;
                    }
                case FormType.TP_MATL_LIST: 
                    {
                        if( m_rFrmMatlList != null && m_rFrmMatlList.Visible )
                            m_rFrmMatlList.UpdateList();
                        break;
                    }
                case FormType.TP_RCPLIST: 
                    {
                        if( m_rFrmRcpList != null && m_rFrmRcpList.Visible )
                            m_rFrmRcpList.UpdateList();
                        break;
                    }
                case FormType.TP_ORDERLIST: 
                    {
                        if( m_rFrmOrderList != null && m_rFrmOrderList.Visible )
                            m_rFrmOrderList.UpdateList();
                        break;
                    }
                case FormType.TP_MATL_PATH:
                    break;
            }
        }

        /// <summary>
        /// Switches the workspace to the form described by a tree tag. A null tag means TP_NONE:
        /// the current form is hidden and nothing is shown.
        /// </summary>
        public void DisplayNewForm( TreeTag rTag )
        {
            // Starting from TP_NONE covers a tree node whose Tag is null, so rTag is only read
            // when it is not null.
            FormType eFrm = FormType.TP_NONE;

            if( rTag != null )
                eFrm = rTag.m_eFormType;

            // If the requested type matches the current one, the form is not hidden and ShowForm
            // reloads it with the new object. For example, going from one recipe to another keeps
            // the recipe form up and calls LoadRecord on it again. TP_NONE always hides the
            // current form, even when the current type is also TP_NONE.
            if( eFrm != m_eFormType || eFrm == FormType.TP_NONE )
                HideForm( m_eFormType );

            // Reaching ShowForm implies eFrm came from a non-null rTag, because a null tag leaves
            // eFrm at TP_NONE.
            if( eFrm != FormType.TP_NONE )
                ShowForm( eFrm, rTag.m_rDataObject );
        }

        /// <summary>
        /// Like DisplayNewForm, but the caller supplies the form type and data object directly
        /// instead of a tree tag.
        /// </summary>
        public void DisplayNewObject( FormType eFrm, object rObj )
        {
            // When both eFrm and m_eFormType are TP_NONE, HideForm is not called here.
            // DisplayNewForm does call it in that case.
            if( eFrm != m_eFormType )
                HideForm( m_eFormType );

            if( eFrm != FormType.TP_NONE )
                ShowForm( eFrm, rObj );
        }

        #endregion

		/// <summary>
		/// Handles a new selection in the project tree. It moves the highlight from the previous
		/// node to the selected one, then opens FrmReports for children of one particular node, or
		/// else displays the node's form and updates the menus.
		/// </summary>
		private void projTree_AfterSelect(object sender ,System.Windows.Forms.TreeViewEventArgs e)
		{
			// myPrevNode remembers the last highlighted node so its back colour can be reset to
			// the window colour before the new node is marked.
			if (myPrevNode != null)
			{
				myPrevNode.BackColor = System.Drawing.SystemColors.Window;
			}
			m_ProjTree.SelectedNode.BackColor = System.Drawing.SystemColors.ControlDark;
			// Stored after the colour change so the next selection can undo this highlight.
			myPrevNode = m_ProjTree.SelectedNode;
            // A node whose parent's text equals Language.GetString(4196) is handled apart from the
            // usual form switching. The comparison uses the localized display text, so it holds
            // only while both come from the same language table.
            if(m_ProjTree.SelectedNode.Parent != null && m_ProjTree.SelectedNode.Parent.Text == Language.GetString(4196))
            {
                string sBackUp = "";
                TreeTag newTag = (TreeTag)m_ProjTree.SelectedNode.Tag; 
                // For these nodes the TreeTag's m_sData string is passed to FrmReports; the tag's
                // form type and data object are not used.
                sBackUp = newTag.m_sData;
                // The current child form is hidden before FrmReports is built. m_eFormType is not
                // changed by this handler.
                HideForm(m_eFormType);
                // FrmReports receives the current project, the tree itself and the selected node's
                // text along with the tag data.
                FrmReports rpts = new FrmReports(sBackUp, m_rCurProject, m_ProjTree, m_ProjTree.SelectedNode.Text);
            }
            else
            {    
                if( m_ProjTree.SelectedNode != null )
                    DisplayNewForm( (TreeTag)m_ProjTree.SelectedNode.Tag );

                // Menu items are updated from the selected node's tag whether or not a form was
                // shown.
                UpdateMenuItems( (TreeTag)m_ProjTree.SelectedNode.Tag );
            }
		}

        //Context Tree item Menus start here
        private void MenuItem_New_Terminal_Click(object sender, System.EventArgs e)
        {
            // LockMenu acts as a guard: when it returns false the click is ignored. When it
            // returns true, UnlockMenu must be called once the work is done, as every handler
            // below does.
            if( LockMenu() )
            {
                // A new terminal is added at project level, so no tree tag is needed.
                m_rCurProject.NewTerminal();
                UnlockMenu();
            }
		}

        /// <summary>
        /// Adds a new EM scale under a terminal. It acts only when the tag's location is EQUIP_MOD,
        /// whose data object is the Terminal.
        /// </summary>
        private void MenuItem_New_EMScale_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                // The tag comes from the MenuItem when the click came from a menu item; any other
                // sender falls back to the selected tree node's tag. The same lookup is repeated
                // in each handler below.
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                // Any other tree location leaves the project unchanged, but the menu is still
                // unlocked below.
                if( rTag.m_eTreeLocation == TreeLocation.EQUIP_MOD )
                {
                    Terminal rTerm = (Terminal)rTag.m_rDataObject;
                    rTerm.NewEMScale( true );
                }
                // UnlockMenu runs after the location check on every path, so a click that does
                // nothing still releases the lock taken by LockMenu.
                UnlockMenu();
            }
		}

        /// <summary>
        /// Adds a CM_SCL_WI control module. It acts only when the tag's location is EM_SCALE, whose
        /// data object is an EM_Scale.
        /// </summary>
        private void MenuItem_New_CMWghIn_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_SCALE )
                {
                    EM_Scale rScl = (EM_Scale)rTag.m_rDataObject;
                    // The EM_Scale creates the child itself. The handler passes only the module
                    // type and true.
                    rScl.NewCM( MODULE_TYPE.CM_SCL_WI, true );
                }
                UnlockMenu();
            }
		}

        /// <summary>
        /// Adds a CM_MAN_WI control module under an EM_SCALE node, using the same lookup and guard
        /// as the weigh-in handler.
        /// </summary>
        private void MenuItem_New_CMWiManOprActn_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_SCALE )
                {
                    EM_Scale rScl = (EM_Scale)rTag.m_rDataObject;
                    rScl.NewCM( MODULE_TYPE.CM_MAN_WI, true );
                }
                UnlockMenu();
            }
		}
		/// <summary>
		/// Adds a CM_MAN_WO control module under an EM_SCALE node. It differs from the handler
		/// above only in the module type.
		/// </summary>
		private void MenuItem_New_CMWOManOprActn_Click(object sender, System.EventArgs e)
		{
			if( LockMenu() )
			{
				TreeTag rTag = null;
				if( sender is MenuItem )
				{
					rTag = (TreeTag)((MenuItem)sender).Tag;
				}
				else
				{
					rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
				}
				if( rTag.m_eTreeLocation == TreeLocation.EM_SCALE )
				{
					EM_Scale rScl = (EM_Scale)rTag.m_rDataObject;
					rScl.NewCM( MODULE_TYPE.CM_MAN_WO, true );
				}
				UnlockMenu();
			}
		}
        /// <summary>
        /// Adds a CM_TRANSPORT_WI control module under an EM_SCALE node.
        /// </summary>
        private void MenuItem_New_CMWiTransHdr_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_SCALE )
                {
                    EM_Scale rScl = (EM_Scale)rTag.m_rDataObject;
                    rScl.NewCM( MODULE_TYPE.CM_TRANSPORT_WI, true );
                }
                UnlockMenu();
            }
		}
		/// <summary>
		/// Adds a CM_TRANSPORT_WO control module under an EM_SCALE node.
		/// </summary>
		private void MenuItem_New_CMWOTransHdr_Click(object sender, System.EventArgs e)
		{
			if( LockMenu() )
			{
				TreeTag rTag = null;
				if( sender is MenuItem )
				{
					rTag = (TreeTag)((MenuItem)sender).Tag;
				}
				else
				{
					rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
				}
				if( rTag.m_eTreeLocation == TreeLocation.EM_SCALE )
				{
					EM_Scale rScl = (EM_Scale)rTag.m_rDataObject;
					rScl.NewCM( MODULE_TYPE.CM_TRANSPORT_WO, true );
				}
				UnlockMenu();
			}
		}

        /// <summary>
        /// Adds a CM_OPR_ACTION control module. It acts only when the tag's location is EM_OPER,
        /// whose data object is an EM_OperHold.
        /// </summary>
        private void MenuItem_New_CMOperAction_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_OPER )
                {
                    // For EM_OPER tags the data object must be an EM_OperHold, or the cast throws.
                    EM_OperHold rHold = (EM_OperHold)rTag.m_rDataObject;
                    rHold.NewCM( MODULE_TYPE.CM_OPR_ACTION, true );
                }
                UnlockMenu();
            }
		}

		/// <summary>
		/// Adds a CM_SUPV_ACTION control module under an EM_OPER node.
		/// </summary>
		private void MenuItem_New_CMSuperAction_Click(object sender, System.EventArgs e)
		{
			if( LockMenu() )
			{
				TreeTag rTag = null;
				if( sender is MenuItem )
				{
					rTag = (TreeTag)((MenuItem)sender).Tag;
				}
				else
				{
					rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
				}
				if( rTag.m_eTreeLocation == TreeLocation.EM_OPER )
				{
					EM_OperHold rHold = (EM_OperHold)rTag.m_rDataObject;
					rHold.NewCM( MODULE_TYPE.CM_SUPV_ACTION, true );
				}
				UnlockMenu();
			}
		}

		/// <summary>
		/// Adds a CM_SUPV_STATUS control module under an EM_OPER node.
		/// </summary>
		private void MenuItem_New_CMSuperStatus_Click(object sender, System.EventArgs e)
		{
			if( LockMenu() )
			{
				TreeTag rTag = null;
				if( sender is MenuItem )
				{
					rTag = (TreeTag)((MenuItem)sender).Tag;
				}
				else
				{
					rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
				}
				if( rTag.m_eTreeLocation == TreeLocation.EM_OPER )
				{
					EM_OperHold rHold = (EM_OperHold)rTag.m_rDataObject;
					rHold.NewCM( MODULE_TYPE.CM_SUPV_STATUS, true );
				}
				UnlockMenu();
			}
		}

		/// <summary>
		/// Adds a CM_SCL_WO control module under an EM_SCALE node.
		/// </summary>
		private void MenuItem_New_CMWghOut_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_SCALE )
                {
                    EM_Scale rScl = (EM_Scale)rTag.m_rDataObject;
                    rScl.NewCM( MODULE_TYPE.CM_SCL_WO, true );
                }
                UnlockMenu();
            }
		}

        /// <summary>
        /// Adds a CM_AUX1 control module. Unlike most handlers it accepts two parent locations:
        /// EM_SCALE, with an EM_Scale data object, or EM_FLWMTR, with an EM_FlwMtr data object.
        /// </summary>
        private void MenuItem_New_CMAux1_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                // The location picks the cast. For example, an EM_FLWMTR tag skips this branch and
                // reaches the EM_FlwMtr cast below, which avoids an InvalidCastException from
                // treating a flow meter as a scale.
                if( rTag.m_eTreeLocation == TreeLocation.EM_SCALE )
                {
                    EM_Scale rScl = (EM_Scale)rTag.m_rDataObject;
                    rScl.NewCM( MODULE_TYPE.CM_AUX1, true );
                }
                else
                    if( rTag.m_eTreeLocation == TreeLocation.EM_FLWMTR )
                    {
                    EM_FlwMtr rFlw = (EM_FlwMtr)rTag.m_rDataObject;
                    rFlw.NewCM( MODULE_TYPE.CM_AUX1, true );
                }
                UnlockMenu();
            }
		}

        /// <summary>
        /// Adds a CM_AUX2 control module under either an EM_SCALE or an EM_FLWMTR node, with the
        /// same two-branch dispatch as CM_AUX1.
        /// </summary>
        private void MenuItem_New_CMAux2_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_SCALE )
                {
                    EM_Scale rScl = (EM_Scale)rTag.m_rDataObject;
                    rScl.NewCM( MODULE_TYPE.CM_AUX2, true );
                }
                else
                    if( rTag.m_eTreeLocation == TreeLocation.EM_FLWMTR )
                    {
                    EM_FlwMtr rFlw = (EM_FlwMtr)rTag.m_rDataObject;
                    rFlw.NewCM( MODULE_TYPE.CM_AUX2, true );
                }
                UnlockMenu();
            }
		}

        /// <summary>
        /// Adds a CM_AUX3 control module under either an EM_SCALE or an EM_FLWMTR node.
        /// </summary>
        private void MenuItem_New_CMAux3_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_SCALE )
                {
                    EM_Scale rScl = (EM_Scale)rTag.m_rDataObject;
                    rScl.NewCM( MODULE_TYPE.CM_AUX3, true );
                }
                else
                    if( rTag.m_eTreeLocation == TreeLocation.EM_FLWMTR )
                    {
                    EM_FlwMtr rFlw = (EM_FlwMtr)rTag.m_rDataObject;
                    rFlw.NewCM( MODULE_TYPE.CM_AUX3, true );
                }
                UnlockMenu();
            }
		}

        /// <summary>
        /// Adds a CM_AUX4 control module under either an EM_SCALE or an EM_FLWMTR node.
        /// </summary>
        private void MenuItem_New_CMAux4_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_SCALE )
                {
                    EM_Scale rScl = (EM_Scale)rTag.m_rDataObject;
                    rScl.NewCM( MODULE_TYPE.CM_AUX4, true );
                }
                else
                    if( rTag.m_eTreeLocation == TreeLocation.EM_FLWMTR )
                    {
                    EM_FlwMtr rFlw = (EM_FlwMtr)rTag.m_rDataObject;
                    rFlw.NewCM( MODULE_TYPE.CM_AUX4, true );
                }
                UnlockMenu();
            }
		}

        /// <summary>
        /// Adds a new flow meter EM under a terminal. It acts only when the tag's location is
        /// EQUIP_MOD.
        /// </summary>
        private void MenuItem_New_EMFlwMtr_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EQUIP_MOD )
                {
                    Terminal rTerm = (Terminal)rTag.m_rDataObject;
                    rTerm.NewEMFlwMtr( true );
                }
                UnlockMenu();
            }
		}
		
        /// <summary>
        /// Adds a CM_FLOW_METER control module. It acts only under an EM_FLWMTR node.
        /// </summary>
        private void MenuItem_New_CMFlwMtr_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_FLWMTR )
                {
                    EM_FlwMtr rFlw = (EM_FlwMtr)rTag.m_rDataObject;
                    rFlw.NewCM( MODULE_TYPE.CM_FLOW_METER, true );
                }
                UnlockMenu();
            }
		}

        /// <summary>
        /// Adds a CM_TRANSPORT control module under an EM_FLWMTR node. The scale-side transport
        /// handlers use the _WI and _WO types instead.
        /// </summary>
        private void MenuItem_New_CMTransHdr_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_FLWMTR )
                {
                    EM_FlwMtr rFlw = (EM_FlwMtr)rTag.m_rDataObject;
                    rFlw.NewCM( MODULE_TYPE.CM_TRANSPORT, true );
                }
                UnlockMenu();
            }
		}
        
        /// <summary>
        /// Adds a CM_MAN control module under an EM_FLWMTR node. The scale-side manual handlers use
        /// CM_MAN_WI and CM_MAN_WO.
        /// </summary>
        private void MenuItem_New_CMManOprActn_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_FLWMTR )
                {
                    EM_FlwMtr rFlw = (EM_FlwMtr)rTag.m_rDataObject;
                    rFlw.NewCM( MODULE_TYPE.CM_MAN, true );
                }
                UnlockMenu();
            }
		}
        
        /// <summary>
        /// Adds a new operator hold EM under a terminal. It acts only when the tag's location is
        /// EQUIP_MOD.
        /// </summary>
        private void MenuItem_New_EMOperHold_Click(object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EQUIP_MOD )
                {
                    Terminal rTerm = (Terminal)rTag.m_rDataObject;
                    rTerm.NewEMOperHold( true );
                }
                UnlockMenu();
            }
		}

        /// <summary>
        /// Does the same as MenuItem_New_CMOperAction_Click: it adds a CM_OPR_ACTION under an
        /// EM_OPER node. It is a separate method so it can be wired to a different event source.
        /// </summary>
        private void MenuItem_New_Rt_Clk_CMOperActn_Click( object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_OPER )
                {
                    EM_OperHold rHold = (EM_OperHold)rTag.m_rDataObject;
                    rHold.NewCM( MODULE_TYPE.CM_OPR_ACTION, true );
                }
                UnlockMenu();
            }
		}

        /// <summary>
        /// Does the same as MenuItem_New_CMSuperAction_Click: it adds a CM_SUPV_ACTION module under
        /// an EM_OPER node.
        /// </summary>
        private void MenuItem_New_Rt_Clk_CMSupvActn_Click( object sender, System.EventArgs e)
        {
            if( LockMenu() )
            {
                TreeTag rTag = null;
                if( sender is MenuItem )
                {
                    rTag = (TreeTag)((MenuItem)sender).Tag;
                }
                else
                {
                    rTag = (TreeTag)( m_ProjTree.SelectedNode.Tag );
                }
                if( rTag.m_eTreeLocation == TreeLocation.EM_OPER )
                {
                    EM_OperHold rHold = (EM_OperHold)rTag.m_rDataObject;
                    rHold.NewCM( MODULE_TYPE.CM_SUPV_ACTION, true );
                }
                UnlockMenu();
            }
		}

	}
}
