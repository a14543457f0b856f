/*
 * Drives the User Admin and Custom Phase forms by calling their private handlers, setting their
 * controls and setting Form1 fields through FormDriver's reflection helpers, then checks the
 * database, Form1's lists and the login lookup. Every test in UsersTests shares one Form1 from
 * MainFormFixture, but xUnit builds a new UsersTests for each test, so its constructor runs again
 * each time. Test users and phases get names with a tick-based suffix. The tests delete them at
 * the end, and the ones that change the login level restore nothing themselves.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Batch_PC_Tool;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// One main form on the SQL stand-in for the tests that need Form1's tables and adapters.
    /// </summary>
    public class MainFormFixture : IDisposable
    {
        /// <summary>
        /// Created once for the whole UsersTests class through IClassFixture, so rows and settings
        /// written by one test stay on the same form for the next.
        /// </summary>
        public Form1 Form = new Form1();
        public void Dispose() { Form.Dispose(); }
    }

    /// <summary>
    /// Tools > User Admin and Tools > Config Custom Phase through their forms (not shown; the
    /// buttons' handlers are called) and the classes they save through.
    /// </summary>
    public class UsersTests : IClassFixture<MainFormFixture>
    {
        readonly Form1 m_rForm;
        public UsersTests(MainFormFixture fx)
        {
            m_rForm = fx.Form;
            // Runs before every test, so a test that drops the shared form to USER level does not
            // leave the next test without admin rights.
            m_rForm.m_eLoginLevel = Form1.LoginLevel.ADMIN;
        }

        /// <summary>A fresh read of the Users table from the database.</summary>
        static BatchDB.UsersRow DbUser(string sID)
        {
            // A new table and adapter, not Form1's UsersTable, so the test sees what was actually
            // written to the database rather than rows cached in memory.
            BatchDB.UsersDataTable t = new BatchDB.UsersDataTable();
            new Batch_PC_Tool.BatchDBTableAdapters.UsersTableAdapter().Fill(t);
            // Returns null when no row has that ID, which the delete step relies on.
            return t.FindByUserID(sID);
        }

        [Fact]
        public void AddEditAndDeleteAUser()
        {
            // The modulo keeps the suffix between 0 and 99999, so "e2u" plus 12345 gives
            // "e2u12345". Reruns are unlikely to meet a leftover row.
            string sID = "e2u" + DateTime.Now.Ticks % 100000;
            FrmUsers list = new FrmUsers();
            list.MyForm1 = m_rForm;
            Call(list, "FrmUsers_Load", null, EventArgs.Empty);
            DataGridView grid = Get<DataGridView>(list, "dataGridView1");
            // Baseline count that is compared after the add and again after the delete.
            int nRows = grid.Rows.Count;

            // Add: New opens FrmUserInformation(form, true).
            FrmUserInformation f = new FrmUserInformation(m_rForm, true);
            Get<TextBox>(f, "textBox_UserID").Text = sID;
            Get<TextBox>(f, "textBox_Username").Text = "Tester";
            Get<TextBox>(f, "textBoxNewPassword").Text = "pw1";
            Get<TextBox>(f, "textBoxConfirmNewPassword").Text = "pw1";
            Click(f, "btnOK_Click");
            Assert.Equal("Tester", DbUser(sID).UserName);
            // The static reload is what updates the grid. Before it, the new row is only in the
            // database.
            FrmUsers.ReloadDataGrid();
            Assert.Equal(nRows + 1, grid.Rows.Count);

            // Edit: a plain user who may run reports but not edit recipes.
            f = new FrmUserInformation(m_rForm, false);
            f.LoadUserInformation(sID, "Tester", "Administrator", DbUser(sID).Security.ToString());
            // Index 0 must map to a plain user, because the login check below expects
            // LoginLevel.USER.
            Get<ComboBox>(f, "cbSecurityLevel").SelectedIndex = 0;
            Get<CheckBox>(f, "chkbRunReports").Checked = true;
            Get<CheckBox>(f, "chkEditRecipes").Checked = false;
            Click(f, "btnOK_Click");
            Assert.False(DbUser(sID).EditRecipe);

            // The rights take effect at the next login, which reads them through Users.
            Users u = new Users(m_rForm);
            // Called before GetSecurityLevel, in the same order a login would use; the rights
            // flags are read after the successful lookup.
            u.GetNumberOfRows();
            // A wrong password gives NONE rather than the stored level.
            Assert.Equal(Form1.LoginLevel.NONE, u.GetSecurityLevel(sID, "wrong"));
            Assert.Equal(Form1.LoginLevel.USER, u.GetSecurityLevel(sID, "pw1"));
            Assert.True(u.CanRunReports);
            Assert.False(u.CanEditRecipe);

            // Delete (after FrmSure's OK).
            Call(list, "DeleteUser", sID);
            Assert.Null(DbUser(sID));
            Assert.Equal(nRows, grid.Rows.Count);
            list.Dispose();
        }

        [Fact]
        public void NonAdminSeesOnlyOwnEntry()
        {
            string sOwn = "own" + DateTime.Now.Ticks % 100000, sOther = "oth" + DateTime.Now.Ticks % 100000;
            // The rows go into Form1's own UsersTable and are only written to the database by the
            // Update that follows.
            foreach (string sID in new[] { sOwn, sOther })
                m_rForm.UsersTable.AddUsersRow(sID, "Users Tester", FrmUserInformation.EncryptPassword("pw"), 0, DateTime.Now, DateTime.Now.AddDays(90),
                    0, 3, true, false, false, false, false, false, false, false, false, false, false, 0);
            m_rForm.UsersAdapter.Update(m_rForm.UsersTable);
            try
            {
                m_rForm.m_eLoginLevel = Form1.LoginLevel.USER;
                // m_sCurUserID is not public, so it is set by reflection. FrmUsers_Load then
                // treats sOwn as the logged-in user.
                Set(m_rForm, "m_sCurUserID", sOwn);
                FrmUsers list = new FrmUsers();
                list.MyForm1 = m_rForm;
                Call(list, "FrmUsers_Load", null, EventArgs.Empty);
                Assert.False(Get<Button>(list, "btnNew").Enabled);
                Assert.False(Get<Button>(list, "btnDelete").Enabled);
                // Only the first-column values are compared. The grid must hold exactly sOwn, with
                // sOther filtered out.
                Assert.Equal(new object[] { sOwn }, Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                list.Dispose();
            }
            finally
            {
                // Runs even if an assert fails. Delete only marks the rows, and the Update sends
                // the deletions to the database.
                m_rForm.UsersTable.FindByUserID(sOwn).Delete();
                m_rForm.UsersTable.FindByUserID(sOther).Delete();
                m_rForm.UsersAdapter.Update(m_rForm.UsersTable);
            }
        }

        [Fact]
        public void NonAdminChangesOwnPasswordOnlyWithTheOldOneAndGetsNewDates()
        {
            string sID = "pwc" + DateTime.Now.Ticks % 100000;
            // The expiry is set 80 days ahead, so a later expiry more than 89 days out proves the
            // save renewed the dates.
            m_rForm.UsersTable.AddUsersRow(sID, "Users Tester", FrmUserInformation.EncryptPassword("pw"), 0, DateTime.Now.AddDays(-10), DateTime.Now.AddDays(80),
                0, 3, true, false, false, false, false, false, false, false, false, false, false, 0);
            m_rForm.UsersAdapter.Update(m_rForm.UsersTable);
            m_rForm.m_eLoginLevel = Form1.LoginLevel.USER;
            Set(m_rForm, "m_sCurUserID", sID);
            using (Dialogs d = new Dialogs())
            {
                try
                {
                    // The wrong password is tried first, so the stored password is still "pw" when
                    // the right one is tried second.
                    foreach (string sOld in new[] { "bad", "pw" })
                    {
                        FrmUserInformation f = new FrmUserInformation(m_rForm, false);
                        f.LoadUserInformation(sID, "Users Tester", "User", "0");
                        Get<CheckBox>(f, "chkbChangePassword").Checked = true;
                        Get<TextBox>(f, "textBox_Password").Text = sOld;
                        Get<TextBox>(f, "textBoxNewPassword").Text = "pw2";
                        Get<TextBox>(f, "textBoxConfirmNewPassword").Text = "pw2";
                        Click(f, "btnOK_Click");
                        f.Dispose();
                    }
                    // The wrong old password was refused; the right one set the new password and dates.
                    Assert.Contains(Language.GetString(4328), d.Messages.Single());
                    // DecryptPassword reverses EncryptPassword, so a plain "pw2" back means the
                    // new password was stored.
                    Assert.Equal("pw2", FrmUserInformation.DecryptPassword(DbUser(sID).Password));
                    Assert.True(DbUser(sID).PasswordExpireDate > DateTime.Now.AddDays(89));
                }
                finally
                {
                    m_rForm.UsersTable.FindByUserID(sID).Delete();
                    m_rForm.UsersAdapter.Update(m_rForm.UsersTable);
                }
            }
        }

        [Fact]
        public void CustomPhaseSavedReloadedExportedAndImported()
        {
            string sName = "E2Cust" + DateTime.Now.Ticks % 10000;
            FrmCustomPhases f = new FrmCustomPhases(m_rForm);
            // The phase is started with New before any fields are filled in.
            Click(f, "btnNew_Click");
            Get<TextBox>(f, "txtName").Text = sName;
            Get<TextBox>(f, "txtTEFile").Text = "mix.bas";
            Get<CheckBox>(f, "chkSlwStep").Checked = true;
            DataGridView g = Get<DataGridView>(f, "dataGridView1");
            // Grid row 1 is parameter 2. Columns 1, 2, 5 and 6 become Label, Type, MinVal and
            // MaxVal, as the asserts on p.Param(2) below show: Speed, TXTBX_NUM, 1.0 and 99.5.
            g.Rows[1].Cells[1].Value = "Speed";
            g.Rows[1].Cells[2].Value = "TXTBX_NUM";
            g.Rows[1].Cells[5].Value = "1";
            g.Rows[1].Cells[6].Value = "99.5";
            // SavePhase returns true when it has saved.
            Assert.True((bool)Call(f, "SavePhase"));

            // Form1's list is reloaded from the tables, and so is the database itself.
            CfgCustomPhs p = m_rForm.FindCustPhase(sName);
            Assert.Equal("mix.bas", p.FileName);
            Assert.True(p.EnableSlwStep);
            Assert.Equal(CustomParam.PARAM_TYPE.TXTBX_NUM, p.Param(2).Type);
            Assert.Equal(99.5, p.Param(2).MaxVal);
            // Parameters 1-5 take 16 characters, 6-8 take 40.
            Assert.Equal(16, p.Param(5).MaxLen);
            Assert.Equal(40, p.Param(6).MaxLen);
            BatchDB.CustomParamCfgDataTable t = new BatchDB.CustomParamCfgDataTable();
            new Batch_PC_Tool.BatchDBTableAdapters.CustomParamCfgTableAdapter().Fill(t);
            // Filters the saved parameter rows by the phase's UID and the label, and exactly one
            // must match.
            Assert.Single(t.Select("ParentUID = '" + p.UID + "' AND Label = 'Speed'"));

            // Export, then Import replaces every phase with the file's.
            string dir = Path.Combine(Path.GetTempPath(), "e2cust" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            m_rForm.ExportCustPhsCfg(dir);
            int nPhases = m_rForm.CustomPhsCfg.Count;
            // The file holds the same phases just exported, so the count stays the same after
            // import.
            m_rForm.ImportCustPhsCfg(dir, false);
            // The folder is removed before the asserts, so a failure does not leave it behind.
            Directory.Delete(dir, true);
            Assert.Equal(nPhases, m_rForm.CustomPhsCfg.Count);
            // Looked up again because the import rebuilds the phase list, and the old p may no
            // longer be in it.
            p = m_rForm.FindCustPhase(sName);
            Assert.Equal("Speed", p.Param(2).Label);
            Assert.Equal(1.0, p.Param(2).MinVal);

            // Delete (after FrmSure's OK).
            f = new FrmCustomPhases(m_rForm);
            // DeletePhase works on the list's selected item, so the phase object is selected
            // first.
            Get<ListBox>(f, "lstPhases").SelectedItem = p;
            Call(f, "DeletePhase");
            Assert.Null(m_rForm.FindCustPhase(sName));
            f.Dispose();
        }
    }
}
