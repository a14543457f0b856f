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
    /// Grid form that lists the material paths of a terminal; a double click or Return opens the
    /// path's editor, Delete removes it.
    /// </summary>
    public partial class FrmMaterialList : System.Windows.Forms.Form
    {
        /// <summary>
        /// UNKNOWN never equals a real language, so the first LoadText always loads the strings.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

        private Terminal m_rTerm;						// Reference to the terminal
        private DataTable m_rDataTable;
        private DataSet m_rDataSet = new DataSet();		// This form just fills this list in memory.

        // Column Text variables
        private string m_sColHdr1 = "ID";
        private string m_sColHdr2 = "Name";
        private string m_sColHdr3 = "Description";
        private string m_sColHdr4 = "Scale EM";
        private string m_sColHdr5 = "Feed Algorithm";

        public FrmMaterialList()
        {
            InitializeComponent();
        }

        private void FrmMaterialList_Resize(object sender, System.EventArgs e)
        {
            // Keeps the title label centred horizontally whenever the form is resized.
            lblMaterials.Left = (this.Width - lblMaterials.Width) / 2;
        }

        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(4025);               // Material Paths
                lblMaterials.Text = this.Text;
                m_sColHdr1 = Language.GetString((int)Language.items.LAN_ID_MATERIAL_NUMBER);
                m_sColHdr2 = Language.GetString((int)Language.items.LAN_ID_NAME);
                m_sColHdr3 = Language.GetString((int)Language.items.LAN_ID_DESC);
                m_sColHdr4 = Language.GetString((int)Language.items.LAN_ID_SCALE_EM);
                m_sColHdr5 = Language.GetString((int)Language.items.LAN_ID_FEED_ALGORITHM);

                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Builds the in-memory table for the terminal's material paths and fills the grid.
        /// </summary>
        public void LoadList(Terminal rTerm)
        {
            LoadText();

            m_rTerm = rTerm;

            // Dropping the old table lets LoadList run again, since adding a second "dtMatl"
            // would throw.
            m_rDataSet.Tables.Clear();
            DataTable rTable = m_rDataSet.Tables.Add("dtMatl");

            // Num holds the ID as a number for sorting only; it is not shown.
            rTable.Columns.Add("Num", System.Type.GetType("System.Int32"));
            rTable.Columns.Add("ID", System.Type.GetType("System.String"));
            rTable.Columns.Add("Name", System.Type.GetType("System.String"));
            rTable.Columns.Add("Desc", System.Type.GetType("System.String"));
            rTable.Columns.Add("SrcEM", System.Type.GetType("System.String"));
            rTable.Columns.Add("FeedAlg", System.Type.GetType("System.String"));

            UpdateList();
        }

        /// <summary>
        /// Refills the grid from the terminal's material paths.
        /// </summary>
        public void UpdateList()
        {
            ArrayList rPaths = m_rTerm.MaterialsList;
            DataTable rTable = m_rDataSet.Tables["dtMatl"];
            rTable.Clear();

            foreach (MaterialPath rPath in rPaths)
            {
                // A path that throws while its row is being filled is left out of the grid, and
                // the rest are still listed.
                try
                {
                    DataRow rRow = rTable.NewRow();
                    int nNum;
                    // A non-numeric ID sorts last, as in the project tree.
                    rRow["Num"] = int.TryParse(rPath.ID, out nNum) ? nNum : 999;
                    rRow["ID"] = rPath.ID;
                    rRow["Name"] = rPath.MaterialName;
                    rRow["Desc"] = rPath.Description;
                    rRow["SrcEM"] = rPath.SourceEM;
                    rRow["FeedAlg"] = rPath.FeedTypeName;

                    rTable.Rows.Add(rRow);
                }
                catch
                {
                    // Skip a path that cannot be added and continue
                }
            }

            DataView rView = new DataView(m_rDataSet.Tables["dtMatl"]);
            rView.Sort = "Num ASC, ID ASC";
            string[] stringList = { "ID", "Name", "Desc", "SrcEM", "FeedAlg" };
            m_rDataTable = rView.ToTable(false, stringList);

            dataGridView1.DataSource = m_rDataTable;
            dataGridView1.Columns[0].HeaderText = m_sColHdr1;
            dataGridView1.Columns[1].HeaderText = m_sColHdr2;
            dataGridView1.Columns[2].HeaderText = m_sColHdr3;
            dataGridView1.Columns[3].HeaderText = m_sColHdr4;
            dataGridView1.Columns[4].HeaderText = m_sColHdr5;
        }

        /// <summary>
        /// Selects the tree node of the path on the current line, which opens its editor.
        /// </summary>
        private void EditSelectedRec()
        {
            if (dataGridView1.CurrentRow != null)
            {
                Form1 rMainFrm = (Form1)(this.MdiParent);
                string sID = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                MaterialPath rPath = m_rTerm.FindMP(sID);
                if (rPath != null)
                {
                    rMainFrm.m_ProjTree.SelectedNode = rPath.TreeNode;		// This will cause the forms to open correctly
                }
            }
        }

        /// <summary>
        /// Deletes the path on the current line.
        /// </summary>
        public void DeleteSelectedRec()
        {
            if (dataGridView1.CurrentRow != null)
            {
                string sID = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                MaterialPath rPath = m_rTerm.FindMP(sID);
                if (rPath != null)
                {
                    m_rTerm.DeleteMatlPath(rPath);
                    UpdateList();
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the selected material path.
        /// </summary>
        public void DeleteConfirm()
        {
            // Without edit rights, Delete does nothing and shows no message.
            if (m_rTerm != null && m_rTerm.MyForm1.CanEditMP)
            if (dataGridView1.CurrentRow != null)
            {
                FrmSure rFrm = new FrmSure();
                string sName = dataGridView1.CurrentRow.Cells[0].Value.ToString() + "-" + dataGridView1.CurrentRow.Cells[2].Value.ToString();

                rFrm.UserText = Language.GetString(722) + " - " + sName;		// Delete + sName

                if (rFrm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    FrmWorking rWorkFrm = new FrmWorking();
                    rWorkFrm.Function = Language.GetString(1862);					// Deleting Objects
                    rWorkFrm.Show();
                    System.Windows.Forms.Application.DoEvents();

                    this.DeleteSelectedRec();

                    rWorkFrm.Close();
                }
            }
        }

        #region RAW Input Callbacks and methods
        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.EditSelectedRec();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.EditSelectedRec();
        }

        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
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

        private void dataGridView1_Paint(object sender, PaintEventArgs e)
        {
            // Selected rows show the system highlight while the grid has focus and dark grey
            // otherwise.
            if (dataGridView1.Focused)
            {
                dataGridView1.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            }
            else
            {
                dataGridView1.DefaultCellStyle.SelectionBackColor = Color.DarkGray;
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;			// Must do this or it will trigger over on comp settings window
            }
        }
        #endregion RAW Input Callbacks and methods
    }
}
