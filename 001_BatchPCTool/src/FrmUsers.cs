using System;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// User administration: lists the users and opens FrmUserInformation to add or edit one.
    /// An administrator (or the session of a database without users) sees every user and may add
    /// and delete; any other user sees only his own entry, to change his password.
    /// </summary>
    public partial class FrmUsers : Form
    {
        /// <summary>
        /// The open user list, which FrmUserInformation refreshes through ReloadDataGrid.
        /// </summary>
        private static FrmUsers s_rCurrent;

        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        private Form1 m_rForm1;
        private DataTable m_rDataTable = new DataTable("dtUsers");

        public FrmUsers()
        {
            InitializeComponent();
            s_rCurrent = this;
        }

        /// <summary>
        /// The main form, whose Users table and adapter hold the users.
        /// </summary>
        public Form1 MyForm1
        {
            get { return m_rForm1; }
            set { m_rForm1 = value; }
        }

        /// <summary>
        /// Refreshes the open user list, if any, from the Users table.
        /// </summary>
        public static void ReloadDataGrid()
        {
            if (s_rCurrent != null && !s_rCurrent.IsDisposed)
            {
                s_rCurrent.UpdateList();
            }
        }

        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(895);                    // User Admin
                btnNew.Text = Language.GetString(721);                  // New
                btnEdit.Text = Language.GetString(720);                 // Edit
                btnDelete.Text = Language.GetString(722);               // Delete
                btnClose.Text = Language.GetString(2572);               // OK
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        private bool IsAdmin
        {
            get { return m_rForm1.m_eLoginLevel == Form1.LoginLevel.ADMIN; }
        }

        private void FrmUsers_Load(object sender, EventArgs e)
        {
            LoadText();
            btnNew.Enabled = IsAdmin;
            btnDelete.Enabled = IsAdmin;
            UpdateList();
        }

        private void FrmUsers_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (s_rCurrent == this)
                s_rCurrent = null;
        }

        /// <summary>
        /// Fills the grid from the Users table, sorted by user ID.
        /// </summary>
        private void UpdateList()
        {
            string sSel = "";
            if (dataGridView1.CurrentRow != null)
                sSel = dataGridView1.CurrentRow.Cells[0].Value.ToString();

            m_rDataTable.Columns.Clear();
            m_rDataTable.Rows.Clear();
            m_rDataTable.Columns.Add("UserID", typeof(string));
            m_rDataTable.Columns.Add("UserName", typeof(string));
            m_rDataTable.Columns.Add("Security", typeof(string));
            m_rDataTable.Columns.Add("Expires", typeof(string));
            foreach (BatchDB.UsersRow row in m_rForm1.UsersTable.Select("", "UserID ASC"))
            {
                // Without administrator rights only the own entry is listed.
                if (!IsAdmin && row.UserID != m_rForm1.CurUserID)
                    continue;
                m_rDataTable.Rows.Add(row.UserID, row.UserName,
                    Language.GetString(row.Security == 1 ? 105 : 718),  // Administrator / User
                    row.PasswordExpireDate.ToShortDateString());
            }
            dataGridView1.DataSource = m_rDataTable;
            dataGridView1.Columns[0].HeaderText = Language.GetString(4305);    // User ID
            dataGridView1.Columns[1].HeaderText = Language.GetString(510);     // Username
            dataGridView1.Columns[2].HeaderText = Language.GetString(4312);    // Security Level
            dataGridView1.Columns[3].HeaderText = Language.GetString(4315);    // Password Expiration Date

            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (sSel == r.Cells[0].Value.ToString())
                {
                    dataGridView1.CurrentCell = r.Cells[0];
                    break;
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmUserInformation f = new FrmUserInformation(m_rForm1, true);
            f.ShowDialog(this);
            f.Dispose();
        }

        private void EditSelectedUser()
        {
            if (dataGridView1.CurrentRow != null)
            {
                BatchDB.UsersRow row = m_rForm1.UsersTable.FindByUserID(dataGridView1.CurrentRow.Cells[0].Value.ToString());
                if (row != null)
                {
                    FrmUserInformation f = new FrmUserInformation(m_rForm1, false);
                    f.LoadUserInformation(row.UserID, row.UserName,
                        row.Security == 1 ? "Administrator" : "User", row.Security.ToString());
                    f.ShowDialog(this);
                    f.Dispose();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditSelectedUser();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                EditSelectedUser();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                string sUserID = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                FrmSure rFrm = new FrmSure();
                rFrm.UserText = Language.GetString(722) + " - " + sUserID;      // Delete - user
                if (rFrm.ShowDialog() == DialogResult.OK)
                {
                    DeleteUser(sUserID);
                }
                rFrm.Dispose();
            }
        }

        /// <summary>
        /// Removes the user from the database and logs it.
        /// </summary>
        private void DeleteUser(string sUserID)
        {
            BatchDB.UsersRow row = m_rForm1.UsersTable.FindByUserID(sUserID);
            if (row != null)
            {
                row.Delete();
                m_rForm1.UsersAdapter.Update(m_rForm1.UsersTable);
                m_rForm1.ChangeLogger.AddUserChg("Delete user " + sUserID);
                UpdateList();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
