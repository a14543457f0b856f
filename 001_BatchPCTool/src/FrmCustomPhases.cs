/*
 * Edits the custom phases held by the owning Form1. The list box is filled from
 * Form1.CustomPhsCfg, and selecting an entry passes that phase to ShowPhase. ShowPhase copies the
 * phase's fields and its numbered parameters into the text boxes, check boxes and grid, and
 * records it as the phase being edited. Save copies the controls back into that phase, persists
 * it, logs the change, makes Form1 reload its phases and refills the list box, reselecting the
 * phase by name. Delete asks for confirmation and then follows the same reload path.
 */
using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Custom phase configuration (Tools > Config Custom Phase): the list of custom phases with
    /// the name, TE file, slow step timer and max pre-scan switches of each and its eight
    /// parameters, kept through CfgCustomPhs / CustomParam in the CustomPhsCfg and CustomParamCfg
    /// tables.
    /// </summary>
    public partial class FrmCustomPhases : Form
    {
        /// <summary>
        /// The language the captions were last loaded for. Starting at UNKNOWN makes the first
        /// LoadText call fill them unless the current language is itself UNKNOWN.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        private Form1 m_rForm;
        /// <summary>
        /// The phase shown in the controls, which Save and Delete act on. It is null when the list
        /// is empty, and then ShowPhase disables the buttons that use it.
        /// </summary>
        private CfgCustomPhs m_rPhase;

        public FrmCustomPhases(Form1 rForm)
        {
            InitializeComponent();
            m_rForm = rForm;
            LoadText();
            // Offers the text of each PARAM_TYPE value as a Type column choice, so type cells hold
            // the same strings that ShowPhase writes and SavePhase converts back to the enum.
            foreach (CustomParam.PARAM_TYPE eType in Enum.GetValues(typeof(CustomParam.PARAM_TYPE)))
            {
                colType.Items.Add(new CustomParam().ConvParamEnumToText(eType));
            }
            FillList("");
        }

        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(4654);                   // Config Custom Phase
                lblName.Text = Language.GetString(338);                 // Name
                lblTEFile.Text = Language.GetString(4647);              // TE File Name:
                chkSlwStep.Text = Language.GetString(4285);             // Slow Step Timeout:
                chkMaxPrescan.Text = Language.GetString(4656);          // Max Pre-scan Value:
                grpParams.Text = Language.GetString(765);               // Phase Parameters
                colLabel.HeaderText = Language.GetString(14004);        // Label
                colType.HeaderText = Language.GetString(952);           // Type
                colDefault.HeaderText = Language.GetString(14006);      // Default
                colMaxLen.HeaderText = Language.GetString(14005);       // Max Length
                colMin.HeaderText = Language.GetString(1945);           // Min
                colMax.HeaderText = Language.GetString(1944);           // Max
                btnNew.Text = Language.GetString(721);                  // New
                btnDelete.Text = Language.GetString(722);               // Delete
                btnSave.Text = Language.GetString(2442);                // Save Changes
                btnClose.Text = Language.GetString(2572);               // OK
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Lists the form's custom phases and selects the one named sSel (else the first).
        /// </summary>
        private void FillList(string sSel)
        {
            lstPhases.Items.Clear();
            foreach (CfgCustomPhs rPhs in m_rForm.CustomPhsCfg)
            {
                lstPhases.Items.Add(rPhs);
            }
            // Stays 0 when no name matches, so the first phase is selected. With duplicate names,
            // the last match wins.
            int nSel = 0;
            for (int i = 0; i < lstPhases.Items.Count; i++)
            {
                if (((CfgCustomPhs)lstPhases.Items[i]).Name == sSel)
                    nSel = i;
            }
            // Items.Clear reset the selection, so setting SelectedIndex raises
            // SelectedIndexChanged, which shows the phase. An empty list has nothing to select, so
            // the controls are cleared directly.
            if (lstPhases.Items.Count > 0)
                lstPhases.SelectedIndex = nSel;
            else
                ShowPhase(null);
        }

        private void ShowPhase(CfgCustomPhs rPhs)
        {
            m_rPhase = rPhs;
            grpPhase.Enabled = (rPhs != null);
            btnDelete.Enabled = (rPhs != null);
            btnSave.Enabled = (rPhs != null);
            // The grid is cleared before the null check, so the null branch leaves it empty
            // instead of showing the previous phase's rows.
            dataGridView1.Rows.Clear();
            if (rPhs == null)
            {
                txtName.Text = "";
                txtTEFile.Text = "";
                chkSlwStep.Checked = false;
                chkMaxPrescan.Checked = false;
                return;
            }
            txtName.Text = rPhs.Name;
            txtTEFile.Text = rPhs.FileName;
            chkSlwStep.Checked = rPhs.EnableSlwStep;
            chkMaxPrescan.Checked = rPhs.EnableMaxPrescan;
            // Parameters are numbered from 1 and the first cell holds that number. SavePhase maps
            // row index 0 back to parameter 1, so the rows must stay in this order.
            for (int n = 1; n <= CfgCustomPhs.NUM_CUST_PARAMS; n++)
            {
                CustomParam p = rPhs.Param(n);
                dataGridView1.Rows.Add(n.ToString(), p.Label, p.ConvParamEnumToText(p.Type), p.DefValue,
                    p.MaxLen.ToString(), p.MinVal.ToString(), p.MaxVal.ToString());
            }
        }

        private void lstPhases_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, which ShowPhase treats as no phase.
            ShowPhase((CfgCustomPhs)lstPhases.SelectedItem);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            CfgCustomPhs rPhs = m_rForm.NewCustPhase();
            lstPhases.Items.Add(rPhs);
            // Selecting the new item raises SelectedIndexChanged, which shows the phase for
            // editing.
            lstPhases.SelectedItem = rPhs;
        }

        /// <summary>
        /// Writes the shown values into the phase and saves it with its parameters. A name is
        /// required. Numbers that don't parse keep their old values.
        /// </summary>
        private bool SavePhase()
        {
            // The name is checked before anything is written. A blank name leaves the phase
            // untouched, returns false and puts focus on the name box.
            if (txtName.Text.Trim().Length == 0)
            {
                MessageBox.Show(lblName.Text + ": " + Language.GetString(4220), Language.GetString(728));
                txtName.Focus();
                return false;
            }
            // Commits the cell still being edited, so its typed value is read below rather than
            // the old one.
            dataGridView1.EndEdit();
            m_rPhase.Name = txtName.Text.Trim();
            m_rPhase.FileName = txtTEFile.Text.Trim();
            m_rPhase.EnableSlwStep = chkSlwStep.Checked;
            m_rPhase.EnableMaxPrescan = chkMaxPrescan.Checked;
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                CustomParam p = m_rPhase.Param(r.Index + 1);
                int num;
                double d;
                p.Label = Convert.ToString(r.Cells[1].Value).Trim();
                p.Type = p.ConvParamTextToEnum(Convert.ToString(r.Cells[2].Value));
                p.DefValue = Convert.ToString(r.Cells[3].Value);
                // Number cells keep the old value when their text does not parse. For example, a
                // Max Length of "abc" leaves MaxLen as it was, while "12" replaces it. Min and Max
                // are parsed with the current culture.
                if (Int32.TryParse(Convert.ToString(r.Cells[4].Value), out num) && num != p.MaxLen)
                    p.MaxLen = num;
                if (Double.TryParse(Convert.ToString(r.Cells[5].Value), out d))
                    p.MinVal = d;
                if (Double.TryParse(Convert.ToString(r.Cells[6].Value), out d))
                    p.MaxVal = d;
            }
            m_rPhase.SavePhaseCfg();
            m_rForm.ChangeLogger.AddConfigChg("Saved custom phase " + m_rPhase.Name);
            // Reloading rebuilds Form1's list of phases from the tables.
            string sName = m_rPhase.Name;
            m_rForm.LoadCustomPhsCfg();
            FillList(sName);
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SavePhase();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            FrmSure rFrm = new FrmSure();
            rFrm.UserText = Language.GetString(722) + " - " + m_rPhase.Name;   // Delete - name
            if (rFrm.ShowDialog() == DialogResult.OK)
            {
                DeletePhase();
            }
            // The dialog is disposed whatever the answer, because a form shown with ShowDialog is
            // not disposed when it closes.
            rFrm.Dispose();
        }

        private void DeletePhase()
        {
            m_rPhase.DeleteRec();
            m_rForm.ChangeLogger.AddConfigChg("Deleted custom phase " + m_rPhase.Name);
            m_rForm.LoadCustomPhsCfg();
            // With an empty name to match, the first remaining phase is selected, or the controls
            // are cleared when none remain.
            FillList("");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
