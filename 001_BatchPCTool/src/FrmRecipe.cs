/*
 * Edits one recipe: its header fields, thirty batch variable names, and a grid of its phases in
 * which unit procedures can be expanded to show their own steps. LoadRecord binds a Recipe and
 * must run before anything else, because almost every member reads m_rRecipe. UpdateList flattens
 * the recipe's phase list into a DataTable, and UpdateDataGrid sorts, filters and projects that
 * table into the grid. Grid rows are mapped back to phase objects through their displayed step
 * string, via FindCurPhaseStep. The context menu and key handlers use that mapping to add, edit,
 * delete, cut, copy and paste phases. Header and variable edits go back into the recipe only
 * through SaveRecord, which runs on OK or when the user confirms the prompt shown as focus leaves
 * the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

namespace Batch_PC_Tool
{
    public partial class FrmRecipe : Form
    {
        #region CONSTANTS

        // Number of unit procedures allowed in a single recipe.
        private const int NUM_UNIT_PROC = 4;

        // Delimiter for step and sub-step of UPROC IUNIT_MAX.(Ex. 01-03)
        private const char STEP_DELIM_CHAR = '-';
        /// <summary>
        /// Joins a unit procedure's step and a sub-step in the DispStep column, as in "03" + "-" +
        /// "02". FindCurPhaseStep splits on STEP_DELIM_CHAR, so the two constants must hold the
        /// same character.
        /// </summary>
        public const string STEP_DELIM_STR = @"-";

        /// <summary>
        /// These are the Name values of the Cut and Copy menu items. MenuItem_Copy_Click compares
        /// the clicked item's Name with CUT to decide whether the phase is deleted after copying.
        /// </summary>
        private const string CUT = "Cut";
        private const string COPY = "Copy";
        /// <summary>
        /// These are the values stored in Recipe.Campaign. LoadRecord, IsModified and SaveRecord
        /// map combo index 0 to CAMPAIGN_VERT and index 1 to CAMPAIGN_HORZ, and any stored value
        /// other than CAMPAIGN_HORZ loads as index 0.
        /// </summary>
        public const string CAMPAIGN_VERT = "V";
        public const string CAMPAIGN_HORZ = "H";
        #endregion
        #region OnLoad Section

        /// <summary>
        /// Holds the expanded or collapsed state of each unit procedure, indexed by
        /// UnitProcInstance - 1, so instances must run from 1 to NUM_UNIT_PROC. UpdateList reads it
        /// for the "+"/"-" marker and UpdateDataGrid for the row filter. ExpandProc changes it, and
        /// LoadRecord resets every entry to collapsed.
        /// </summary>
        private bool[] m_fExpanded = new bool[NUM_UNIT_PROC];

        /// <summary>
        /// Holds the language the captions were last loaded in. It starts as UNKNOWN, so the first
        /// LoadText call always fills in the texts.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

        /// <summary>
        /// Set by LoadRecord. Nearly every other member dereferences it, so handlers that fire
        /// before LoadRecord has run would fail.
        /// </summary>
        private Recipe m_rRecipe = null;
        // Dataset for recipe view.
        private DataSet m_rDataSet = new DataSet();
        // Datatable for recipe view.  This is what we bind the dataset to.
        private DataTable m_rDataTable = null;

        // String values that were looked up in language.cs.
        private string m_sColHdr1 = Language.GetString(1080);
        /// <summary>
        /// These defaults stay until LoadText replaces them. The grid headers only pick them up
        /// when UpdateDataGrid next binds the table.
        /// </summary>
        private string m_sColHdr2 = Language.GetString(499);
        private string m_sColHdr3 = Language.GetString(952);
        private string m_sColHdr4 = Language.GetString(523);

        /// <summary>
        /// UpdateContextMenu rebuilds this menu on each selection change. It is attached to the
        /// form as ContextMenu only by a right click over a row, in dataGridView1_MouseDown.
        /// </summary>
        private ContextMenu myContextMenu;

        /// <summary>
        /// Splits the serialized clipboard lines into their fields in PastePhase.
        /// </summary>
        private CSVHelper m_Helper = new CSVHelper();

        /// <summary>
        /// Style given to every cell except the expander column for rows whose phase is disabled.
        /// Built once in the constructor and applied by dataGridView1_CellFormatting.
        /// </summary>
        private DataGridViewCellStyle m_rCommentStyle;

        // Set when Return is pressed in the grid so the key up opens the editor.
        private bool m_fEnterTrig;

        #endregion

        public FrmRecipe()
        {
            // Must run before the style set-up below, because that step copies the grid's default
            // cell style, which only exists after the designer code has created the grid.
            InitializeComponent();

            // Uses the copy constructor, so the gray back color and italic font change only the
            // comment style and leave the grid's own default style alone.
            m_rCommentStyle = new DataGridViewCellStyle(dataGridView1.DefaultCellStyle);
            m_rCommentStyle.BackColor = Color.Gainsboro;
            Font fnt = new Font(m_rCommentStyle.Font, FontStyle.Italic);
            m_rCommentStyle.Font = fnt;
        }

        private void FrmRecipe_Resize(object sender, EventArgs e)
        {
            // Keeps the header label centred. For example, a width of 816 and a label width of 73
            // give Left = (816 - 73) / 2 = 371.
            this.lblFrmHdr.Left = (this.Width - this.lblFrmHdr.Width) / 2;
        }

        private void LoadText()
        {
            // The texts are reloaded only when the application language differs from the one used
            // last time. Repeated LoadRecord calls in the same language therefore skip this whole
            // block.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(1721); // Recipe Editor
                this.lblFrmHdr.Text = this.Text;
                this.lblName.Text = Language.GetString(780);        // Recipe Name
                this.lblDescr.Text = Language.GetString(499);         // Description
                this.lblAuthor.Text = Language.GetString(4014);       // Author
                this.lblTgtWt.Text = Language.GetString(523);        // Target Weight
                this.lblDlvFormula.Text = Language.GetString(4223);  // Delv. Wt. Calc
                this.lblStatus.Text = Language.GetString(827);       // Status
                // Clearing the items also clears the selection. LoadRecord calls LoadText before
                // it sets SelectedItem from the recipe, so a language change does not wipe the
                // loaded status.
                this.cbxStatus.Items.Clear();
                this.cbxStatus.Items.Add(Language.GetString(4016));  // Released
                this.cbxStatus.Items.Add(Language.GetString(1113));  // Testing
                this.cbxStatus.Items.Add(Language.GetString(4017));   // Development
                this.grpBxRsclFact.Text = Language.GetString(4015); // Rescaling Factor
                this.lblMin.Text = Language.GetString(1945);       // Min
                this.lblMax.Text = Language.GetString(1944);       // Max
                this.lblCampaign.Text = Language.GetString(4010);       // Campaign
                // The order of the two items matters. The rest of the class treats index 0 as
                // vertical and index 1 as horizontal.
                this.cbxCampaign.Items.Clear();
                this.cbxCampaign.Items.Add(Language.GetString(4012));
                this.cbxCampaign.Items.Add(Language.GetString(4011));
                this.tabControl1.TabPages[0].Text = Language.GetString(4224); // Phases
                // Only the stored header texts change here. They are written into the grid columns
                // by the next UpdateDataGrid call.
                this.m_sColHdr1 = Language.GetString(1080);    // Step 
                this.m_sColHdr2 = Language.GetString(499);    // Description
                this.m_sColHdr3 = Language.GetString(952);    // Type
                this.m_sColHdr4 = Language.GetString(523);    // Target
                this.tabControl1.TabPages[1].Text = Language.GetString(1799); // Variables
                this.lblBatchVars.Text = Language.GetString(4225);        // Batch Variable Names
                this.btnOkay.Text = Language.GetString(2572); // OK
                this.btnCancel.Text = Language.GetString(3777); // Cancel
                this.m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Shows a recipe in the form and resets the view to all unit procedures collapsed. Besides
        /// the first load, btnCancel_Click and the "No" answer in FrmRecipe_Leave call it with the
        /// same recipe to overwrite unsaved on-screen values with the ones stored in the recipe.
        /// </summary>
        public void LoadRecord(Recipe rRcp)
        {
            LoadText();
            m_rRecipe = rRcp;

            txtName.Text = m_rRecipe.Name;
            txtDescr.Text = m_rRecipe.Description;
            txtAuthor.Text = m_rRecipe.Author;
            txtTarget.Text = m_rRecipe.Target;
            lblUnit.Text = m_rRecipe.Units;
            txtDlvFormula.Text = m_rRecipe.DeliveredWtCalc;
            // Selects the stored status string. A selection happens only when the string equals
            // one of the items LoadText added.
            cbxStatus.SelectedItem = m_rRecipe.Status;
            txtRescaleMin.Text = m_rRecipe.MinRescaleFactor.ToString();
            txtRescaleMax.Text = m_rRecipe.MaxRescaleFactor.ToString();
            // Any campaign value other than CAMPAIGN_HORZ, including an empty one, shows index 0.
            if(m_rRecipe.Campaign == FrmRecipe.CAMPAIGN_HORZ)
            {
                cbxCampaign.SelectedIndex = 1;
            }
            else
            {
                cbxCampaign.SelectedIndex = 0;
            }

            // A newly loaded recipe always starts with every unit procedure collapsed, so only
            // top-level steps are shown.
            for(int i = 0; i < m_fExpanded.Length; i++)
            {
                m_fExpanded[i] = false;
            }
            // One permission flag from the main form decides whether each editable control below
            // is enabled. Without edit rights the values stay visible but cannot be changed.
            bool canEdit = m_rRecipe.MainForm.CanEditRecipe;

            txtName.Enabled = canEdit;
            txtDescr.Enabled = canEdit;
            txtAuthor.Enabled = canEdit;
            txtTarget.Enabled = canEdit;
            txtDlvFormula.Enabled = canEdit;
            btnWtCalc.Enabled = canEdit;
            cbxStatus.Enabled = canEdit;
            txtRescaleMin.Enabled = canEdit;
            txtRescaleMax.Enabled = canEdit;
            // UpdateList, called at the end of this method, may force this combo back to index 0
            // and disable it. The enable step therefore has to come before UpdateList, or it would
            // undo that restriction.
            cbxCampaign.Enabled = canEdit;

            txtName1.Enabled = canEdit;
            txtName2.Enabled = canEdit;
            txtName3.Enabled = canEdit;
            txtName4.Enabled = canEdit;
            txtName5.Enabled = canEdit;
            txtName6.Enabled = canEdit;
            txtName7.Enabled = canEdit;
            txtName8.Enabled = canEdit;
            txtName9.Enabled = canEdit;
            txtName10.Enabled = canEdit;
            txtName11.Enabled = canEdit;
            txtName12.Enabled = canEdit;
            txtName13.Enabled = canEdit;
            txtName14.Enabled = canEdit;
            txtName15.Enabled = canEdit;
            txtName16.Enabled = canEdit;
            txtName17.Enabled = canEdit;
            txtName18.Enabled = canEdit;
            txtName19.Enabled = canEdit;
            txtName20.Enabled = canEdit;
            txtName21.Enabled = canEdit;
            txtName22.Enabled = canEdit;
            txtName23.Enabled = canEdit;
            txtName24.Enabled = canEdit;
            txtName25.Enabled = canEdit;
            txtName26.Enabled = canEdit;
            txtName27.Enabled = canEdit;
            txtName28.Enabled = canEdit;
            txtName29.Enabled = canEdit;
            txtName30.Enabled = canEdit;

            UpdateVarList();    // SRS 3.3.8.4.12
            UpdateList();
        }

        /// <summary>
        /// Copies the thirty variable names into the text boxes. VarName is indexed from 1, so
        /// txtName1 through txtName30 match indexes 1 through 30. IsModified and SaveRecord use the
        /// same mapping.
        /// </summary>
        public void UpdateVarList()
        { //SRS 3.3.9.3.1
            txtName1.Text = m_rRecipe.VarName(1);
            txtName2.Text = m_rRecipe.VarName(2);
            txtName3.Text = m_rRecipe.VarName(3);
            txtName4.Text = m_rRecipe.VarName(4);
            txtName5.Text = m_rRecipe.VarName(5);
            txtName6.Text = m_rRecipe.VarName(6);
            txtName7.Text = m_rRecipe.VarName(7);
            txtName8.Text = m_rRecipe.VarName(8);
            txtName9.Text = m_rRecipe.VarName(9);
            txtName10.Text = m_rRecipe.VarName(10);
            txtName11.Text = m_rRecipe.VarName(11);
            txtName12.Text = m_rRecipe.VarName(12);
            txtName13.Text = m_rRecipe.VarName(13);
            txtName14.Text = m_rRecipe.VarName(14);
            txtName15.Text = m_rRecipe.VarName(15);
            txtName16.Text = m_rRecipe.VarName(16);
            txtName17.Text = m_rRecipe.VarName(17);
            txtName18.Text = m_rRecipe.VarName(18);
            txtName19.Text = m_rRecipe.VarName(19);
            txtName20.Text = m_rRecipe.VarName(20);
            txtName21.Text = m_rRecipe.VarName(21);
            txtName22.Text = m_rRecipe.VarName(22);
            txtName23.Text = m_rRecipe.VarName(23);
            txtName24.Text = m_rRecipe.VarName(24);
            txtName25.Text = m_rRecipe.VarName(25);
            txtName26.Text = m_rRecipe.VarName(26);
            txtName27.Text = m_rRecipe.VarName(27);
            txtName28.Text = m_rRecipe.VarName(28);
            txtName29.Text = m_rRecipe.VarName(29);
            txtName30.Text = m_rRecipe.VarName(30);
        }

        /// <summary>
        /// Rebuilds the phase table from the recipe and rebinds the grid, keeping the previously
        /// selected row index. Any change to phases or expansion state reaches the screen only
        /// through this call.
        /// </summary>
        public void UpdateList()
        {
            // Defaults to row 0 when nothing is selected, so UpdateDataGrid then reselects the
            // first row.
            int selRec = 0;

            // Remember the current selected row if any.
            if (dataGridView1.Rows.Count > 0)
            {
                // Only the first selected row is remembered, because the grid does not allow
                // multiple selection.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (dataGridView1.Rows[i].Selected)
                    {
                        selRec = i;
                        break;
                    }
                }
            }
            ArrayList rPhsList = m_rRecipe.PhaseList;
            // The table is dropped and recreated on every call. Its content always comes from the
            // recipe's phase objects, never from earlier grid contents.
            m_rDataSet.Tables.Clear();
            DataTable rPhsTable = m_rDataSet.Tables.Add("dtPhases");

            // add fields to the phase datatable
            rPhsTable.Columns.Add("Hdr", Type.GetType("System.String"));
            // Proc holds "0" for top-level rows and the unit procedure instance for child rows.
            // Step keeps the unpadded number, DispStep is the padded text shown and sorted, and
            // only some of these columns are projected into the grid.
            rPhsTable.Columns.Add("Step", Type.GetType("System.String"));
            rPhsTable.Columns.Add("Proc", Type.GetType("System.String"));
            rPhsTable.Columns.Add("DispStep", Type.GetType("System.String"));
            rPhsTable.Columns.Add("Desc", Type.GetType("System.String"));
            rPhsTable.Columns.Add("Type", Type.GetType("System.String"));
            rPhsTable.Columns.Add("Target", Type.GetType("System.String"));
            rPhsTable.Columns.Add("Disabled", Type.GetType("System.Boolean"));

            DataRow rRow;
            // A unit procedure row is followed by every one of its sub-steps, whether or not the
            // procedure is expanded. Hiding collapsed children is left to the filter in
            // UpdateDataGrid.
            foreach (PhsBase phs in rPhsList)
            {
                // If building a phase's rows throws, the rest of that phase's rows are skipped and
                // the loop moves on to the next phase. For a unit procedure, its header row may
                // already have been added by then.
                try
                {
                    rRow = rPhsTable.NewRow();

                    // When this is an UPROC, add it and it's steps.
                    if (phs.RecType == Form1.REC_TYPE.RT_PHS_UNIT_PROC)
                    {
                        // Display a "+" or a "-" if uproc is expanded or not.
                        if (m_fExpanded[((PhsUnitProc)phs).UnitProcInstance - 1])
                        {
                            // "-" marks an expanded unit procedure and "+" a collapsed one.
                            // dataGridView1_CellMouseClick reads this text to decide which way to
                            // toggle.
                            rRow["Hdr"] = "-";
                        }
                        else
                        {
                            rRow["Hdr"] = "+";
                        }
                        // Pads to two digits, so step 3 shows as "03". The string sort in
                        // UpdateDataGrid relies on this padding to keep the steps in order.
                        rRow["DispStep"] = phs.StepNumber.ToString("00");
                        // "0" marks a top-level row, which the filter in UpdateDataGrid always
                        // includes.
                        rRow["Proc"] = "0";
                        rRow["Step"] = phs.StepNumber.ToString();
                        rRow["Desc"] = phs.Description;
                        rRow["Type"] = phs.RecTypeString;
                        rRow["Target"] = phs.KeyValueField();
                        rRow["Disabled"] = phs.DisablePhase;
                        rPhsTable.Rows.Add(rRow);

                        // add each step within the uproc
                        ArrayList subList = ((PhsUnitProc)phs).PhaseList;
                        foreach (PhsBase subPhs in subList)
                        {
                            rRow = rPhsTable.NewRow();
                            rRow["Hdr"] = " ";
                            // For a unit procedure at step 3 and a sub-step 2, this gives "03-02".
                            // That string sorts after "03" and before "04", so the children appear
                            // right under their parent.
                            rRow["DispStep"] = phs.StepNumber.ToString("00") + STEP_DELIM_STR + subPhs.StepNumber.ToString("00");
                            // The instance number lets the filter select children by procedure.
                            // For example, "Proc = '2'" shows the sub-steps of instance 2.
                            rRow["Proc"] = ((PhsUnitProc)phs).UnitProcInstance.ToString();
                            rRow["Step"] = subPhs.StepNumber.ToString();
                            rRow["Desc"] = subPhs.Description;
                            rRow["Type"] = subPhs.RecTypeString;
                            rRow["Target"] = subPhs.KeyValueField();
                            rRow["Disabled"] = subPhs.DisablePhase;
                            rPhsTable.Rows.Add(rRow);
                        }
                    }
                    // Just add regular steps
                    else
                    {
                        rRow["Hdr"] = " ";
                        rRow["DispStep"] = phs.StepNumber.ToString("00");
                        rRow["Proc"] = "0";
                        rRow["Step"] = phs.StepNumber.ToString();
                        rRow["Desc"] = phs.Description;
                        rRow["Type"] = phs.RecTypeString;
                        rRow["Target"] = phs.KeyValueField();
                        rRow["Disabled"] = phs.DisablePhase;
                        rPhsTable.Rows.Add(rRow);
                    }
                }
                catch
                {
                }
            }

            UpdateDataGrid(selRec);

            // Forces a vertical campaign and locks the combo when the recipe cannot run
            // horizontally or the application does not allow it. This runs on every refresh, so
            // adding a phase that makes horizontal running impossible resets the combo
            // immediately.
            if (!m_rRecipe.CanRunHorizontal() || !m_rRecipe.MyForm1.AllowHoriz)
            {
                cbxCampaign.SelectedIndex = 0;
                cbxCampaign.Enabled = false;
            }
        }

        /// <summary>
        /// Projects the current phase table into the grid: it sorts by display step, hides the
        /// children of collapsed unit procedures, and then restores the selection and column
        /// layout.
        /// </summary>
        private void UpdateDataGrid(int nSelRec)
        {
            // Sort the table by DispStep ASC
            DataView rView = new DataView(m_rDataSet.Tables["dtPhases"]);
            // This is a string sort on the padded display text. For example, "03" comes before
            // "03-01", which comes before "03-02", which comes before "04".
            rView.Sort = "DispStep ASC";
            // The filter starts with all top-level rows and adds one clause per expanded instance.
            // With instances 1 and 3 expanded it reads "Proc = '0' OR Proc = '1' OR Proc = '3'".
            string view = "Proc = '0'";

            for (int i = 0; i < NUM_UNIT_PROC; i++)
            {
                if (m_fExpanded[i])
                {
                    int j = i + 1;
                    view = view + " OR Proc = '" + j.ToString() + "'";
                }
            }
            rView.RowFilter = view;

            // This order fixes the column indexes used across the class: Cells[0] is the +/-
            // marker, Cells[1] is the display step that FindCurPhaseStep resolves, and Cells[5] is
            // the disabled flag read by CellFormatting.
            string[] hdrs = new string[]
            {
                "Hdr",
                "DispStep",
                "Desc",
                "Type",
                "Target",
                "Disabled"
            };

            // A new table is bound on every call, so the grid regenerates its columns. Header
            // texts, sort modes and column 0 styling below must be reapplied after each bind.
            m_rDataTable = rView.ToTable(false, hdrs);
            dataGridView1.DataSource = m_rDataTable;

            // Every column is made not sortable, so clicking a header cannot reorder the rows away
            // from step order.
            dataGridView1.Columns[0].HeaderText = " ";
            dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridView1.Columns[1].HeaderText = m_sColHdr1;   // Step 
            dataGridView1.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridView1.Columns[2].HeaderText = m_sColHdr2;   // Description
            dataGridView1.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridView1.Columns[3].HeaderText = m_sColHdr3;   // Type
            dataGridView1.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridView1.Columns[4].HeaderText = m_sColHdr4;   // Target
            dataGridView1.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;

            dataGridView1.Columns[5].HeaderText = " ";   // Disabled phases column
            dataGridView1.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Hidden but kept in the binding, because CellFormatting reads it to pick the comment
            // style.
            dataGridView1.Columns[5].Visible = false;

            // If we have rows and the select row exists, then do the reselect.
            // Screen redraw bug requires the reselection between existing select and 
            // the row we want to be selected
            if (dataGridView1.Rows.Count > 0 && nSelRec < dataGridView1.Rows.Count && dataGridView1.Focused)
            {
                dataGridView1.ClearSelection();
                dataGridView1.Focus();
                dataGridView1.Rows[nSelRec].Selected = true;

                // Scrolls so that the restored row is the third visible line. For example, nSelRec
                // 7 makes row 5 the first one displayed.
                if(nSelRec > 2)
                {
                    dataGridView1.FirstDisplayedScrollingRowIndex = nSelRec - 2;
                    dataGridView1.Refresh();
                }
            }

            // Column 0 is a fixed 25-pixel, centred, gray expander column. Because the bind
            // recreates the columns, these settings are applied after it.
            dataGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridView1.Columns[0].Width = 25;
            dataGridView1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView1.Columns[0].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
        }

        /// <summary>
        /// Returns the index of the first selected row, or 0 when none is selected. Callers index
        /// Rows[result] directly, so the grid must hold at least one row when they run.
        /// </summary>
        private int FindSelectedRow()
        {
            int nRow = 0;
            DataGridViewRow dataRow;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                dataRow = dataGridView1.Rows[i];

                if (dataRow.Selected)
                {
                    nRow = i;
                    break;
                }
            }
            return nRow;
        }

        /// <summary>
        /// Returns the phase before rCurPhase, or null when there is none. Step 1 inside a unit
        /// procedure returns the unit procedure's own top-level phase. Otherwise the result is the
        /// step numbered one lower in the same procedure. For example, step 3 of a unit procedure
        /// gives its step 2, and top-level step 1 gives null.
        /// </summary>
        public PhsBase PrevStep(PhsBase rCurPhase)
        {
            PhsBase rPrevPhase = null;

            // If this step is the first UPROC step.
            if (1 == rCurPhase.StepNumber && 0 != rCurPhase.ProcStep)
            {
                // Looks through the top-level phases for the one whose StepNumber equals the
                // sub-step's ProcStep. The loop has no break, so if several match, the last one
                // wins.
                ArrayList rSteps = m_rRecipe.PhaseArray;
                foreach (PhsBase phs in rSteps)
                {
                    if (rCurPhase.ProcStep == phs.StepNumber)
                    {
                        rPrevPhase = phs;
                    }
                }
            }
            // When not the first step available, then access the previous step, if exists.
            else if (1 != rCurPhase.StepNumber)
            {
                // Searches the phase's own procedure rather than the recipe, so a sub-step's
                // predecessor is always another sub-step of the same unit procedure.
                ArrayList rSteps = rCurPhase.MyProc.PhaseArray;
                int nPhaseStep = rCurPhase.StepNumber - 1;
                foreach (PhsBase phs in rSteps)
                {
                    if (nPhaseStep == phs.StepNumber)
                    {
                        rPrevPhase = phs;
                    }
                }
            }
            return rPrevPhase;
        }

        /// <summary>
        /// Returns the phase after rCurPhase, or null. A unit procedure goes to its first sub-step,
        /// and a procedure's end marker goes back out to the next top-level step. The recipe's end
        /// phase has no successor, and any other phase goes to the next number in its own
        /// procedure.
        /// </summary>
        public PhsBase NextStep(PhsBase rCurPhase)
        {
            PhsBase rNextPhase = null;

            // When the method step is a uproc, then access the first step of the uproc.
            if (rCurPhase.RecType == Form1.REC_TYPE.RT_PHS_UNIT_PROC)
            {
                ArrayList rSteps = ((PhsUnitProc)rCurPhase).PhaseList;

                foreach (PhsBase phs in rSteps)
                {
                    if (1 == phs.StepNumber)
                    {
                        rNextPhase = phs;
                    }
                }
            }
            // When the phase is the last uproc step, the next step is outside the uproc(if any).
            //  Find the next step out of the uproc so we are not trapped in an endless loop:.
            else if (rCurPhase.RecType == Form1.REC_TYPE.RT_PHS_END_PROC)
            {
                ArrayList rSteps = m_rRecipe.PhaseArray;

                // The step after the unit procedure's top-level step. For a procedure at step 4
                // this searches the recipe for step 5, and returns null if step 4 was the last.
                int nRecipePhase = rCurPhase.MyProc.ProcStep + 1;
                foreach (PhsBase phs in rSteps)
                {
                    if (nRecipePhase == phs.StepNumber)
                    {
                        rNextPhase = phs;
                    }
                }
            }
            else if (rCurPhase.RecType != Form1.REC_TYPE.RT_PHS_END_RECIPE)
            {
                ArrayList rSteps = rCurPhase.MyProc.PhaseArray;

                // A missing successor number leaves the result null, for example when rCurPhase is
                // the last step in its list.
                int nPhaseStep = 1 + rCurPhase.StepNumber;
                foreach (PhsBase phs in rSteps)
                {
                    if (nPhaseStep == phs.StepNumber)
                    {
                        rNextPhase = phs;
                    }
                }
            }
            return rNextPhase;
        }

        // Finds the phase for a step string such as "05" or "05-02".
        // Returns null when the string cannot be parsed or no phase matches.
        private PhsBase FindCurPhaseStep(string sCurStep)
        {
            // Resolves the display text from column 1. For "05-02", stepProc is 5 and stepSubj is
            // 2. For "05", stepSubj stays 0 and the top-level phase is returned.
            short stepProc = 0;
            short stepSubj = 0;
            PhsBase rPhase = null;

            string[] steps = sCurStep.Split(STEP_DELIM_CHAR);

            try
            {
                // Int16.Parse throws for non-numeric text and for values outside -32768..32767.
                // Both cases return null instead of an exception.
                stepProc = Int16.Parse(steps[0]);
            }
            catch
            {
                return null;
            }

            if (steps.Length > 1)
            {
                try
                {
                    stepSubj = Int16.Parse(steps[1]);
                }
                catch
                {
                    return null;
                }
            }

            // Matches only on top-level step numbers. Like the other lookups, the loop has no
            // break, so the last match wins.
            ArrayList rSteps = m_rRecipe.PhaseList;

            foreach (PhsBase phs in rSteps)
            {
                if (stepProc == phs.StepNumber)
                {
                    rPhase = phs;
                }
            }
            // A sub-step lookup happens only when the top-level phase is a unit procedure. "05-02"
            // where step 5 is not a unit procedure returns step 5 itself. If the unit procedure
            // has no sub-step 2, the result is null.
            if (null != rPhase && stepSubj > 0 && rPhase.RecType == Form1.REC_TYPE.RT_PHS_UNIT_PROC)
            {
                rSteps = ((PhsUnitProc)rPhase).PhaseList;

                rPhase = null;
                foreach (PhsBase phs in rSteps)
                {
                    if (stepSubj == phs.StepNumber)
                    {
                        rPhase = phs;
                    }
                }
            }
            return rPhase;
        }

        ///////////////////////////////////////////////////////////////
        // Edits the phase of the given step.  When sCurStep is empty the
        // selected row is used.  Passing the step allows a newly added phase
        // to be edited even when it is not the row selected in the grid.
        //
        // Returns false when a new phase was cancelled and therefore removed.
        private bool EditSelectedRec(string sCurStep)
        {
            // Stays true when no phase is found, so the caller treats "nothing edited" the same as
            // a kept edit.
            bool fStepFixed = true;

            if ("" == sCurStep)
            {
                int nSelectedRow = FindSelectedRow();
                // Column 1 holds the display step, such as "03-02".
                sCurStep = dataGridView1.Rows[nSelectedRow].Cells[1].Value.ToString();
            }

            PhsBase rPhase = FindCurPhaseStep(sCurStep);
            if (rPhase != null)
            {
                Form1.FormType nFormType = rPhase.FormType;
                FrmPhsEdit frm = new FrmPhsEdit();
                frm.LoadRecord(this, rPhase);
                // The dialog is modal, so the IsNew check below sees the phase as the editor left
                // it.
                frm.ShowDialog();
                frm.Dispose();

                // If the phase was new and we still have the modified flag, 
                // a cancel was done, so delete the step.
                if (rPhase.IsNew)
                {
                    // A phase that is still marked new after the dialog closes was not accepted,
                    // so it is removed from its procedure. Returning false tells AddNewPhase not
                    // to move the selection past a row that no longer exists.
                    DeletePhase(rPhase);
                    fStepFixed = false;
                }
                // Refreshes the grid in both cases, so edits to the description or target show at
                // once.
                UpdateList();
            }
            return fStepFixed;
        }

        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is excluded because a click there toggles expansion through CellMouseClick.
            // Double-clicking the marker should not also open the phase editor.
            if (dataGridView1.CurrentCellAddress.X != 0)
            {
                EditSelectedRec("");
            }

        }

        /// <summary>
        /// Expands or collapses the unit procedure on row nRowIdx. Rows that are not unit
        /// procedures, and requests that would not change the state, do nothing. The grid is
        /// rebuilt only when the state actually flipped, so, for example, pressing Right on an
        /// already expanded procedure does no work.
        /// </summary>
        private void ExpandProc(int nRowIdx, bool fExpand)
        {
            bool fDidExpand = false;

            // Expand the UPROC.
            if (fExpand)
            {
                PhsBase rPhase = FindCurPhaseStep((string)dataGridView1.Rows[nRowIdx].Cells[1].Value);
                if (rPhase.RecType == Form1.REC_TYPE.RT_PHS_UNIT_PROC)
                {
                    int uproc = ((PhsUnitProc)rPhase).UnitProcInstance;
                    if (!m_fExpanded[uproc - 1])
                    {
                        m_fExpanded[uproc - 1] = true;  
                        fDidExpand = true;
                    }
                }
            }
            // Close the UPROC
            else
            {
                PhsBase rPhase = FindCurPhaseStep((string)dataGridView1.Rows[nRowIdx].Cells[1].Value);
                if (rPhase.RecType == Form1.REC_TYPE.RT_PHS_UNIT_PROC)
                {
                    int uproc = ((PhsUnitProc)rPhase).UnitProcInstance;
                    if (m_fExpanded[uproc - 1])
                    {
                        m_fExpanded[uproc - 1] = false;  
                        fDidExpand = true;
                    }
                }
            }

            if (fDidExpand)
            {
                UpdateList();
            }
        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks (RowIndex -1) and clicks outside the marker column are ignored. Rows
            // whose marker is " " match neither test.
            if (0 == e.ColumnIndex && e.RowIndex >= 0)
            {
                if ("+" == (string)dataGridView1.Rows[e.RowIndex].Cells[0].Value)
                {
                    ExpandProc(e.RowIndex, true);
                }
                else if ("-" == (string)dataGridView1.Rows[e.RowIndex].Cells[0].Value)
                {
                    ExpandProc(e.RowIndex, false);
                }
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Mono's grid clears its rows when the form is disposed, which raises this event for
            // a recipe that may be deleted by then.
            if (Disposing) return;
            // If more than one row ends up selected, only the current row is kept, so
            // FindSelectedRow and the menu actions always work on a single phase.
            if (dataGridView1.SelectedRows.Count > 1)
            {
                dataGridView1.ClearSelection();
                dataGridView1.CurrentRow.Selected = true;
            }
            // The menu is rebuilt for every selection change, so the Comment/Uncomment label
            // always matches the phase now selected.
            UpdateContextMenu();
        }

        /// <summary>
        /// Builds a fresh context menu for the current row and stores it in myContextMenu without
        /// attaching it. Any menu already attached to the form is disposed first. Every editing
        /// item is enabled or disabled from the recipe-edit permission.
        /// </summary>
        private void UpdateContextMenu()
        {
            // Assumes the form is shown as an MDI child of Form1, because the cast reads the edit
            // permission from it.
            Form1 form1 = (Form1)MdiParent;
            bool canEdit = form1.CanEditRecipe;
            if (this.ContextMenu != null)
            {
                this.ContextMenu.Dispose();
                this.ContextMenu = null;
            }
            myContextMenu = null;
            myContextMenu = new ContextMenu();
            //create menu items

            if(dataGridView1.CurrentRow != null)
            {
                MenuItem itemEnable = new MenuItem();
                PhsBase sel = FindSelPhase();
                if(sel != null)
                {
                    // The label reflects the current flag, so one handler, ContextMenu_Comment,
                    // serves both directions by toggling it.
                    itemEnable.Text = sel.DisablePhase ? "Uncomment" : "Comment";
                    itemEnable.Click += new EventHandler(this.ContextMenu_Comment);
                    itemEnable.Enabled = canEdit;
                    myContextMenu.MenuItems.Add(itemEnable);
                }
            }

            MenuItem itemPhases = new MenuItem();
            itemPhases.Text = Language.GetString(721);

                MenuItem subPhaseMatl = new MenuItem();
                subPhaseMatl.Text = Language.GetString(793);
                subPhaseMatl.Enabled = canEdit;
                subPhaseMatl.Click += new EventHandler(this.ContextMenu_MaterialXfer);
                itemPhases.MenuItems.Add(subPhaseMatl);

                MenuItem subPhaseManual = new MenuItem();
                subPhaseManual.Text = Language.GetString(4189);
                subPhaseManual.Enabled = canEdit;
                subPhaseManual.Click += new EventHandler(this.ContextMenu_ManualXfer);
                itemPhases.MenuItems.Add(subPhaseManual);

                MenuItem subPhaseOperHld = new MenuItem();
                    subPhaseOperHld.Text = Language.GetString(3262);  // Operator Hold

                    MenuItem subOperHldTimed = new MenuItem();
                    subOperHldTimed.Text = Language.GetString(4226); //  "Timed"
                    subOperHldTimed.Enabled = canEdit;
                    subOperHldTimed.Click += new EventHandler(this.ContextMenu_OperHold_Timed);
                    subPhaseOperHld.MenuItems.Add(subOperHldTimed);

                    MenuItem subOperHldAck = new MenuItem();
                    subOperHldAck.Text = Language.GetString(841); //  "Acknowledge" 
                    subOperHldAck.Enabled = canEdit;
                    subOperHldAck.Click += new EventHandler(this.ContextMenu_OperHold_Ack);
                    subPhaseOperHld.MenuItems.Add(subOperHldAck);

                    MenuItem subOperHldEntry = new MenuItem();
                    subOperHldEntry.Text = Language.GetString(4227); //  "Entry"
                    subOperHldEntry.Enabled = canEdit;
                    subOperHldEntry.Click += new EventHandler(this.ContextMenu_OperHold_Entry);
                    subPhaseOperHld.MenuItems.Add(subOperHldEntry);

                    MenuItem subOperHldSelection = new MenuItem();
                    subOperHldSelection.Text = Language.GetString(4228); //  "Selection"
                    subOperHldSelection.Enabled = canEdit;
                    subOperHldSelection.Click += new EventHandler(this.ContextMenu_OperHold_Selection);
                    subPhaseOperHld.MenuItems.Add(subOperHldSelection);

                    MenuItem subOperHldLogin = new MenuItem();
                    subOperHldLogin.Text = Language.GetString(1152); //  "Login"
                    subOperHldLogin.Enabled = canEdit;
                    subOperHldLogin.Click += new EventHandler(this.ContextMenu_OperHold_Login);
                    subPhaseOperHld.MenuItems.Add(subOperHldLogin);

                    MenuItem subOperHldTmDsc = new MenuItem();
                    subOperHldTmDsc.Text = Language.GetString(4229); // "Timed Discrepancy"
                    subOperHldTmDsc.Enabled = canEdit;
                    subOperHldTmDsc.Click += new EventHandler(this.ContextMenu_OperHold_Timed_Discrete);
                    subPhaseOperHld.MenuItems.Add(subOperHldTmDsc);

                    MenuItem subOperHldAckDsc = new MenuItem();
                    subOperHldAckDsc.Text = Language.GetString(4230); // "Acknowledge Discrepancy"
                    subOperHldAckDsc.Enabled = canEdit;
                    subOperHldAckDsc.Click += new EventHandler(this.ContextMenu_OperHold_Ack_Discrete);
                    subPhaseOperHld.MenuItems.Add(subOperHldAckDsc);

                    MenuItem subOperHldCntVer = new MenuItem();
                    subOperHldCntVer.Text = Language.GetString(4533); //  "Verify Container"
                    subOperHldCntVer.Enabled = canEdit;
                    subOperHldCntVer.Click += new EventHandler(this.ContextMenu_OperHold_Verify_Container);
                    subPhaseOperHld.MenuItems.Add(subOperHldCntVer);

                    MenuItem subOperHldMatVer = new MenuItem();
                    subOperHldMatVer.Text = Language.GetString(4534); //  "Verify Mat'l"
                    subOperHldMatVer.Enabled = canEdit;
                    subOperHldMatVer.Click += new EventHandler(this.ContextMenu_OperHold_Verify_Matl);
                    subPhaseOperHld.MenuItems.Add(subOperHldMatVer);

                    MenuItem subOperHldDispDelvTimed = new MenuItem();
                    subOperHldDispDelvTimed.Text = Language.GetString(4535); //  "Disp/Delv Timed"
                    subOperHldDispDelvTimed.Enabled = canEdit;
                    subOperHldDispDelvTimed.Click += new EventHandler(this.ContextMenu_OperHold_Disp_Delv_Timed);
                    subPhaseOperHld.MenuItems.Add(subOperHldDispDelvTimed);

                    MenuItem subOperHldDispDelvAck = new MenuItem();
                    subOperHldDispDelvAck.Text = Language.GetString(4536); //  "Disp/Delv Ack"
                    subOperHldDispDelvAck.Enabled = canEdit;
                    subOperHldDispDelvAck.Click += new EventHandler(this.ContextMenu_OperHold_Disp_Delv_Ack);
                    subPhaseOperHld.MenuItems.Add(subOperHldDispDelvAck);

                itemPhases.MenuItems.Add(subPhaseOperHld);

                MenuItem subPhaseAux = new MenuItem();
                    subPhaseAux.Text = Language.GetString(3260);  // Auxiliary

                    MenuItem subAuxTMwDelay = new MenuItem();
                    subAuxTMwDelay.Text = Language.GetString(4190); 
                    subAuxTMwDelay.Enabled = canEdit;
                    subAuxTMwDelay.Click += new EventHandler(this.ContextMenu_Auxiliary_Timed_W_Delay);
                    subPhaseAux.MenuItems.Add(subAuxTMwDelay);

                    MenuItem subAuxTMwThresh = new MenuItem();
                    subAuxTMwThresh.Text = Language.GetString(4191); // "Timed with Threshold"
                    subAuxTMwThresh.Enabled = canEdit;
                    subAuxTMwThresh.Click += new EventHandler(this.ContextMenu_Auxiliary_Timed_W_Thresh);
                    subPhaseAux.MenuItems.Add(subAuxTMwThresh);

                    MenuItem subAuxPBtwThresh = new MenuItem();
                    subAuxPBtwThresh.Text = Language.GetString(4193);
                    subAuxPBtwThresh.Enabled = canEdit;
                    subAuxPBtwThresh.Click += new EventHandler(this.ContextMenu_Auxiliary_Pulsed_Btwn_Thresh);
                    subPhaseAux.MenuItems.Add(subAuxPBtwThresh);

                    MenuItem subAuxSpanPhs = new MenuItem();
                    subAuxSpanPhs.Text = Language.GetString(4194); // "Span Phases"
                    subAuxSpanPhs.Enabled = canEdit;
                    subAuxSpanPhs.Click += new EventHandler(this.ContextMenu_Auxiliary_Span_Phases);
                    subPhaseAux.MenuItems.Add(subAuxSpanPhs);

                itemPhases.MenuItems.Add(subPhaseAux);

                MenuItem subPhaseUnitProc = new MenuItem();
                subPhaseUnitProc.Text = Language.GetString(3259);
                subPhaseUnitProc.Enabled = canEdit;
                subPhaseUnitProc.Click += new EventHandler(this.ContextMenu_UnitProcedure);
                itemPhases.MenuItems.Add(subPhaseUnitProc);

                MenuItem subPhaseWtCheck = new MenuItem();
                subPhaseWtCheck.Text = Language.GetString(3263);
                subPhaseWtCheck.Enabled = canEdit;
                subPhaseWtCheck.Click += new EventHandler(this.ContextMenu_WeightCheck);
                itemPhases.MenuItems.Add(subPhaseWtCheck);

                MenuItem subPhaseComm = new MenuItem();
                subPhaseComm.Text = Language.GetString(1172); // Recipe Comm
                subPhaseComm.Enabled = canEdit;
                subPhaseComm.Click += new EventHandler(this.ContextMenu_Comm);
                itemPhases.MenuItems.Add(subPhaseComm);

                MenuItem subPhaseCondition = new MenuItem();
                subPhaseCondition.Text = Language.GetString(3264);
                subPhaseCondition.Enabled = canEdit;
                subPhaseCondition.Click += new EventHandler(this.ContextMenu_Condition);
                itemPhases.MenuItems.Add(subPhaseCondition);

                MenuItem subGoTo = new MenuItem();
                subGoTo.Text = Language.GetString(13114);
                subGoTo.Enabled = canEdit;
                subGoTo.Click += new EventHandler(this.ContextMenu_Goto);
                itemPhases.MenuItems.Add(subGoTo);

                MenuItem subStartHorz = new MenuItem();
                subStartHorz.Text = Language.GetString(4222); // Horizontal block
                subStartHorz.Enabled = canEdit;
                subStartHorz.Click += new EventHandler(this.ContextMenu_StartHorz);
                itemPhases.MenuItems.Add(subStartHorz);

            // The start and end phases are never offered as new phases to start a recipe or unit proc.
            myContextMenu.MenuItems.Add(itemPhases);

                MenuItem subPhaseNoOp = new MenuItem();
                subPhaseNoOp.Text = Language.GetString(3266); // Comment
                subPhaseNoOp.Enabled = canEdit;
                subPhaseNoOp.Click += new EventHandler(this.ContextMenu_NOOP);
                itemPhases.MenuItems.Add(subPhaseNoOp);

                MenuItem subPhaseMath = new MenuItem();
                subPhaseMath.Text = Language.GetString(4517);   // Math
                subPhaseMath.Enabled = canEdit;
                subPhaseMath.Click += new EventHandler(this.ContextMenu_Math);
                itemPhases.MenuItems.Add(subPhaseMath);

                MenuItem subPhaseCustom = new MenuItem();
                subPhaseCustom.Text = Language.GetString(726);   // Custom
                subPhaseCustom.Enabled = canEdit;

                // Adds one entry per configured custom phase, labelled with its Name. All entries
                // share one handler, which finds the configuration by matching the clicked text.
                foreach(CfgCustomPhs _cfgCustom in m_rRecipe.MyForm1.CustomPhsCfg)
                {
                    subPhaseCustom.MenuItems.Add(_cfgCustom.Name, new EventHandler(this.ContextMenu_Custom));
                }
                itemPhases.MenuItems.Add(subPhaseCustom);

            myContextMenu.MenuItems.Add(itemPhases);

            MenuItem subEdit = new MenuItem();
            subEdit.Text = Language.GetString(720);
            subEdit.Enabled = m_rRecipe.MyForm1.CanEditRecipe;
            subEdit.Click += new EventHandler(this.ContextMenu_Edit);
            myContextMenu.MenuItems.Add(subEdit);

            MenuItem subDelete = new MenuItem();
            subDelete.Text = Language.GetString(722);
            subDelete.Enabled = m_rRecipe.MyForm1.CanEditRecipe;
            subDelete.Click += new EventHandler(this.ContextMenu_Delete);
            myContextMenu.MenuItems.Add(subDelete);

            MenuItem subCut = new MenuItem();
            subCut.Text = Language.GetString(4457);
            subCut.Click += new EventHandler(this.MenuItem_Copy_Click);
            subCut.Name = CUT;	// To set it to CUT or COPY to save the duplicate code.
            subCut.Tag = null;
            subCut.Enabled = m_rRecipe.MyForm1.CanEditRecipe;
            myContextMenu.MenuItems.Add(subCut);

            MenuItem subCopy = new MenuItem();
            subCopy.Text = Language.GetString(4135);
            subCopy.Click += new EventHandler(this.MenuItem_Copy_Click);
            subCopy.Name = COPY;    // To set it to CUT or COPY to save the duplicate code.
            subCopy.Tag = null;
            subCopy.Enabled = m_rRecipe.MyForm1.CanEditRecipe;
            myContextMenu.MenuItems.Add(subCopy);

            MenuItem subPaste = new MenuItem();
            subPaste.Text = Language.GetString(4136);
            subPaste.Click += new EventHandler(this.MenuItem_Paste_Click);
            subPaste.Tag = null;
            // Paste is offered only when editing is allowed and the main form reports clipboard
            // data.
            subPaste.Enabled = m_rRecipe.MyForm1.CanEditRecipe && m_rRecipe.MyForm1.ClipHasData;
            myContextMenu.MenuItems.Add(subPaste);
        }


        /// <summary>
        /// Cut and Copy share this handler. The item's Name, set to CUT or COPY in
        /// UpdateContextMenu, selects whether the phase is also deleted.
        /// </summary>
        public void MenuItem_Copy_Click(object sender, EventArgs e)
        {
            if (sender is MenuItem)
            {
                MenuItem item = (MenuItem)sender;
                CopyPhase(item.Name == CUT);
            }
        }

        /// <summary>
        /// Serializes the selected phase onto the clipboard through the main form and, for a cut,
        /// then asks to delete it. The main form's clipboard is emptied first. A phase whose form
        /// type has no case below is therefore not copied, and the clipboard stays empty.
        /// </summary>
        public void CopyPhase(bool fCut)
        {
            m_rRecipe.MyForm1.ClipClear();

            int nSelectedRow = FindSelectedRow();
            PhsBase rPhase = FindCurPhaseStep(dataGridView1.Rows[nSelectedRow].Cells[1].Value.ToString());
            if (rPhase != null)
            {
                string[] sSerPhs;

                switch(rPhase.FormType)
                {
                    case Form1.FormType.TP_PHS_AUX:
                        sSerPhs = ((PhsAux)rPhase).serializedData;
                        // The data format name comes from FormTypeString. MenuItem_Paste_Click
                        // looks for these same names on the system clipboard, and the recipe
                        // node's Tag travels with the data.
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_AUX),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_COMM:
                        sSerPhs = ((PhsComm)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_COMM),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_CONDITION:
                        sSerPhs = ((PhsCondition)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_CONDITION),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_GOTO:
                        sSerPhs = ((PhsGoto)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_GOTO),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_MANUAL:
                        sSerPhs = ((PhsManual)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_MANUAL),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_MATLXFER:
                        sSerPhs = ((PhsMatlXfer)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_MATLXFER),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_NOOP:
                        sSerPhs = ((PhsNOOP)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_NOOP),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_OPER_HOLD:
                        sSerPhs = ((PhsOperHold)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_OPER_HOLD),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_START_HORZ:
                        sSerPhs = ((PhsStartHorz)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_START_HORZ),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_UNIT_PROC:
                        sSerPhs = ((PhsUnitProc)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_UNIT_PROC),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_WT_CHECK:
                        sSerPhs = ((PhsWtCheck)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_WT_CHECK),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_MATH:
                        sSerPhs = ((PhsMath)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_MATH),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                    case Form1.FormType.TP_PHS_CUSTOM:
                        sSerPhs = ((PhsCustom)rPhase).serializedData;
                        m_rRecipe.MyForm1.ClipSetData(Form1.FormTypeString(Form1.FormType.TP_PHS_CUSTOM),
                            sSerPhs, m_rRecipe.Node.Tag);
                        break;
                }
            }

            if (fCut)
            {
                // DeleteConfirm can be declined. In that case the phase stays in place but its
                // data has already been copied, so a declined cut acts like a copy.
                DeleteConfirm();
                ContextDone();
            }
            // Rebuilt after copying so the Paste item reflects the new clipboard state.
            UpdateContextMenu();
        }

        /// <summary>
        /// Pastes whichever phase format is on the system clipboard after the selected row. A
        /// "please wait" window stays up while this runs.
        /// </summary>
        public void MenuItem_Paste_Click(object sender, EventArgs e)
        {
            FrmWorking frmWork = new FrmWorking();
            frmWork.Function = Language.GetString(1862);
            frmWork.Show();
            // Lets the wait window paint before the blocking work starts.
            System.Windows.Forms.Application.DoEvents();

            // Formats are tested in a fixed order and the first one present is pasted. If none is
            // present, nothing happens apart from the wait window opening and closing.
            if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_AUX)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_AUX));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_COMM)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_COMM));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_CONDITION)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_CONDITION));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_GOTO)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_GOTO));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_MANUAL)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_MANUAL));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_MATLXFER)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_MATLXFER));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_NOOP)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_NOOP));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_OPER_HOLD)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_OPER_HOLD));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_START_HORZ)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_START_HORZ));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_UNIT_PROC)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_UNIT_PROC));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_WT_CHECK)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_WT_CHECK));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_MATH)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_MATH));
                PastePhase(sData);
            }
            else if (Clipboard.ContainsData(Form1.FormTypeString(Form1.FormType.TP_PHS_CUSTOM)))
            {
                string[] sData = (string[])Clipboard.GetData(Form1.FormTypeString(Form1.FormType.TP_PHS_CUSTOM));
                PastePhase(sData);
            }
            frmWork.Close();
        }

        /// <summary>
        /// Inserts a matching pair of start and end markers for a horizontal block. The end marker
        /// is only added when the start marker was accepted. Because AddNewPhase moves the
        /// selection down one row for structural types, the second call is placed relative to the
        /// row the first call left selected.
        /// </summary>
        public void AddHorzBlock()
        {
            PhsStartHorz start = (PhsStartHorz)AddNewPhase(Form1.REC_TYPE.RT_PHS_START_HORZ);
            if (start != null)
            {
                // The start marker is saved before the end marker is created and given its group
                // name.
                start.Save();
                PhsEndHorz end = (PhsEndHorz)AddNewPhase(Form1.REC_TYPE.RT_PHS_END_HORZ);
                // Both markers share the group name. DeletePhase relies on it to remove the whole
                // block when either marker is deleted.
                end.GroupName = start.GroupName;
                end.Save();
                // EditSelectedRec treats a phase still marked new as a cancelled addition and
                // deletes it. Clearing the flag on both markers keeps them from being treated that
                // way.
                start.IsNew = false;
                end.IsNew = false;
            }
        }

        /// <summary>
        /// Adds a phase with sub-type 0, which the switch in the other overload ignores for types
        /// that have no sub-type.
        /// </summary>
        public PhsBase AddNewPhase(Form1.REC_TYPE eType)
        {
            return AddNewPhase(eType, 0);
        }

        /// <summary>
        /// Inserts a phase of type eType at the selected row's phase within that phase's own
        /// procedure, then refreshes the grid. For ordinary types it opens the editor on the new
        /// phase. Returns the new phase, or null when nothing was added.
        /// </summary>
        public PhsBase AddNewPhase(Form1.REC_TYPE eType, short nSubType)
        {
            FrmWorking frmWork = new FrmWorking();
            frmWork.Function = Language.GetString(1862);  // "Please wait while your data is processed.";
            frmWork.Show();
            System.Windows.Forms.Application.DoEvents();

            int nSelectedRow = FindSelectedRow();
            PhsBase rPhase =  FindCurPhaseStep(dataGridView1.Rows[nSelectedRow].Cells[1].Value.ToString());
            if (rPhase != null)
            {
                // A new horizontal block may not start inside an existing horizontal group. The
                // one exception is when the selected phase is itself a block start. Refusals show
                // a message and add nothing.
                if(eType == Form1.REC_TYPE.RT_PHS_START_HORZ && rPhase.RecType != Form1.REC_TYPE.RT_PHS_START_HORZ &&
                    rPhase.MyProc.IsInHorizGroup(rPhase))
                {
                    MessageBox.Show(Language.GetString(4221), Language.GetString(728));
                    rPhase = null;
                }
                else
                {
                    // MyProc is the procedure that owns the selected phase, so inserting at a
                    // sub-step places the new phase inside that unit procedure.
                    rPhase = rPhase.MyProc.AddPhase(rPhase, eType, null, 0);
                }

                if (rPhase != null)
                {
                    // nSubType is the number passed by the menu handler. It is stored as the
                    // auxiliary PhaseType, the operator hold Reason or the custom configuration
                    // index. Other types ignore it.
                    switch(eType)
                    {
                        case Form1.REC_TYPE.RT_PHS_AUX:
                            ((PhsAux)rPhase).PhaseType = nSubType;
                            break;
                        case Form1.REC_TYPE.RT_PHS_OPER_HOLD:
                            ((PhsOperHold)rPhase).Reason = nSubType;
                            break;
                        case Form1.REC_TYPE.RT_PHS_CUSTOM:
                            ((PhsCustom)rPhase).CustomArrayIdx = nSubType;
                            break;
                    }

                    UpdateList();
                    dataGridView1.ClearSelection();
                    dataGridView1.Rows[nSelectedRow].Selected = true;

                    // Structural types (horizontal markers and unit procedures, with their end
                    // markers) are added without opening the phase editor.
                    if(eType != Form1.REC_TYPE.RT_PHS_START_HORZ && eType != Form1.REC_TYPE.RT_PHS_UNIT_PROC && 
                        eType != Form1.REC_TYPE.RT_PHS_END_HORZ && eType != Form1.REC_TYPE.RT_PHS_END_PROC)
                    {
                        // The row index is reused after the refresh, so the editor opens on
                        // whatever phase now occupies that row. That is the newly inserted phase
                        // when AddPhase places it at the selected position. If the editor is
                        // cancelled the phase is removed and the selection stays put.
                        if (EditSelectedRec(dataGridView1.Rows[nSelectedRow].Cells[1].Value.ToString()))
                        {
                            dataGridView1.ClearSelection();
                            dataGridView1.Rows[nSelectedRow + 1].Selected = true;
                        }
                    }
                    else
                    {
                        dataGridView1.ClearSelection();
                        dataGridView1.Rows[nSelectedRow + 1].Selected = true;
                    }
                }
            }
            frmWork.Close();

            return rPhase;
        }
        public PhsBase PastePhase(string[] sData)
        {

            // Without edit rights nothing is pasted. This matters for the Ctrl+V path, which
            // reaches here without the menu's enabled check.
            if (!m_rRecipe.MainForm.CanEditRecipe)
            {
                return null;
            }

            int nSelectedRow = FindSelectedRow();
            PhsBase rPhase = FindCurPhaseStep(dataGridView1.Rows[nSelectedRow].Cells[1].Value.ToString());
            if (rPhase != null)
            {
                // The first clipboard line must split into exactly 19 fields. Any other count
                // pastes nothing and leaves rPhase as the selected phase, which is then returned.
                string[] data = m_Helper.ParseCsvLine(sData[0], 19);

                if (data.Length == 19)
                {
                    // Field 2 of the first line names the record type, and that type decides both
                    // the insertion rule and which phase class receives the data.
                    Form1.REC_TYPE refType = Form1.RecType(data[2]);
                    if (refType == Form1.REC_TYPE.RT_PHS_START_HORZ && rPhase.RecType != Form1.REC_TYPE.RT_PHS_START_HORZ &&
                       rPhase.MyProc.IsInHorizGroup(rPhase))
                    {
                        MessageBox.Show(Language.GetString(4221), Language.GetString(728));
                        rPhase = null;
                    }
                    else
                    {
                        rPhase = rPhase.MyProc.AddPhase(rPhase, refType, null, 0);
                    }

                    if (rPhase != null)
                    {
                        switch (refType)
                        {
                            case Form1.REC_TYPE.RT_PHS_AUX:
                                ((PhsAux)rPhase).serializedData = data;
                                break;
                            case Form1.REC_TYPE.RT_PHS_COMM:
                                ((PhsComm)rPhase).serializedData = data;
                                break;
                            case Form1.REC_TYPE.RT_PHS_CONDITION:
                                ((PhsCondition)rPhase).serializedData = data;
                                break;
                            case Form1.REC_TYPE.RT_PHS_GOTO:
                                ((PhsGoto)rPhase).serializedData = data;
                                break;
                            case Form1.REC_TYPE.RT_PHS_MANUAL:
                                ((PhsManual)rPhase).serializedData = data;
                                break;
                            case Form1.REC_TYPE.RT_PHS_MATL_XFER:
                                ((PhsMatlXfer)rPhase).serializedData = data;
                                break;
                            case Form1.REC_TYPE.RT_PHS_NOOP:
                                ((PhsNOOP)rPhase).serializedData = data;
                                break;
                            case Form1.REC_TYPE.RT_PHS_OPER_HOLD:
                                ((PhsOperHold)rPhase).serializedData = data;
                                // An operator hold may carry a second serialized line. It is
                                // imported only when longer than 10 characters and only when it
                                // also splits into exactly 19 fields.
                                if (sData[1].Length > 10)
                                {
                                    data = m_Helper.ParseCsvLine(sData[1], 19);

                                    if (data.Length == 19)
                                    {
                                        ((PhsOperHold)rPhase).ImportData2(data, null);
                                    }
                                }
                                break;
                            case Form1.REC_TYPE.RT_PHS_START_HORZ:
                                ((PhsStartHorz)rPhase).serializedData = sData;
                                break;
                            case Form1.REC_TYPE.RT_PHS_UNIT_PROC:
                                ((PhsUnitProc)rPhase).serializedData = sData;
                                break;
                            case Form1.REC_TYPE.RT_PHS_WT_CHECK:
                                ((PhsWtCheck)rPhase).serializedData = data;
                                break;
                            case Form1.REC_TYPE.RT_PHS_MATH:
                                ((PhsMath)rPhase).serializedData = data;
                                break;
                            case Form1.REC_TYPE.RT_PHS_CUSTOM:
                                ((PhsCustom)rPhase).serializedData = data;
                                break;
                        }

                        UpdateVarList(); // screen refresh update SRS 3.3.8.4.9 for paste, PhaseType
                        UpdateList();
                        dataGridView1.ClearSelection();
                        dataGridView1.Rows[nSelectedRow].Selected = true;
                    }
                }
            }
            return rPhase;
        }

        /// <summary>
        /// Gets the tree name of the selected phase for the delete confirmation text.
        /// </summary>
        private string CurPhaseName()
        {
            int nSelectedRow = FindSelectedRow();
            PhsBase rPhase = FindCurPhaseStep(dataGridView1.Rows[nSelectedRow].Cells[1].Value.ToString());
            return rPhase.TreeName;
        }

        /// <summary>
        /// Asks for confirmation and then deletes the selected phase. Without edit rights, or when
        /// the user declines, nothing changes.
        /// </summary>
        public void DeleteConfirm()
        {
            if(m_rRecipe.MyForm1.CanEditRecipe)
            {
                FrmSure sure = new FrmSure();
                sure.UserText = Language.GetString(722) + " - " + CurPhaseName();
                if (sure.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FrmWorking frmWork = new FrmWorking();
                    frmWork.Function = Language.GetString(1862);  // "Please wait while your data is processed.";
                    frmWork.Show();
                    System.Windows.Forms.Application.DoEvents();
                    DeletePhase();
                    frmWork.Close();
                }
            }
        }

        // Delete phase needs to handle the reference fields as follows:
        //
        //  If we are deleting a horizontal block (first OR second phase), the whole
        //  group is deleted, so both phases of the pair are removed.
        public void DeletePhase()
        {
            if (m_rRecipe.MainForm.CanEditRecipe)
            {
                // The selected row resolves to its phase through the display step, so the phase
                // deleted is the one shown on that row, including sub-steps of an expanded unit
                // procedure.
                int nSelectedRow = FindSelectedRow();
                PhsBase rPhase = FindCurPhaseStep(dataGridView1.Rows[nSelectedRow].Cells[1].Value.ToString());

                DeletePhase(rPhase);
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Removes rPhs from its procedure and refreshes the grid.
        /// </summary>
        private void DeletePhase(PhsBase rPhs)
        {
            // Null and the recipe's end phase are ignored, so the end of the recipe can never be
            // deleted.
            if (rPhs != null && rPhs.RecType != Form1.REC_TYPE.RT_PHS_END_RECIPE)
            {

                // Deleting either marker of a horizontal block deletes the whole group by its
                // shared name, so a block is never left with only one marker.
                if(rPhs.RecType == Form1.REC_TYPE.RT_PHS_END_HORZ)
                {
                    string groupName = ((PhsEndHorz)rPhs).GroupName;
                    rPhs.MyProc.DeleteGroup(groupName);
                }
                else if (rPhs.RecType == Form1.REC_TYPE.RT_PHS_START_HORZ)
                {
                    string groupName = ((PhsStartHorz)rPhs).GroupName;
                    rPhs.MyProc.DeleteGroup(groupName);
                }
                else
                {
                    rPhs.MyProc.DeletePhase(rPhs);
                }
                UpdateList();
            }
        }

        // Add lock to prevent re-entry during edit operations.
        private bool LockMenu()
        {
            // When this returns false, the ContextMenu_ handlers skip both their action and
            // ContextDone, so a handler never releases a lock it did not take.
            return m_rRecipe.MyForm1.LockMenu();
        }

        // Add unlock to release lock during edit operations.
        private void UnlockMenu()
        {
            m_rRecipe.MyForm1.UnlockMenu();
        }

        /// <summary>
        /// Disposes the attached context menu and releases the menu lock. Every ContextMenu_
        /// handler calls it after its action, and cut calls it after deleting.
        /// </summary>
        private void ContextDone()
        {
            if(this.ContextMenu != null)
            {
                this.ContextMenu.Dispose();
                this.ContextMenu = null;
            }
            UnlockMenu();
        }

        /// <summary>
        /// Resolves the selected row to its phase, or null when the display step matches no phase.
        /// </summary>
        private PhsBase FindSelPhase()
        {
            int row = FindSelectedRow();
            PhsBase rPhase = FindCurPhaseStep(dataGridView1.Rows[row].Cells[1].Value.ToString());
            return rPhase;
        }

        private void ContextMenu_Comment(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                PhsBase rPhase = FindSelPhase();
                if (rPhase != null)
                {
                    // Flipping the flag changes the Disabled column on the next UpdateList, and
                    // CellFormatting then shows the row in the italic comment style.
                    rPhase.DisablePhase = !rPhase.DisablePhase;
                    UpdateList();
                }
                ContextDone();
            }
        }

        private void ContextMenu_MaterialXfer(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_MATL_XFER);
                ContextDone();
            }
        }

        private void ContextMenu_ManualXfer(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_MANUAL);
                ContextDone();
            }
        }

        /// <summary>
        /// The numbers 1 to 11 passed by the operator hold handlers become the new phase's Reason
        /// in AddNewPhase. Each handler passes a different number.
        /// </summary>
        private void ContextMenu_OperHold_Timed(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD, 1);
                ContextDone();
            }
        }

        private void ContextMenu_OperHold_Ack(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD, 2);
                ContextDone();
            }
        }

        private void ContextMenu_OperHold_Entry(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD, 3);
                ContextDone();
            }
        }

        private void ContextMenu_OperHold_Selection(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD, 4);
                ContextDone();
            }
        }

        private void ContextMenu_OperHold_Login(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD, 5);
                ContextDone();
            }
        }

        private void ContextMenu_OperHold_Timed_Discrete(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD, 6);
                ContextDone();
            }
        }

        private void ContextMenu_OperHold_Ack_Discrete(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD, 7);
                ContextDone();
            }
        }

        private void ContextMenu_OperHold_Verify_Container(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD, 8);
                ContextDone();
            }
        }

        private void ContextMenu_OperHold_Verify_Matl(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD, 9);
                ContextDone();
            }
        }

        private void ContextMenu_OperHold_Disp_Delv_Timed(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD, 10);
                ContextDone();
            }
        }

        private void ContextMenu_OperHold_Disp_Delv_Ack(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_OPER_HOLD, 11);
                ContextDone();
            }
        }

        /// <summary>
        /// The numbers 1 to 4 passed by the auxiliary handlers become the new phase's PhaseType in
        /// AddNewPhase.
        /// </summary>
        private void ContextMenu_Auxiliary_Timed_W_Delay(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_AUX, 1);
                ContextDone();
            }
        }

        private void ContextMenu_Auxiliary_Timed_W_Thresh(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_AUX, 2);
                ContextDone();
            }
        }

        private void ContextMenu_Auxiliary_Pulsed_Btwn_Thresh(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_AUX, 3);
                ContextDone();
            }
        }

        private void ContextMenu_Auxiliary_Span_Phases(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_AUX, 4);
                ContextDone();
            }
        }

        private void ContextMenu_UnitProcedure(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_UNIT_PROC);
                ContextDone();
            }
        }

        private void ContextMenu_WeightCheck(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_WT_CHECK);
                ContextDone();
            }
        }

        private void ContextMenu_Condition(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_CONDITION);
                ContextDone();
            }
        }

        private void ContextMenu_Comm(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_COMM);
                ContextDone();
            }
        }

        private void ContextMenu_Goto(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_GOTO);
                ContextDone();
            }
        }

        private void ContextMenu_StartHorz(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                // Uses AddHorzBlock rather than AddNewPhase, because a block needs both a start
                // and an end marker.
                AddHorzBlock();
                ContextDone();
            }
        }

        private void ContextMenu_NOOP(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_NOOP);
                ContextDone();
            }
        }

        private void ContextMenu_Math(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                AddNewPhase(Form1.REC_TYPE.RT_PHS_MATH);
                ContextDone();
            }
        }

        /// <summary>
        /// Finds the position of the clicked custom entry in the custom phase configuration list
        /// and adds a custom phase with that index.
        /// </summary>
        private void ContextMenu_Custom(Object sender, EventArgs e)
        {
            if(LockMenu())
            {
                // Counts configurations until one's Name equals the clicked text. For
                // configurations named "A", "B" and "C", clicking "B" gives 1. If names repeat,
                // the first match is used.
                short idx = 0;
                foreach (CfgCustomPhs customCfg in m_rRecipe.MyForm1.CustomPhsCfg)
                {
                    if(((MenuItem)sender).Text == customCfg.Name)
                        break;
                    idx++;
                }
                // With no match the loop runs to the end and idx equals Count, so nothing is
                // added.
                if(idx < m_rRecipe.MyForm1.CustomPhsCfg.Count)
                {
                    AddNewPhase(Form1.REC_TYPE.RT_PHS_CUSTOM, idx);
                }
                ContextDone();
            }
        }
        private void ContextMenu_Edit(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                EditSelectedRec("");
                ContextDone();
            }
        }

        private void ContextMenu_Delete(Object sender, EventArgs e)
        {
            if (LockMenu())
            {
                DeleteConfirm();
                ContextDone();
            }
        }
        /// <summary>
        /// Returns true as soon as any on-screen header field or variable name differs from the
        /// recipe, or any phase reports Modified. With no recipe loaded it returns false.
        /// </summary>
        private bool IsModified()
        {
            if (m_rRecipe != null)
            {
                if (txtName.Text != m_rRecipe.Name)
                {
                    return true;
                }
                if (txtDescr.Text != m_rRecipe.Description)
                {
                    return true;
                }
                if (txtAuthor.Text != m_rRecipe.Author)
                {
                    return true;
                }
                // Targets are compared as numbers, so "10" and "10.0" count as equal. Text that
                // fails to parse counts as 0, so a blank box and a stored "0" also match.
                double value = 0;
                double origVal = 0;
                double.TryParse(txtTarget.Text, out value);
                double.TryParse(m_rRecipe.Target, out origVal);
                if (value != origVal)
                {
                    return true;
                }
                if (txtDlvFormula.Text != m_rRecipe.DeliveredWtCalc)
                {
                    return true;
                }
                // Compares the selected item text with the stored status. No selection compares as
                // null.
                if ((string)cbxStatus.SelectedItem != m_rRecipe.Status)
                {
                    return true;
                }
                // The rescale factors are compared as text against ToString of the stored values.
                // For example, a stored 10 gives "10", so typing "10.0" counts as a change.
                if (txtRescaleMin.Text != m_rRecipe.MinRescaleFactor.ToString())
                {
                    return true;
                }
                if (txtRescaleMax.Text != m_rRecipe.MaxRescaleFactor.ToString())
                {
                    return true;
                }
                string sCampaign;
                if(cbxCampaign.SelectedIndex == 0)
                {
                    sCampaign = FrmRecipe.CAMPAIGN_VERT;
                }
                else
                {
                    sCampaign = FrmRecipe.CAMPAIGN_HORZ;
                }
                if(sCampaign != m_rRecipe.Campaign)
                {
                    return true;
                }

                if (txtName1.Text != m_rRecipe.VarName(1))
                {
                    return true;
                }
                if (txtName2.Text != m_rRecipe.VarName(2))
                {
                    return true;
                }
                if (txtName3.Text != m_rRecipe.VarName(3))
                {
                    return true;
                }
                if (txtName4.Text != m_rRecipe.VarName(4))
                {
                    return true;
                }
                if (txtName5.Text != m_rRecipe.VarName(5))
                {
                    return true;
                }
                if (txtName6.Text != m_rRecipe.VarName(6))
                {
                    return true;
                }
                if (txtName7.Text != m_rRecipe.VarName(7))
                {
                    return true;
                }
                if (txtName8.Text != m_rRecipe.VarName(8))
                {
                    return true;
                }
                if (txtName9.Text != m_rRecipe.VarName(9))
                {
                    return true;
                }
                if (txtName10.Text != m_rRecipe.VarName(10))
                {
                    return true;
                }
                if (txtName11.Text != m_rRecipe.VarName(11))
                {
                    return true;
                }
                if (txtName12.Text != m_rRecipe.VarName(12))
                {
                    return true;
                }
                if (txtName13.Text != m_rRecipe.VarName(13))
                {
                    return true;
                }
                if (txtName14.Text != m_rRecipe.VarName(14))
                {
                    return true;
                }
                if (txtName15.Text != m_rRecipe.VarName(15))
                {
                    return true;
                }
                if (txtName16.Text != m_rRecipe.VarName(16))
                {
                    return true;
                }
                if (txtName17.Text != m_rRecipe.VarName(17))
                {
                    return true;
                }
                if (txtName18.Text != m_rRecipe.VarName(18))
                {
                    return true;
                }
                if (txtName19.Text != m_rRecipe.VarName(19))
                {
                    return true;
                }
                if (txtName20.Text != m_rRecipe.VarName(20))
                {
                    return true;
                }
                if (txtName21.Text != m_rRecipe.VarName(21))
                {
                    return true;
                }
                if (txtName22.Text != m_rRecipe.VarName(22))
                {
                    return true;
                }
                if (txtName23.Text != m_rRecipe.VarName(23))
                {
                    return true;
                }
                if (txtName24.Text != m_rRecipe.VarName(24))
                {
                    return true;
                }
                if (txtName25.Text != m_rRecipe.VarName(25))
                {
                    return true;
                }
                if (txtName26.Text != m_rRecipe.VarName(26))
                {
                    return true;
                }
                if (txtName27.Text != m_rRecipe.VarName(27))
                {
                    return true;
                }
                if (txtName28.Text != m_rRecipe.VarName(28))
                {
                    return true;
                }
                if (txtName29.Text != m_rRecipe.VarName(29))
                {
                    return true;
                }
                if (txtName30.Text != m_rRecipe.VarName(30))
                {
                    return true;
                }

                // Phase edits count too, so a header that is unchanged still triggers the save
                // prompt after a phase was changed.
                foreach (PhsBase phs in m_rRecipe.PhaseArray)
                {
                    if (phs.Modified)
                    {
                        return true;
                    }
                }

            }
            return false;
        }

        // Saves the recipe header and variable names.  The recipe stays open after a save.
        private int SaveRecord()
        {
            // The return value is the result of m_rRecipe.Save(). 0 also means nothing was saved,
            // either because editing is not allowed or because validation failed. Callers clear
            // IsNew only on a non-zero result.
            int fKill = 0;

            if (!m_rRecipe.MainForm.CanEditRecipe)
            {
                return fKill;
            }

            // Validation stops at the first failure, in this order: empty description, empty name,
            // duplicate name. Focus goes to the offending box.
            if ("" == txtDescr.Text)
            {
                MessageBox.Show(Language.GetString(4218), Language.GetString(728));	// "Recipe description must not be empty."
                txtDescr.Focus();
                return 0;
            }
            if ("" == txtName.Text)
            {
                MessageBox.Show(lblName.Text + " " + Language.GetString(4220), Language.GetString(728));
                txtName.Focus();
                return 0;
            }
            // Another recipe on the same terminal with this name blocks the save. Finding this
            // same recipe does not, so re-saving under the existing name works.
            Recipe rRcp = m_rRecipe.MyTerminal.FindMR(txtName.Text);
            if (rRcp != null && rRcp != m_rRecipe)
            {
                MessageBox.Show(Language.GetString(1458) + ": " + txtName.Text, Language.GetString(728));	// "Duplicate Recipe Name"
                txtName.Focus();
                return 0;
            }
            if (m_rRecipe != null)
            {
                FrmWorking frmWork = new FrmWorking();
                frmWork.Function = Language.GetString(1862);  // "Please wait while your data is processed.";
                frmWork.Show();
                System.Windows.Forms.Application.DoEvents();

                m_rRecipe.Name = txtName.Text;
                m_rRecipe.Description = txtDescr.Text;
                m_rRecipe.Author = txtAuthor.Text;
                m_rRecipe.Target = txtTarget.Text;
                m_rRecipe.DeliveredWtCalc = txtDlvFormula.Text;
                m_rRecipe.Status = (string)cbxStatus.SelectedItem;
                // Text that does not parse stores a factor of 0 instead of aborting the save.
                try
                {
                    m_rRecipe.MinRescaleFactor = double.Parse (txtRescaleMin.Text);
                }
                catch
                {
                    m_rRecipe.MinRescaleFactor = 0;
                }
                try
                {
                    m_rRecipe.MaxRescaleFactor = double.Parse(txtRescaleMax.Text);
                }
                catch
                {
                    m_rRecipe.MaxRescaleFactor = 0;
                }
                if(cbxCampaign.SelectedIndex == 0)
                {
                    m_rRecipe.Campaign = FrmRecipe.CAMPAIGN_VERT;
                }
                else
                {
                    m_rRecipe.Campaign = FrmRecipe.CAMPAIGN_HORZ;
                }

                m_rRecipe.VarName(1, txtName1.Text);
                m_rRecipe.VarName(2, txtName2.Text);
                m_rRecipe.VarName(3, txtName3.Text);
                m_rRecipe.VarName(4, txtName4.Text);
                m_rRecipe.VarName(5, txtName5.Text);
                m_rRecipe.VarName(6, txtName6.Text);
                m_rRecipe.VarName(7, txtName7.Text);
                m_rRecipe.VarName(8, txtName8.Text);
                m_rRecipe.VarName(9, txtName9.Text);
                m_rRecipe.VarName(10, txtName10.Text);
                m_rRecipe.VarName(11, txtName11.Text);
                m_rRecipe.VarName(12, txtName12.Text);
                m_rRecipe.VarName(13, txtName13.Text);
                m_rRecipe.VarName(14, txtName14.Text);
                m_rRecipe.VarName(15, txtName15.Text);
                m_rRecipe.VarName(16, txtName16.Text);
                m_rRecipe.VarName(17, txtName17.Text);
                m_rRecipe.VarName(18, txtName18.Text);
                m_rRecipe.VarName(19, txtName19.Text);
                m_rRecipe.VarName(20, txtName20.Text);
                m_rRecipe.VarName(21, txtName21.Text);
                m_rRecipe.VarName(22, txtName22.Text);
                m_rRecipe.VarName(23, txtName23.Text);
                m_rRecipe.VarName(24, txtName24.Text);
                m_rRecipe.VarName(25, txtName25.Text);
                m_rRecipe.VarName(26, txtName26.Text);
                m_rRecipe.VarName(27, txtName27.Text);
                m_rRecipe.VarName(28, txtName28.Text);
                m_rRecipe.VarName(29, txtName29.Text);
                m_rRecipe.VarName(30, txtName30.Text);
                // Saves after every field and variable name has been copied in, then refreshes
                // both the variable boxes and the grid from the saved recipe.
                fKill = m_rRecipe.Save();
                UpdateVarList();  // SRS 3.3.8.4.12 for old screen update
                UpdateList();
                frmWork.Close();
            }
            return fKill;
        }

        private void btnOkay_Click(object sender, EventArgs e)
        {            
            // Only a successful save clears the recipe's new flag. A failed validation leaves it
            // set.
            if (SaveRecord() != 0)
            {
                if (m_rRecipe != null)
                {
                    m_rRecipe.IsNew = false;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloading overwrites the header and variable boxes with the recipe's stored values,
            // discarding anything typed since the last save.
            if (m_rRecipe != null)
            {
                LoadRecord(m_rRecipe);
            }
        }

        // 3.4.2 This code now interferes with saving because since the click of save causes
        // leave (don't recall why we did that) then the save button code no longer works properly.
        private void FrmRecipe_Leave(object sender, EventArgs e)
        {
            // Also wired to the tab control's SelectedIndexChanged, so switching tabs runs the
            // same check. Nothing happens without edit rights or while the main form reports
            // ShowingObject.
            if(m_rRecipe != null && m_rRecipe.MainForm.CanEditRecipe && !m_rRecipe.MyForm1.ShowingObject) 
            {
                if (IsModified())
                {
                    DialogResult result;
                    // "Yes" saves through SaveRecord with its validation. "No" reloads the recipe,
                    // discarding the header changes.
                    result = MessageBox.Show(Language.GetString(4219), Language.GetString(2442), MessageBoxButtons.YesNo);
                    if(result == DialogResult.Yes)
                    {
                        if (SaveRecord() != 0)
                        {
                            m_rRecipe.IsNew = false;
                        }
                    }
                    else
                    {
                        LoadRecord(m_rRecipe);
                    }
                }
                else if(m_rRecipe.PhsModified)
                {
                    // When only phases changed and the header matches, the recipe is saved without
                    // asking.
                    m_rRecipe.Save(true);
                }
            }
        }

        /// <summary>
        /// Opens the delivered-weight formula editor. The result is written straight into the
        /// recipe, not through SaveRecord, and the target box is then recomputed from the new
        /// formula.
        /// </summary>
        private void btnWtCalc_Click(object sender, EventArgs e)
        {
            FrmDelvWtCalcEdit frm = new FrmDelvWtCalcEdit();
            frm.LoadList(m_rRecipe.MyTerminal);
            frm.Formula = m_rRecipe.DeliveredWtCalc;
            frm.ShowDialog();
            m_rRecipe.DeliveredWtCalc = frm.Formula;
            txtDlvFormula.Text = m_rRecipe.DeliveredWtCalc;
            txtTarget.Text = m_rRecipe.CalcTgtOnDelvWtCalc();
            frm.Dispose();
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking Return as handled stops the grid's own Return handling. The flag ties the
            // following key-up to a key-down that happened in the grid.
            if(e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                m_fEnterTrig = true;
            }
        }

        /// <summary>
        /// Keyboard commands for the grid. Delete asks to delete, Ctrl+X/C/V cut, copy and paste,
        /// Left and Right collapse and expand the selected unit procedure, Escape moves focus to
        /// the tab strip, and Return opens the editor.
        /// </summary>
        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && !e.Alt && !e.Control)
            {
                DeleteConfirm();
            }
            else if (e.Control && m_rRecipe.MyForm1.CanEditRecipe)
            {
                if (e.KeyCode == Keys.X)
                {
                    CopyPhase(true);
                }
                else if (e.KeyCode == Keys.C)
                {
                    CopyPhase(false);
                }
                else if (e.KeyCode == Keys.V)
                {
                    MenuItem_Paste_Click(sender, e);
                }

            }
            else if(e.KeyCode == Keys.Left)
            {
                int idx = FindSelectedRow();
                ExpandProc(idx, false);
            }
            else if(e.KeyCode == Keys.Right)
            {
                int idx = FindSelectedRow();
                ExpandProc(idx, true);
            }
            else if(e.KeyCode == Keys.Escape)
            {
                tabControl1.Focus();
            }
            else if(e.KeyCode == Keys.Return && m_fEnterTrig)
            {
                m_fEnterTrig = false;
                EditSelectedRec("");
            }
        }

        /// <summary>
        /// On a right click, selects the row under the pointer and attaches the prepared menu. A
        /// click below the last row clears the current row's selection, and no menu is attached.
        /// </summary>
        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                bool canShow = false;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    System.Drawing.Rectangle r = dataGridView1.GetRowDisplayRectangle(i, true);
                    // Only the vertical position is tested, with strict comparisons, so a click
                    // exactly on a row's top or bottom edge hits no row.
                    if (e.Y > r.Y && e.Y < r.Y + r.Height)
                    {
                        // Setting Selected can raise SelectionChanged, which rebuilds
                        // myContextMenu before it is attached below.
                        dataGridView1.Rows[i].Selected = true;
                        canShow = true;
                    }
                }
                if (canShow)
                {
                    this.ContextMenu = myContextMenu;
                }
                if(!canShow)
                {
                    dataGridView1.CurrentRow.Selected = false;
                }
            }
        }

        private void FrmRecipe_MouseDown(object sender, MouseEventArgs e)
        {
            // Any click on the form or the tab strip drops the context menu and releases the menu
            // lock.
            ContextDone();
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 keeps its gray expander style. Every other cell takes the comment style
            // when the hidden Disabled column of its row is true, and the default style otherwise.
            if(e.ColumnIndex != 0)
            {
                if((bool)dataGridView1.Rows[e.RowIndex].Cells[5].Value)
                {
                    e.CellStyle = m_rCommentStyle;
                }
                else
                {
                    e.CellStyle = dataGridView1.DefaultCellStyle;
                }
            }
        }

        private void dataGridView1_Paint(object sender, PaintEventArgs e)
        {
            // The selection color follows focus, so an unfocused grid shows a dark gray highlight
            // instead of the system highlight.
            if (dataGridView1.Focused)
            {
                dataGridView1.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            }
            else
            {
                dataGridView1.DefaultCellStyle.SelectionBackColor = Color.DarkGray;
            }
        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
        }

        private void tabControl1_KeyUp(object sender, KeyEventArgs e)
        {
            // Return on the Phases tab moves focus into the grid, which is how Escape's move to
            // the tab strip is undone from the keyboard.
            if(e.KeyCode == Keys.Return && tabControl1.SelectedIndex == 0)
            {
                dataGridView1.Focus();
            }
        }
    }
}
