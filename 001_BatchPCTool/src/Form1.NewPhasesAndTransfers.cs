/*
 * Handles the main form's tree and context-menu commands: creating control modules, recipes,
 * orders, material paths and recipe phases; exporting and importing terminal data to a folder; and
 * writing project data to a terminal. Each handler first takes the menu lock from LockMenu. It
 * then finds its target from the clicked menu item's Tag or the project tree's selected node,
 * checks that node's TreeLocation, and calls the Terminal, equipment holder or open recipe form
 * that the TreeTag carries. Long operations show a FrmWorking window stored in m_rFrmWorking,
 * which ProgBarInc, ProgBarSet and WorkingStatus update while it exists. The write command exports
 * tables into a temp folder under AppDataDir and uploads them over FTP. It then writes recipes and
 * orders, takes the terminal out of setup, syncs its tables and logs out, recording successful
 * steps through PostTermWrite.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Batch_PC_Tool
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Here the menu item's Tag holds the TreeTag itself, not a TreeNode as in the recipe and
		/// order handlers. Without a menu item the selected node's tag is used, so a node must be
		/// selected. Only an EM_OPER location creates the supervisory-status control module, on the
		/// EM_OperHold carried by the tag.
		/// </summary>
		private void MenuItem_New_Rt_Clk_CMSupvStat_Click(object sender, System.EventArgs e)
		{
			// LockMenu gates every handler in this file: when it returns false the click is
			// ignored, and each path past it ends with UnlockMenu.
			if(LockMenu())
			{
				TreeTag rTag = null;
				if(sender is System.Windows.Forms.MenuItem)
				{
					rTag = (TreeTag)((System.Windows.Forms.MenuItem)sender).Tag;
				}
				else
				{
					rTag =(TreeTag)m_ProjTree.SelectedNode.Tag;  
				}
				if(rTag.m_eTreeLocation == Form1.TreeLocation.EM_OPER)
				{
					EM_OperHold rEmHld = (EM_OperHold)rTag.m_rDataObject;
					rEmHld.NewCM(Form1.MODULE_TYPE.CM_SUPV_STATUS, true);
				}
				UnlockMenu();
			}
		}

		/// <summary>
		/// The menu item's Tag is a TreeNode, which is selected first so the code below and the
		/// tree agree on the target. A recipe is only created from a RECIPE_LIST node, whose data
		/// object is the Terminal.
		/// </summary>
		private void MenuItem_New_Recipe_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(sender is System.Windows.Forms.MenuItem)
				{
					TreeNode nd = (TreeNode)((System.Windows.Forms.MenuItem)sender).Tag;
					m_ProjTree.SelectedNode = nd;
				}
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE_LIST)
					{
						// The working window is shown and DoEvents lets it paint before NewRecipe
						// runs on the UI thread; it is closed as soon as NewRecipe returns.
						FrmWorking progBar = new FrmWorking();
						progBar.Function = Language.GetString(1862);
						progBar.Show();
						System.Windows.Forms.Application.DoEvents();
						Terminal rTerm = (Terminal)rTag.m_rDataObject;
						rTerm.NewRecipe(true);
						progBar.Close();
					}
				}
				UnlockMenu();
			}
		}

		/// <summary>
		/// Same pattern as the recipe handler, but for ORDER_LIST nodes and without a working
		/// window.
		/// </summary>
		private void MenuItem_New_Order_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(sender is System.Windows.Forms.MenuItem)
				{
					TreeNode nd = (TreeNode)((System.Windows.Forms.MenuItem)sender).Tag;
					m_ProjTree.SelectedNode = nd;
				}
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(rTag.m_eTreeLocation == Form1.TreeLocation.ORDER_LIST)
					{
						Terminal rTerm = (Terminal)rTag.m_rDataObject;
						rTerm.NewOrder(true);
					}
				}
				UnlockMenu();
			}
		}
		
		/// <summary>
		/// Phase handlers ignore the sender and act only when a RECIPE node is selected and a
		/// recipe form is open in m_rFrmRecipe; the phase is added through that form rather than to
		/// the tree.
		/// </summary>
		private void MenuItem_New_Phase_Matl_Xfer_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_MATL_XFER);
					}
				}
				UnlockMenu();
			}
		}

		private void MenuItem_New_Phase_Manual_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_MANUAL);
					}
				}
				UnlockMenu();
			}
		}

		private void MenuItem_New_Phase_OpHold_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				
				UnlockMenu();
			}
		}
		/// <summary>
		/// The operator-hold handlers all pass RT_PHS_OPER_HOLD and differ only in the short
		/// variant code: 1 here, then 6, 2, 7, 3, 5 and 4 in the handlers that follow.
		/// </summary>
		private void MenuItem_New_Phase_OpHold_Click_timed(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD,(short)1);
					}
				}
				UnlockMenu();
			}
		}
		private void MenuItem_New_Phase_OpHold_Click_timedWdiscrete(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD,(short)6);
					}
				}
				UnlockMenu();
			}
		}
		private void MenuItem_New_Phase_OpHold_Click_acknowledge(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD,(short)2);
					}
				}
				UnlockMenu();
			}
		}

		private void MenuItem_New_Phase_OpHold_Click_ackWdiscrete(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD,(short)7);
					}
				}
				UnlockMenu();
			}
		}
		private void MenuItem_New_Phase_OpHold_Click_entry(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD,(short)3);
					}
				}
				UnlockMenu();
			}
		}
		
		private void MenuItem_New_Phase_OpHold_Click_login(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD,(short)5);
					}
				}
				UnlockMenu();
			}
		}
		
		private void MenuItem_New_Phase_OpHold_Click_selection(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD,(short)4);
					}
				}
				UnlockMenu();
			}
		}
		
		/// <summary>
		/// The auxiliary phase handlers pass RT_PHS_AUX with variant codes 1 through 4, in the
		/// order of these four handlers.
		/// </summary>
		private void MenuItem_New_Phase_Aux_timedPulseWDelay_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_AUX,(short)1);
					}
				}
				UnlockMenu();
			}
		}
		
		private void MenuItem_New_Phase_Aux_timesPulseWThresh_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_AUX,(short)2);
					}
				}
				UnlockMenu();
			}
		}
		
		private void MenuItem_New_Phase_Aux_pulseBtwnThresh_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_AUX,(short)3);
					}
				}
				UnlockMenu();
			}
		}
		
		private void MenuItem_New_Phase_Aux_spanPhases_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_AUX,(short)4);
					}
				}
				UnlockMenu();
			}
		}

		/// <summary>
		/// Communication, weight-check, condition and goto phases take no variant code and use the
		/// one-argument AddNewPhase.
		/// </summary>
		private void MenuItem_New_Phase_Comm_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_COMM);
					}
				}
				UnlockMenu();
			}
		}

		private void MenuItem_New_Phase_Wt_Check_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_WT_CHECK);
					}
				}
				UnlockMenu();
			}
		}
		
		private void MenuItem_New_Phase_Condition_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_CONDITION);
					}
				}
				UnlockMenu();
			}
		}
		
		private void MenuItem_New_Phase_Goto_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(m_ProjTree.SelectedNode != null)
				{
					TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					if(m_rFrmRecipe != null && rTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
					{
						m_rFrmRecipe.AddNewPhase(Form1.REC_TYPE.RT_PHS_GOTO);
					}
				}
				UnlockMenu();
			}
		}

		/// <summary>
		/// Accepts either the material-list node, whose data object is the Terminal, or a single
		/// material-path node, whose MaterialPath supplies its parent Terminal through MyParent.
		/// Both end in the same NewMaterialPath call.
		/// </summary>
		private void MenuItem_New_MatlPath_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				TreeTag rTag = null;
				if(sender is System.Windows.Forms.MenuItem)
				{
					rTag = (TreeTag)((System.Windows.Forms.MenuItem)sender).Tag;
				}
				else
				{
					rTag =(TreeTag)m_ProjTree.SelectedNode.Tag;  
				}
				if(rTag.m_eTreeLocation == Form1.TreeLocation.MATL_LIST)
				{
					Terminal rTerm = (Terminal)rTag.m_rDataObject;
					rTerm.NewMaterialPath(true);
				}
				else if(rTag.m_eTreeLocation == Form1.TreeLocation.MATL_PATH)
				{
					Terminal rTerm = ((MaterialPath)rTag.m_rDataObject).MyParent;
					rTerm.NewMaterialPath(true);
				}
				UnlockMenu();
			}
		}
		/// <summary>
		/// Called during long operations to advance the working window's bar. It does nothing when
		/// no working window is open, and it turns the bar visible first if it is not yet shown.
		/// </summary>
		public void ProgBarInc(int nVal)
		{
			if(m_rFrmWorking != null)
			{
				if(!m_rFrmWorking.ProgBarVisible)
				{
					m_rFrmWorking.ProgBarVisible = true;
				}
				m_rFrmWorking.ProgBarInc(nVal);
			}
		}
		/// <summary>
		/// Sets the bar to an absolute value. Passing 0 also clears the status text, so a caller
		/// resetting for a new stage starts with an empty status line.
		/// </summary>
		public void ProgBarSet(int nVal)
		{
			if(m_rFrmWorking != null)
			{
				if(!m_rFrmWorking.ProgBarVisible)
				{
					m_rFrmWorking.ProgBarVisible = true;
				}
				m_rFrmWorking.ProgBarSet(nVal);
				if(nVal==0)
				{
					m_rFrmWorking.Status = "";
				}
			}
		}
		/// <summary>
		/// Updates the status line only while m_rFrmWorking is set, so status calls made outside an
		/// export, import or write are dropped.
		/// </summary>
		public void WorkingStatus(string sVal)
		{
			if(m_rFrmWorking != null)
			{
				m_rFrmWorking.Status = sVal;
			}
		}

		/// <summary>
		/// The folder dialog opens at the last import/export folder. On OK the chosen folder is
		/// stored in m_sImpExpDir and becomes the starting folder next time.
		/// </summary>
		private void MenuItem_Edit_Export_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(sender is System.Windows.Forms.MenuItem)
				{
					TreeNode nd = (TreeNode)((System.Windows.Forms.MenuItem)sender).Tag;
					m_ProjTree.SelectedNode = nd;
				}
				System.Windows.Forms.FolderBrowserDialog folder = new System.Windows.Forms.FolderBrowserDialog();
				if(folder != null)
				{
					folder.SelectedPath = m_sImpExpDir;
					folder.Description = Language.GetString(4335);
					System.Windows.Forms.DialogResult ret = folder.ShowDialog();
					if(ret == DialogResult.OK && m_ProjTree.SelectedNode != null)
					{
						m_rFrmWorking = new FrmWorking();
						m_rFrmWorking.Function = Language.GetString(4171)+" . . .";
						Point rPoint = Point.Empty;
						// Centers the working window on this form. For a form at X=100 with Width
						// 800 and a working window 300 wide, X = 100 + 400 - 150 = 350; Y is
						// computed the same way from Height.
						rPoint = new Point(this.Location.X + (this.Width / 2) - (m_rFrmWorking.Width / 2), 
							this.Location.Y + (this.Height / 2) - (m_rFrmWorking.Height/2));
						m_rFrmWorking.StartPosition = FormStartPosition.Manual;
						m_rFrmWorking.Location = rPoint;
						m_rFrmWorking.Show();
						System.Windows.Forms.Application.DoEvents();
						TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
						string sPath = folder.SelectedPath;
						m_sImpExpDir = folder.SelectedPath;
						// Only the four list locations export anything; any other selection shows
						// and closes the working window without writing. All four calls here pass
						// true, while the write command passes false for the same exports.
						switch(rTag.m_eTreeLocation)
						{
							case Form1.TreeLocation.TERMINAL:
							{
								Terminal rTerm = (Terminal)rTag.m_rDataObject;
								rTerm.Export(sPath,true);
								break;
							}
							case Form1.TreeLocation.EQUIP_MOD:
							{
								Terminal rTerm = (Terminal)rTag.m_rDataObject;
								rTerm.ExportEMs(sPath,true);
								break;
							}
							case Form1.TreeLocation.MATL_LIST:
							{
								Terminal rTerm = (Terminal)rTag.m_rDataObject;
								rTerm.ExportMPs(sPath,true);
								break;
							}
							case Form1.TreeLocation.RECIPE_LIST:
							{
								Terminal rTerm = (Terminal)rTag.m_rDataObject;
								rTerm.ExportRecipes(sPath,true);
								break;
							}
						}
						// Resetting to null stops ProgBarInc, ProgBarSet and WorkingStatus from
						// targeting the closed window.
						m_rFrmWorking.Close();
						m_rFrmWorking = null;
					}
					folder.Dispose();
				}
				UnlockMenu();
			}
		}

		/// <summary>
		/// Shows the FrmSure confirmation and returns true only when the user answers OK. Import
		/// calls it before replacing any data.
		/// </summary>
		private bool PerformReplace()
		{
			bool bRet= false;
			FrmSure sure = new FrmSure();

			sure.Text = Language.GetString(757);
			sure.UserText = Language.GetString(4556);
			sure.PromptText = Language.GetString(759);
			if(sure.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				bRet = true;
			}
			return bRet;
		}
		/// <summary>
		/// Mirrors export: the same folder handling and centered working window. Each list location
		/// then asks for confirmation before importing and refreshes its list window if that window
		/// is open.
		/// </summary>
		private void MenuItem_Edit_Import_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(sender is System.Windows.Forms.MenuItem)
				{
					TreeNode nd = (TreeNode)((System.Windows.Forms.MenuItem)sender).Tag;
					m_ProjTree.SelectedNode = nd;
				}
				System.Windows.Forms.FolderBrowserDialog folder = new System.Windows.Forms.FolderBrowserDialog();
				if(folder != null)
				{
					folder.SelectedPath = m_sImpExpDir;
					folder.Description = Language.GetString(4336);
					System.Windows.Forms.DialogResult ret = folder.ShowDialog();
					if(ret == DialogResult.OK && m_ProjTree.SelectedNode != null)
					{
						m_rFrmWorking = new FrmWorking();
						m_rFrmWorking.Function = Language.GetString(4337)+" . . .";
						Point rPoint = Point.Empty;
						rPoint = new Point(this.Location.X + (this.Width / 2) - (m_rFrmWorking.Width / 2), 
							this.Location.Y + (this.Height / 2) - (m_rFrmWorking.Height/2));
						m_rFrmWorking.StartPosition = FormStartPosition.Manual;
						m_rFrmWorking.Location = rPoint;
						m_rFrmWorking.Show();
						System.Windows.Forms.Application.DoEvents();
						TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
						string sPath = folder.SelectedPath;
						m_sImpExpDir = folder.SelectedPath;
						// The working window stays visible while the confirmation dialog is up.
						// Declining skips the import, but the window is still closed below.
						switch(rTag.m_eTreeLocation)
						{
							case Form1.TreeLocation.TERMINAL:
							{
								if(PerformReplace())
								{
									Terminal rTerm = (Terminal)rTag.m_rDataObject;
									rTerm.Import(sPath,true);
								}
								break;
							}
							case Form1.TreeLocation.EQUIP_MOD:
							{
								if(PerformReplace())
								{
									Terminal rTerm = (Terminal)rTag.m_rDataObject;
									rTerm.ImportEMs(sPath,true);
									if(m_rFrmEquipList != null)
									{
										m_rFrmEquipList.UpdateList();
									}
								}
								break;
							}
							case Form1.TreeLocation.MATL_LIST:
							{
								if(PerformReplace())
								{
									Terminal rTerm = (Terminal)rTag.m_rDataObject;
									rTerm.ImportMPs(sPath,true);
									if(m_rFrmMatlList != null)
									{
										m_rFrmMatlList.UpdateList();
									}
								}
								break;
							}
							case Form1.TreeLocation.RECIPE_LIST:
							{
								if(PerformReplace())
								{
									Terminal rTerm = (Terminal)rTag.m_rDataObject;
									rTerm.ImportMRs(sPath,true);
									if(m_rFrmRcpList != null)
									{
										m_rFrmRcpList.UpdateList();
									}
								}
								break;
							}
						}
						m_rFrmWorking.Close();
						m_rFrmWorking = null;

						// Lets pending window messages run after the working window closes and the
						// list windows are refreshed.
						System.Windows.Forms.Application.DoEvents();
					}
					folder.Dispose();
				}
				UnlockMenu();
			}
		}
		/// <summary>
		/// Writes a change-log entry of the form "Reading &lt;type&gt; From &lt;name&gt;
		/// (&lt;IP&gt;)" for the terminal's project and returns AddProjChange's result.
		/// PostTermWrite below does the same with "Writing &lt;type&gt; To".
		/// </summary>
		protected bool PostTermRead(Terminal rTerm,string sRecType)
		{
			ChangeLog rLog = this.ChangeLogger;
			return rLog.AddProjChange(rTerm.ProjectName,
				rTerm.TerminalName,
				"Reading "+sRecType+" From "+
				rTerm.TerminalName+" ("+
				rTerm.IPAddress+")",false);
		
		}
		protected bool PostTermWrite(Terminal rTerm,string sRecType)
		{
			ChangeLog rLog = this.ChangeLogger;
			return rLog.AddProjChange(rTerm.ProjectName,
				rTerm.TerminalName,
				"Writing "+sRecType+" To "+
				rTerm.TerminalName+" ("+
				rTerm.IPAddress+")",false);
		
		}

		/// <summary>
		/// The flags collected in the switch decide which later steps run. bEquipLog enables the
		/// setup-mode FTP uploads, bRecLog the recipe write and bBatchLog the order write.
		/// bTempLog, bMatLog and bBatchLog are also passed to Sync780Tables at the end.
		/// </summary>
		private void MenuItem_Edit_Write_Click(object sender, System.EventArgs e)
		{
			if(LockMenu())
			{
				if(sender is System.Windows.Forms.MenuItem)
				{
					TreeNode nd = (TreeNode)((System.Windows.Forms.MenuItem)sender).Tag;
					m_ProjTree.SelectedNode = nd;
				}
				// With no selection nothing is done, and the lock is released before the early
				// return.
				if(m_ProjTree.SelectedNode == null)
				{
					UnlockMenu();
					return;
				}
				bool bTempLog = false;
				bool bMatLog = false;
				bool bBatchLog = false;		//785V2
				bool bEquipLog = false;
				bool bRecLog = false;
				m_rFrmWorking = new FrmWorking();
				m_rFrmWorking.Function = Language.GetString(3938);
				Point rPoint = Point.Empty;
				rPoint = new Point(this.Location.X + (this.Width / 2) - (m_rFrmWorking.Width / 2), 
					this.Location.Y + (this.Height / 2) - (m_rFrmWorking.Height/2));
				m_rFrmWorking.StartPosition = FormStartPosition.Manual;
				m_rFrmWorking.Location = rPoint;
				m_rFrmWorking.Show();
				System.Windows.Forms.Application.DoEvents();
				// Export files are staged in AppDataDir\temp. Leftover EM, CM and material-path
				// files and Standard_A3.csv are deleted first, so the upload steps, which test
				// File.Exists, only send files produced by this run.
				string sPath = AppDataDir + "\\temp";
				if(!Directory.Exists(sPath))
				{
					Directory.CreateDirectory(sPath);
				} else
				{
					File.Delete(sPath + "\\" + ExpEMName);
					File.Delete(sPath + "\\" + ExpCMName);
					File.Delete(sPath + "\\" + ExpMPName);
					File.Delete(sPath + "\\Standard_A3.csv");
				}
				TreeTag rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
				Terminal rTerm = null;
				RstXferImages();
				switch(rTag.m_eTreeLocation)
				{
					case Form1.TreeLocation.TERMINAL:
					{
						rTerm = (Terminal)rTag.m_rDataObject;
						// Read780Node must return a positive value before anything is exported.
						// Otherwise rTerm is reset to null, which skips the whole transfer section
						// below and sets nErr to 1.
						if(rTerm.Read780Node() > 0)
						{
							rTerm.Export(sPath,false);
							bBatchLog = true;
							bRecLog = true;
							bTempLog = true;
							bMatLog = true;
						} else
						{
							rTerm= null;
						}
						bEquipLog = true;
						break;
					}
					case Form1.TreeLocation.EQUIP_MOD:
					{
						rTerm = (Terminal)rTag.m_rDataObject;
						if(rTerm.Read780Node() > 0)
						{
							rTerm.ExportEMs(sPath,false);
							bTempLog = true;
						} else
						{
							rTerm = null;
						}
						bEquipLog = true;
						break;
					}
					// Material paths are exported without the Read780Node check and go through the
					// same setup-mode upload as equipment data.
					case Form1.TreeLocation.MATL_LIST:
					{
						rTerm = (Terminal)rTag.m_rDataObject;
						rTerm.ExportMPs(sPath,false);
						bMatLog = true;
						bEquipLog = true;
						break;
					}
					case Form1.TreeLocation.RECIPE_LIST:
					{
						rTerm = (Terminal)rTag.m_rDataObject;
						rTerm.ExportRecipes(sPath,false);
						bRecLog = true;
						break;
					}
					// A single recipe is written directly with WriteRecipe, where a return of 1
					// counts as success; the MR table is unlocked on both outcomes. No flag is
					// set, so below, this terminal skips the uploads and is only taken out of
					// setup, synced again with all flags false, and logged out.
					case Form1.TreeLocation.RECIPE:
					{
						Recipe rRecipe = (Recipe)rTag.m_rDataObject;
						rTerm = rRecipe.MyTerminal;
						rRecipe.Export(sPath);	// queues its operator-hold images for UpdateImgLib
						if(1 == rTerm.WriteRecipe(rRecipe,true))
						{
							rTerm.UnlockIND780MRTable();
							PostTermWrite(rTerm,Language.GetString(3318));
							// A separate FtpTransfer sends the images queued by Recipe.Export
							// through UpdateImgLib before the list refresh and sync.
							FtpTransfer ftpGpl = new FtpTransfer();
							ftpGpl.MyForm1 = this;
							ftpGpl.MyTerm = rTerm;
							UpdateImgLib(rTerm,ftpGpl);
							if(m_rFrmRcpList != null)
							{
								m_rFrmRcpList.UpdateList();
							}
							m_rFrmWorking.FileTxt = Language.GetString(4338);
							System.Windows.Forms.Application.DoEvents();
							rTerm.Sync780Tables(false,false,false);
						} else
						{
							rTerm.UnlockIND780MRTable();
						}
						break;
					}
					// Orders need no export file. Only bBatchLog is set, so the order write runs
					// after the FTP steps.
					case Form1.TreeLocation.ORDER_LIST:
					{
						rTerm = (Terminal)rTag.m_rDataObject;
						bBatchLog = true;	//785V2
						break;
					}
					// A single order is written and synced here, and the working window is closed
					// at once. rTerm stays null in this case, so after the switch the code only
					// sets nErr to 1 and skips the transfer, sync and logout.
					case Form1.TreeLocation.ORDER:
					{
						Order rOrder = (Order)rTag.m_rDataObject;
						if(rOrder.MyTerminal.WriteOrder(rOrder,true) != 0)
						{
							if(m_rFrmOrderList != null)
							{
								m_rFrmOrderList.UpdateList();
							}
							m_rFrmWorking.FileTxt = Language.GetString(4338);
							System.Windows.Forms.Application.DoEvents();
							rOrder.MyTerminal.Sync780Tables(false,false,true);
						}
						m_rFrmWorking.Close();
						m_rFrmWorking = null;
						System.Windows.Forms.Application.DoEvents();
						break;
					}
				}
				// nErr stays 0 while every step succeeds; any non-zero value stops the later
				// upload, recipe, order and sync steps.
				int nErr = 0;
				string sMsg = "";
				if(rTerm != null)
				{
					// The FTP target is the terminal's Terminal/Tables directory, addressed with
					// its FTP login and trimmed IP address; each upload appends its file name.
					string sFtpUrl = "ftp://"+rTerm.FtpUserName+
						":"+rTerm.FtpUserPassword+
						"@"+rTerm.GetTrimmedIPAddress()+
						"/Terminal/Tables/";
					FtpTransfer ftp = new FtpTransfer();
					ftp.MyForm1 = this;
					ftp.MyTerm = rTerm;
					// Uploads need the terminal in setup mode, which is entered only when
					// equipment data was exported. Control modules go first, then equipment
					// modules, then material paths, each only if its file exists and every earlier
					// upload returned 0.
					if(bEquipLog && rTerm.Put780InSetup())
					{
						if(File.Exists(sPath + "\\" + ExpCMName))
						{
							sMsg = Language.GetString(4339);
							m_rFrmWorking.FileTxt = sMsg;
							m_rFrmWorking.Refresh();
							System.Windows.Forms.Application.DoEvents();
							nErr = ftp.Upload(sPath + "\\" + ExpCMName,sFtpUrl + ExpCMName);
							// On failure the working window is closed before the message box
							// appears. Because nErr is now non-zero, the later steps that use
							// m_rFrmWorking are skipped.
							if(nErr != 0)
							{
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								System.Windows.Forms.Application.DoEvents();
								System.Windows.Forms.MessageBox.Show(Language.GetString(4340)+
									" "+ExpCMName.ToString()+" "+
									Language.GetString(4341)+" - "+
									rTerm.IPAddress+"\r\n"+
									ftp.GetLastErrStr(),Language.GetString(728));
							} else
							{
								PostTermWrite(rTerm,sMsg);
							}
						}
						if(nErr == 0 && File.Exists(sPath + "\\" + ExpEMName))
						{
							sMsg = Language.GetString(4342);
							m_rFrmWorking.FileTxt = sMsg;
							m_rFrmWorking.Refresh();
							System.Windows.Forms.Application.DoEvents();
							nErr = ftp.Upload(sPath + "\\" + ExpEMName,sFtpUrl + ExpEMName);
							if(nErr != 0)
							{
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								System.Windows.Forms.Application.DoEvents();
								System.Windows.Forms.MessageBox.Show(Language.GetString(4340)+
									" "+ExpEMName.ToString()+" "+
									Language.GetString(4341)+" - "+
									rTerm.IPAddress+"\r\n"+
									ftp.GetLastErrStr(),Language.GetString(728));
							} else
							{
								PostTermWrite(rTerm,sMsg);
							}
						}
 						if(nErr == 0 && File.Exists(sPath + "\\" + ExpMPName))
 						{
							sMsg = Language.GetString(4025);
							m_rFrmWorking.FileTxt = sMsg;
							m_rFrmWorking.Refresh();
							System.Windows.Forms.Application.DoEvents();
							nErr = ftp.Upload(sPath + "\\" + ExpMPName,sFtpUrl + ExpMPName);
							if(nErr != 0)
							{
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								System.Windows.Forms.Application.DoEvents();
								System.Windows.Forms.MessageBox.Show(Language.GetString(4340)+
									" "+ExpMPName.ToString()+" "+
									Language.GetString(4341)+" - "+
									rTerm.IPAddress+"\r\n"+
									ftp.GetLastErrStr(),Language.GetString(728));
							} else
							{
								PostTermWrite(rTerm,sMsg);
							}
						}
						
					} else
					{
						// Without the setup-mode uploads, the tables tied to bTempLog and bMatLog
						// are left out of the final Sync780Tables call.
						bTempLog = bMatLog = false;
					}
					if(nErr == 0)
					{
						if(bRecLog)
						{
							sMsg = Language.GetString(4343);
							m_rFrmWorking.FileTxt = sMsg;
							m_rFrmWorking.Refresh();
							System.Windows.Forms.Application.DoEvents();
							// WriteRecipes must return a positive count, and the MR table is
							// unlocked either way. On success the images are sent with the same
							// FtpTransfer, and its result becomes nErr.
							if(rTerm.WriteRecipes() > 0)
							{
								rTerm.UnlockIND780MRTable();
								PostTermWrite(rTerm,sMsg);
								nErr = UpdateImgLib(rTerm,ftp);
							} else
							{
								rTerm.UnlockIND780MRTable();
								nErr = 1;
							}
						}
					}
					if(nErr == 0)
					{
						if(bBatchLog)
						{
							sMsg = Language.GetString(4024);
							m_rFrmWorking.FileTxt = sMsg;
							System.Windows.Forms.Application.DoEvents();
							// rTerm is reloaded from the tag, which in the TERMINAL and ORDER_LIST
							// cases is the same Terminal already held.
							rTerm = (Terminal)rTag.m_rDataObject;
							rTerm.WriteOrders();
							if(m_rFrmOrderList != null)
							{
								m_rFrmOrderList.UpdateList();
							}
						}
					}
					// The terminal is taken out of setup whenever one was resolved, even after a
					// failed upload. A false return counts as an error and blocks the sync.
					if(rTerm.Take780OutOfSetup(false) == false)
					{
						nErr = 1;
					}
				} else
				{
					nErr = 1;
				}
				// Sync runs only after a fully successful transfer. A TERMINAL write whose setup
				// uploads ran passes true for all three flags, while an EQUIP_MOD write passes
				// true, false, false.
				if(rTerm != null && nErr == 0)
				{
					sMsg = Language.GetString(4338);
					m_rFrmWorking.FileTxt = sMsg;
					System.Windows.Forms.Application.DoEvents();
					rTerm.Sync780Tables(bTempLog,bMatLog,bBatchLog);
				}
				// Logout happens for any resolved terminal, whether or not the transfer succeeded.
				if(rTerm != null)
				{
					rTerm.SdServerLogout();
				}
				// The working window may already be closed after an upload error, hence the null
				// check before closing it here.
				if(m_rFrmWorking != null)
				{
					m_rFrmWorking.Close();
					m_rFrmWorking = null;
					System.Windows.Forms.Application.DoEvents();
				}
				UnlockMenu();
			}
		}

	}
}
