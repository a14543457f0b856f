using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Batch_PC_Tool;
using Batch_PC_Tool.BatchDBTableAdapters;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// BatchPCTool's start and its File, Edit > New Terminal, Tools > Config and Exit jobs through
    /// Form1's own menu handlers, on the SQL stand-in (127.0.0.1,1433). The modal dialogs the
    /// handlers open are answered from a timer on the test thread; message boxes are recorded
    /// and closed.
    /// </summary>
    public class StartTests
    {
        static string AddUser(Form1 f, string sPwd, int nLimit, DateTime dtExpire)
        {
            // The ID is "st" plus the last six digits of the tick count, so tick 638400000123456
            // gives "st123456"; each run gets a different user row.
            string sID = "st" + DateTime.Now.Ticks % 1000000;
            // The password start date is set 90 days before the expiry. nLimit is the failure
            // count that locks the user: with 2, the third login is refused.
            f.UsersTable.AddUsersRow(sID, "Start Tester", FrmUserInformation.EncryptPassword(sPwd), 0,
                dtExpire.AddDays(-90), dtExpire, 0, nLimit, true, false, false, false, false, false, false, false, false, false, false, 0);
            f.UsersAdapter.Update(f.UsersTable);
            return sID;
        }

        static void DeleteUser(Form1 f, string sID)
        {
            // Delete only marks the row. Update sends the delete to the database.
            f.UsersTable.FindByUserID(sID).Delete();
            f.UsersAdapter.Update(f.UsersTable);
        }

        static BatchDB.UsersRow DbUser(string sID)
        {
            BatchDB.UsersDataTable t = new BatchDB.UsersDataTable();
            // This fills a new table from the database instead of using f.UsersTable. The asserts
            // then see what the handlers stored, not the form's cached rows.
            new UsersTableAdapter().Fill(t);
            return t.FindByUserID(sID);
        }

        /// <summary>File > Login's OK with the given entries; true when the dialog closed on success.</summary>
        static bool Login(Form1 f, string sID, string sPwd, string sNewPwd = null)
        {
            // FrmLogin is built and driven without being shown. myParent ties its outcome to f's
            // login level.
            FrmLogin l = new FrmLogin();
            l.myParent = f;
            Get<TextBox>(l, "txtUserID").Text = sID;
            Get<TextBox>(l, "txtPassword").Text = sPwd;
            if (sNewPwd != null)
            {
                Get<CheckBox>(l, "chkbChangePassword").Checked = true;
                Get<TextBox>(l, "txtNewPassword").Text = sNewPwd;
                Get<TextBox>(l, "txtConfirmNewPassword").Text = sNewPwd;
            }
            Click(l, "btnOK_Click");
            // The handler sets OK only on a successful login, so any other result means refused.
            return l.DialogResult == DialogResult.OK;
        }

        static string[] ProjectMenu(Form1 f)
        {
            return Get<ToolStripMenuItem>(f, "MenuItem_Project_Open").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void StartOnAnEmptyServerMakesTheDatabaseAndOpensAsAdministrator()
        {
            // The zero counts and the ADMIN level asserted below rely on the empty server opened
            // for this test.
            using (new OwnSqlServer())
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                f.Show();
                // DoEvents lets the messages queued by Show, including Load, run before the
                // asserts.
                Application.DoEvents();

                Assert.Empty(d.Messages);
                Assert.True(f.Visible);
                Assert.Equal(0, f.ProjTable.Count);
                Assert.Equal(0, f.UsersTable.Count);
                Assert.Equal(Form1.LoginLevel.ADMIN, f.m_eLoginLevel);
                Assert.True(f.CanEditProjTerm);
                Assert.True(Get<ToolStripMenuItem>(f, "MenuItem_Project_New").Enabled);
                Assert.True(Get<ToolStripMenuItem>(f, "MenuItem_Tools_Config").Enabled);
                Assert.True(Get<ToolStripMenuItem>(f, "MenuItem_Reports").Enabled);
            }
        }

        [Fact]
        public void LoginWithTheRightPasswordGivesTheUsersRightsAndAWrongOneNone()
        {
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                string sID = AddUser(f, "pw1", 3, DateTime.Now.AddDays(30));
                try
                {
                    // File > Login opens FrmLogin once users exist
                    d.Answers.Enqueue(dlg =>
                    {
                        Get<TextBox>(dlg, "txtUserID").Text = sID;
                        Get<TextBox>(dlg, "txtPassword").Text = "pw1";
                        Click(dlg, "btnOK_Click");
                    });
                    Click(f, "MenuItem_Login_Click");
                    Assert.Empty(d.Messages);
                    Assert.Equal(Form1.LoginLevel.USER, f.m_eLoginLevel);
                    Assert.Equal(sID, f.CurUserID);
                    Assert.True(f.CanRunReports);
                    Assert.False(f.CanEditProjTerm);

                    Assert.False(Login(f, sID, "wrong"));
                    Assert.Equal(Form1.LoginLevel.NONE, f.m_eLoginLevel);
                    Assert.False(f.CanRunReports);
                    // Single requires that the wrong password raised exactly one message box.
                    Assert.Contains(Language.GetString(2200), d.Messages.Single());
                    // The failure count is read back from the database row.
                    Assert.Equal(1, DbUser(sID).LoginFailures);

                    // a right password resets the count
                    Assert.True(Login(f, sID, "pw1"));
                    Assert.Equal(0, DbUser(sID).LoginFailures);
                }
                finally { DeleteUser(f, sID); }
            }
        }

        [Fact]
        public void LoginIsRefusedOnceTheFailureLimitIsReachedEvenWithTheRightPassword()
        {
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                string sID = AddUser(f, "pw1", 2, DateTime.Now.AddDays(30));
                try
                {
                    Assert.False(Login(f, sID, "x"));
                    Assert.False(Login(f, sID, "y"));
                    // The limit of 2 is already reached, so even the right password fails.
                    Assert.False(Login(f, sID, "pw1"));
                    Assert.Equal(Form1.LoginLevel.NONE, f.m_eLoginLevel);
                    Assert.Contains(Language.GetString(4332), d.Messages.Last());
                    // changing the password does not get round the lockout
                    Assert.False(Login(f, sID, "pw1", "pw2"));
                    // The password stored in the database is unchanged after the refused change.
                    Assert.Equal("pw1", FrmUserInformation.DecryptPassword(DbUser(sID).Password));
                }
                finally { DeleteUser(f, sID); }
            }
        }

        [Fact]
        public void AnExpiredPasswordIsRefusedUntilChangedWithTheOldOne()
        {
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                string sID = AddUser(f, "old", 3, DateTime.Now.AddDays(-1));
                try
                {
                    Assert.False(Login(f, sID, "old"));
                    Assert.Equal(Form1.LoginLevel.NONE, f.m_eLoginLevel);
                    Assert.Contains(Language.GetString(4334), d.Messages.Last());

                    // a wrong old password sets nothing
                    Assert.False(Login(f, sID, "bad", "new"));
                    Assert.Equal("old", FrmUserInformation.DecryptPassword(DbUser(sID).Password));

                    Assert.True(Login(f, sID, "old", "new"));
                    Assert.Equal(Form1.LoginLevel.USER, f.m_eLoginLevel);
                    BatchDB.UsersRow row = DbUser(sID);
                    Assert.Equal("new", FrmUserInformation.DecryptPassword(row.Password));
                    // The new expiry should be about 90 days ahead; 89 leaves room for time
                    // passing during the test.
                    Assert.True(row.PasswordExpireDate > DateTime.Now.AddDays(89));
                }
                finally { DeleteUser(f, sID); }
            }
        }

        [Fact]
        public void ProjectNewCloseOpenAndDelete()
        {
            string sName = "ST" + DateTime.Now.Ticks % 1000000;
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                Admin(f);
                NewProject(f, d, sName);
                Assert.Equal(sName, f.m_rCurProject.ProjectName);
                Assert.Equal(sName, f.m_ProjTree.Nodes[0].Text);
                Assert.Contains(sName, ProjectMenu(f));
                Assert.NotNull(DbProject(sName));

                Click(f, "MenuItem_Project_Close_Click");
                Assert.Null(f.m_rCurProject);
                Assert.Equal(0, f.m_ProjTree.Nodes.Count);
                Assert.False(Get<ToolStripMenuItem>(f, "MenuItem_Edit").Enabled);

                ToolStripMenuItem open = Get<ToolStripMenuItem>(f, "MenuItem_Project_Open");
                ToolStripItem item = open.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == sName);
                // The clicked item is passed explicitly because the handler opens the project
                // named by that item.
                Call(f, "MenuItem_Project_Open_DropDownItemClicked", open, new ToolStripItemClickedEventArgs(item));
                Assert.Equal(sName, f.m_rCurProject.ProjectName);
                Assert.True(Get<ToolStripMenuItem>(f, "MenuItem_Edit").Enabled);

                DeleteProject(f, d);
                Assert.Empty(d.Messages);
                Assert.Null(DbProject(sName));
                Assert.DoesNotContain(sName, ProjectMenu(f));
                Assert.Equal(0, f.m_ProjTree.Nodes.Count);
                Assert.False(Get<ToolStripMenuItem>(f, "MenuItem_Project_Delete").Enabled);
                Assert.False(Get<ToolStripMenuItem>(f, "MenuItem_Edit").Enabled);
            }
        }

        static BatchDB.ProjectsRow DbProject(string sName)
        {
            BatchDB.ProjectsDataTable t = new BatchDB.ProjectsDataTable();
            new ProjectsTableAdapter().Fill(t);
            return t.FindByProjName(sName);
        }

        [Fact]
        public void EditNewTerminalAddsItAndItsEditorSavesIt()
        {
            string sName = "ST" + DateTime.Now.Ticks % 1000000;
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                Admin(f);
                f.Show();
                NewProject(f, d, sName);
                try
                {
                    Click(f, "MenuItem_New_Terminal_Click");
                    TreeNode node = f.m_ProjTree.Nodes[0].Nodes[0];
                    // A new terminal node is expected to have five child nodes.
                    Assert.Equal(5, node.Nodes.Count);
                    FrmTerminal ed = Get<FrmTerminal>(f, "m_rFrmTerm");
                    Assert.True(ed.Visible);

                    Get<TextBox>(ed, "txtBxUserName").Text = "op1";
                    Click(ed, "btnOkay_Click");
                    Assert.Empty(d.Messages);
                    BatchDB.TerminalsDataTable t = new BatchDB.TerminalsDataTable();
                    new TerminalsTableAdapter().Fill(t);
                    BatchDB.TerminalsRow row = t.Single(r => r.ProjName == sName);
                    Assert.Equal("op1", row.SDServerUserName);
                    Assert.Equal(row.TerminalName, node.Text);

                    // Edit > Delete on the terminal, confirmed, also removes its audit log rows.
                    f.AuditAdapter.Insert(sName, row.TerminalName, DateTime.Now, "op1", "LOGIN", "Logged in", Guid.NewGuid());
                    // The timer answers OK to the delete confirmation dialog.
                    d.Answers.Enqueue(dlg => dlg.DialogResult = DialogResult.OK);
                    // The node to delete travels in the sender's Tag.
                    Call(f, "MenuItem_Edit_Delete_Click", new MenuItem { Tag = node }, EventArgs.Empty);
                    Assert.Empty(f.m_ProjTree.Nodes[0].Nodes);
                    BatchDB.IndAuditLogDataTable a = new BatchDB.IndAuditLogDataTable();
                    new IndAuditLogTableAdapter().Fill(a);
                    Assert.DoesNotContain(a, r => r.ProjName == sName);
                }
                finally { DeleteProject(f, d); }
                // This checks that the cleanup in finally raised no message boxes.
                Assert.Empty(d.Messages);
            }
        }

        [Fact]
        public void ToolsConfigIsSavedAndReloadedAtTheNextStart()
        {
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                Admin(f);
                // These values are captured so the finally block can save them back. That leaves
                // the stored config as it was for the other tests.
                Form1.UnitsIdx eUnit = f.DefUnits;
                Form1.ScalingType eScl = f.RescaleType;
                bool fEndless = f.AllowEndless, fHorz = f.AllowHoriz, fAdv = f.AllowAdvAccess, fDl = f.AutoRcpDownload;
                double dLow = f.DefTolLow, dHigh = f.DefTolHigh;
                try
                {
                    FrmConfig cfg = new FrmConfig();
                    cfg.LoadRecord(f);
                    // The unit combo's index is the enum value minus one, but the rescale combo's
                    // index is the enum value itself.
                    Get<ComboBox>(cfg, "cbxDefUnit").SelectedIndex = (int)Form1.UnitsIdx.GRAMS - 1;
                    Get<ComboBox>(cfg, "cbxRescale").SelectedIndex = (int)Form1.ScalingType.MATERIAL;
                    // This picks the opposite of the current looping setting, so the reload can
                    // show it changed.
                    Get<ComboBox>(cfg, "cbxLooping").SelectedIndex = fEndless ? 0 : 1;
                    Get<TextBox>(cfg, "txtDefTolLow").Text = "2.5";
                    Get<TextBox>(cfg, "txtDefTolHigh").Text = "7.5";
                    Click(cfg, "btnOkay_Click");

                    // A second Form1 reads the saved config when it is built. Passing here means
                    // the values came back from storage, not from f.
                    using (Form1 g = new Form1())
                    {
                        Assert.Equal(Form1.UnitsIdx.GRAMS, g.DefUnits);
                        Assert.Equal(Form1.ScalingType.MATERIAL, g.RescaleType);
                        Assert.Equal(!fEndless, g.AllowEndless);
                        Assert.Equal(fHorz, g.AllowHoriz);
                        Assert.Equal(2.5, g.DefTolLow);
                        Assert.Equal(7.5, g.DefTolHigh);
                        // The finally block always restores English as the language.
                        Assert.Equal(Language.lang.ENGLISH, Language.currentLanguage);
                    }
                    Assert.Empty(d.Messages);
                }
                finally { f.SaveAppConfig(eUnit, eScl, fEndless, fHorz, fAdv, Language.lang.ENGLISH, dLow, dHigh, fDl); }
            }
        }

        [Fact]
        public void ExitSavesTheSettings()
        {
            // The Settings class is reached by reflection through the Form1 assembly, not named
            // directly.
            ApplicationSettingsBase s = (ApplicationSettingsBase)typeof(Form1).Assembly
                .GetType("Batch_PC_Tool.Properties.Settings").GetProperty("Default").GetValue(null);
            bool fOld = (bool)s["UsePassiveFTP"];
            try
            {
                using (Dialogs d = new Dialogs())
                using (Form1 f = new Form1())
                {
                    f.Show();
                    Application.DoEvents();
                    // The setting is flipped before Exit, so a save on Exit is the only way the
                    // reloaded value can differ.
                    f.UsePassiveFtp = !fOld;
                    Click(f, "MenuItem_File_Exit_Click");
                    Assert.True(f.IsDisposed);
                }
                // Reload drops the in-memory values and rereads what Exit saved.
                s.Reload();
                Assert.Equal(!fOld, (bool)s["UsePassiveFTP"]);
            }
            finally
            {
                // The original value is put back and saved even when an assert fails, so later
                // runs start from the same setting.
                s["UsePassiveFTP"] = fOld;
                s.Save();
            }
        }
    }
}
