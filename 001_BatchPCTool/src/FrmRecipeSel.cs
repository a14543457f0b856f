using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Dialog that lists the terminal's master recipes for an order to pick one.
    /// </summary>
    public partial class FrmRecipeSel : Form
    {
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        private string m_sSelectedID = "";
        private DataTable m_rDataTable = new DataTable("dtRecipes");

        public FrmRecipeSel()
        {
            InitializeComponent();
        }

        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(3318);                   // Master Recipe Name
                btnOK.Text = Language.GetString(2572);                  // OK
                btnCancel.Text = Language.GetString(3777);              // Cancel
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Fills the grid with the terminal's recipes, by name.
        /// </summary>
        public void LoadList(Terminal rTerm)
        {
            LoadText();
            m_rDataTable.Columns.Clear();
            m_rDataTable.Rows.Clear();
            m_rDataTable.Columns.Add("Name", typeof(string));
            m_rDataTable.Columns.Add("Desc", typeof(string));
            m_rDataTable.Columns.Add("Target", typeof(string));
            m_rDataTable.Columns.Add("Status", typeof(string));
            ArrayList aRecipes = rTerm.RecipesList;
            foreach (Recipe rRcp in aRecipes)
            {
                m_rDataTable.Rows.Add(rRcp.Name, rRcp.Description, rRcp.Target + " " + rRcp.Units, rRcp.Status);
            }
            m_rDataTable.DefaultView.Sort = "Name ASC";
            dataGridView1.DataSource = m_rDataTable.DefaultView;
            dataGridView1.Columns[0].HeaderText = Language.GetString(780);     // Name
            dataGridView1.Columns[1].HeaderText = Language.GetString(499);     // Description
            dataGridView1.Columns[2].HeaderText = Language.GetString(523);     // Target
            dataGridView1.Columns[3].HeaderText = Language.GetString(827);     // Status
            SelectRow(m_sSelectedID);
        }

        /// <summary>
        /// The name of the chosen recipe. Set before showing to mark the current one; after the
        /// dialog closes it is "" unless OK (or a double click) chose a row.
        /// </summary>
        public string SelectedID
        {
            get { return m_sSelectedID; }
            set
            {
                m_sSelectedID = value;
                SelectRow(value);
            }
        }

        private void SelectRow(string sID)
        {
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (sID == r.Cells[0].Value.ToString())
                {
                    dataGridView1.CurrentCell = r.Cells[0];
                    return;
                }
            }
        }

        private void ChooseCurrent()
        {
            if (dataGridView1.CurrentRow != null)
            {
                m_sSelectedID = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ChooseCurrent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                ChooseCurrent();
        }

        private void FrmRecipeSel_Shown(object sender, EventArgs e)
        {
            SelectRow(m_sSelectedID);
        }

        private void FrmRecipeSel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Anything but a choice leaves no selection, so the caller keeps its own value.
            if (DialogResult != DialogResult.OK)
                m_sSelectedID = "";
        }
    }
}
