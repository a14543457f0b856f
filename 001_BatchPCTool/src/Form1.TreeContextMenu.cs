/*
 * Builds and shows the right-click menu for a node of the project tree, choosing its entries from
 * the TreeTag held in the node's Tag. The tag's tree location is checked first: project and
 * history nodes get fixed menus. Every other node goes to a switch over the tag's form type, where
 * each case adds its own entries and shows the menu at the mouse position. Each entry's Enabled
 * state comes from one of the form's permission properties, and its Tag carries either the clicked
 * TreeNode or its TreeTag for the shared click handlers. For equipment nodes the paste entries
 * also depend on which formats the clipboard holds at the moment of the click.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Handles MouseUp on the tree. Only a right-button release does anything; left or middle
		/// releases fall straight through. The node is found by hit-testing the mouse point, not
		/// taken from SelectedNode, and this code never selects it. So the entries carry the
		/// right-clicked node even when a different node is highlighted.
		/// </summary>
		private void projTree_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// The new menu is created before the hit-test. A right-click on empty space
				// therefore still replaces whatever menu the field held with an empty one, then
				// returns without showing anything.
				this.m_rTreeNodeContextMenu = new ContextMenu();
				// Hit-testing uses the sender, while every Show call below uses this.projTree. e.X
				// and e.Y are client coordinates of the sender, so the two agree only while this
				// handler is attached to projTree.
				TreeView treeView = (TreeView)sender;
				TreeNode nodeAt = treeView.GetNodeAt(new Point(e.X, e.Y));
				// GetNodeAt gives null when no node row lies under the point; no menu is shown
				// then.
				if (nodeAt == null)
				{
					return;
				}
				// Precondition: every node in the tree carries a TreeTag in its Tag. Any other
				// object makes this cast throw, and a null Tag makes the first property read below
				// throw.
				TreeTag treeTag = (TreeTag)nodeAt.Tag;
				// Twelve entries are made on each right-click and wired per case. Because they are
				// new each time, the Click subscriptions below never pile up across clicks. The
				// numbers in their names do not fix menu order: entries appear in the order they
				// are added. The unnumbered menuItem is used only as a parent submenu. Entries a
				// case does not add are simply dropped.
				MenuItem menuItem = new MenuItem();
				MenuItem menuItem2 = new MenuItem();
				MenuItem menuItem3 = new MenuItem();
				MenuItem menuItem4 = new MenuItem();
				MenuItem menuItem5 = new MenuItem();
				MenuItem menuItem6 = new MenuItem();
				MenuItem menuItem7 = new MenuItem();
				MenuItem menuItem8 = new MenuItem();
				MenuItem menuItem9 = new MenuItem();
				MenuItem menuItem10 = new MenuItem();
				MenuItem menuItem11 = new MenuItem();
				MenuItem menuItem12 = new MenuItem();
				// Location wins over form type. A PROJECT or HISTORY node gets one of these fixed
				// menus and returns before the switch, whatever its m_eFormType holds.
				if (treeTag.m_eTreeLocation == Form1.TreeLocation.PROJECT)
				{
					// No entry in this branch gets a Tag, so their handlers receive no node or tag
					// through it.
					menuItem2.Text = Language.GetString(3934);
					menuItem2.Click += new EventHandler(this.MenuItem_Project_New_Click);
					menuItem2.Enabled = this.CanEditProjTerm;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(4358);
					menuItem3.Click += new EventHandler(this.MenuItem_New_Terminal_Click);
					menuItem3.Enabled = this.CanEditProjTerm;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					// The third entry, wired to MenuItem_Project_Delete_Click, has no permission
					// check of its own; its state is settled by the loop below.
					menuItem4.Text = Language.GetString(722);
					menuItem4.Click += new EventHandler(this.MenuItem_Project_Delete_Click);
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					// When CanEditProjTerm is false, this loop turns off every entry added so far,
					// the delete entry included, so all three show greyed out. When it is true,
					// all three stay enabled.
					if (!this.CanEditProjTerm)
					{
						foreach (MenuItem menuItem13 in this.m_rTreeNodeContextMenu.MenuItems)
						{
							menuItem13.Enabled = false;
						}
					}
					// Show places the menu at the mouse point in projTree's client coordinates. In
					// every case it is the last step, after all entries are in place, and the
					// return after it skips the switch.
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				}
				if (treeTag.m_eTreeLocation == Form1.TreeLocation.HISTORY)
				{
					// History nodes get a single entry, wired to MenuItem_Edit_Read_Click with the
					// node in its Tag.
					menuItem2.Text = Language.GetString(3937);
					menuItem2.Click += new EventHandler(this.MenuItem_Edit_Read_Click);
					menuItem2.Tag = nodeAt;
					// As in the other cases, the read entry is gated by CanReadWrite780.
					menuItem2.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				}
				// The cases below share one pattern. Entries wired to delete, read, write, import,
				// export, new-order or new-recipe handlers carry nodeAt in their Tag. Those wired
				// to copy, paste, print or the new-EM handlers carry treeTag. Entries with text
				// but no handler are added greyed out. The same handlers are reached from several
				// cases, so keep each entry's Tag kind when editing a case.
				switch (treeTag.m_eFormType)
				{
				// Auxiliary CM nodes get four entries. Delete and copy are gated by CanEditCM; the
				// last two entries are always greyed out and have no handler.
				case Form1.FormType.TP_AUXCM:
					menuItem2.Text = Language.GetString(722);
					menuItem2.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(4135);
					menuItem3.Click += new EventHandler(this.MenuItem_Copy_Click);
					menuItem3.Tag = treeTag;
					menuItem3.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4136);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(848);
					menuItem5.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Same four-entry layout as the auxiliary case, for this form type.
				case Form1.FormType.TP_MANWGHCM:
					menuItem2.Text = Language.GetString(722);
					menuItem2.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(4135);
					menuItem3.Click += new EventHandler(this.MenuItem_Copy_Click);
					menuItem3.Tag = treeTag;
					menuItem3.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4136);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(848);
					menuItem5.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Three form types share one body, again the four-entry layout with delete and
				// copy gated by CanEditCM.
				case Form1.FormType.TP_OPERACTNCM:
				case Form1.FormType.TP_SUPV_ACTION:
				case Form1.FormType.TP_SUPV_STATUS:
					menuItem2.Text = Language.GetString(722);
					menuItem2.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(4135);
					menuItem3.Click += new EventHandler(this.MenuItem_Copy_Click);
					menuItem3.Tag = treeTag;
					menuItem3.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4136);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(848);
					menuItem5.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Phase node types only break out of the switch. Nothing follows the switch, so
				// the method returns without showing a menu, and the empty menu made above stays
				// in the field.
				case Form1.FormType.TP_PHS_MATLXFER:
				case Form1.FormType.TP_PHS_MANUAL:
				case Form1.FormType.TP_PHS_AUX:
				case Form1.FormType.TP_PHS_OPER_HOLD:
				case Form1.FormType.TP_PHS_COMM:
				case Form1.FormType.TP_PHS_CONDITION:
				case Form1.FormType.TP_PHS_UNIT_PROC:
				case Form1.FormType.TP_PHS_WT_CHECK:
				case Form1.FormType.TP_PHS_GOTO:
				case Form1.FormType.TP_PHS_START_HORZ:
				case Form1.FormType.TP_PHS_NOOP:
				case Form1.FormType.TP_PHS_MATH:
				case Form1.FormType.TP_PHS_CUSTOM:
					break;
				// Equipment list: menuItem becomes a parent whose three children are wired to the
				// MenuItem_New_EMScale, _EMFlwMtr and _EMOperHold handlers. Each child carries
				// treeTag and is gated by CanEditEM.
				case Form1.FormType.TP_EQUIP_LIST:
					menuItem.Text = Language.GetString(721);
					menuItem2.Text = Language.GetString(4139);
					menuItem2.Click += new EventHandler(this.MenuItem_New_EMScale_Click);
					menuItem2.Tag = treeTag;
					menuItem2.Enabled = this.CanEditEM;
					menuItem.MenuItems.Add(menuItem2);
					// This child takes its text from the existing MenuItem_New_EMFlwMtr item
					// rather than from Language.GetString, so it reads whatever that item shows at
					// the moment of the click.
					menuItem12.Text = this.MenuItem_New_EMFlwMtr.Text;
					menuItem12.Click += new EventHandler(this.MenuItem_New_EMFlwMtr_Click);
					menuItem12.Tag = treeTag;
					menuItem12.Enabled = this.CanEditEM;
					menuItem.MenuItems.Add(menuItem12);
					menuItem3.Text = Language.GetString(4140);
					menuItem3.Click += new EventHandler(this.MenuItem_New_EMOperHold_Click);
					menuItem3.Tag = treeTag;
					menuItem3.Enabled = this.CanEditEM;
					menuItem.MenuItems.Add(menuItem3);
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem);
					// Delete is wired and tagged but fixed to disabled here. Copy is greyed with
					// no handler, and paste is gated by CanEditEM.
					menuItem4.Text = Language.GetString(722);
					menuItem4.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem4.Tag = nodeAt;
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(4135);
					menuItem5.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					menuItem6.Text = Language.GetString(4136);
					menuItem6.Click += new EventHandler(this.MenuItem_Paste_Click);
					menuItem6.Tag = treeTag;
					menuItem6.Enabled = this.CanEditEM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem6);
					// Read and write are both gated by CanReadWrite780, import by CanImportData,
					// export by CanExportData and print by CanRunReports. The list cases below
					// reuse the same gates.
					menuItem7.Text = Language.GetString(3937);
					menuItem7.Click += new EventHandler(this.MenuItem_Edit_Read_Click);
					menuItem7.Tag = nodeAt;
					menuItem7.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem7);
					menuItem8.Text = Language.GetString(3938);
					menuItem8.Click += new EventHandler(this.MenuItem_Edit_Write_Click);
					menuItem8.Tag = nodeAt;
					menuItem8.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem8);
					menuItem9.Text = Language.GetString(4137);
					menuItem9.Click += new EventHandler(this.MenuItem_Edit_Import_Click);
					menuItem9.Tag = nodeAt;
					menuItem9.Enabled = this.CanImportData;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem9);
					menuItem10.Text = Language.GetString(4138);
					menuItem10.Click += new EventHandler(this.MenuItem_Edit_Export_Click);
					menuItem10.Tag = nodeAt;
					menuItem10.Enabled = this.CanExportData;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem10);
					menuItem11.Text = Language.GetString(848);
					menuItem11.Click += new EventHandler(this.MenuItem_Print_Click);
					menuItem11.Tag = treeTag;
					menuItem11.Enabled = this.CanRunReports;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem11);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Material list: the first entry sits on the top level rather than in a submenu.
				// It is wired to MenuItem_New_MatlPath_Click and gated by CanEditMP.
				case Form1.FormType.TP_MATL_LIST:
					menuItem2.Text = Language.GetString(721);
					menuItem2.Click += new EventHandler(this.MenuItem_New_MatlPath_Click);
					menuItem2.Tag = treeTag;
					menuItem2.Enabled = this.CanEditMP;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(722);
					menuItem3.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4135);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					// Paste is live here, unlike delete and copy, and follows CanEditMP.
					menuItem5.Text = Language.GetString(4136);
					menuItem5.Click += new EventHandler(this.MenuItem_Paste_Click);
					menuItem5.Tag = treeTag;
					menuItem5.Enabled = this.CanEditMP;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					menuItem6.Text = Language.GetString(3937);
					menuItem6.Click += new EventHandler(this.MenuItem_Edit_Read_Click);
					menuItem6.Tag = nodeAt;
					menuItem6.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem6);
					menuItem7.Text = Language.GetString(3938);
					menuItem7.Click += new EventHandler(this.MenuItem_Edit_Write_Click);
					menuItem7.Tag = nodeAt;
					menuItem7.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem7);
					menuItem8.Text = Language.GetString(4137);
					menuItem8.Click += new EventHandler(this.MenuItem_Edit_Import_Click);
					menuItem8.Tag = nodeAt;
					menuItem8.Enabled = this.CanImportData;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem8);
					menuItem9.Text = Language.GetString(4138);
					menuItem9.Click += new EventHandler(this.MenuItem_Edit_Export_Click);
					menuItem9.Tag = nodeAt;
					menuItem9.Enabled = this.CanExportData;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem9);
					menuItem10.Text = Language.GetString(848);
					menuItem10.Click += new EventHandler(this.MenuItem_Print_Click);
					menuItem10.Tag = treeTag;
					menuItem10.Enabled = this.CanRunReports;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem10);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Material path: the four-entry layout, with delete and copy gated by CanEditMP
				// instead of CanEditCM.
				case Form1.FormType.TP_MATL_PATH:
					menuItem2.Text = Language.GetString(722);
					menuItem2.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanEditMP;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(4135);
					menuItem3.Click += new EventHandler(this.MenuItem_Copy_Click);
					menuItem3.Tag = treeTag;
					menuItem3.Enabled = this.CanEditMP;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					// The second Enabled assignment overrides the first, so this entry's state
					// follows CanEditMP. No Click handler is attached to it here.
					menuItem4.Text = Language.GetString(4136);
					menuItem4.Enabled = false;
					menuItem4.Enabled = this.CanEditMP;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(848);
					menuItem5.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Order list: the new-order entry carries the node, not the tag, and is gated by
				// CanAddOrder.
				case Form1.FormType.TP_ORDERLIST:
					menuItem2.Text = Language.GetString(721);
					menuItem2.Click += new EventHandler(this.MenuItem_New_Order_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanAddOrder;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(722);
					menuItem3.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4135);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(4136);
					menuItem5.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					// Of the data entries, only write is wired in this case; read, import and
					// export are added greyed out.
					menuItem6.Text = Language.GetString(3937);
					menuItem6.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem6);
					menuItem7.Text = Language.GetString(3938);
					menuItem7.Click += new EventHandler(this.MenuItem_Edit_Write_Click);
					menuItem7.Tag = nodeAt;
					menuItem7.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem7);
					menuItem8.Text = Language.GetString(4137);
					menuItem8.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem8);
					menuItem9.Text = Language.GetString(4138);
					menuItem9.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem9);
					menuItem10.Text = Language.GetString(848);
					menuItem10.Click += new EventHandler(this.MenuItem_Print_Click);
					menuItem10.Tag = treeTag;
					menuItem10.Enabled = this.CanRunReports;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem10);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Order setup: delete is gated by CanDelOrder rather than an edit property.
				case Form1.FormType.TP_ORDERSETUP:
					menuItem2.Text = Language.GetString(722);
					menuItem2.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanDelOrder;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(4135);
					menuItem3.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4136);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					// Write is the only data entry here, so an order setup has no read, import or
					// export entry at all.
					menuItem5.Text = Language.GetString(3938);
					menuItem5.Click += new EventHandler(this.MenuItem_Edit_Write_Click);
					menuItem5.Tag = nodeAt;
					menuItem5.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					// Print is greyed out for order setups, unlike the order list above.
					menuItem6.Text = Language.GetString(848);
					menuItem6.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem6);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Operator-hold EM: the submenu reuses the form's existing MenuItem_New_Rt_Clk_*
				// items instead of new ones. Only their Tag and Enabled are refreshed here, so
				// their Click wiring is whatever was set on them elsewhere. The Tag set here stays
				// on them until the next right-click on an EM node overwrites it.
				case Form1.FormType.TP_OPERHOLDEM:
					menuItem.Text = Language.GetString(721);
					this.MenuItem_New_Rt_Clk_CMOperActn.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMOperActn.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMOperActn);
					// The data object must be an EM_OperHold for this cast to succeed. DevNumber 1
					// adds two more entries: DevNumber 1 gives a three-entry submenu, while
					// DevNumber 2 leaves only the operator-action entry.
					if (((EM_OperHold)treeTag.m_rDataObject).DevNumber == 1)
					{
						this.MenuItem_New_Rt_Clk_CMSupvActn.Tag = treeTag;
						this.MenuItem_New_Rt_Clk_CMSupvActn.Enabled = this.CanEditCM;
						menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMSupvActn);
						this.MenuItem_New_Rt_Clk_CMSupvStat.Tag = treeTag;
						this.MenuItem_New_Rt_Clk_CMSupvStat.Enabled = this.CanEditCM;
						menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMSupvStat);
					}
					// The submenu is added before delete, so it is the first entry shown.
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem);
					// The submenu children follow CanEditCM, while delete and copy of the EM node
					// itself follow CanEditEM.
					menuItem2.Text = Language.GetString(722);
					menuItem2.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanEditEM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(4135);
					menuItem3.Click += new EventHandler(this.MenuItem_Copy_Click);
					menuItem3.Tag = treeTag;
					menuItem3.Enabled = this.CanEditEM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					// Paste is always greyed for operator-hold nodes, whatever the clipboard
					// holds.
					menuItem4.Text = Language.GetString(4136);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					// Print here is live and gated by CanRunReports, unlike the CM cases, where
					// print is greyed.
					menuItem5.Text = Language.GetString(848);
					menuItem5.Click += new EventHandler(this.MenuItem_Print_Click);
					menuItem5.Tag = treeTag;
					menuItem5.Enabled = this.CanRunReports;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				case Form1.FormType.TP_RCPLIST:
					menuItem2.Text = Language.GetString(721);
					menuItem2.Click += new EventHandler(this.MenuItem_New_Recipe_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanEditRecipe;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(722);
					menuItem3.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4135);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(4136);
					menuItem5.Click += new EventHandler(this.MenuItem_Paste_Click);
					menuItem5.Tag = treeTag;
					menuItem5.Enabled = this.CanEditRecipe;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					menuItem6.Text = Language.GetString(3937);
					menuItem6.Click += new EventHandler(this.MenuItem_Edit_Read_Click);
					menuItem6.Tag = nodeAt;
					menuItem6.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem6);
					menuItem7.Text = Language.GetString(3938);
					menuItem7.Click += new EventHandler(this.MenuItem_Edit_Write_Click);
					menuItem7.Tag = nodeAt;
					menuItem7.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem7);
					menuItem8.Text = Language.GetString(4137);
					menuItem8.Click += new EventHandler(this.MenuItem_Edit_Import_Click);
					menuItem8.Tag = nodeAt;
					menuItem8.Enabled = this.CanImportData;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem8);
					menuItem9.Text = Language.GetString(4138);
					menuItem9.Click += new EventHandler(this.MenuItem_Edit_Export_Click);
					menuItem9.Tag = nodeAt;
					menuItem9.Enabled = this.CanExportData;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem9);
					menuItem10.Text = Language.GetString(848);
					menuItem10.Click += new EventHandler(this.MenuItem_Print_Click);
					menuItem10.Tag = treeTag;
					menuItem10.Enabled = this.CanRunReports;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem10);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				case Form1.FormType.TP_RECIPE:
					menuItem2.Text = Language.GetString(722);
					menuItem2.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanEditRecipe;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(4135);
					menuItem3.Click += new EventHandler(this.MenuItem_Copy_Click);
					menuItem3.Tag = treeTag;
					menuItem3.Enabled = this.CanEditRecipe;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4136);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(3938);
					menuItem5.Click += new EventHandler(this.MenuItem_Edit_Write_Click);
					menuItem5.Tag = nodeAt;
					menuItem5.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					menuItem6.Text = Language.GetString(848);
					menuItem6.Click += new EventHandler(this.MenuItem_Print_Click);
					menuItem6.Tag = treeTag;
					menuItem6.Enabled = this.CanRunReports;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem6);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Scale CM: the four-entry layout gated by CanEditCM.
				case Form1.FormType.TP_SCALECM:
					menuItem2.Text = Language.GetString(722);
					menuItem2.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(4135);
					menuItem3.Click += new EventHandler(this.MenuItem_Copy_Click);
					menuItem3.Tag = treeTag;
					menuItem3.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4136);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(848);
					menuItem5.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Scale EM: ten shared items fill the submenu. Aux1 to Aux4 are the same objects
				// the flow-meter EM case uses, so each case overwrites their Tag and Enabled.
				case Form1.FormType.TP_SCALEEM:
					menuItem.Text = Language.GetString(721);
					this.MenuItem_New_Rt_Clk_CMWghIn.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMWghIn.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMWghIn);
					this.MenuItem_New_Rt_Clk_CMWiTransHdr.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMWiTransHdr.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMWiTransHdr);
					this.MenuItem_New_Rt_Clk_CMWiManOprActn.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMWiManOprActn.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMWiManOprActn);
					this.MenuItem_New_Rt_Clk_CMWghOut.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMWghOut.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMWghOut);
					this.MenuItem_New_Rt_Clk_CMWOTransHdr.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMWOTransHdr.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMWOTransHdr);
					this.MenuItem_New_Rt_Clk_CMWOManOprActn.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMWOManOprActn.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMWOManOprActn);
					this.MenuItem_New_Rt_Clk_CMAux1.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMAux1.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMAux1);
					this.MenuItem_New_Rt_Clk_CMAux2.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMAux2.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMAux2);
					this.MenuItem_New_Rt_Clk_CMAux3.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMAux3.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMAux3);
					this.MenuItem_New_Rt_Clk_CMAux4.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMAux4.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMAux4);
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem);
					// menuItem2 is held back and reused below as either the paste submenu or a
					// disabled placeholder. It therefore lands after copy even though its number
					// is lower.
					menuItem3.Text = Language.GetString(722);
					menuItem3.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem3.Tag = nodeAt;
					menuItem3.Enabled = this.CanEditEM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4135);
					menuItem4.Click += new EventHandler(this.MenuItem_Copy_Click);
					menuItem4.Tag = treeTag;
					menuItem4.Enabled = this.CanEditEM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					// The clipboard is queried on every right-click, so the paste entries reflect
					// what it holds at that moment. The groups are tried in order and the first
					// match wins. For example, a clipboard with data under both
					// MOD_TYPE_STRINGS[7] and [3] gets only the four-entry group for indexes 7 to
					// 10.
					if (Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[7]) || Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[8]) || Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[9]) || Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[10]))
					{
						// menuItem2 now serves as a parent holding one paste entry per format in
						// the group.
						menuItem2.Text = Language.GetString(4359);
						menuItem6.Text = Language.GetString(4176);
						menuItem6.Click += new EventHandler(this.MenuItem_Paste_Click);
						// Every paste entry shares MenuItem_Paste_Click and differs only by its
						// text and its Name, which is set to the MOD_TYPE_STRINGS entry it stands
						// for.
						menuItem6.Name = Form1.MOD_TYPE_STRINGS[7];
						menuItem6.Tag = treeTag;
						menuItem6.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem6);
						menuItem7.Text = Language.GetString(4177);
						menuItem7.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem7.Name = Form1.MOD_TYPE_STRINGS[8];
						menuItem7.Tag = treeTag;
						menuItem7.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem7);
						menuItem8.Text = Language.GetString(4178);
						menuItem8.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem8.Name = Form1.MOD_TYPE_STRINGS[9];
						menuItem8.Tag = treeTag;
						menuItem8.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem8);
						menuItem9.Text = Language.GetString(4179);
						menuItem9.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem9.Name = Form1.MOD_TYPE_STRINGS[10];
						menuItem9.Tag = treeTag;
						menuItem9.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem9);
						this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					}
					else if (Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[3]) || Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[6]))
					{
						// Second group: both entries appear when either index 3 or index 6 is
						// present. With only [3] data on the clipboard, the [6] entry is still
						// offered. These entries use menuItem7 and menuItem8; menuItem6 stays
						// unused.
						menuItem2.Text = Language.GetString(4359);
						menuItem7.Text = Language.GetString(4182);
						menuItem7.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem7.Name = Form1.MOD_TYPE_STRINGS[3];
						menuItem7.Tag = treeTag;
						menuItem7.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem7);
						menuItem8.Text = Language.GetString(4184);
						menuItem8.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem8.Name = Form1.MOD_TYPE_STRINGS[6];
						menuItem8.Tag = treeTag;
						menuItem8.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem8);
						this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					}
					else if (Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[1]) || Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[4]))
					{
						// Third group pairs indexes 1 and 4, again offering both entries when
						// either is present.
						menuItem2.Text = Language.GetString(4359);
						menuItem7.Text = Language.GetString(4180);
						menuItem7.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem7.Name = Form1.MOD_TYPE_STRINGS[1];
						menuItem7.Tag = treeTag;
						menuItem7.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem7);
						menuItem8.Text = Language.GetString(4181);
						menuItem8.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem8.Name = Form1.MOD_TYPE_STRINGS[4];
						menuItem8.Tag = treeTag;
						menuItem8.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem8);
						this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					}
					else if (Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[2]) || Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[5]))
					{
						// Fourth group pairs indexes 2 and 5 in the same way.
						menuItem2.Text = Language.GetString(4359);
						menuItem7.Text = Language.GetString(4183);
						menuItem7.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem7.Name = Form1.MOD_TYPE_STRINGS[2];
						menuItem7.Tag = treeTag;
						menuItem7.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem7);
						menuItem8.Text = Language.GetString(4185);
						menuItem8.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem8.Name = Form1.MOD_TYPE_STRINGS[5];
						menuItem8.Tag = treeTag;
						menuItem8.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem8);
						this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					}
					else
					{
						// With none of the ten checked formats (indexes 1 to 10) on the clipboard,
						// a single greyed entry takes the paste slot. Index 0 is never checked.
						menuItem2.Text = Language.GetString(4136);
						menuItem2.Enabled = false;
						this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					}
					// Print closes the menu whichever clipboard branch ran, gated by
					// CanRunReports.
					menuItem11.Text = Language.GetString(848);
					menuItem11.Click += new EventHandler(this.MenuItem_Print_Click);
					menuItem11.Tag = treeTag;
					menuItem11.Enabled = this.CanRunReports;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem11);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Flow-meter CM: the four-entry layout gated by CanEditCM.
				case Form1.FormType.TP_FLWMTRCM:
					menuItem2.Text = Language.GetString(722);
					menuItem2.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(4135);
					menuItem3.Click += new EventHandler(this.MenuItem_Copy_Click);
					menuItem3.Tag = treeTag;
					menuItem3.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4136);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(848);
					menuItem5.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Flow-meter EM: seven shared items fill the submenu, all gated by CanEditCM. The
				// Aux items are the same objects the scale EM case uses, so their Tag now points
				// at this node's tag.
				case Form1.FormType.TP_FLWMTREM:
					menuItem.Text = Language.GetString(721);
					this.MenuItem_New_Rt_Clk_CMFlwMtr.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMFlwMtr.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMFlwMtr);
					this.MenuItem_New_Rt_Clk_CMTransHdr.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMTransHdr.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMTransHdr);
					this.MenuItem_New_Rt_Clk_CMManOprActn.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMManOprActn.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMManOprActn);
					this.MenuItem_New_Rt_Clk_CMAux1.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMAux1.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMAux1);
					this.MenuItem_New_Rt_Clk_CMAux2.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMAux2.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMAux2);
					this.MenuItem_New_Rt_Clk_CMAux3.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMAux3.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMAux3);
					this.MenuItem_New_Rt_Clk_CMAux4.Tag = treeTag;
					this.MenuItem_New_Rt_Clk_CMAux4.Enabled = this.CanEditCM;
					menuItem.MenuItems.Add(this.MenuItem_New_Rt_Clk_CMAux4);
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem);
					// As in the scale case, menuItem2 is kept for the paste slot; menuItem3 is not
					// used in this case.
					menuItem4.Text = Language.GetString(722);
					menuItem4.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem4.Tag = nodeAt;
					menuItem4.Enabled = this.CanEditEM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(4135);
					menuItem5.Click += new EventHandler(this.MenuItem_Copy_Click);
					menuItem5.Tag = treeTag;
					menuItem5.Enabled = this.CanEditEM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					// Only the group at indexes 7 to 10 is checked here. A clipboard holding only
					// MOD_TYPE_STRINGS[3] data, for instance, gets the greyed placeholder in this
					// case, though the scale EM case would offer it.
					if (Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[7]) || Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[8]) || Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[9]) || Clipboard.ContainsData(Form1.MOD_TYPE_STRINGS[10]))
					{
						menuItem2.Text = Language.GetString(4359);
						menuItem6.Text = Language.GetString(4176);
						menuItem6.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem6.Name = Form1.MOD_TYPE_STRINGS[7];
						menuItem6.Tag = treeTag;
						menuItem6.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem6);
						menuItem7.Text = Language.GetString(4177);
						menuItem7.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem7.Name = Form1.MOD_TYPE_STRINGS[8];
						menuItem7.Tag = treeTag;
						menuItem7.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem7);
						menuItem8.Text = Language.GetString(4178);
						menuItem8.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem8.Name = Form1.MOD_TYPE_STRINGS[9];
						menuItem8.Tag = treeTag;
						menuItem8.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem8);
						menuItem9.Text = Language.GetString(4179);
						menuItem9.Click += new EventHandler(this.MenuItem_Paste_Click);
						menuItem9.Name = Form1.MOD_TYPE_STRINGS[10];
						menuItem9.Tag = treeTag;
						menuItem9.Enabled = this.CanEditCM;
						menuItem2.MenuItems.Add(menuItem9);
						this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					}
					else
					{
						// Fallback when no group 7 to 10 format is present: one greyed entry with
						// no handler.
						menuItem2.Text = Language.GetString(4136);
						menuItem2.Enabled = false;
						this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					}
					menuItem11.Text = Language.GetString(848);
					menuItem11.Click += new EventHandler(this.MenuItem_Print_Click);
					menuItem11.Tag = treeTag;
					menuItem11.Enabled = this.CanRunReports;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem11);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Terminal: the new-terminal entry carries no Tag, while delete carries the node;
				// both follow CanEditProjTerm.
				case Form1.FormType.TP_TERMINAL:
					menuItem2.Text = Language.GetString(721);
					menuItem2.Click += new EventHandler(this.MenuItem_New_Terminal_Click);
					menuItem2.Enabled = this.CanEditProjTerm;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(722);
					menuItem3.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem3.Tag = nodeAt;
					menuItem3.Enabled = this.CanEditProjTerm;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					// Copy and paste are greyed for terminals. The data entries that follow are
					// wired and gated as in the list cases.
					menuItem4.Text = Language.GetString(4135);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(4136);
					menuItem5.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					menuItem6.Text = Language.GetString(3937);
					menuItem6.Click += new EventHandler(this.MenuItem_Edit_Read_Click);
					menuItem6.Tag = nodeAt;
					menuItem6.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem6);
					menuItem7.Text = Language.GetString(3938);
					menuItem7.Click += new EventHandler(this.MenuItem_Edit_Write_Click);
					menuItem7.Tag = nodeAt;
					menuItem7.Enabled = this.CanReadWrite780;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem7);
					menuItem8.Text = Language.GetString(4137);
					menuItem8.Click += new EventHandler(this.MenuItem_Edit_Import_Click);
					menuItem8.Tag = nodeAt;
					menuItem8.Enabled = this.CanImportData;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem8);
					menuItem9.Text = Language.GetString(4138);
					menuItem9.Click += new EventHandler(this.MenuItem_Edit_Export_Click);
					menuItem9.Tag = nodeAt;
					menuItem9.Enabled = this.CanExportData;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem9);
					menuItem10.Text = Language.GetString(848);
					menuItem10.Click += new EventHandler(this.MenuItem_Print_Click);
					menuItem10.Tag = treeTag;
					menuItem10.Enabled = this.CanRunReports;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem10);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Transaction header CM: the four-entry layout gated by CanEditCM.
				case Form1.FormType.TP_TRANSHDRCM:
					menuItem2.Text = Language.GetString(722);
					menuItem2.Click += new EventHandler(this.MenuItem_Edit_Delete_Click);
					menuItem2.Tag = nodeAt;
					menuItem2.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem2);
					menuItem3.Text = Language.GetString(4135);
					menuItem3.Click += new EventHandler(this.MenuItem_Copy_Click);
					menuItem3.Tag = treeTag;
					menuItem3.Enabled = this.CanEditCM;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem3);
					menuItem4.Text = Language.GetString(4136);
					menuItem4.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem4);
					menuItem5.Text = Language.GetString(848);
					menuItem5.Enabled = false;
					this.m_rTreeNodeContextMenu.MenuItems.Add(menuItem5);
					this.m_rTreeNodeContextMenu.Show(this.projTree, new Point(e.X, e.Y));
					return;
				// Any other form type returns without showing a menu, leaving the empty menu in
				// the field.
				default:
					return;
				}
			}
		}
	}
}
