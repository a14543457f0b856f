using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Dialog that lists the terminal's material paths for a phase to pick one. A manual phase
    /// lists only the manual materials, a material transfer phase only the others.
    /// </summary>
    public partial class FrmMaterialSel : Form
    {
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        private bool m_fManual = false;
        private string m_sSelectedID = "";
        private DataTable m_rDataTable = new DataTable("dtMatls");

        public FrmMaterialSel()
        {
            InitializeComponent();
        }

        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(3385);                   // Material Path
                btnOK.Text = Language.GetString(2572);                  // OK
                btnCancel.Text = Language.GetString(3777);              // Cancel
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Chooses which materials LoadList lists: true for manual ones only, false for the rest.
        /// </summary>
        public void IsManual(bool fManual)
        {
            m_fManual = fManual;
        }

        /// <summary>
        /// Fills the grid with the terminal's material paths of the kind set by IsManual, by ID.
        /// </summary>
        public void LoadList(Terminal rTerm)
        {
            LoadText();
            m_rDataTable.Columns.Clear();
            m_rDataTable.Rows.Clear();
            m_rDataTable.Columns.Add("ID", typeof(string));
            m_rDataTable.Columns.Add("Desc", typeof(string));
            m_rDataTable.Columns.Add("Units", typeof(string));
            ArrayList aMatls = rTerm.MaterialsList;
            foreach (MaterialPath rMP in aMatls)
            {
                if (rMP.IsManualMaterial() == m_fManual)
                {
                    m_rDataTable.Rows.Add(rMP.ID, rMP.Description, rMP.Units);
                }
            }
            m_rDataTable.DefaultView.Sort = "ID ASC";
            dataGridView1.DataSource = m_rDataTable.DefaultView;
            dataGridView1.Columns[0].HeaderText = Language.GetString(780);     // ID
            dataGridView1.Columns[1].HeaderText = Language.GetString(499);     // Description
            dataGridView1.Columns[2].HeaderText = Language.GetString(1165);    // Units
            SelectRow(m_sSelectedID);
        }

        /// <summary>
        /// The ID of the chosen material path. Set before showing to mark the current one; after
        /// the dialog closes it is "" unless OK (or a double click) chose a row.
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

        private void FrmMaterialSel_Shown(object sender, EventArgs e)
        {
            SelectRow(m_sSelectedID);
        }

        private void FrmMaterialSel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Anything but a choice leaves no selection, so the caller keeps its own value.
            if (DialogResult != DialogResult.OK)
                m_sSelectedID = "";
        }
    }
}
