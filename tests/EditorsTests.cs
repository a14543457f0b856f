/*
 * Drives the editor forms of BatchPCTool the way a user would, against the program's database.
 * Open builds a shown Form1 logged in as administrator, with a new project and one terminal. Each
 * test creates objects, finds controls by name, types values, and runs the forms' OK handlers
 * through FormDriver.Click. Reload then builds a second Form1 that loads the same project from the
 * database, so the assertions read what was stored, not what the first form holds in memory.
 * Dialogs records every message box text in Messages and answers modal dialogs from its Answers
 * queue, one entry per dialog. Every test deletes its project in a finally block, and the recipe
 * tests dispose FrmRecipe first.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Batch_PC_Tool;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// BatchPCTool's editor forms (equipment modules, supervisor status, material and recipe
    /// lists, the phase dialog and its panels) as Form1 opens them, on the SQL stand-in
    /// (127.0.0.1,1433). Values are entered in the forms' controls and saved with their OK
    /// handlers, then read back by a second Form1 from the database. Modal dialogs and message
    /// boxes are answered by Dialogs.
    /// </summary>
    public class EditorsTests
    {
        /// <summary>
        /// Searches the whole control tree; Single throws when the name matches no control or more
        /// than one.
        /// </summary>
        static T Ctl<T>(Control c, string name) where T : Control
        {
            return (T)c.Controls.Find(name, true).Single();
        }

        /// <summary>A shown Form1 with an administrator, a new project and one terminal.</summary>
        static Form1 Open(string sProj, out Terminal rTerm)
        {
            // Showing the form and pumping messages once lets it finish loading before its menus
            // and child forms are used.
            Form1 f = new Form1();
            f.Show();
            Application.DoEvents();
            Call(f, "SetLoginLevel", Form1.LoginLevel.ADMIN);
            // The project row is saved first, so LoadProject finds it in the database.
            f.ProjTable.AddProjectsRow(sProj, "editors", DateTime.Now);
            f.ProjAdapter.Update(f.ProjTable);
            f.LoadProject(sProj);
            // The new terminal is the project's only terminal, so it is TerminalList[0].
            f.m_rCurProject.NewTerminal();
            rTerm = (Terminal)f.m_rCurProject.TerminalList[0];
            return f;
        }

        /// <summary>The project as a second start of the program loads it from the database.</summary>
        static Form1 Reload(string sProj, out Terminal rTerm)
        {
            // Not shown and not given a new project: it only loads what the first form saved, and
            // each caller disposes it with using.
            Form1 f = new Form1();
            Call(f, "SetLoginLevel", Form1.LoginLevel.ADMIN);
            f.LoadProject(sProj);
            rTerm = (Terminal)f.m_rCurProject.TerminalList[0];
            return f;
        }

        static void Delete(Form1 f)
        {
            // Deleting through the project's own tree tag removes the project and everything under
            // it.
            f.m_rCurProject.DeleteObject(new TreeTag(Form1.FormType.TP_NONE, f.m_rCurProject, Form1.TreeLocation.PROJECT));
        }

        static string NewName(string s)
        {
            // Keeps the last 8 digits of the tick count, e.g. ticks ending in ...612345678 give
            // "ed-em12345678", so projects from separate runs get different names.
            return s + DateTime.Now.Ticks % 100000000;
        }

        /// <summary>
        /// Enters values in the scale and flow meter editors and in one control module and operator
        /// hold editor, saves each with OK, and checks the values after reloading the project.
        /// </summary>
        [Fact]
        public void NewModulesAreEditedSavedAndLoadedBack()
        {
            string sProj = NewName("ed-em");
            Terminal t;
            using (Dialogs d = new Dialogs())
            using (Form1 f = Open(sProj, out t))
            {
                try
                {
                    // true makes the terminal open the new module's editor, which Get reads from
                    // the form's field.
                    EM_Scale s = t.NewEMScale(true);
                    FrmEMScale fs = Get<FrmEMScale>(f, "m_rFrmSclEM");
                    Assert.True(Get<ComboBox>(fs, "cbxID").Enabled);      // a new module still takes any free ID
                    Ctl<TextBox>(fs, "txtDescr").Text = "Scale A";
                    // Index 1 is checked after reloading as UnitIdx.KILOGRAMS.
                    Ctl<ComboBox>(fs, "cbxUnit").SelectedIndex = 1;       // kg
                    Ctl<TextBox>(fs, "txtStableTm").Text = "7";
                    Ctl<TextBox>(fs, "txtDumpTrip").Text = "2.5";
                    Click(fs, "btnOkay_Click");
                    // OK saves the module, so it is no longer new and its ID can no longer be
                    // changed.
                    Assert.False(s.IsNew);
                    Assert.False(Get<ComboBox>(fs, "cbxID").Enabled);

                    EM_FlwMtr m = t.NewEMFlwMtr(true);
                    FrmEMFlwMtr fm = Get<FrmEMFlwMtr>(f, "m_rFrmFlwMtrEM");
                    Ctl<TextBox>(fm, "txtDescr").Text = "Meter B";
                    // The combo box index is the enum value minus one.
                    Ctl<ComboBox>(fm, "cbxUnit").SelectedIndex = (int)EM_MeasDev.UnitIdx.CUSTOM - 1;
                    Ctl<TextBox>(fm, "txtUnitName").Text = "Cup";
                    Ctl<TextBox>(fm, "txtKFactor").Text = "120";
                    Ctl<TextBox>(fm, "txtConvFactor").Text = "0.25";
                    Click(fm, "btnOkay_Click");
                    Assert.False(m.IsNew);

                    // A new scale control module feeds concurrently until Independent is chosen.
                    s.NewCM(Form1.MODULE_TYPE.CM_SCL_WI, true);
                    FrmCMScale fc = Get<FrmCMScale>(f, "m_rFrmSclCM");
                    // The feed type starts with the text of string 235 and is changed to string
                    // 798 before OK; the loaded module has to report "Independent".
                    Assert.Equal(Language.GetString(235), Ctl<ComboBox>(fc, "cbxFeedType").Text);
                    Ctl<ComboBox>(fc, "cbxFeedType").SelectedItem = Language.GetString(798);
                    Click(fc, "btnOkay_Click");

                    // An operator hold keeps the ID picked before an OK refused for its empty description.
                    EM_OperHold oh = t.NewEMOperHold(true);
                    FrmEMOprHold fo = Get<FrmEMOprHold>(f, "m_rFrmOprHoldEM");
                    // Items[1] is some ID from the list, picked so the test can check it survives
                    // the refused OK.
                    string sHoldID = (string)Ctl<ComboBox>(fo, "cbxID").Items[1];
                    Ctl<ComboBox>(fo, "cbxID").SelectedItem = sHoldID;
                    Ctl<TextBox>(fo, "txtDescr").Text = "";
                    // The empty description makes OK refuse, and the single message recorded has
                    // to contain string 4218.
                    Click(fo, "btnOkay_Click");
                    Assert.Contains(Language.GetString(4218), d.Messages.Single());
                    Ctl<TextBox>(fo, "txtDescr").Text = "Hold C";
                    Click(fo, "btnOkay_Click");
                    // The second OK, now with a description, saves the module under the ID picked
                    // before the refusal.
                    Assert.Equal(sHoldID, oh.ID);

                    Terminal t2;
                    using (Form1 g = Reload(sProj, out t2))
                    {
                        // Every module is looked up by the ID of the object the first form
                        // created.
                        EM_Scale s2 = (EM_Scale)t2.FindEM(s.ID);
                        Assert.Equal("Scale A", s2.Description);
                        Assert.Equal(EM_MeasDev.UnitIdx.KILOGRAMS, s2.Unit);
                        Assert.Equal(7, s2.StableScaleTime);
                        Assert.Equal(2.5, s2.DumpTripPoint);
                        EM_FlwMtr m2 = (EM_FlwMtr)t2.FindEM(m.ID);
                        Assert.Equal("Meter B", m2.Description);
                        Assert.Equal(EM_MeasDev.UnitIdx.CUSTOM, m2.Unit);
                        Assert.Equal("Cup", m2.UnitName);
                        Assert.Equal(120, m2.KFactor);
                        Assert.Equal(0.25, m2.ConvFactor);
                        // The scale's first child tree node carries the control module added
                        // above.
                        Assert.Equal("Independent", ((CM_Scale)((TreeTag)s2.TreeNode.Nodes[0].Tag).m_rDataObject).FeedType);
                        Assert.Equal("Hold C", t2.FindEM(sHoldID).Description);
                    }
                }
                finally { Delete(f); }
            }
        }

        [Fact]
        public void CustomUnitNameMustKeepOneConversionFactor()
        {
            // The flow meter editor refuses a custom unit that another device already uses with
            // a different factor (EM_MeasDev.IsInvalidDupUnit).
            string sProj = NewName("ed-unit");
            Terminal t;
            using (Form1 f = Open(sProj, out t))
            {
                try
                {
                    // false creates the devices without opening an editor; m1 is given the custom
                    // unit "Cup" with factor 0.25.
                    EM_FlwMtr m1 = t.NewEMFlwMtr(false);
                    m1.Unit = EM_MeasDev.UnitIdx.CUSTOM;
                    m1.UnitName = "Cup";
                    m1.ConvFactor = 0.25;
                    EM_FlwMtr m2 = t.NewEMFlwMtr(false);
                    Assert.True(m2.IsInvalidDupUnit("Cup", "0.5"));
                    Assert.False(m2.IsInvalidDupUnit("Cup", "0.25"));
                    Assert.False(m2.IsInvalidDupUnit(Language.GetString(49), "0.5"));   // kg is no custom unit
                    Assert.False(m1.IsInvalidDupUnit("Cup", "0.5"));                    // nor is a device its own duplicate
                }
                finally { Delete(f); }
            }
        }

        /// <summary>
        /// Sets a description and two outputs in the supervisor status editor, then checks the
        /// encoded values and an untouched output after reloading.
        /// </summary>
        [Fact]
        public void SupervisorStatusModuleIsEditedAndLoadedBack()
        {
            string sProj = NewName("ed-sup");
            Terminal t;
            using (Form1 f = Open(sProj, out t))
            {
                try
                {
                    EM_OperHold oh = t.NewEMOperHold(false);
                    // The status module is added under an operator hold, and its editor is opened.
                    oh.NewCM(Form1.MODULE_TYPE.CM_SUPV_STATUS, true);
                    FrmCMSupvStatus fs = Get<FrmCMSupvStatus>(f, "m_rFrmSupvStatCM");
                    Ctl<TextBox>(fs, "txtDescr").Text = "Status lamps";
                    Ctl<TextBox>(fs, "txtBatchAlarm").Text = "0.5.1";
                    Ctl<TextBox>(fs, "txtOperAttention").Text = "1.0.4";
                    Click(fs, "btnOkay_Click");

                    Terminal t2;
                    using (Form1 g = Reload(sProj, out t2))
                    {
                        EM_Base oh2 = t2.FindEM(oh.ID);
                        // The status module is found by type among the hold's child nodes, so the
                        // test does not depend on their order.
                        CM_SupvStatus st = oh2.TreeNode.Nodes.Cast<TreeNode>()
                            .Select(n => ((TreeTag)n.Tag).m_rDataObject).OfType<CM_SupvStatus>().Single();
                        Assert.Equal("Status lamps", st.Description);
                        Assert.Equal("di0505", st.BatchAlarm);      // output 0.5.1
                        Assert.Equal("ri0108", st.OperAttention);   // output 1.0.4
                        // An output left empty is stored as an empty string.
                        Assert.Equal("", st.ModeAuto);
                    }
                }
                finally { Delete(f); }
            }
        }

        /// <summary>
        /// Opens the material list for two paths, selects the second row, and expects only that
        /// path to be gone from both the terminal and the database.
        /// </summary>
        [Fact]
        public void MaterialListDeletesTheSelectedPath()
        {
            string sProj = NewName("ed-mp");
            Terminal t;
            using (Form1 f = Open(sProj, out t))
            {
                try
                {
                    MaterialPath mp1 = t.NewMaterialPath(false);
                    MaterialPath mp2 = t.NewMaterialPath(false);
                    // The parent tree node's tag is the one that opens the list of all material
                    // paths.
                    f.DisplayNewForm((TreeTag)mp1.TreeNode.Parent.Tag);
                    FrmMaterialList fl = Get<FrmMaterialList>(f, "m_rFrmMatlList");
                    DataGridView grid = Ctl<DataGridView>(fl, "dataGridView1");
                    Assert.Equal(2, grid.Rows.Count);
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    // Cell 0 holds the path ID, so this confirms row 1 is mp2 before it is
                    // deleted.
                    Assert.Equal(mp2.ID, grid.CurrentRow.Cells[0].Value);
                    fl.DeleteSelectedRec();

                    // The terminal keeps only mp1, in memory as well as after reloading.
                    Assert.Equal(new[] { mp1 }, t.MaterialsList.Cast<MaterialPath>());
                    Terminal t2;
                    using (Form1 g = Reload(sProj, out t2))
                        Assert.Equal(new[] { mp1.ID }, t2.MaterialsList.Cast<MaterialPath>().Select(p => p.ID));
                }
                finally { Delete(f); }
            }
        }

        /// <summary>
        /// Chooses a scale, a loss-in-weight algorithm and a destination, switches to the second
        /// tab, then presses OK and expects the destination to be stored.
        /// </summary>
        [Fact]
        public void MaterialPathKeepsTheDestinationChosenWhateverTabIsShownAtOk()
        {
            string sProj = NewName("ed-dst");
            Terminal t;
            using (Dialogs d = new Dialogs())
            using (Form1 f = Open(sProj, out t))
            {
                try
                {
                    EM_Scale src = t.NewEMScale(false), dst = t.NewEMScale(false);
                    MaterialPath mp = t.NewMaterialPath(true);
                    FrmMaterialPath fp = Get<FrmMaterialPath>(f, "m_rFrmMatlPath");
                    Ctl<ComboBox>(fp, "cbxScaleEm").SelectedItem = src.TreeName;
                    ComboBox alg = Ctl<ComboBox>(fp, "cbxFdAlgorithm");
                    // The first algorithm whose text contains "LIW" is chosen.
                    alg.SelectedItem = alg.Items.Cast<string>().First(a => a.Contains("LIW"));
                    Ctl<ComboBox>(fp, "cbxDestEM").SelectedItem = dst.TreeName;
                    // The second tab is showing when OK is pressed.
                    Ctl<TabControl>(fp, "tabControl1").SelectedIndex = 1;
                    Click(fp, "btnOkay_Click");
                    // Dialogs recorded no message, so OK was accepted without a warning.
                    Assert.Empty(d.Messages);

                    Terminal t2;
                    using (Form1 g = Reload(sProj, out t2))
                        Assert.Equal(dst.ID, t2.FindMP(mp.ID).DestEM);
                }
                finally { Delete(f); }
            }
        }

        /// <summary>
        /// Checks that the recipe list shows the temporary recipe on its own tab, enables New only
        /// on the master tab, and deletes the temporary recipe with its phases.
        /// </summary>
        [Fact]
        public void RecipeListShowsTemporaryRecipesOnTheirOwnTabAndDeletes()
        {
            string sProj = NewName("ed-mr");
            Terminal t;
            using (Form1 f = Open(sProj, out t))
            {
                try
                {
                    Recipe r1 = t.NewRecipe(false);
                    Recipe r2 = t.NewRecipe(false);
                    // Marked as temporary and saved, so the list built next puts it in dgvTemp.
                    r2.TempRecipe = true;
                    r2.Save();
                    f.DisplayNewForm((TreeTag)r1.Node.Parent.Tag);
                    FrmRecipeList fl = Get<FrmRecipeList>(f, "m_rFrmRcpList");
                    DataGridView master = Ctl<DataGridView>(fl, "dgvMaster");
                    DataGridView temp = Ctl<DataGridView>(fl, "dgvTemp");
                    Assert.Equal(r1.Name, master.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
                    Assert.Equal(r2.Name, temp.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);

                    // The Edit menu follows the tab: new recipes only on the master tab.
                    Assert.Equal(0, fl.CurTab);
                    TabControl tabs = Ctl<TabControl>(fl, "tabControl1");
                    tabs.SelectedIndex = 1;
                    Assert.Equal(1, fl.CurTab);
                    Assert.False(Get<ToolStripMenuItem>(f, "MenuItem_Edit_New").Enabled);
                    tabs.SelectedIndex = 0;
                    Assert.True(Get<ToolStripMenuItem>(f, "MenuItem_Edit_New").Enabled);

                    // Delete works on the current row of the grid on the selected tab, here the
                    // temporary recipe.
                    tabs.SelectedIndex = 1;
                    temp.CurrentCell = temp.Rows[0].Cells[0];
                    fl.DeleteSelectedRec();
                    Assert.Equal(new[] { r1 }, t.RecipesList.Cast<Recipe>());
                    Assert.Equal(0, temp.Rows.Count);

                    Terminal t2;
                    using (Form1 g = Reload(sProj, out t2))
                    {
                        Assert.Equal(new[] { r1.Name }, t2.RecipesList.Cast<Recipe>().Select(r => r.Name));
                        // The reloaded form's phase table holds no phase of the deleted recipe, so
                        // the phases were deleted from the database too.
                        Assert.Equal(0, g.PhsTable.Count(p => p.ProjName == sProj && p.RecipeName == r2.Name));
                    }
                }
                finally { Delete(f); }
            }
        }

        /// <summary>
        /// Adds a phase before the recipe's end step as FrmRecipe.AddNewPhase does, enters the
        /// description and the panel fields in FrmPhsEdit, and presses OK.
        /// </summary>
        static PhsBase AddThroughDialog(FrmRecipe fr, Recipe r, Form1.REC_TYPE eType, short nSub, Action<FrmPhsEdit> fill)
        {
            // The end step is the phase with the highest StepNumber, and AddPhase inserts the new
            // phase in front of it.
            PhsBase rEnd = r.PhaseList.Cast<PhsBase>().OrderBy(p => p.StepNumber).Last();
            PhsBase rPhs = r.AddPhase(rEnd, eType, null, 0);
            // The subtype is set before the dialog loads the phase, because the aux and operator
            // hold panels are chosen by it.
            if (eType == Form1.REC_TYPE.RT_PHS_AUX) ((PhsAux)rPhs).PhaseType = nSub;
            if (eType == Form1.REC_TYPE.RT_PHS_OPER_HOLD) ((PhsOperHold)rPhs).Reason = nSub;
            // The dialog is never shown; LoadRecord fills it, fill enters the panel fields, and OK
            // is run directly.
            using (FrmPhsEdit e = new FrmPhsEdit())
            {
                e.LoadRecord(fr, rPhs);
                e.Description = "Step " + eType;
                if (fill != null) fill(e);
                Click(e, "btnOkay_Click");
                Assert.Equal(DialogResult.OK, e.DialogResult);
            }
            Assert.False(rPhs.IsNew);   // FrmRecipe would delete a phase still new after the dialog
            return rPhs;
        }

        /// <summary>
        /// The highest step number as text, e.g. "12" when the end step is numbered 12; the
        /// condition branches are pointed at it.
        /// </summary>
        static string EndStep(Recipe r)
        {
            return r.PhaseList.Cast<PhsBase>().Max(p => p.StepNumber).ToString();
        }

        /// <summary>
        /// Adds one phase of each of ten types through the phase dialog, each with a description
        /// and its own panel fields, then checks them after reloading.
        /// </summary>
        [Fact]
        public void RecipeWithAPhaseOfEachTypeIsSavedThroughThePhaseDialog()
        {
            string sProj = NewName("ed-ph");
            Terminal t;
            FrmRecipe fr = null;
            using (Form1 f = Open(sProj, out t))
            {
                try
                {
                    EM_Scale s = t.NewEMScale(false);
                    // The aux phase below needs a scale with an aux control module to pick.
                    s.NewCM(Form1.MODULE_TYPE.CM_AUX1, false);
                    MaterialPath mpAuto = t.NewMaterialPath(false);
                    MaterialPath mpHand = t.NewMaterialPath(false);
                    // A hand-add path is saved for the manual phase, next to the automatic path
                    // used for the transfer.
                    mpHand.FeedType = (int)MaterialPath.FD_ALG_TYPES.HAND_ADD;
                    mpHand.Save();
                    Recipe r = t.NewRecipe(true);
                    fr = Get<FrmRecipe>(f, "m_rFrmRecipe");

                    // The material path is what FrmMaterialSel would hand the panel.
                    AddThroughDialog(fr, r, Form1.REC_TYPE.RT_PHS_MATL_XFER, 0, e =>
                        Call(Ctl<PnlPhsMatlXfer>(e, "PnlPhsMatlXfer"), "SetMaterialPath", mpAuto.ID));
                    AddThroughDialog(fr, r, Form1.REC_TYPE.RT_PHS_MANUAL, 0, e =>
                        Call(Ctl<PnlPhsManual>(e, "PnlPhsManual"), "SetMaterialPath", mpHand.ID));
                    AddThroughDialog(fr, r, Form1.REC_TYPE.RT_PHS_AUX, (short)PhsAux.AUX_TYPE.TIMED_PULSE_W_DLY, e =>
                    {
                        Ctl<ComboBox>(e, "cbxScaleEm").SelectedItem = s.TreeName;
                        Ctl<ComboBox>(e, "cbxAuxNum").SelectedItem = "1";
                        Ctl<TextBox>(e, "txtDelay").Text = "1.3";
                    });
                    AddThroughDialog(fr, r, Form1.REC_TYPE.RT_PHS_OPER_HOLD, (short)PhsOperHold.OPR_HOLD_TYPE.ENTRY, e =>
                    {
                        Ctl<RadioButton>(e, "rbNumeric").Checked = true;
                        Ctl<TextBox>(e, "txtLength").Text = "5";
                        Ctl<TextBox>(e, "txtDPs").Text = "2";
                        Ctl<TextBox>(e, "txtMax").Text = "100";
                    });
                    AddThroughDialog(fr, r, Form1.REC_TYPE.RT_PHS_OPER_HOLD, (short)PhsOperHold.OPR_HOLD_TYPE.TIMED, e =>
                        Ctl<TextBox>(e, "txtHoldTime").Text = "2.5");
                    AddThroughDialog(fr, r, Form1.REC_TYPE.RT_PHS_COMM, 0, null);
                    AddThroughDialog(fr, r, Form1.REC_TYPE.RT_PHS_WT_CHECK, 0, e =>
                        Ctl<ComboBox>(e, "cbxScaleEm").SelectedItem = s.TreeName);
                    // Both branches go to the end step. (A Goto is left out: adding one makes
                    // Procedure.AddPhase re-check its default target, step 1, and show a message.)
                    AddThroughDialog(fr, r, Form1.REC_TYPE.RT_PHS_CONDITION, 0, e =>
                    {
                        Ctl<TextBox>(e, "txtStepTrue").Text = EndStep(r);
                        Ctl<TextBox>(e, "txtStepFalse").Text = EndStep(r);
                    });
                    AddThroughDialog(fr, r, Form1.REC_TYPE.RT_PHS_NOOP, 0, null);
                    AddThroughDialog(fr, r, Form1.REC_TYPE.RT_PHS_MATH, 0, e =>
                        Ctl<ComboBox>(e, "cbxOperation").SelectedItem = "Subtract");

                    Terminal t2;
                    using (Form1 g = Reload(sProj, out t2))
                    {
                        Recipe r2 = t2.FindMR(r.Name);
                        PhsBase[] steps = r2.PhaseList.Cast<PhsBase>().OrderBy(p => p.StepNumber).ToArray();
                        // Each phase is added in front of the end step, so the first ten steps
                        // come back in the order they were added.
                        Assert.Equal(new[] { "MATL_XFER", "MANUAL", "AUX", "OPER_HOLD", "OPER_HOLD", "COMM", "WT_CHECK", "CONDITION", "NOOP", "MATH" },
                            steps.Take(10).Select(p => p.RecType.ToString().Substring("RT_PHS_".Length)));
                        Assert.All(steps.Take(10), p => Assert.Equal("Step " + p.RecType, p.Description));
                        Assert.Equal(mpAuto.ID, ((PhsMatlXfer)steps[0]).MPName);
                        Assert.Equal(mpHand.ID, ((PhsManual)steps[1]).MPName);
                        PhsAux aux = (PhsAux)steps[2];
                        Assert.Equal(s.ID, aux.EMName);
                        Assert.Equal("1", aux.AuxControlNum);
                        Assert.Equal("5", aux.DelayTmBeforePulse);   // 1.3 s rounds to 5 quarter seconds
                        PhsOperHold entry = (PhsOperHold)steps[3];
                        Assert.True(entry.FormatIsNumeric);
                        Assert.Equal(5, entry.FormatLength);
                        Assert.Equal(2, entry.FormatDPs);
                        Assert.Equal(100.0, entry.MaxLglVal);
                        // The 2.5 typed in the hold time box is stored as 2500.
                        Assert.Equal(2500, ((PhsOperHold)steps[4]).HoldTime);
                        Assert.Equal(PhsMath.OP_SUBTRACT, ((PhsMath)steps[9]).Operation);
                    }
                }
                finally
                {
                    // Disposed first: its grid would read the deleted phases while being disposed.
                    if (fr != null) fr.Dispose();
                    Delete(f);
                }
            }
        }

        /// <summary>
        /// Runs the recipe editor's own AddNewPhase, which opens the dialog that Dialogs answers,
        /// then adds a horizontal block with that phase selected.
        /// </summary>
        [Fact]
        public void RecipeEditorAddsAPhaseThroughItsDialogAndAHorizontalBlockBeforeTheSelection()
        {
            string sProj = NewName("ed-hz");
            Terminal t;
            FrmRecipe fr = null;
            using (Dialogs d = new Dialogs())
            using (Form1 f = Open(sProj, out t))
            {
                try
                {
                    Recipe r = t.NewRecipe(true);
                    fr = Get<FrmRecipe>(f, "m_rFrmRecipe");
                    // The phase dialog is answered with a description and OK, and disposed once closed.
                    Form dlg = null;
                    // The queued answer gets the modal dialog as e; it keeps a reference so the
                    // test can check afterwards that the editor disposed it.
                    d.Answers.Enqueue(e => { dlg = e; ((FrmPhsEdit)e).Description = "Wait"; Click(e, "btnOkay_Click"); });
                    PhsBase noop = fr.AddNewPhase(Form1.REC_TYPE.RT_PHS_NOOP);
                    Assert.Equal("Wait", noop.Description);
                    Assert.True(dlg.IsDisposed);

                    // Horizontal Block with that phase selected: its start, then its end, then the phase.
                    DataGridView grid = Get<DataGridView>(fr, "dataGridView1");
                    grid.ClearSelection();
                    // Column 1 shows the step number with two digits, e.g. step 3 as "03".
                    grid.Rows.Cast<DataGridViewRow>().First(x => x.Cells[1].Value.ToString() == noop.StepNumber.ToString("00")).Selected = true;
                    fr.AddHorzBlock();
                    // The start and end of the block take the first two steps, and the selected
                    // phase moves behind them.
                    Assert.Equal(new[] { "RT_PHS_START_HORZ", "RT_PHS_END_HORZ", "RT_PHS_NOOP" },
                        r.PhaseList.Cast<PhsBase>().OrderBy(p => p.StepNumber).Take(3).Select(p => p.RecType.ToString()));
                    Assert.Empty(d.Messages);
                }
                finally
                {
                    if (fr != null) fr.Dispose();
                    Delete(f);
                }
            }
        }

        /// <summary>
        /// Defines a custom phase with two browse parameters, adds it through the recipe editor,
        /// then edits it twice with one field changed each time, and checks that both edits were
        /// stored.
        /// </summary>
        [Fact]
        public void EditingOnlyAParameterOrTheModuleOfACustomPhaseIsSaved()
        {
            string sProj = NewName("ed-cu");
            Terminal t;
            FrmRecipe fr = null;
            using (Dialogs d = new Dialogs())
            using (Form1 f = Open(sProj, out t))
            {
                // The configuration is saved and loaded again, so the form's list of custom phases
                // contains it before the recipe uses it.
                CfgCustomPhs cfg = f.NewCustPhase();
                cfg.Name = NewName("Dosing");
                cfg.Param(1).Label = "Source";
                cfg.Param(1).Type = CustomParam.PARAM_TYPE.TXTBX_BROWSE;
                cfg.Param(2).Label = "Target";
                cfg.Param(2).Type = CustomParam.PARAM_TYPE.TXTBX_BROWSE;
                cfg.SavePhaseCfg();
                f.LoadCustomPhsCfg();
                try
                {
                    Recipe r = t.NewRecipe(true);
                    fr = Get<FrmRecipe>(f, "m_rFrmRecipe");
                    d.Answers.Enqueue(e =>
                    {
                        ((FrmPhsEdit)e).Description = "Dose A";
                        Ctl<TextBox>(e, "txtParam1").Text = "@di0508";
                        Ctl<TextBox>(e, "txtParam2").Text = "@fw0419";
                        Click(e, "btnOkay_Click");
                    });
                    // The subtype passed is the position of this configuration in the form's
                    // custom phase list.
                    PhsCustom pc = (PhsCustom)fr.AddNewPhase(Form1.REC_TYPE.RT_PHS_CUSTOM, (short)f.CustomPhsCfg.IndexOf(f.FindCustPhase(cfg.Name)));

                    // Reopened as a double-click does, one field changed each time.
                    d.Answers.Enqueue(e => { Ctl<TextBox>(e, "txtParam1").Text = "%LotCode"; Click(e, "btnOkay_Click"); });
                    // Each EditSelectedRec opens the dialog once and takes the next queued answer.
                    Call(fr, "EditSelectedRec", pc.StepNumber.ToString("00"));
                    // Only the module changes here; index 2 is expected to be stored as
                    // TETaskNumber 3.
                    d.Answers.Enqueue(e => { Ctl<ComboBox>(e, "cbxEM").SelectedIndex = 2; Click(e, "btnOkay_Click"); });
                    Call(fr, "EditSelectedRec", pc.StepNumber.ToString("00"));

                    Terminal t2;
                    using (Form1 g = Reload(sProj, out t2))
                    {
                        PhsCustom pc2 = t2.FindMR(r.Name).PhaseList.OfType<PhsCustom>().Single();
                        // The first edit replaced parameter 1 and the second kept it, while
                        // parameter 2 stays as first entered.
                        Assert.Equal(new[] { "Dose A", "%LotCode", "@fw0419" }, new[] { pc2.Description, pc2.GetCustomParam(1), pc2.GetCustomParam(2) });
                        Assert.Equal(3, pc2.TETaskNumber);
                    }
                    Assert.Empty(d.Messages);
                }
                finally
                {
                    if (fr != null) fr.Dispose();
                    Delete(f);
                    // The configuration is deleted after the project that uses it, and the list is
                    // reloaded.
                    f.FindCustPhase(cfg.Name).DeleteRec();
                    f.LoadCustomPhsCfg();
                }
            }
        }

        /// <summary>
        /// Picks a shared data name in the browse dialog of the math panel, and checks it is saved
        /// as the phase's result variable.
        /// </summary>
        [Fact]
        public void MathResultVarBrowsePicksASharedDataNameThatIsSavedWithThePhase()
        {
            string sProj = NewName("ed-sd");
            // The working directory is saved so it can be restored, since the test changes it for
            // the whole process.
            string sCwd = Environment.CurrentDirectory;
            Terminal t;
            FrmRecipe fr = null;
            using (Dialogs d = new Dialogs())
            using (Form1 f = Open(sProj, out t))
            {
                try
                {
                    // Started from its own folder, the program finds SdDic.xml there.
                    Environment.CurrentDirectory = System.IO.Path.GetDirectoryName(typeof(Form1).Assembly.Location);
                    Recipe r = t.NewRecipe(true);
                    fr = Get<FrmRecipe>(f, "m_rFrmRecipe");
                    AddThroughDialog(fr, r, Form1.REC_TYPE.RT_PHS_MATH, 0, e =>
                    {
                        // Storage type, class, instance 2 and a field, then OK.
                        d.Answers.Enqueue(b =>
                        {
                            Ctl<ComboBox>(b, "cbxClasses").SelectedItem = "Scales and Flow Meters";
                            DataGridView dgv = Ctl<DataGridView>(b, "dgvClasses");
                            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(x => x.Cells[0].Value.ToString().StartsWith("Scale and Flow Meter Module")).Cells[0];
                            Ctl<ComboBox>(b, "cbxInstance").SelectedItem = "2";
                            dgv = Ctl<DataGridView>(b, "dgvAttribs");
                            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(x => x.Cells[0].Value.ToString().StartsWith("Target Weight")).Cells[0];
                            Click(b, "btnOkay_Click");
                        });
                        // Runs the panel's browse handler, which the queued answer completes.
                        Click(Ctl<PnlPhsMath>(e, "PnlPhsMath"), "btnResultVar_Click");
                    });

                    Terminal t2;
                    using (Form1 g = Reload(sProj, out t2))
                        Assert.Equal("@sm0207", t2.FindMR(r.Name).PhaseList.OfType<PhsMath>().Single().ResultVarName);
                    Assert.Empty(d.Messages);
                }
                finally
                {
                    // Restored first, so a failing cleanup after it does not leave later tests in
                    // another directory.
                    Environment.CurrentDirectory = sCwd;
                    if (fr != null) fr.Dispose();
                    Delete(f);
                }
            }
        }
    }
}
