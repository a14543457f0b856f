/*
 * Lists the control-recipe records from the main form's history table in a grid so the user can
 * pick a batch ID. Each LoadList call rebuilds the table. It filters rows by record type, and also
 * by project and terminal when a terminal is given, then sorts them newest start first. OK or a
 * double click goes through ChooseCurrent, which stores the first cell and closes with OK. Closing
 * any other way clears the choice in FormClosed. The grid stays empty until LoadList has run.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Dialog that lists the batches (control recipe records) of the batch history, newest
    /// first, for a report's BatchID prompt. With a terminal only its batches are listed.
    /// </summary>
    public partial class FrmBatchSel : Form
    {
        /// <summary>
        /// Starts as UNKNOWN so the first LoadText call applies the strings unless the current
        /// language is also UNKNOWN; later calls skip the work until the language changes.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        private string m_sSelectedID = "";
        private DataTable m_rDataTable = new DataTable("dtBatches");

        public FrmBatchSel()
        {
            InitializeComponent();
        }

        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(4196);                   // History
                btnOK.Text = Language.GetString(2572);                  // OK
                btnCancel.Text = Language.GetString(3777);              // Cancel
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Fills the grid from the history table; a null terminal lists the batches of every
        /// terminal.
        /// </summary>
        public void LoadList(Terminal rTerm)
        {
            LoadText();
            // Clearing first lets LoadList be called again; adding a column name that already
            // exists would throw.
            m_rDataTable.Columns.Clear();
            m_rDataTable.Rows.Clear();
            m_rDataTable.Columns.Add("BatchID", typeof(string));
            m_rDataTable.Columns.Add("MRecipe", typeof(string));
            m_rDataTable.Columns.Add("Terminal", typeof(string));
            m_rDataTable.Columns.Add("Start", typeof(DateTime));
            m_rDataTable.Columns.Add("End", typeof(DateTime));

            Form1 rForm = null;
            if (rTerm != null)
            {
                rForm = rTerm.MyForm1;
            }
            else
            {
                // With no terminal, the first open Form1 found supplies the history table.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is Form1)
                    {
                        rForm = (Form1)f;
                        break;
                    }
                }
            }
            if (rForm != null && rForm.HisTable != null)
            {
                string sFilter = "RecType = '" + Form1.RecTypeString(Form1.REC_TYPE.RT_CONTROL_RECIPE) + "'";
                if (rTerm != null)
                {
                    // Single quotes are doubled so the filter literal stays valid; a terminal
                    // named Tank's becomes 'Tank''s'.
                    sFilter += " AND ProjName = '" + rTerm.ProjectName.Replace("'", "''") +
                        "' AND TerminalName = '" + rTerm.TerminalName.Replace("'", "''") + "'";
                }
                foreach (DataRow row in rForm.HisTable.Select(sFilter, "StartDateTime DESC"))
                {
                    // Text fields are trimmed, and the two date values are copied unchanged into
                    // the DateTime columns.
                    m_rDataTable.Rows.Add(Convert.ToString(row["Name"]).Trim(),
                        Convert.ToString(row["MasterRcpName"]).Trim(),
                        Convert.ToString(row["TerminalName"]).Trim(),
                        row["StartDateTime"], row["EndDateTime"]);
                }
            }
            dataGridView1.DataSource = m_rDataTable;
            // These indexes follow the order of the Columns.Add calls above, so reordering those
            // calls mislabels the headers.
            dataGridView1.Columns[0].HeaderText = Language.GetString(780);     // ID
            dataGridView1.Columns[1].HeaderText = Language.GetString(3318);    // Master Recipe Name
            dataGridView1.Columns[2].HeaderText = Language.GetString(997);     // Terminal
            dataGridView1.Columns[3].HeaderText = Language.GetString(14001);   // Start
            dataGridView1.Columns[4].HeaderText = Language.GetString(14002);   // End
        }

        /// <summary>
        /// The chosen batch ID; "" unless OK (or a double click) chose a row.
        /// </summary>
        public string SelectedID
        {
            get { return m_sSelectedID; }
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
            // A double click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
                ChooseCurrent();
        }

        private void FrmBatchSel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cancel, Escape and the close box leave DialogResult not OK, so SelectedID reads "".
            if (DialogResult != DialogResult.OK)
                m_sSelectedID = "";
        }
    }
}
