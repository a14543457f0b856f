using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Sockets;
using Batch_PC_Tool;
using Batch_PC_Tool.BatchDBTableAdapters;
using Xunit;

namespace Tests
{
    /// <summary>
    /// BatchPCTool's data layer on the SQL Server stand-in (stubs/SqlServer on 127.0.0.1,1433, as the
    /// program's settings name it): ODBCManager builds and upgrades PCBatch1, and the BatchDB
    /// TableAdapters write, read back and delete each kind of record.
    /// </summary>
    public class DataLayerTests
    {
        // On the server the program's settings name (the shared stand-in, or an OwnSqlServer).
        private static string Master
        {
            // Pooling=false makes each disposed connection really close instead of returning to a
            // pool, and ConnectRetryCount=0 makes a failed open fail at once; the helpers below
            // swap the catalog name "master" for the database they query.
            get { return "Data Source=" + ODBCManager.defaultServer + ";Initial Catalog=master;Integrated Security=False;User ID=batch;Password=batch;Pooling=false;ConnectRetryCount=0"; }
        }
        /// <summary>
        /// All 18 tables CheckDbSchema has to create; the creation test counts each one and expects
        /// it to be empty.
        /// </summary>
        private static readonly string[] Tables = { "Projects", "Terminals", "EquipmentModules", "ControlModules", "MaterialPaths", "MasterRecipes", "RecipePhases", "Orders", "BatchHistory", "BatchStatistics", "ChangeLog", "IndAuditLog", "IndChangeLog", "IndErrorLog", "Users", "AppConfig", "CustomPhsCfg", "CustomParamCfg" };
        /// <summary>
        /// Stored as Name=Value, the same shape StoredVersions returns; each comparison sorts both
        /// sides, because the properties query has no ORDER BY.
        /// </summary>
        private static readonly string[] Versions = { "CfgVersion=1.3.01", "HistVersion=1.3.01", "SetVersion=1.2.00", "CustVersion=1.3.00" };

        // A failed server test or a version mismatch opens a message box, which would block the run:
        // the stand-in must answer first, and CheckDbSchema only runs where no question is asked.
        private static void RequireServer()
        {
            // ConnectAsync(...).Wait(3000) returns false when nothing answers within 3 seconds, so
            // the assert fails with a readable message instead of the program showing a message
            // box later; a refused connection makes Wait throw, which fails the test as well.
            using (TcpClient c = new TcpClient())
            {
                Assert.True(c.ConnectAsync("127.0.0.1", 1433).Wait(3000), "SQL stand-in is not listening on 127.0.0.1:1433");
            }
        }

        /// <summary>
        /// Opens a fresh connection to the named database and returns the first column of the first
        /// row, e.g. a COUNT(*) as a boxed int that callers pass through Convert.ToInt32.
        /// </summary>
        private static object Scalar(string db, string sql)
        {
            using (SqlConnection c = new SqlConnection(Master.Replace("master", db)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>
        /// Used for DDL and stored procedure calls whose result is not read; the connection closes
        /// when the using block ends.
        /// </summary>
        private static void Exec(string db, string sql)
        {
            using (SqlConnection c = new SqlConnection(Master.Replace("master", db)))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads every extended property of PCBatch1 and formats each row as "Name=Value", e.g.
        /// CfgVersion and 1.3.01 give "CfgVersion=1.3.01". Opening a database that does not exist
        /// throws SqlException, which EnsureDatabase relies on to detect that PCBatch1 is missing.
        /// </summary>
        private static string[] StoredVersions()
        {
            DataTable t = new DataTable();
            using (SqlConnection c = new SqlConnection(Master.Replace("master", "PCBatch1")))
                new SqlDataAdapter("SELECT Name, Value FROM sys.extended_properties", c).Fill(t);
            // Sorting puts the result in the same order as Versions.OrderBy, so Assert.Equal can
            // compare the two sequences element by element.
            return t.Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]).OrderBy(s => s).ToArray();
        }

        /// <summary>Makes sure PCBatch1 exists at the current versions, without a question.</summary>
        private static void EnsureDatabase()
        {
            // The port check comes first, because every later step would otherwise end in a
            // connection error or a message box.
            RequireServer();
            bool exists;
            // A SqlException here means PCBatch1 is absent, and CheckDbSchema below is then
            // expected to create it.
            try { StoredVersions(); exists = true; } catch (SqlException) { exists = false; }
            // When the database exists, its versions must already be current; otherwise
            // CheckDbSchema would ask about an upgrade and block the run, so the test fails here
            // first.
            if (exists)
                Assert.Equal(Versions.OrderBy(s => s), StoredVersions());
            Assert.True(new ODBCManager().CheckDbSchema());
        }

        /// <summary>
        /// Runs on its own server: the first CheckDbSchema creates PCBatch1, and the second has to
        /// leave both the schema and the data alone.
        /// </summary>
        [Fact]
        public void CheckDbSchemaCreatesDatabaseThenFindsItCurrent()
        {
            using (new OwnSqlServer())
            {
                Assert.True(new ODBCManager().CheckDbSchema());

                Assert.Equal(Versions.OrderBy(s => s), StoredVersions());
                foreach (string t in Tables)
                    Assert.Equal(0, Convert.ToInt32(Scalar("PCBatch1", "SELECT COUNT(*) FROM " + t)));
                // A marker row that dropping and recreating the database would lose, so the
                // ChangeLog count of 1 below shows the second call kept the data.
                new ChangeLogTableAdapter().Insert(DateTime.Now, "tester", "780", "", "", "kept", Guid.NewGuid());

                // Second start: all four versions are current, so nothing is asked and nothing changes.
                Assert.True(new ODBCManager().CheckDbSchema());
                Assert.Equal(Versions.OrderBy(s => s), StoredVersions());
                Assert.Equal(1, Convert.ToInt32(Scalar("PCBatch1", "SELECT COUNT(*) FROM ChangeLog")));
            }
        }

        /// <summary>
        /// Builds a current database, turns it back into a 1.3.00 configuration schema by dropping
        /// the five columns 1.3.01 added and lowering CfgVersion, then expects CheckDbSchema to
        /// restore the columns and the version.
        /// </summary>
        [Fact]
        public void OlderConfigVersionIsUpgradedByOdbcManagersSteps()
        {
            using (new OwnSqlServer())
            {
                // EnsureDatabase creates PCBatch1 at the current versions inside this test's own
                // server, so the columns dropped next really exist.
                EnsureDatabase();
                BatchDB.EquipmentModulesDataTable em = new BatchDB.EquipmentModulesDataTable();
                EquipmentModulesTableAdapter emAd = new EquipmentModulesTableAdapter();
                // The module row is written before the columns are dropped, so the upgrade has to
                // keep an existing row: its StableScaleTime of 5 (the first of AddModule's 5..9)
                // is checked after the step.
                AddModule(em, "DLT_Up", "T1", "Scale1");
                emAd.Update(em);
                // A 1.3.00 database: EquipmentModules and MaterialPaths lack the columns 1.3.01 added.
                foreach (string c in new[] { "Unit", "KFactor", "ConvFactor", "IncSize" })
                    Exec("PCBatch1", "ALTER TABLE EquipmentModules DROP COLUMN " + c);
                // Density is dropped from MaterialPaths too; the final Fill only works once the
                // upgrade step has added it back.
                Exec("PCBatch1", "ALTER TABLE MaterialPaths DROP COLUMN Density");
                // Only CfgVersion is lowered, so only the configuration upgrade steps apply.
                Exec("PCBatch1", "sp_updateextendedproperty @name = N'CfgVersion', @value = '1.3.00';");

                // CheckDbSchema still returns true here, which means the upgrade ran without a
                // refusal.
                Assert.True(new ODBCManager().CheckDbSchema());

                Assert.Contains("CfgVersion=1.3.01", StoredVersions());
                // Refilling through the adapter also checks that its SELECT matches the upgraded
                // columns.
                emAd.Fill(em);
                BatchDB.EquipmentModulesRow row = em.FindByProjNameTerminalNameEMName("DLT_Up", "T1", "Scale1");
                // The columns added again hold NULL for the row that existed before the upgrade.
                Assert.True(row.IsUnitNull() && row.IsIncSizeNull());
                Assert.Equal((short)5, row.StableScaleTime);
                // Writing IncSize through the adapter and reading it back with plain SQL shows the
                // upgraded column accepts updates.
                row.IncSize = 0.5;
                emAd.Update(em);
                Assert.Equal(0.5, Convert.ToDouble(Scalar("PCBatch1", "SELECT IncSize FROM EquipmentModules WHERE EMName = 'Scale1'")));
                // The adapter's SELECT names Density, so this fails unless the step added it again.
                new MaterialPathsTableAdapter().Fill(new BatchDB.MaterialPathsDataTable());
            }
        }

        /// <summary>
        /// Arguments follow the order of the generated AddEquipmentModulesRow. The numeric values
        /// 5..9, 0.1..0.6, 1.0 and 0.01 are all different, so a column that moved would show up in
        /// ModuleRoundTrip, which expects 9 in OVLPTimeTolerance, 0.6 in MinQiFlowRateThresh and
        /// 0.01 in IncSize.
        /// </summary>
        private static BatchDB.EquipmentModulesRow AddModule(BatchDB.EquipmentModulesDataTable em, string p, string t, string name)
        {
            // As EM_Base adds a new module.
            return em.AddEquipmentModulesRow(p, t, name, "Scale one", "EM_SCALE", 1, 2, "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", 5, 6, 7, 8, 9, 0.1, 0.2, 0.3, 0.4, 0.5, 0.6, "", 0, 0, "", 1, "", "", 0, 1, 1.0, 0.01);
        }

        /// <summary>
        /// Writes a project and a terminal, changes the terminal, reads both back into new tables,
        /// then deletes them through the adapters' own delete queries.
        /// </summary>
        [Fact]
        public void ProjectWithTerminalRoundTrip()
        {
            EnsureDatabase();
            ProjectsTableAdapter pAd = new ProjectsTableAdapter();
            TerminalsTableAdapter tAd = new TerminalsTableAdapter();
            BatchDB.ProjectsDataTable pt = new BatchDB.ProjectsDataTable();
            BatchDB.TerminalsDataTable tt = new BatchDB.TerminalsDataTable();
            // 90 seconds for each adapter command, in place of the default timeout.
            pAd.CommandTimeout = 90;
            tAd.CommandTimeout = 90;
            // The tables are filled first, so the rows added below sit among the stored rows the
            // way the program adds them.
            pAd.Fill(pt);
            tAd.Fill(tt);
            DateTime now = DateTime.Now;
            pt.AddProjectsRow("DLT_Proj", "tester", now);
            // The project row is saved before its terminal is added.
            pAd.Update(pt);
            // As Terminal.cs adds a new terminal.
            tt.AddTerminalsRow("DLT_Proj", "Terminal1", "0.0.0.0", "admin", "admin", "admin", "", "lb", 1, now, "tester", 1, now, "tester", 1, now, "tester", 3);
            // Update accepts the changes of the rows it saves, so the edits below are sent as an
            // UPDATE of the same row rather than as a second insert.
            tAd.Update(tt);
            BatchDB.TerminalsRow tr = tt.FindByProjNameTerminalName("DLT_Proj", "Terminal1");
            tr.IPAddress = "127.0.0.1";
            tr.MR_Version = 2;
            tAd.Update(tt);

            BatchDB.ProjectsDataTable pt2 = new BatchDB.ProjectsDataTable();
            BatchDB.TerminalsDataTable tt2 = new BatchDB.TerminalsDataTable();
            pAd.Fill(pt2);
            tAd.Fill(tt2);
            BatchDB.ProjectsRow p = pt2.FindByProjName("DLT_Proj");
            Assert.Equal("tester", p.Creator);
            // Looking the row up in a different case than it was written in still finds it.
            BatchDB.TerminalsRow t = tt2.FindByProjNameTerminalName("dlt_proj", "TERMINAL1");  // keys ignore case
            Assert.Equal("127.0.0.1", t.IPAddress);
            Assert.Equal(2, t.MR_Version);
            // 3 is the last argument passed to AddTerminalsRow.
            Assert.Equal((short)3, t.NumDecPlaces);
            // The empty password comes back as an empty string, not as NULL, and the author column
            // is filled.
            Assert.True(t.IsMR_AuthorNull() == false && t.SDServerUserPassword == "");

            // DeleteTerminal and DeleteProject return the number of rows deleted, so 1 means
            // exactly this test's row was removed.
            Assert.Equal(1, tAd.DeleteTerminal("DLT_Proj", "Terminal1"));
            Assert.Equal(1, pAd.DeleteProject("DLT_Proj"));
            pAd.Fill(pt2);
            tAd.Fill(tt2);
            Assert.Null(pt2.FindByProjName("DLT_Proj"));
            Assert.Null(tt2.FindByProjNameTerminalName("DLT_Proj", "Terminal1"));
        }

        /// <summary>
        /// Round trip for one equipment module and one control module, including a column set to
        /// NULL on update.
        /// </summary>
        [Fact]
        public void ModuleRoundTrip()
        {
            EnsureDatabase();
            EquipmentModulesTableAdapter emAd = new EquipmentModulesTableAdapter();
            ControlModulesTableAdapter cmAd = new ControlModulesTableAdapter();
            BatchDB.EquipmentModulesDataTable em = new BatchDB.EquipmentModulesDataTable();
            BatchDB.ControlModulesDataTable cm = new BatchDB.ControlModulesDataTable();
            AddModule(em, "DLT_Mod", "T1", "Scale1");
            emAd.Update(em);
            // The control module table has 92 columns. Each string column gets "v" plus its index,
            // so a value read back shows which column it was written to; other columns start as
            // null.
            object[] v = new object[92];
            // For example column 41 gets "v41", which has to come back as Path21.
            for (int i = 0; i < 92; i++) v[i] = cm.Columns[i].DataType == typeof(string) ? (object)("v" + i) : (object)null;
            v[0] = "DLT_Mod"; v[1] = "T1"; v[2] = "Hopper1";
            // The non-string columns 5, 6, 18 and 53 get shorts and column 77 the int 2000;
            // OperConsole and FeedbackTimer are checked against these values below.
            v[5] = (short)1; v[6] = (short)2; v[18] = (short)3; v[53] = (short)1; v[77] = 2000;
            // Rows.Add(object[]) fills the columns by position, in the order the generated table
            // defines them.
            cm.Rows.Add(v);
            cmAd.Update(cm);
            BatchDB.ControlModulesRow c = cm.FindByProjNameTerminalNameCMName("DLT_Mod", "T1", "Hopper1");
            c.Path42 = "x42";
            // SetCMDescrNull stores NULL in a column the first insert had filled with a string.
            c.SetCMDescrNull();
            cmAd.Update(cm);

            BatchDB.ControlModulesDataTable cm2 = new BatchDB.ControlModulesDataTable();
            BatchDB.EquipmentModulesDataTable em2 = new BatchDB.EquipmentModulesDataTable();
            cmAd.Fill(cm2);
            emAd.Fill(em2);
            BatchDB.ControlModulesRow r = cm2.FindByProjNameTerminalNameCMName("DLT_Mod", "T1", "Hopper1");
            Assert.Equal("x42", r.Path42);
            Assert.True(r.IsCMDescrNull());
            Assert.Equal("v41", r.Path21);
            Assert.Equal((short)1, r.OperConsole);
            Assert.Equal(2000, r.FeedbackTimer);
            BatchDB.EquipmentModulesRow e = em2.FindByProjNameTerminalNameEMName("DLT_Mod", "T1", "Scale1");
            // 9 is the fifth value of AddModule's 5..9 run and 0.6 the last of its 0.1..0.6 run,
            // so both checks depend on the column order.
            Assert.Equal((short)9, e.OVLPTimeTolerance);
            Assert.Equal(0.6, e.MinQiFlowRateThresh);
            Assert.Equal(0.01, e.IncSize);

            // cmAd.DeleteProject removes the control module and emAd.DeleteTerminal the equipment
            // module, each reporting one row.
            Assert.Equal(1, cmAd.DeleteProject("DLT_Mod"));
            Assert.Equal(1, emAd.DeleteTerminal("DLT_Mod", "T1"));
            cmAd.Fill(cm2);
            Assert.Null(cm2.FindByProjNameTerminalNameCMName("DLT_Mod", "T1", "Hopper1"));
        }

        /// <summary>
        /// Inserts one material path with every column given, changes Density, and checks a sample
        /// of the columns after reading back.
        /// </summary>
        [Fact]
        public void MaterialPathRoundTrip()
        {
            EnsureDatabase();
            MaterialPathsTableAdapter ad = new MaterialPathsTableAdapter();
            BatchDB.MaterialPathsDataTable mp = new BatchDB.MaterialPathsDataTable();
            // The last argument, 1.2, is Density; it is replaced with 0.9 before the second
            // Update.
            mp.AddMaterialPathsRow("DLT_MP", "T1", "1", "Sugar path", "MP", "Sugar", "Scale1", 1, 98.5, 0, 1, "Scale2", "", "min", 3, 1.5,
                2, 3, 10.0, 20.0, 0.5, 1.5, 0.25, 4, 99.0, 0.75, 1, 2, 3, 12.5, 0.125, 1, 0, 1.2);
            ad.Update(mp);
            mp.FindByProjNameTerminalNameMPName("DLT_MP", "T1", "1").Density = 0.9;
            ad.Update(mp);

            BatchDB.MaterialPathsDataTable mp2 = new BatchDB.MaterialPathsDataTable();
            ad.Fill(mp2);
            BatchDB.MaterialPathsRow r = mp2.FindByProjNameTerminalNameMPName("DLT_MP", "T1", "1");
            Assert.Equal("Sugar", r.MaterialName);
            // 20.0, 0.125 and 3 are values that appear only once in the argument list, so each
            // check fixes one column position.
            Assert.Equal(20.0, r.AvgFlwHighLimit);
            Assert.Equal(0.125, r.InitAvgSpillAA);
            Assert.Equal((short)3, r.AutoJogOffTime);
            Assert.Equal(0.9, r.Density);
            Assert.Equal(1, ad.DeleteProject("DLT_MP"));
        }

        /// <summary>
        /// Stores a master recipe with two phases, changes one field of each, reads them back, and
        /// deletes the phases before the recipe.
        /// </summary>
        [Fact]
        public void RecipeWithPhasesRoundTrip()
        {
            EnsureDatabase();
            MasterRecipesTableAdapter mrAd = new MasterRecipesTableAdapter();
            RecipePhasesTableAdapter phAd = new RecipePhasesTableAdapter();
            BatchDB.MasterRecipesDataTable mr = new BatchDB.MasterRecipesDataTable();
            BatchDB.RecipePhasesDataTable ph = new BatchDB.RecipePhasesDataTable();
            // As Recipe.cs adds a new recipe.
            mr.AddMasterRecipesRow("DLT_Rcp", "T1", "Cake", "Cake", "RCP", "1", "3", 0.0, 10.0, 100.0, "", "tester", "2026/01/02", "10:11:12",
                "lb", "+1",
                "", "", "", "", "", "", "", "",    // vars 1 - 8
                "", "", "", "", "", "", "", "",    // vars 9 - 16
                "", "", "", "", "", "", "", "",    // vars 17 - 24
                "", "", "", "", "", "Var30",
                "", 0, "", "");
            mrAd.Update(mr);
            // Phase 0 gets g1 as its PhsID and phase 1 gets g2, while both point StepID_A at g2,
            // so step 1's IDs read back as g2 twice.
            Guid g1 = Guid.NewGuid(), g2 = Guid.NewGuid();
            for (short step = 0; step < 2; step++)
            {
                BatchDB.RecipePhasesRow p = ph.NewRecipePhasesRow();
                p.ProjName = "DLT_Rcp"; p.TerminalName = "T1"; p.RecipeName = "Cake"; p.ParentRcpName = "Cake";
                // The step number loops over 0 and 1 and is part of the phase key used by
                // FindBy... below.
                p.PhsName = "Phase" + step; p.RecType = "PHS"; p.TargetWeight = "1.5"; p.StepNumber = step;
                p.PhsID = step == 0 ? g1 : g2;
                p.StepID_A = g2;
                // Step 1 gets 0.1 + 1, checked below as 1.1.
                p.TgtResclFactPulseStart = 0.1 + step;
                ph.AddRecipePhasesRow(p);
            }
            phAd.Update(ph);
            // A phase is edited and saved before the master recipe, which is edited and saved
            // after it.
            ph.FindByProjNameTerminalNameRecipeNameParentRcpNameStepNumber("DLT_Rcp", "T1", "Cake", "Cake", 1).PhsDescr = "second";
            mr.FindByProjNameTerminalNameRecipeName("DLT_Rcp", "T1", "Cake").TargetWeight = 12.5;
            phAd.Update(ph);
            mrAd.Update(mr);

            BatchDB.MasterRecipesDataTable mr2 = new BatchDB.MasterRecipesDataTable();
            BatchDB.RecipePhasesDataTable ph2 = new BatchDB.RecipePhasesDataTable();
            mrAd.Fill(mr2);
            phAd.Fill(ph2);
            BatchDB.MasterRecipesRow m = mr2.FindByProjNameTerminalNameRecipeName("DLT_Rcp", "T1", "Cake");
            Assert.Equal(12.5, m.TargetWeight);
            Assert.Equal("Var30", m.VarName30);
            Assert.Equal("10:11:12", m.CreationTime);
            Assert.Equal(0, m.TempRecipe);
            BatchDB.RecipePhasesRow r = ph2.FindByProjNameTerminalNameRecipeNameParentRcpNameStepNumber("DLT_Rcp", "T1", "Cake", "Cake", 1);
            Assert.Equal("second", r.PhsDescr);
            Assert.Equal(g2, r.PhsID);
            Assert.Equal(g2, r.StepID_A);
            Assert.Equal(1.1, r.TgtResclFactPulseStart);
            // StepID_B was never set, so it is stored as NULL.
            Assert.True(r.IsStepID_BNull());

            // Both phases go first; DeleteProject then returns 0, because the recipe row was
            // already removed by DeleteRecipe.
            Assert.Equal(2, phAd.DeleteRcpPhases("DLT_Rcp", "T1", "Cake"));
            Assert.Equal(1, mrAd.DeleteRecipe("DLT_Rcp", "T1", "Cake"));
            Assert.Equal(0, mrAd.DeleteProject("DLT_Rcp"));
        }

        /// <summary>
        /// Inserts an order, changes two fields and sets one to NULL, reads it back and deletes it
        /// by project.
        /// </summary>
        [Fact]
        public void OrderRoundTrip()
        {
            EnsureDatabase();
            OrdersTableAdapter ad = new OrdersTableAdapter();
            BatchDB.OrdersDataTable ot = new BatchDB.OrdersDataTable();
            // As Order.cs adds a new order.
            ot.AddOrdersRow("DLT_Ord", "T1", "Order1", "Order1", "", "C", "P", "V", 100.0, 1, 0, 0, "", "", "", "", 0.0);
            ad.Update(ot);
            BatchDB.OrdersRow o = ot.FindByProjNameTerminalNameOrderName("DLT_Ord", "T1", "Order1");
            o.MasterRcpName = "Cake";
            o.NumBatches = 4;
            // A user field that was stored as an empty string is turned into NULL.
            o.SetUserField3Null();
            ad.Update(ot);

            BatchDB.OrdersDataTable ot2 = new BatchDB.OrdersDataTable();
            ad.Fill(ot2);
            BatchDB.OrdersRow r = ot2.FindByProjNameTerminalNameOrderName("DLT_Ord", "T1", "Order1");
            Assert.Equal("Cake", r.MasterRcpName);
            Assert.Equal(4, r.NumBatches);
            Assert.Equal(100.0, r.RescaleAmt);
            Assert.True(r.IsUserField3Null());
            Assert.Equal(1, ad.DeleteProject("DLT_Ord"));
            ad.Fill(ot2);
            // No order of this project is left after DeleteProject.
            Assert.Equal(0, ot2.Count(x => x.ProjName == "DLT_Ord"));
        }

        /// <summary>
        /// Stores a user with an encrypted password and a checksum, changes LoginFailures, and
        /// checks the stored values and the checksum after reading back.
        /// </summary>
        [Fact]
        public void UserRoundTrip()
        {
            EnsureDatabase();
            UsersTableAdapter ad = new UsersTableAdapter();
            BatchDB.UsersDataTable ut = new BatchDB.UsersDataTable();
            ad.Fill(ut);
            // A fixed DateTime, so the expiry date read back can be compared exactly with
            // d.AddDays(90).
            DateTime d = new DateTime(2026, 1, 2, 3, 4, 5);
            // As FrmUserInformation adds a new user.
            ut.AddUsersRow("dlt_user", "DLT User", FrmUserInformation.EncryptPassword("secret"), 1, d, d.AddDays(90), 0, 3,
                true, false, true, false, true, false, true, false, true, false, true, 0);
            // The checksum is computed in the row (false argument) before the row is first saved.
            FrmUserInformation.CalculateChecksum(ut.FindByUserID("dlt_user"), false);
            ad.Update(ut);
            // LoginFailures is changed without computing the checksum again.
            ut.FindByUserID("dlt_user").LoginFailures = 2;
            ad.Update(ut);

            BatchDB.UsersDataTable ut2 = new BatchDB.UsersDataTable();
            ad.Fill(ut2);
            BatchDB.UsersRow u = ut2.FindByUserID("dlt_user");
            Assert.Equal(2, u.LoginFailures);
            // The stored password decrypts back to the plain text given to EncryptPassword.
            Assert.Equal("secret", FrmUserInformation.DecryptPassword(u.Password));
            Assert.Equal(d.AddDays(90), u.PasswordExpireDate);
            Assert.True(u.RunReports && !u.ClearBatchHistory && u.EditRecipe);
            // With LoginFailures back at 0, the row holds the values the checksum was computed
            // from, and the check call with true is expected to return true.
            u.LoginFailures = 0;
            Assert.True(FrmUserInformation.CalculateChecksum(u, true));
            // Delete marks the row, and Update sends the DELETE for it.
            u.Delete();
            ad.Update(ut2);
            ad.Fill(ut2);
            Assert.Null(ut2.FindByUserID("dlt_user"));
        }

        /// <summary>
        /// Writes to ChangeLog, IndAuditLog and BatchHistory through their adapters' Insert
        /// queries, checks counts and values, updates one history row, and deletes everything
        /// again.
        /// </summary>
        [Fact]
        public void LogEntriesRoundTrip()
        {
            EnsureDatabase();
            // The 10 milliseconds check that the DateTime column keeps milliseconds, since the
            // value read back must equal d exactly.
            DateTime d = new DateTime(2026, 3, 4, 5, 6, 7, 10);
            ChangeLogTableAdapter cl = new ChangeLogTableAdapter();
            Guid g = Guid.NewGuid();
            Assert.Equal(1, cl.Insert(d, "tester", "780", "DLT_Log", "T1", "Created New Project", g));
            BatchDB.ChangeLogDataTable ct = new BatchDB.ChangeLogDataTable();
            cl.Fill(ct);
            Assert.Equal("Created New Project", ct.FindByRecID(g).Detail);
            Assert.Equal(d, ct.FindByRecID(g).DateTime);
            // MaxLength 255 is the length the generated table gives the Detail column.
            Assert.Equal(255, ct.DetailColumn.MaxLength);

            IndAuditLogTableAdapter al = new IndAuditLogTableAdapter();
            al.Insert("DLT_Log", "T1", d, "op", "L1", "Logged in", Guid.NewGuid());
            // A null message is stored as NULL, which IsMessageNull confirms below.
            al.Insert("DLT_Log", "T1", d, "op", "L2", null, Guid.NewGuid());
            // RecCount returns a nullable count, hence .Value; both audit entries of DLT_Log/T1
            // are counted.
            Assert.Equal(2, al.RecCount("DLT_Log", "T1").Value);
            BatchDB.IndAuditLogDataTable at = new BatchDB.IndAuditLogDataTable();
            al.Fill(at);
            Assert.True(at.Single(r => r.LogCode == "L2").IsMessageNull());

            BatchHistoryTableAdapter ha = new BatchHistoryTableAdapter();
            ha.Insert("DLT_Log", "T1", "Batch1", "d", "CTL_RCP", 1, "Cake", "OK", 0.5, "10", "10", "C", "P", "V", 100.0, 1, d, d.AddMinutes(5),
                "Done", "op", "0", "1", "1", "", "", "Lot1", "", "", "", 0, "", Guid.NewGuid(), "1", "10", "", "", "", "", "p1", "p2", "p3", "p4", "p5", "p6", "p7", "p8", "9.9");
            Assert.Equal(1, ha.RecCount("DLT_Log", "T1").Value);
            // RecCntByRecType counts only the rows with the given record type; this test wrote one
            // CTL_RCP row.
            Assert.Equal(1, (int)ha.RecCntByRecType("DLT_Log", "T1", "CTL_RCP"));
            BatchDB.BatchHistoryDataTable ht = new BatchDB.BatchHistoryDataTable();
            ha.Fill(ht);
            BatchDB.BatchHistoryRow h = ht.Single(r => r.ProjName == "DLT_Log");
            Assert.Equal("9.9", h.NormDelivWt);
            Assert.Equal(d.AddMinutes(5), h.EndDateTime);
            h.CompletionStatus = "ABORT";
            // The filled row is Unchanged until CompletionStatus is set, so Update sends one
            // UPDATE for it.
            ha.Update(ht);
            // Scalar returns a boxed string, which Assert.Equal compares to "ABORT" through
            // Equals.
            Assert.Equal("ABORT", Scalar("PCBatch1", "SELECT CompletionStatus FROM BatchHistory WHERE ProjName = 'DLT_Log'"));

            // Two audit rows and one history row are deleted, and the change log row is removed
            // through Delete and Update, which reports one row.
            Assert.Equal(2, al.DeleteProject("DLT_Log"));
            Assert.Equal(1, ha.DeleteTerminal("DLT_Log", "T1"));
            ct.FindByRecID(g).Delete();
            Assert.Equal(1, cl.Update(ct));
            Assert.Equal(0, al.RecCount("DLT_Log", "T1").Value);
        }
    }

    /// <summary>A control module made new through CM_Base keeps its defaults in the right columns.</summary>
    public class ControlModuleDefaultsTests : IClassFixture<MainFormFixture>
    {
        /// <summary>
        /// The Form1 built by MainFormFixture, shared by the tests of this class.
        /// </summary>
        readonly Form1 m_rForm;
        public ControlModuleDefaultsTests(MainFormFixture fx) { m_rForm = fx.Form; }

        [Fact]
        public void NewModuleStoresOperConsoleAndFeedbackTimer()
        {
            CM_Aux cm = new CM_Aux();
            // Load with a null second argument and names that do not exist yet is expected to
            // return 1 and store a new module with its defaults.
            Assert.Equal(1, cm.Load(m_rForm, null, "DLT_CM", "T1", "Aux1"));

            BatchDB.ControlModulesDataTable t = new BatchDB.ControlModulesDataTable();
            new ControlModulesTableAdapter().Fill(t);
            BatchDB.ControlModulesRow r = t.FindByProjNameTerminalNameCMName("DLT_CM", "T1", "Aux1");
            // 2000 and 1 have to land in FeedbackTimer and OperConsole, and the path columns
            // checked below are empty strings, not NULL.
            Assert.Equal(2000, r.FeedbackTimer);
            Assert.Equal((short)1, r.OperConsole);
            Assert.Equal((short)0, r.NodeNumber);
            Assert.Equal("", r.Path26);
            Assert.Equal("", r.Path42);
            // The row is removed through the form's own adapter.
            Assert.Equal(1, m_rForm.CmAdapter.DeleteProject("DLT_CM"));
        }
    }
}
