/*
 * Builds a table of the recipe's material transfer and manual steps, walking into unit procedures
 * recursively, and binds it to the grid. OK or a double click on a row copies that row's material
 * and target into the fields and closes the dialog with OK. Any other close clears both fields
 * when the form closes, so callers read SelectedID and Target only after the dialog has closed.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Dialog that lists the material steps (material transfer and manual phases, also inside
    /// unit procedures) of a recipe, for an order to rescale on one material's target.
    /// </summary>
    public partial class FrmMaterialPhsSel : Form
    {
        /// <summary>
        /// Starts at UNKNOWN so the first LoadText call sets the texts; later calls do nothing
        /// unless the language has changed.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        private string m_sSelectedID = "";
        private double m_dTarget = 0.0;
        private DataTable m_rDataTable = new DataTable("dtMatlPhs");

        public FrmMaterialPhsSel()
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
        /// Fills the grid with the recipe's material steps in step order.
        /// </summary>
        public void LoadList(Recipe rRecipe)
        {
            LoadText();
            // Columns are cleared as well as rows, so a second LoadList on the same dialog does
            // not add duplicate column names.
            m_rDataTable.Columns.Clear();
            m_rDataTable.Rows.Clear();
            m_rDataTable.Columns.Add("Step", typeof(string));
            m_rDataTable.Columns.Add("Matl", typeof(string));
            m_rDataTable.Columns.Add("Desc", typeof(string));
            m_rDataTable.Columns.Add("Target", typeof(double));
            // Rows are added before binding; the header indexes below rely on the order of the
            // four Columns.Add calls.
            AddPhases(rRecipe.PhaseList);
            dataGridView1.DataSource = m_rDataTable;
            dataGridView1.Columns[0].HeaderText = Language.GetString(1080);    // Step
            dataGridView1.Columns[1].HeaderText = Language.GetString(3385);    // Material Path
            dataGridView1.Columns[2].HeaderText = Language.GetString(499);     // Description
            dataGridView1.Columns[3].HeaderText = Language.GetString(523);     // Target
        }

        private void AddPhases(ArrayList aPhases)
        {
            // Phase types other than the three checked here add no row.
            foreach (PhsBase rPhs in aPhases)
            {
                if (rPhs is PhsMatlXfer)
                {
                    PhsMatlXfer p = (PhsMatlXfer)rPhs;
                    m_rDataTable.Rows.Add(p.StepText(), p.MPName, p.Description, p.TargWtVal);
                }
                else if (rPhs is PhsManual)
                {
                    PhsManual p = (PhsManual)rPhs;
                    m_rDataTable.Rows.Add(p.StepText(), p.MPName, p.Description, p.TargWtVal);
                }
                else if (rPhs is PhsUnitProc)
                {
                    // A unit procedure gets no row itself; its material steps are listed in place,
                    // among the outer steps.
                    AddPhases(((PhsUnitProc)rPhs).PhaseList);
                }
            }
        }

        /// <summary>
        /// The material of the chosen step; "" unless OK (or a double click) chose a row.
        /// </summary>
        public string SelectedID
        {
            get { return m_sSelectedID; }
        }

        /// <summary>
        /// The target weight of the chosen step.
        /// </summary>
        public double Target
        {
            get { return m_dTarget; }
        }

        private void ChooseCurrent()
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Cells[1] is the Matl column; Cells[3] holds a double because the Target column
                // is typed double, so the cast unboxes it.
                m_sSelectedID = dataGridView1.CurrentRow.Cells[1].Value.ToString();
                m_dTarget = (double)dataGridView1.CurrentRow.Cells[3].Value;
                // FormClosed keeps the choice only when DialogResult is OK.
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
            // A row index of -1 means the header was double-clicked, which chooses nothing.
            if (e.RowIndex >= 0)
                ChooseCurrent();
        }

        private void FrmMaterialPhsSel_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                m_sSelectedID = "";
                m_dTarget = 0.0;
            }
        }
    }
}
