using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Grid form that lists the recipes of a terminal on two tabs: the master recipes (tab 0) and
    /// the temporary recipes that batch conversion creates for orders (tab 1). Form1 reads CurTab
    /// to decide which menu items apply.
    /// </summary>
    public partial class FrmRecipeList : System.Windows.Forms.Form
    {
        /// <summary>
        /// UNKNOWN never equals a real language, so the first LoadText always loads the strings.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

        private Terminal m_rTerm;						// Reference to the terminal
        private DataSet m_rDataSet = new DataSet();		// This form just fills these lists in memory.

        // Column Text variables
        private string m_sColHdr1 = "Name";
        private string m_sColHdr2 = "Description";
        private string m_sColHdr3 = "Author";
        private string m_sColHdr4 = "Status";
        private string m_sColHdr5 = "Target";
        private string m_sColHdr6 = "Master Recipe";

        public FrmRecipeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 while the master recipes are shown, 1 for the temporary recipes.
        /// </summary>
        public int CurTab
        {
            get { return tabControl1.SelectedIndex; }
        }

        private void FrmRecipeList_Resize(object sender, System.EventArgs e)
        {
            // Keeps the title label centred horizontally whenever the form is resized.
            lblRecipes.Left = (this.Width - lblRecipes.Width) / 2;
        }

        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(4026);				// Recipes
                lblRecipes.Text = this.Text;
                tbMaster.Text = this.Text;
                tbTemp.Text = Language.GetString(13346);			// Temporary Recipes
                m_sColHdr1 = Language.GetString(780);				// Name
                m_sColHdr2 = Language.GetString(499);				// Description
                m_sColHdr3 = Language.GetString(4014);				// Author
                m_sColHdr4 = Language.GetString(827);				// Status
                m_sColHdr5 = Language.GetString(523);				// Target
                m_sColHdr6 = Language.GetString(3318);				// Master Recipe Name

                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Builds the in-memory tables for the terminal's recipes and fills both grids.
        /// </summary>
        public void LoadList(Terminal rTerm)
        {
            LoadText();

            m_rTerm = rTerm;

            m_rDataSet.Tables.Clear();
            DataTable rTable = m_rDataSet.Tables.Add("dtRecipes");
            rTable.Columns.Add("Name", System.Type.GetType("System.String"));
            rTable.Columns.Add("Desc", System.Type.GetType("System.String"));
            rTable.Columns.Add("Author", System.Type.GetType("System.String"));
            rTable.Columns.Add("Status", System.Type.GetType("System.String"));
            rTable.Columns.Add("Target", System.Type.GetType("System.String"));
            rTable.Columns.Add("Orig", System.Type.GetType("System.String"));
            rTable.Columns.Add("Temp", System.Type.GetType("System.Boolean"));

            UpdateList();
        }

        /// <summary>
        /// Refills both grids from the terminal's recipes.
        /// </summary>
        public void UpdateList()
        {
            ArrayList rRecipes = m_rTerm.RecipesList;
            DataTable rTable = m_rDataSet.Tables["dtRecipes"];
            rTable.Clear();

            foreach (Recipe rRcp in rRecipes)
            {
                // A recipe that throws while its row is being filled is left out of the grid.
                try
                {
                    DataRow rRow = rTable.NewRow();
                    rRow["Name"] = rRcp.Name;
                    rRow["Desc"] = rRcp.Description;
                    rRow["Author"] = rRcp.Author;
                    rRow["Status"] = rRcp.Status;
                    rRow["Target"] = rRcp.Target + " " + rRcp.Units;
                    rRow["Orig"] = rRcp.OrigMasterRecipe;
                    rRow["Temp"] = rRcp.TempRecipe;
                    rTable.Rows.Add(rRow);
                }
                catch
                {
                    // Skip a recipe that cannot be added and continue
                }
            }

            DataView rView = new DataView(rTable);
            rView.Sort = "Name ASC";
            rView.RowFilter = "Temp = false";
            string[] asMaster = { "Name", "Desc", "Author", "Status", "Target" };
            dgvMaster.DataSource = rView.ToTable(false, asMaster);
            dgvMaster.Columns[0].HeaderText = m_sColHdr1;
            dgvMaster.Columns[1].HeaderText = m_sColHdr2;
            dgvMaster.Columns[2].HeaderText = m_sColHdr3;
            dgvMaster.Columns[3].HeaderText = m_sColHdr4;
            dgvMaster.Columns[4].HeaderText = m_sColHdr5;

            rView.RowFilter = "Temp = true";
            string[] asTemp = { "Name", "Desc", "Orig", "Target" };
            dgvTemp.DataSource = rView.ToTable(false, asTemp);
            dgvTemp.Columns[0].HeaderText = m_sColHdr1;
            dgvTemp.Columns[1].HeaderText = m_sColHdr2;
            dgvTemp.Columns[2].HeaderText = m_sColHdr6;
            dgvTemp.Columns[3].HeaderText = m_sColHdr5;
        }

        private DataGridView CurGrid()
        {
            return (CurTab == 0) ? dgvMaster : dgvTemp;
        }

        /// <summary>
        /// The recipe on the current line of the shown grid, or null.
        /// </summary>
        private Recipe SelectedRecipe()
        {
            DataGridView rGrid = CurGrid();
            if (rGrid.CurrentRow != null)
            {
                return m_rTerm.FindMR(rGrid.CurrentRow.Cells[0].Value.ToString());
            }
            return null;
        }

        /// <summary>
        /// Selects the tree node of the recipe on the current line, which opens its editor.
        /// </summary>
        private void EditSelectedRec()
        {
            Recipe rRcp = SelectedRecipe();
            if (rRcp != null)
            {
                Form1 rMainFrm = (Form1)(this.MdiParent);
                rMainFrm.m_ProjTree.SelectedNode = rRcp.Node;		// This will cause the forms to open correctly
            }
        }

        /// <summary>
        /// Deletes the recipe on the current line, with its phases.
        /// </summary>
        public void DeleteSelectedRec()
        {
            Recipe rRcp = SelectedRecipe();
            if (rRcp != null)
            {
                m_rTerm.DeleteRecipe(rRcp);
                UpdateList();
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the selected recipe.
        /// </summary>
        public void DeleteConfirm()
        {
            // Without edit rights, Delete does nothing and shows no message.
            if (m_rTerm != null && m_rTerm.MyForm1.CanEditRecipe)
            if (CurGrid().CurrentRow != null)
            {
                FrmSure rFrm = new FrmSure();
                string sName = CurGrid().CurrentRow.Cells[0].Value.ToString();

                rFrm.UserText = Language.GetString(722) + " - " + sName;		// Delete + sName

                // Terminal.DeleteRecipe shows its own progress form.
                if (rFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.DeleteSelectedRec();
                }
            }
        }

        private void FrmRecipeList_Activated(object sender, EventArgs e)
        {
            // The Edit menu depends on which tab is shown.
            Form1 rMainFrm = this.MdiParent as Form1;
            if (rMainFrm != null)
            {
                rMainFrm.UpdRcpListMenuItems();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FrmRecipeList_Activated(sender, e);
        }

        #region RAW Input Callbacks and methods
        private void dataGridView_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.EditSelectedRec();
        }

        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.EditSelectedRec();
        }

        private void dataGridView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && !e.Alt && !e.Control)
            {
                DeleteConfirm();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                EditSelectedRec();
            }
        }

        private void dataGridView_Paint(object sender, PaintEventArgs e)
        {
            // Selected rows show the system highlight while the grid has focus and dark grey
            // otherwise.
            DataGridView rGrid = (DataGridView)sender;
            if (rGrid.Focused)
            {
                rGrid.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            }
            else
            {
                rGrid.DefaultCellStyle.SelectionBackColor = Color.DarkGray;
            }
        }

        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;			// Must do this or it will trigger over on comp settings window
            }
        }
        #endregion RAW Input Callbacks and methods
    }
}
