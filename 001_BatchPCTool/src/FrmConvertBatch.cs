using System;
using System.Collections;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Dialog for converting an order's batch: it edits the material and target of each material
    /// step of the temporary recipe that FrmOrderSetup copied from the master recipe. OK saves the
    /// copy and marks it converted; Cancel (or closing) leaves OpCancelled set and the caller
    /// deletes the copy.
    /// </summary>
    public partial class FrmConvertBatch : Form
    {
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        private Recipe m_rRecipe;
        private bool m_fCancelled = true;

        public FrmConvertBatch()
        {
            InitializeComponent();
        }

        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(4575);                   // Convert
                colStep.HeaderText = Language.GetString(1080);          // Step
                colDesc.HeaderText = Language.GetString(499);           // Description
                colMatl.HeaderText = Language.GetString(3385);          // Material Path
                colTarget.HeaderText = Language.GetString(523);         // Target
                btnOK.Text = Language.GetString(2572);                  // OK
                btnCancel.Text = Language.GetString(3777);              // Cancel
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// The temporary recipe to convert.
        /// </summary>
        public void SetTargRecipe(Recipe rRecipe)
        {
            m_rRecipe = rRecipe;
        }

        /// <summary>
        /// Lists the recipe's material steps; each step may take any of the terminal's materials of
        /// its own kind (manual materials for a manual step, the others for a transfer step).
        /// </summary>
        public void LoadList(Terminal rTerm)
        {
            LoadText();
            lblRecipe.Text = m_rRecipe.OrigMasterRecipe + " -> " + m_rRecipe.Name;
            dataGridView1.Rows.Clear();
            AddPhases(m_rRecipe.PhaseList, rTerm.MaterialsList);
        }

        private void AddPhases(ArrayList aPhases, ArrayList aMatls)
        {
            foreach (PhsBase rPhs in aPhases)
            {
                string sMatl;
                string sTarget;
                bool fManual;
                if (rPhs is PhsMatlXfer)
                {
                    sMatl = ((PhsMatlXfer)rPhs).MPName;
                    sTarget = ((PhsMatlXfer)rPhs).TargetWeight;
                    fManual = false;
                }
                else if (rPhs is PhsManual)
                {
                    sMatl = ((PhsManual)rPhs).MPName;
                    sTarget = ((PhsManual)rPhs).TargetWeight;
                    fManual = true;
                }
                else
                {
                    if (rPhs is PhsUnitProc)
                        AddPhases(((PhsUnitProc)rPhs).PhaseList, aMatls);
                    continue;
                }
                int nRow = dataGridView1.Rows.Add();
                DataGridViewRow r = dataGridView1.Rows[nRow];
                r.Tag = rPhs;
                r.Cells[0].Value = rPhs.StepText();
                r.Cells[1].Value = rPhs.Description;
                DataGridViewComboBoxCell c = (DataGridViewComboBoxCell)r.Cells[2];
                foreach (MaterialPath rMP in aMatls)
                {
                    if (rMP.IsManualMaterial() == fManual)
                        c.Items.Add(rMP.ID);
                }
                if (!c.Items.Contains(sMatl))
                    c.Items.Insert(0, sMatl);
                c.Value = sMatl;
                r.Cells[3].Value = sTarget;
            }
        }

        /// <summary>
        /// True unless the dialog was closed with OK.
        /// </summary>
        public bool OpCancelled
        {
            get { return m_fCancelled; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dataGridView1.EndEdit();
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                string sMatl = Convert.ToString(r.Cells[2].Value);
                string sTarget = Convert.ToString(r.Cells[3].Value).Trim();
                if (r.Tag is PhsMatlXfer)
                {
                    ((PhsMatlXfer)r.Tag).MPName = sMatl;
                    ((PhsMatlXfer)r.Tag).TargetWeight = sTarget;
                }
                else
                {
                    ((PhsManual)r.Tag).MPName = sMatl;
                    ((PhsManual)r.Tag).TargetWeight = sTarget;
                }
            }
            // A non-empty ConvertRecipe is what marks the order's recipe as converted.
            m_rRecipe.ConvertRecipe = m_rRecipe.OrigMasterRecipe;
            m_rRecipe.Save();
            m_fCancelled = false;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
