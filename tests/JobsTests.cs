/*
 * Form1's menu, context-menu and keyboard handlers are driven by reflection through FormDriver,
 * while a Dialogs timer answers each modal dialog from its queue. Because a modal dialog blocks
 * the click that opens it, every answer (Sure, PickFolder, a lambda) must be queued before that
 * click. Most tests build a project with one terminal through Open, change modules, paths, recipes
 * and phases, then check the tree, the in-memory lists, the database tables or the exported CSV
 * files. The Messages that Dialogs records show whether any message box appeared, and exactly
 * which ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Batch_PC_Tool;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// Cut/Copy/Paste/Delete, Edit > Export/Import of a terminal's CSV files, History and
    /// statistics, Tools > History Mgmt and Data Mgmt, through Form1's own handlers on the SQL
    /// stand-in. Context-menu clicks are sent as the MenuItems Form1.TreeContextMenu.cs builds; Edit-menu
    /// clicks with the tree focused. Modal dialogs are answered by Dialogs.
    /// </summary>
    public class JobsTests
    {
        /// <summary>
        /// The Tag carries the target node's tag and the Name picks a sub-item: Paste passes an
        /// entry of Form1.MOD_TYPE_STRINGS to choose the module type, and the other calls leave it
        /// empty.
        /// </summary>
        static MenuItem Item(object tag, string name = "")
        {
            return new MenuItem { Tag = tag, Name = name };
        }

        /// <summary>
        /// Unwraps a node's TreeTag to the project object it holds. A node whose Tag is not a
        /// TreeTag throws InvalidCastException here.
        /// </summary>
        static object Data(TreeNode n) { return ((TreeTag)n.Tag).m_rDataObject; }

        /// <summary>The tree node under rRoot whose tag holds o.</summary>
        static TreeNode NodeOf(TreeNode rRoot, object o)
        {
            // Depth-first and pre-order: a child is tested before its own children, and the first
            // match in sibling order wins. The == on object is reference equality, so an
            // equal-looking copy never matches.
            foreach (TreeNode n in rRoot.Nodes)
            {
                // The is-check skips nodes whose Tag is not a TreeTag, which Data would fail to
                // cast.
                if (n.Tag is TreeTag && Data(n) == o) return n;
                TreeNode r = NodeOf(n, o);
                if (r != null) return r;
            }
            // Returns null when o is nowhere under rRoot, for example after the object has been
            // deleted.
            return null;
        }

        /// <summary>An Edit-menu item clicked with the tree focused on n (none: only the focus).</summary>
        static void EditMenu(Form1 f, TreeNode n, string handler)
        {
            // Focus only lands on an active, shown form once pending window messages are
            // processed, hence Activate then DoEvents. The assert stops the test if the tree did
            // not get focus, so the Edit handler cannot quietly act on another control.
            f.Activate();
            f.m_ProjTree.SelectedNode = n;
            f.m_ProjTree.Focus();
            Application.DoEvents();
            Assert.True(f.m_ProjTree.Focused);
            // With a null handler only the selection and focus are set, so a following
            // projTree_KeyUp acts on n.
            if (handler != null)
                Call(f, handler, new ToolStripMenuItem(), EventArgs.Empty);
        }

        /// <summary>
        /// Answers the next confirmation dialog: OK goes ahead and Cancel declines. It has to be
        /// queued before the click that opens the dialog.
        /// </summary>
        static void Sure(Dialogs d, bool fOK = true)
        {
            d.Answers.Enqueue(dlg => dlg.DialogResult = fOK ? DialogResult.OK : DialogResult.Cancel);
        }

        /// <summary>Answers the folder picker with OK on the folder it opened with.</summary>
        static void PickFolder(Form1 f, Dialogs d, string sDir)
        {
            // Setting m_sImpExpDir first makes the picker open on sDir, so pressing its OK button
            // picks that folder. The button is searched through all nested controls, not only the
            // dialog's direct children.
            Set(f, "m_sImpExpDir", sDir);
            d.Answers.Enqueue(dlg => All(dlg).OfType<Button>().First(b => b.Text == "OK").PerformClick());
        }

        /// <summary>
        /// Yields every descendant control in pre-order, recursing into containers such as panels.
        /// </summary>
        static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x)) yield return y;
            }
        }

        static string TempDir(string sName)
        {
            // The tick remainder gives a suffix from 0 to 999999. CreateDirectory also creates
            // missing parents and does nothing if the folder already exists.
            string s = Path.Combine(Path.GetTempPath(), sName + DateTime.Now.Ticks % 1000000);
            Directory.CreateDirectory(s);
            return s;
        }

        /// <summary>Admin session with a new project holding one terminal.</summary>
        static Terminal Open(Form1 f, Dialogs d, string sPrefix)
        {
            // The form is shown so that focus and the tree behave as in a live window. The new
            // project becomes the tree's first node and its first child is the new terminal, which
            // is returned.
            Admin(f);
            f.Show();
            NewProject(f, d, sPrefix + DateTime.Now.Ticks % 100000);
            Click(f, "MenuItem_New_Terminal_Click");
            return (Terminal)Data(f.m_ProjTree.Nodes[0].Nodes[0]);
        }

        [Fact]
        public void CopyPasteCutAndDeleteModulesPathsRecipesAndPhases()
        {
            // Nested usings dispose the form first and the Dialogs second, so the timer keeps
            // answering dialogs while the form closes.
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                Terminal rTerm = Open(f, d, "JC");
                // The finally block deletes the project even when an assert fails, so the database
                // does not keep it.
                try
                {
                    // This test uses the terminal node's children Nodes[0], Nodes[1] and Nodes[2]
                    // as the equipment, material and recipe lists.
                    TreeNode tn = f.m_ProjTree.Nodes[0].Nodes[0];
                    EM_Scale s1 = rTerm.NewEMScale(false), s2 = rTerm.NewEMScale(false);
                    s1.NewCM(Form1.MODULE_TYPE.CM_SCL_WI, false);
                    s1.NewCM(Form1.MODULE_TYPE.CM_TRANSPORT_WI, false);
                    // s1 now has a scale CM first and a transport CM second, which the index-based
                    // lookups below rely on.
                    TreeNode n1 = NodeOf(tn, s1), n2 = NodeOf(tn, s2);
                    ((CM_Scale)Data(n1.Nodes[0])).FeedControl = "do0101";
                    ((CM_Scale)Data(n1.Nodes[0])).Description = "Feed A";
                    ((CM_Scale)Data(n1.Nodes[0])).Save();

                    // control modules: Copy on the CM, Paste > (type) on the other scale; the
                    // copy takes the new scale's ID
                    Call(f, "MenuItem_Copy_Click", Item(n1.Nodes[0].Tag), EventArgs.Empty);
                    // ClipHasData is checked before pasting, because a Paste with an empty
                    // clipboard would prove nothing.
                    Assert.True(f.ClipHasData);
                    // MOD_TYPE_STRINGS[1] picks the Paste sub-item for a scale CM, and the
                    // asserted "201" is the ID of the first CM under the second scale.
                    Call(f, "MenuItem_Paste_Click", Item(n2.Tag, Form1.MOD_TYPE_STRINGS[1]), EventArgs.Empty);
                    CM_Scale cm2 = (CM_Scale)Data(n2.Nodes[0]);
                    Assert.Equal(new[] { "201", "do0101", "Feed A" }, new[] { cm2.ID, cm2.FeedControl, cm2.Description });
                    // The table is read back from the database, so the check covers the saved row
                    // and not only the object in memory. The row is found by project and by CM
                    // name "201".
                    BatchDB.ControlModulesDataTable cms = new BatchDB.ControlModulesDataTable();
                    new Batch_PC_Tool.BatchDBTableAdapters.ControlModulesTableAdapter().Fill(cms);
                    Assert.Equal("do0101", cms.Single(r => r.ProjName == rTerm.ProjectName && r.CMName == "201").Control);
                    Call(f, "MenuItem_Copy_Click", Item(n1.Nodes[1].Tag), EventArgs.Empty);
                    Call(f, "MenuItem_Paste_Click", Item(n2.Tag, Form1.MOD_TYPE_STRINGS[2]), EventArgs.Empty);
                    // The transport CM pasted second under the same scale takes the next ID, 202.
                    Assert.Equal("202", ((CM_TransHdr)Data(n2.Nodes[1])).ID);

                    // an equipment module with its CMs onto the equipment list
                    Call(f, "MenuItem_Copy_Click", Item(n1.Tag), EventArgs.Empty);
                    // Two scales plus the pasted copy give three equipment modules, and the copy
                    // brings both of s1's CMs.
                    Call(f, "MenuItem_Paste_Click", Item(tn.Nodes[0].Tag), EventArgs.Empty);
                    Assert.Equal(3, tn.Nodes[0].Nodes.Count);
                    Assert.Equal(2, tn.Nodes[0].Nodes[2].Nodes.Count);

                    // an operator action onto another operator hold, with Ctrl+V in the tree
                    EM_OperHold o1 = rTerm.NewEMOperHold(false), o2 = rTerm.NewEMOperHold(false);
                    o1.NewCM(Form1.MODULE_TYPE.CM_OPR_ACTION, false);
                    TreeNode no1 = NodeOf(tn, o1), no2 = NodeOf(tn, o2);
                    ((CM_OperActn)Data(no1.Nodes[0])).Action = "do0202";
                    ((CM_OperActn)Data(no1.Nodes[0])).Save();
                    Call(f, "MenuItem_Copy_Click", Item(no1.Nodes[0].Tag), EventArgs.Empty);
                    EditMenu(f, no2, null);
                    // Ctrl+V goes through the tree's KeyUp handler on no2, which was selected and
                    // focused by EditMenu.
                    Call(f, "projTree_KeyUp", f.m_ProjTree, new KeyEventArgs(Keys.Control | Keys.V));
                    Assert.Equal("do0202", ((CM_OperActn)Data(no2.Nodes[0])).Action);
                    // an operator hold with its CM onto the equipment list; a fifth scale or flow
                    // meter is refused with the limit named
                    int nEMs = tn.Nodes[0].Nodes.Count;
                    Call(f, "MenuItem_Copy_Click", Item(no1.Tag), EventArgs.Empty);
                    Call(f, "MenuItem_Paste_Click", Item(tn.Nodes[0].Tag), EventArgs.Empty);
                    Assert.Equal(nEMs + 1, tn.Nodes[0].Nodes.Count);
                    // The pasted hold is the one that is neither o1 nor o2, and it must carry
                    // exactly one CM.
                    Assert.Single(NodeOf(tn, rTerm.GetEmList().OfType<EM_OperHold>().Single(o => o != o1 && o != o2)).Nodes);
                    EM_FlwMtr fm = rTerm.NewEMFlwMtr(false);
                    Call(f, "MenuItem_Copy_Click", Item(NodeOf(tn, fm).Tag), EventArgs.Empty);
                    Call(f, "MenuItem_Paste_Click", Item(tn.Nodes[0].Tag), EventArgs.Empty);
                    Assert.Equal(nEMs + 2, tn.Nodes[0].Nodes.Count);
                    // Three scales and the flow meter already make four, so a fifth is refused.
                    // The single message holds string 4386 followed by " 4.", and the count stays
                    // at nEMs + 2.
                    Assert.Contains(Language.GetString(4386) + " 4.", d.Messages.Single());
                    // Cleared so that the final Assert.Empty covers only the steps after this one.
                    d.Messages.Clear();

                    // a material path onto the material list
                    MaterialPath mp = rTerm.NewMaterialPath(false);
                    mp.Description = "path one";
                    mp.Save();
                    Call(f, "MenuItem_Copy_Click", Item(NodeOf(tn, mp).Tag), EventArgs.Empty);
                    Call(f, "MenuItem_Paste_Click", Item(tn.Nodes[1].Tag), EventArgs.Empty);
                    // The pasted path is the second entry of MaterialsList and keeps the
                    // description.
                    Assert.Equal("path one", ((MaterialPath)rTerm.MaterialsList[1]).Description);

                    // a recipe (copied from the tree) onto the recipe list
                    Recipe rcp = rTerm.NewRecipe(false);
                    rcp.AddPhase(null, Form1.REC_TYPE.RT_PHS_AUX, rcp, 0);
                    rcp.AddPhase(null, Form1.REC_TYPE.RT_PHS_NOOP, rcp, 0);
                    rcp.Description = "recipe one";
                    rcp.Save();
                    // The recipe is copied through the Edit menu with the tree focused, and pasted
                    // through the context menu onto the recipe list.
                    EditMenu(f, NodeOf(tn, rcp), "MenuItem_Copy_Click");
                    Call(f, "MenuItem_Paste_Click", Item(tn.Nodes[2].Tag), EventArgs.Empty);
                    Recipe rcp2 = (Recipe)rTerm.RecipesList[1];
                    Assert.Equal("recipe one", rcp2.Description);
                    Assert.Equal(rcp.PhaseList.Count, rcp2.PhaseList.Count);

                    // a phase: Edit > Copy and Paste with the pasted recipe's grid focused adds one copy
                    f.m_ProjTree.SelectedNode = NodeOf(tn, rcp2);
                    FrmRecipe fr = Get<FrmRecipe>(f, "m_rFrmRecipe");
                    Assert.Same(rcp2, Get<Recipe>(fr, "m_rRecipe"));
                    DataGridView grid = Get<DataGridView>(fr, "dataGridView1");
                    grid.ClearSelection();
                    PhsBase aux = rcp2.PhaseList.OfType<PhsAux>().Single();
                    // Cell 1 holds the step number with two digits, so a StepNumber of 1 is
                    // matched as "01". ClearSelection above leaves this row as the only one
                    // selected.
                    grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == aux.StepNumber.ToString("00")).Selected = true;
                    int nPhs = rcp2.PhaseList.Count;
                    // Focusing the grid, with the same DoEvents and assert as EditMenu, sends the
                    // Edit handlers to the phases instead of the tree.
                    Action<string> gridEdit = h =>
                    {
                        grid.Focus();
                        Application.DoEvents();
                        Assert.True(grid.Focused);
                        Call(f, h, new ToolStripMenuItem(), EventArgs.Empty);
                    };
                    gridEdit("MenuItem_Copy_Click");
                    gridEdit("MenuItem_Paste_Click");
                    // One Copy and one Paste add exactly one phase, a second PhsAux.
                    Assert.Equal(nPhs + 1, rcp2.PhaseList.Count);
                    Assert.Equal(2, rcp2.PhaseList.OfType<PhsAux>().Count());
                    // Edit > Cut of the selected phase, then Paste puts it back
                    Sure(d);
                    gridEdit("MenuItem_Edit_Cut_Click");
                    Assert.Equal(nPhs, rcp2.PhaseList.Count);
                    gridEdit("MenuItem_Paste_Click");
                    Assert.Equal(2, rcp2.PhaseList.OfType<PhsAux>().Count());

                    // Cut = Copy + Delete (confirmed); Paste puts the CM back
                    Sure(d);
                    // Cut of n2's first CM removes it after the confirmation, and Paste below
                    // restores it from the clipboard.
                    EditMenu(f, n2.Nodes[0], "MenuItem_Edit_Cut_Click");
                    Assert.Single(n2.Nodes);
                    Call(f, "MenuItem_Paste_Click", Item(n2.Tag, Form1.MOD_TYPE_STRINGS[1]), EventArgs.Empty);
                    Assert.Equal(2, n2.Nodes.Count);
                    // a user who may delete orders but is no administrator cannot delete the scale
                    f.m_eLoginLevel = Form1.LoginLevel.USER;
                    Set(f, "m_fCanDelOrder", true);
                    Sure(d);
                    EditMenu(f, n2, null);
                    Call(f, "projTree_KeyUp", f.m_ProjTree, new KeyEventArgs(Keys.Delete));
                    Assert.NotNull(rTerm.FindEM(s2.ID));
                    // Any answer left in the queue is dropped so that it cannot answer a later
                    // dialog.
                    d.Answers.Clear();
                    Admin(f);
                    // Delete key on the scale removes it with its CMs
                    int nEM = tn.Nodes[0].Nodes.Count;
                    Sure(d);
                    EditMenu(f, n2, null);
                    Call(f, "projTree_KeyUp", f.m_ProjTree, new KeyEventArgs(Keys.Delete));
                    Assert.Equal(nEM - 1, tn.Nodes[0].Nodes.Count);
                    Assert.Null(rTerm.FindEM(s2.ID));
                    // a declined Delete keeps the path, a confirmed one removes it
                    Sure(d, false);
                    // The node of the second path is looked up afresh, because NodeOf needs the
                    // object that is currently in the list.
                    Call(f, "MenuItem_Edit_Delete_Click", Item(NodeOf(tn, rTerm.MaterialsList[1])), EventArgs.Empty);
                    Assert.Equal(2, rTerm.MaterialsList.Count);
                    Sure(d);
                    Call(f, "MenuItem_Edit_Delete_Click", Item(NodeOf(tn, rTerm.MaterialsList[1])), EventArgs.Empty);
                    Assert.Single(rTerm.MaterialsList);
                    // Delete on the material list deletes the list form's current row
                    Sure(d);
                    // With the material list node itself selected, Delete removes the list form's
                    // current row, which is the last path left.
                    EditMenu(f, tn.Nodes[1], "MenuItem_Edit_Delete_Click");
                    Assert.Empty(rTerm.MaterialsList);
                    Sure(d);
                    EditMenu(f, NodeOf(tn, rcp2), "MenuItem_Edit_Delete_Click");
                    Assert.Single(rTerm.RecipesList);
                    // No message box appeared anywhere after the flow-meter refusal was cleared.
                    Assert.Empty(d.Messages);
                }
                finally { DeleteProject(f, d); }
            }
        }

        /// <summary>The record lines of a terminal's CSV files (headers carry versions and times).</summary>
        static string[] Records(string sDir)
        {
            // Files are taken in name order and read as UTF-16. Lines containing "_HEADER\"" are
            // dropped except TRANSPORT_HEADER records, which hold module data. Each line is
            // prefixed with its file name, for example Standard_A5.csv:"101",..., so the
            // comparison shows which file differs.
            return Directory.GetFiles(sDir).OrderBy(s => s).SelectMany(s => File.ReadAllLines(s, Encoding.Unicode)
                .Where(l => !l.Contains("_HEADER\"") || l.Contains("TRANSPORT_HEADER")).Select(l => Path.GetFileName(s) + ":" + l)).ToArray();
        }

        [Fact]
        public void ExportThenImportATerminalsCsvFilesIntoAnEmptyTerminal()
        {
            // The first folder takes the original export, and the second takes the re-export of
            // the imported terminal for the round-trip comparison.
            string sDir = TempDir("jobsexp"), sDir2 = TempDir("jobsexp");
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                Terminal rTerm = Open(f, d, "JE");
                string sCust = "JobsCust" + DateTime.Now.Ticks % 10000;
                // The custom phase is saved and the configuration is reloaded so that
                // f.CustomPhsCfg contains it before a phase refers to it.
                CfgCustomPhs cust = f.NewCustPhase();
                cust.Name = sCust;
                cust.FileName = sCust + ".bas";
                cust.SavePhaseCfg();
                f.LoadCustomPhsCfg();
                try
                {
                    EM_Scale scl = rTerm.NewEMScale(false);
                    foreach (Form1.MODULE_TYPE t in new[] { Form1.MODULE_TYPE.CM_SCL_WI, Form1.MODULE_TYPE.CM_TRANSPORT_WI, Form1.MODULE_TYPE.CM_MAN_WO, Form1.MODULE_TYPE.CM_AUX2 })
                        scl.NewCM(t, false);
                    EM_FlwMtr flw = rTerm.NewEMFlwMtr(false);
                    flw.NewCM(Form1.MODULE_TYPE.CM_FLOW_METER, false);
                    flw.NewCM(Form1.MODULE_TYPE.CM_TRANSPORT, false);
                    EM_OperHold hold = rTerm.NewEMOperHold(false);
                    foreach (Form1.MODULE_TYPE t in new[] { Form1.MODULE_TYPE.CM_OPR_ACTION, Form1.MODULE_TYPE.CM_SUPV_ACTION, Form1.MODULE_TYPE.CM_SUPV_STATUS })
                        hold.NewCM(t, false);
                    // Descriptions of the user's own on the scale, flow-meter, operator-action, transport-header and supervisor modules.
                    foreach (CM_Base cm in CMs(rTerm))
                        if (cm is CM_Scale || cm is CM_FlwMtr || cm is CM_OperActn || cm is CM_TransHdr || cm is CM_SupvAction || cm is CM_SupvStatus)
                        {
                            cm.Description = "Own " + cm.ID;
                            cm.Save();
                        }
                    // Both paths use the scale, and the second one is a hand-add path for the
                    // manual phase.
                    MaterialPath mp = rTerm.NewMaterialPath(false), mpHand = rTerm.NewMaterialPath(false);
                    mp.FlowCtlEM = scl.ID;
                    mp.Save();
                    mpHand.FlowCtlEM = scl.ID;
                    mpHand.FeedType = (int)MaterialPath.FD_ALG_TYPES.HAND_ADD;
                    mpHand.Save();
                    Recipe rcp = rTerm.NewRecipe(false);
                    foreach (Form1.REC_TYPE t in new[] { Form1.REC_TYPE.RT_PHS_AUX, Form1.REC_TYPE.RT_PHS_OPER_HOLD, Form1.REC_TYPE.RT_PHS_COMM,
                        Form1.REC_TYPE.RT_PHS_WT_CHECK, Form1.REC_TYPE.RT_PHS_NOOP, Form1.REC_TYPE.RT_PHS_MATH, Form1.REC_TYPE.RT_PHS_MATL_XFER, Form1.REC_TYPE.RT_PHS_MANUAL })
                        rcp.AddPhase(null, t, rcp, 0);
                    // Without a path a material-transfer phase is left out of the export, as the
                    // next test shows.
                    rcp.PhaseList.OfType<PhsMatlXfer>().Single().MPName = mp.ID;
                    // Parallel aux, operator-hold and communication steps, and a hand-add step's
                    // material-verify variable.
                    rcp.PhaseList.OfType<PhsAux>().Single().ParallelSeq = 1;
                    rcp.PhaseList.OfType<PhsOperHold>().Single().ParallelSeq = 1;
                    rcp.PhaseList.OfType<PhsComm>().Single().ParallelSeq = 1;
                    PhsManual man = rcp.PhaseList.OfType<PhsManual>().Single();
                    man.MPName = mpHand.ID;
                    man.MatlVerifyVarName = "di0101";
                    PhsCustom pc = (PhsCustom)rcp.AddPhase(null, Form1.REC_TYPE.RT_PHS_CUSTOM, rcp, 0);
                    // The custom phase refers to its configuration by position in CustomPhsCfg.
                    pc.CustomArrayIdx = (short)f.CustomPhsCfg.IndexOf(f.FindCustPhase(sCust));
                    PhsAux aux = (PhsAux)rcp.PhaseList.Cast<PhsBase>().Single(p => p is PhsAux);
                    // Decimal values are given as strings, so their text form also has to survive
                    // the round trip.
                    aux.DelayTmBeforePulse = aux.PulseOnTime = "1.5";
                    aux.LowThreshWt = aux.HighThreshWt = "2.5";
                    rcp.Save();

                    TreeNode tn = f.m_ProjTree.Nodes[0].Nodes[0];
                    PickFolder(f, d, sDir);
                    Call(f, "MenuItem_Edit_Export_Click", Item(tn), EventArgs.Empty);
                    // An empty Messages list means the export raised no warning, for example about
                    // an incomplete phase.
                    Assert.Empty(d.Messages);
                    string[] saOut = Records(sDir);
                    Assert.Equal(new[] { "CustomCfg.csv", "Standard_A3.csv", "Standard_A4.csv", "Standard_A5.csv", "Standard_A6.csv" },
                        Directory.GetFiles(sDir).Select(Path.GetFileName).OrderBy(s => s).ToArray());
                    // Record of scale CM 101 with its own description and type SCALE_CONTROL.
                    Assert.Contains(saOut, l => l.StartsWith("Standard_A5.csv:\"101\",\"Own 101\",\"SCALE_CONTROL\",\"1\",\"1\","));
                    // No element equals the file name followed by a lone quote character.
                    Assert.DoesNotContain("Standard_A5.csv:\"", saOut);     // no stray line after the supervisor records

                    // into a new (empty) terminal, confirming the replace
                    Click(f, "MenuItem_New_Terminal_Click");
                    TreeNode tn2 = f.m_ProjTree.Nodes[0].Nodes[1];
                    PickFolder(f, d, sDir);
                    // Importing into a terminal asks to confirm the replace, so OK is queued
                    // together with the folder answer.
                    Sure(d);
                    Call(f, "MenuItem_Edit_Import_Click", Item(tn2), EventArgs.Empty);
                    Terminal rTerm2 = (Terminal)Data(tn2);
                    // Three equipment modules and one recipe show that the import filled the empty
                    // terminal.
                    Assert.Equal(3, rTerm2.GetEmList().Count);
                    Assert.Single(rTerm2.RecipesList);
                    PickFolder(f, d, sDir2);
                    Call(f, "MenuItem_Edit_Export_Click", Item(tn2), EventArgs.Empty);
                    Assert.Empty(d.Messages);
                    // Identical records after import and re-export prove that nothing was lost or
                    // changed between CSV and database.
                    Assert.Equal(saOut, Records(sDir2));
                    // Exactly three records carry the field "1 0", matching the three steps given
                    // ParallelSeq 1.
                    Assert.Equal(3, saOut.Count(l => l.Contains("\",\"1 0\",\"")));
                    Assert.Contains(saOut, l => l.Contains("\"PHASE_MANUAL\"") && l.Contains("\",\"\",\"di0101\",\""));
                    Assert.Contains(saOut, l => l.StartsWith("CustomCfg.csv:\"PHSCFG\",\"" + sCust + "\""));
                    Assert.Contains(saOut, l => l.Contains("\"PHASE_CUSTOM\"") && l.Contains(sCust + ".bas"));
                }
                finally
                {
                    // The custom phase record is deleted and the configuration reloaded, so later
                    // tests do not see it.
                    DeleteProject(f, d);
                    f.FindCustPhase(sCust).DeleteRec();
                    f.LoadCustomPhsCfg();
                    Directory.Delete(sDir, true);
                    Directory.Delete(sDir2, true);
                }
            }
        }

        [Fact]
        public void AnIncompletePhaseIsLeftOutOfTheExportWithTheFieldNamed()
        {
            string sDir = TempDir("jobsexp");
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                Terminal rTerm = Open(f, d, "JF");
                try
                {
                    Recipe rcp = rTerm.NewRecipe(false);
                    rcp.AddPhase(null, Form1.REC_TYPE.RT_PHS_MATL_XFER, rcp, 0);
                    rcp.Save();
                    // The export is called on the terminal directly, and the phase without a path
                    // raises a single message holding string 3385.
                    rTerm.ExportRecipes(sDir, false);
                    Assert.Contains(Language.GetString(3385), d.Messages.Single());
                    // The recipe file is still written, only without the incomplete phase's line.
                    Assert.DoesNotContain(File.ReadAllLines(sDir + "/Standard_A3.csv", Encoding.Unicode), l => l.Contains("PHASE_MATL_XFER"));
                }
                finally { DeleteProject(f, d); Directory.Delete(sDir, true); }
            }
        }

        static string Csv(params string[] saFields)
        {
            // Each field is wrapped in quotes, joined with "," and ended with CRLF, so
            // Csv("a","b") gives "a","b" and a line break.
            return "\"" + string.Join("\",\"", saFields) + "\"\r\n";
        }

        [Fact]
        public void HistoryViewToolsExportAndDeleteThenDataMgmtDeletes()
        {
            string sIn = TempDir("jobshis"), sOut = TempDir("jobshis");
            string sTS = "2026/03/04 05:06:07", sOrder = "JHOrd" + DateTime.Now.Ticks % 100000;
            // 19 fields, the count ParseCsvLine is given for export records. Only the fields at
            // indexes 0, 2, 4, 17 and 18 are filled.
            string[] saHis = Enumerable.Repeat("", 19).ToArray();
            saHis[0] = "B7";
            saHis[2] = Form1.RecTypeString(Form1.REC_TYPE.RT_BATCH_ORDER);
            saHis[4] = sOrder;
            saHis[17] = saHis[18] = sTS;
            // The statistics row starts as a copy of the history row, with a different first field
            // and the recipe-statistics record type.
            string[] saStat = (string[])saHis.Clone();
            saStat[0] = "Recipe7";
            saStat[2] = Form1.RecTypeString(Form1.REC_TYPE.RT_RECIPE_STAT);
            // The history record is written twice, so the counts 2 below come from this file.
            File.WriteAllText(sIn + "/Standard_A9.csv", Csv(saHis) + Csv(saHis), Encoding.Unicode);
            File.WriteAllText(sIn + "/Standard_A0.csv", Csv(saStat), Encoding.Unicode);
            File.WriteAllText(sIn + "/Batch_Audit.log", Csv(sTS, "admin", "LOGIN", "Logged in"), Encoding.Unicode);
            // The change and error logs begin with a header line, and the counts of 1 below show
            // that only the data line is counted.
            File.WriteAllText(sIn + "/Change.csv", Csv("Time", "User", "SD", "Value") + Csv(sTS, "admin", "xs0106", "T7"), Encoding.Unicode);
            File.WriteAllText(sIn + "/Error.csv", Csv("Time", "Sev", "Src", "Err", "Detail", "Msg") + Csv(sTS, "2", "Batch", "17", "Scale", "Overload"), Encoding.Unicode);

            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                Terminal rTerm = Open(f, d, "JH");
                // what Read from terminal imports after its download
                rTerm.ImportHistory(sIn, false);
                rTerm.ImportStatistics(sIn, false);
                rTerm.ImportAuditLog(sIn, false);
                rTerm.ImportChangeLog(sIn, false);
                rTerm.ImportErrorLog(sIn, false);

                // History node: the statistics view counts this terminal's records
                f.m_ProjTree.SelectedNode = f.m_ProjTree.Nodes[0].Nodes[0].Nodes[4];
                FrmHistStats hs = Get<FrmHistStats>(f, "m_rFrmHistStats");
                Assert.Equal(new[] { "2", "1", "1", "1", "1" }, new[] { "lblHistRecs", "lblMatlRecs", "lblAuditLogRecs", "lblChgLogRecs", "lblErrLogRecs" }
                    .Select(s => Get<Label>(hs, s).Text).ToArray());

                // Tools > History Mgmt > Export, each log
                string[] saExp = { "MenuItem_Tools_ExpAuditLog", "MenuItem_Tools_ExpChangeLog", "MenuItem_Tools_ExpErrorLog",
                    "MenuItem_Tools_ExpHistory", "MenuItem_Tools_ExpStatistics", "MenuItem_Tools_ExpToolChangeLog" };
                // Each export opens a folder picker, so an answer is queued for each one.
                foreach (string s in saExp)
                {
                    PickFolder(f, d, sOut);
                    Call(f, "MenuItem_Tools_Export_Click", Get<ToolStripMenuItem>(f, s), EventArgs.Empty);
                }
                Assert.Equal(new[] { "IndAudit.csv", "IndChange.csv", "IndError.csv", "IndHistory.csv", "IndStatistics.csv", "ToolChange.csv" },
                    Directory.GetFiles(sOut).Select(Path.GetFileName).OrderBy(s => s).ToArray());
                Assert.Equal(2, File.ReadAllLines(sOut + "/IndHistory.csv", Encoding.Unicode).Count(l => l.Contains(sOrder)));
                Assert.Contains("Overload", File.ReadAllText(sOut + "/IndError.csv", Encoding.Unicode));

                // Tools > History Mgmt > Delete, each confirmed
                foreach (string s in new[] { "MenuItem_Tools_DelAuditLog", "MenuItem_Tools_DelChangeLog", "MenuItem_Tools_DelErrorLog",
                    "MenuItem_Tools_DelHistory", "MenuItem_Tools_DelStatistics", "MenuItem_Tools_DelToolChangeLog" })
                {
                    // Each delete asks for confirmation. The five counters then read zero, while
                    // the tool change log has no counter here.
                    Sure(d);
                    Call(f, "MenuItem_Tools_Delete_Click", Get<ToolStripMenuItem>(f, s), EventArgs.Empty);
                }
                Assert.Equal(new[] { 0, 0, 0, 0, 0 }, new[] { rTerm.NumHistRecs(), rTerm.NumStatRecs(), rTerm.NumAuditRecs(), rTerm.NumChgRecs(), rTerm.NumErrRecs() });

                // Data Mgmt > Delete Projects / Users / Config (admin only)
                f.UsersTable.AddUsersRow("jobsu", "Jobs", FrmUserInformation.EncryptPassword("pw"), 0, DateTime.Now, DateTime.Now.AddDays(90),
                    0, 3, true, false, false, false, false, false, false, false, false, false, false, 0);
                // A user row is saved so that Delete Users has at least one row to remove.
                f.UsersAdapter.Update(f.UsersTable);
                foreach (string s in new[] { "MenuItem_Tools_DeleteProjects_Click", "MenuItem_Tools_DeleteUsers_Click", "MenuItem_Tools_DeleteConfig_Click" })
                {
                    Sure(d);
                    Click(f, s);
                }
                // The joined messages become the failure text, so a refusal or error shows what it
                // said.
                Assert.True(d.Messages.Count == 0, string.Join("\n", d.Messages));
                // A new Form1 loads the tables again, so counts of zero prove the deletes reached
                // the database. The project made by Open is removed by Delete Projects.
                using (Form1 g = new Form1())
                {
                    Assert.Equal(0, g.ProjTable.Count);
                    Assert.Equal(0, g.UsersTable.Count);
                }
                Directory.Delete(sIn, true);
                Directory.Delete(sOut, true);
            }
        }

        [Fact]
        public void CsvLinesSplitIntoTheirFixedFieldCount()
        {
            CSVHelper h = new CSVHelper();
            // a record as the exports write it: 19 quoted fields, empty ones included
            string[] sa = h.ParseCsvLine("\"101\",\"Wgh In CM\",\"SCALE_CONTROL\",\"1\",\"1\",\"\",\"x\"" + string.Concat(Enumerable.Repeat(",\"\"", 12)), 19);
            Assert.Equal(new[] { "101", "Wgh In CM", "SCALE_CONTROL", "1", "1", "", "x" }, sa.Take(7).ToArray());
            Assert.Equal(19, sa.Length);
            // a short line is padded with "", extra fields are dropped, unquoted fields are read
            Assert.Equal(new[] { "a", "b c", "", "" }, h.ParseCsvLine("a,\"b c\"", 4));
            // With a count of 2, the third field is dropped.
            Assert.Equal(new[] { "1", "2" }, h.ParseCsvLine("\"1\",\"2\",\"3\"", 2));
        }

        [Fact]
        public void HistoryAndDataMgmtAreRefusedWithoutTheRight()
        {
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                // With login level NONE, each of the three actions below must be refused.
                Call(f, "SetLoginLevel", Form1.LoginLevel.NONE);
                f.Show();
                Click(f, "MenuItem_Tools_DeleteProjects_Click");
                Call(f, "MenuItem_Tools_Delete_Click", Get<ToolStripMenuItem>(f, "MenuItem_Tools_DelHistory"), EventArgs.Empty);
                Call(f, "MenuItem_Tools_Export_Click", Get<ToolStripMenuItem>(f, "MenuItem_Tools_ExpHistory"), EventArgs.Empty);
                Assert.Equal(3, d.Messages.Count(m => m.Contains(Language.GetString(2199))));
                // Exactly three messages appeared, so nothing but the three refusals with string
                // 2199 opened a message box.
                Assert.Equal(3, d.Messages.Count);
            }
        }
    }
}
