using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Batch_PC_Tool;
using IND780_SD_Server;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// Edit > Write to terminal and Edit > Read from terminal through Form1's handlers, against the
    /// terminal stand-in (shared data on 127.0.0.1:1701) and vsftpd (127.0.0.1:21), both with the
    /// account terminal/terminal, and the SQL stand-in. What the terminal does in answer to its
    /// triggers is played here by TerminalPlayer on a second connection.
    /// </summary>
    public class TerminalLinkTests : IClassFixture<MainFormFixture>, IDisposable
    {
        readonly Form1 m_rForm;
        // Any dialog the code opens during a test is recorded and closed.
        readonly DialogWatch m_dlg = new DialogWatch();
        public TerminalLinkTests(MainFormFixture fx)
        {
            m_rForm = fx.Form;
            Admin(m_rForm);
        }

        public void Dispose() { m_dlg.Dispose(); }

        /// <summary>
        /// A new terminal in its own project, pointed at the stand-ins. Its node's children are
        /// the equipment modules (0), material paths (1), recipes (2), orders (3) and history (4).
        /// </summary>
        Terminal NewTerminal(string sProj)
        {
            TreeNode n = m_rForm.m_ProjTree.Nodes.Add(sProj);
            Terminal t = new Terminal();
            Assert.Equal(Batch_Base.TRUE, t.Load(m_rForm, n, sProj));
            t.IPAddress = "127.0.0.1";
            t.FtpUserName = t.UserName = "terminal";
            t.FtpUserPassword = t.UserPassword = "terminal";
            t.Save();
            return t;
        }

        FtpTransfer Ftp()
        {
            FtpTransfer ftp = new FtpTransfer();
            ftp.MyForm1 = m_rForm;
            return ftp;
        }

        const string FtpRoot = "ftp://terminal:terminal@127.0.0.1/Terminal/";

        string FtpText(string sRemote)
        {
            string sLocal = Path.GetTempFileName();
            Assert.Equal(0, Ftp().Download(FtpRoot + sRemote, sLocal));
            string s = File.ReadAllText(sLocal, Encoding.Unicode);
            File.Delete(sLocal);
            return s;
        }

        void FtpPut(string sRemote, string sText)
        {
            string sLocal = Path.GetTempFileName();
            File.WriteAllText(sLocal, sText, Encoding.Unicode);
            Assert.Equal(0, Ftp().Upload(sLocal, FtpRoot + sRemote));
            File.Delete(sLocal);
        }

        /// <summary>
        /// A terminal with a scale (its weigh-in and transport-header CMs), an operator hold (its
        /// supervisor action and status CMs), each CM with a description of its own, a material path, a
        /// recipe whose operator hold shows an image from the library, and an order for it.
        /// </summary>
        Terminal FilledTerminal(string sProj, string sImg)
        {
            Terminal rTerm = NewTerminal(sProj);
            EM_Scale rScl = rTerm.NewEMScale(false);
            rScl.NewCM(Form1.MODULE_TYPE.CM_SCL_WI, false);
            rScl.NewCM(Form1.MODULE_TYPE.CM_TRANSPORT_WI, false);
            EM_OperHold rOH = rTerm.NewEMOperHold(false);
            rOH.NewCM(Form1.MODULE_TYPE.CM_SUPV_ACTION, false);
            rOH.NewCM(Form1.MODULE_TYPE.CM_SUPV_STATUS, false);
            foreach (CM_Base rCM in CMs(rTerm))
            {
                rCM.Description = rCM is CM_Scale ? "Feed A" : rCM is CM_TransHdr ? "Header A" : rCM is CM_SupvAction ? "Supv Panel" : "Status Lamps";
                rCM.Save();
            }
            MaterialPath rMP = rTerm.NewMaterialPath(false);
            rMP.FlowCtlEM = rScl.ID;
            rMP.Save();
            Recipe rRcp = rTerm.NewRecipe(false);
            PhsOperHold rHold = (PhsOperHold)rRcp.AddPhase(null, Form1.REC_TYPE.RT_PHS_OPER_HOLD, rRcp, 0);
            rHold.ImageFileName = sImg;
            rHold.Save();
            Order rOrd = rTerm.NewOrder(false);
            rOrd.MasterRcpName = rRcp.Name;
            rOrd.Save();
            Directory.CreateDirectory(m_rForm.ImgLibDir);
            File.WriteAllBytes(m_rForm.ImgLibDir + "\\" + sImg, new byte[] { 66, 77, 1, 2, 3 });
            return rTerm;
        }

        [Fact]
        public void WriteToTerminal()
        {
            string sProj = "TLW" + DateTime.Now.Ticks % 100000;
            string sImg = "tlw" + DateTime.Now.Ticks % 100000 + ".bmp";
            Terminal rTerm = FilledTerminal(sProj, sImg);
            string sRcp = ((Recipe)rTerm.RecipesList[0]).Name;
            string sOrd = ((Order)rTerm.OrdersList[0]).Name;
            string sMP = ((MaterialPath)rTerm.MaterialsList[0]).ID;

            using (TerminalPlayer term = new TerminalPlayer())
            {
                m_rForm.m_ProjTree.SelectedNode = rTerm.Node;
                Click(m_rForm, "MenuItem_Edit_Write_Click");
                Assert.Empty(m_dlg.Seen);
                Assert.Equal(new[] { "setup", "exit", "sync EM", "sync MP" }, term.Seen);
                Assert.Equal("0", term.Sd.ReadSharedData("xc0106", true, TerminalPlayer.Node));
                Assert.Equal("1", term.Sd.ReadSharedData("xg0107", true, TerminalPlayer.Node));

                Assert.Contains("\"SCALE_CONTROL\"", FtpText("Tables/Standard_A5.csv"));
                Assert.StartsWith("\"EQUIP_HEADER\"", FtpText("Tables/Standard_A4.csv"));
                Assert.Contains("\"" + sMP + "\",\"New\",\"QI_SETUP\"", FtpText("Tables/Standard_A6.csv"));
                Assert.Contains(sImg, Ftp().ReadDirectory(FtpRoot + "SKBMP/color/").ToArray());

                string sRow = term.Sd.GetFirstStandardRow_(Recipe.MASTER_RECIPE_TABLE, "shortID='" + sRcp + "' AND Data1 = 'PHASE_OPER_HOLD'", "");
                Assert.Equal(sImg, term.Sd.SplitRowIntoFields(sRow)[17]);
                // A one-off order leaves the project once the terminal has it.
                string[] saOrd = term.Sd.SplitRowIntoFields(term.Sd.GetFirstStandardRow_(Terminal.ORDER_TABLE, sOrd));
                Assert.Equal(new[] { "BATCH_ORDER", sRcp }, new[] { saOrd[3], saOrd[5] });
                Assert.Null(rTerm.FindOrder(sOrd));
                Assert.NotNull(term.Sd.SplitRowIntoFields(term.Sd.GetFirstStandardRow_(0, "shortID='" + sMP + "' AND Data1 = 'QI_RUNTIME'", "")));
            }
        }

        /// <summary>A single recipe written on its own also sends its operator-hold image.</summary>
        [Fact]
        public void WriteOneRecipeSendsItsImage()
        {
            string sImg = "tl1" + DateTime.Now.Ticks % 100000 + ".bmp";
            Terminal rTerm = FilledTerminal("TL1" + DateTime.Now.Ticks % 100000, sImg);
            using (TerminalPlayer term = new TerminalPlayer())
            {
                m_rForm.m_ProjTree.SelectedNode = ((Recipe)rTerm.RecipesList[0]).Node;
                Click(m_rForm, "MenuItem_Edit_Write_Click");
                Assert.Empty(m_dlg.Seen);
            }
            Assert.Contains(sImg, Ftp().ReadDirectory(FtpRoot + "SKBMP/color/").ToArray());
        }

        [Fact]
        public void ReadFromTerminalIntoAnEmptiedProject()
        {
            string sProj = "TLR" + DateTime.Now.Ticks % 100000;
            string sImg = "tlr" + DateTime.Now.Ticks % 100000 + ".bmp";
            Terminal rSrc = FilledTerminal(sProj, sImg);
            using (TerminalPlayer term = new TerminalPlayer())
            {
                m_rForm.m_ProjTree.SelectedNode = rSrc.Node;
                Click(m_rForm, "MenuItem_Edit_Write_Click");
                // The terminal offers its recipe table as Standard_A3.csv (here: the rows of this
                // test's recipe).
                FtpPut("Tables/Standard_A3.csv", term.ExportTable(Recipe.MASTER_RECIPE_TABLE, ((Recipe)rSrc.RecipesList[0]).Name));
                File.Delete(m_rForm.ImgLibDir + "\\" + sImg);

                Terminal rTerm = NewTerminal(sProj + "b");
                m_rForm.m_ProjTree.SelectedNode = rTerm.Node;
                Click(m_rForm, "MenuItem_Edit_Read_Click");
                Assert.Empty(m_dlg.Seen);

                Assert.Equal(2, rTerm.GetEmList().Count);
                Assert.Equal(new[] { "Feed A", "Header A", "Supv Panel", "Status Lamps" }, new List<CM_Base>(CMs(rTerm)).ConvertAll(c => c.Description));
                Assert.Equal(((MaterialPath)rSrc.MaterialsList[0]).ID, ((MaterialPath)rTerm.MaterialsList[0]).ID);
                Recipe rRcp = (Recipe)Assert.Single(rTerm.RecipesList);
                Assert.Equal(((Recipe)rSrc.RecipesList[0]).Name, rRcp.Name);
                PhsOperHold rHold = null;
                foreach (PhsBase rPhs in rRcp.PhaseList) if (rPhs is PhsOperHold) rHold = (PhsOperHold)rPhs;
                Assert.Equal(sImg, rHold.ImageFileName);
                Assert.True(File.Exists(m_rForm.ImgLibDir + "\\" + sImg));
            }
        }

        static string Csv(params string[] saFields)
        {
            return "\"" + string.Join("\",\"", saFields) + "\"\r\n";
        }

        [Fact]
        public void ReadHistoryFromTerminal()
        {
            string sProj = "TLH" + DateTime.Now.Ticks % 100000;
            string sTS = "2026/03/04 05:06:07";
            Terminal rTerm = NewTerminal(sProj);
            string[] saHis = new string[19];
            for (int i = 0; i < 19; i++) saHis[i] = "";
            saHis[0] = "Batch7";
            saHis[2] = Form1.RecTypeString(Form1.REC_TYPE.RT_BATCH_ORDER);
            saHis[4] = "Order7";
            saHis[17] = saHis[18] = sTS;
            string[] saStat = (string[])saHis.Clone();
            saStat[0] = "Recipe7";
            saStat[2] = Form1.RecTypeString(Form1.REC_TYPE.RT_RECIPE_STAT);
            FtpPut("Tables/Standard_A9.csv", Csv(saHis) + Csv(saHis));
            FtpPut("Tables/Standard_A0.csv", Csv(saStat));
            FtpPut("HIS/Batch_Audit.log", Csv(sTS, "admin", "LOGIN", "Logged in") + Csv(sTS, "admin", "LOGOUT", "Logged out"));
            FtpPut("HIS/Change.csv", Csv("Time", "User", "SD", "Value") + Csv(sTS, "admin", "xs0106", "T7"));
            FtpPut("HIS/Error.csv", Csv("Time", "Sev", "Src", "Err", "Detail", "Msg") + Csv(sTS, "2", "Batch", "17", "Scale", "Overload"));

            using (TerminalPlayer term = new TerminalPlayer())
            {
                Assert.True(term.Sd.InsertStandardRow_(Terminal.HISTORY_TABLE, "Order7", "", new string[] { saHis[2] }));
                m_rForm.m_ProjTree.SelectedNode = rTerm.Node.Nodes[4];
                Click(m_rForm, "MenuItem_Edit_Read_Click");
                Assert.Empty(m_dlg.Seen);
                Assert.Equal(new[] { "setup", "exit" }, term.Seen);
                Assert.Null(term.Sd.SplitRowIntoFields(term.Sd.GetFirstStandardRow_(Terminal.HISTORY_TABLE, "Order7")));
            }
            Assert.Equal(new[] { 2, 1, 2, 1, 1 }, new[] { rTerm.NumHistRecs(), rTerm.NumStatRecs(), rTerm.NumAuditRecs(), rTerm.NumChgRecs(), rTerm.NumErrRecs() });
            Assert.Equal("", FtpText("HIS/Batch_Audit.log"));
        }

        /// <summary>
        /// A wrong shared-data password gets the logon message once, and nothing is taken from
        /// the terminal or emptied on it.
        /// </summary>
        [Fact]
        public void WrongSharedDataPasswordIsRefused()
        {
            Terminal rTerm = NewTerminal("TLP" + DateTime.Now.Ticks % 100000);
            rTerm.UserPassword = "wrong";
            rTerm.Save();
            FtpPut("HIS/Batch_Audit.log", Csv("2026/03/04 05:06:07", "admin", "LOGIN", "Logged in"));
            using (TerminalPlayer term = new TerminalPlayer())
            {
                m_rForm.m_ProjTree.SelectedNode = rTerm.Node.Nodes[4];
                Click(m_rForm, "MenuItem_Edit_Read_Click");
                Assert.Contains("Terminal logon failed.", Assert.Single(m_dlg.Seen));
                Assert.Empty(term.Seen);
            }
            Assert.Equal(0, rTerm.NumAuditRecs());
            Assert.Contains("Logged in", FtpText("HIS/Batch_Audit.log"));
        }

        /// <summary>
        /// When the terminal does not enter setup, the batch-setup flag is put back, nothing is
        /// uploaded and the material path table is not synced.
        /// </summary>
        [Fact]
        public void TerminalThatDoesNotEnterSetupIsNotWritten()
        {
            string sProj = "TLS" + DateTime.Now.Ticks % 100000;
            Terminal rTerm = FilledTerminal(sProj, "tls.bmp");
            int nTimeout = m_rForm.m_rSdServer.triggerTimeout;
            m_rForm.m_rSdServer.triggerTimeout = 1000;
            using (TerminalPlayer term = new TerminalPlayer(false))
            {
                FtpPut("Tables/Standard_A6.csv", "");
                m_rForm.m_ProjTree.SelectedNode = rTerm.Node.Nodes[1];
                Click(m_rForm, "MenuItem_Edit_Write_Click");
                m_rForm.m_rSdServer.triggerTimeout = nTimeout;
                Assert.Contains("Unable to enter batch setup on the terminal.", Assert.Single(m_dlg.Seen));
                Assert.Equal("0", term.Sd.ReadSharedData("xc0106", true, TerminalPlayer.Node));
                Assert.Empty(term.Seen);
                Assert.Equal("", FtpText("Tables/Standard_A6.csv"));
            }
        }

        /// <summary>
        /// Once a write has taken the terminal out of setup, a later recipe-list write (which does
        /// not enter setup) leaves alone a setup the operator has entered on the terminal since.
        /// </summary>
        [Fact]
        public void LaterWriteLeavesTheOperatorsSetupAlone()
        {
            Terminal rTerm = FilledTerminal("TLO" + DateTime.Now.Ticks % 100000, "tlo.bmp");
            using (TerminalPlayer term = new TerminalPlayer())
            {
                m_rForm.m_ProjTree.SelectedNode = rTerm.Node.Nodes[0];
                Click(m_rForm, "MenuItem_Edit_Write_Click");
                Assert.Equal(new[] { "setup", "exit", "sync EM" }, term.Seen);
                term.Sd.SetSharedData("xd0131", "2", TerminalPlayer.Node);
                m_rForm.m_ProjTree.SelectedNode = rTerm.Node.Nodes[2];
                Click(m_rForm, "MenuItem_Edit_Write_Click");
                Assert.Empty(m_dlg.Seen);
                Assert.Equal(3, term.Seen.Length);
                Assert.Equal("2", term.Sd.ReadSharedData("xd0131", true, TerminalPlayer.Node));
            }
        }

        /// <summary>
        /// Plays the terminal's side of the handshakes on its own connection: entering setup when
        /// oc0137 is written (xd0131 = 2), leaving it when qc0149 is written (xd0131 = 0), and
        /// clearing the table sync triggers xg0101 and xg0106 once "done", and granting the recipe
        /// table lock asked for in mt0107.
        /// </summary>
        sealed class TerminalPlayer : IDisposable
        {
            public const int Node = 19;
            public readonly SDserver Sd = new SDserver();
            readonly List<string> m_aSeen = new List<string>();
            readonly Thread m_thread;
            volatile bool m_fStop;

            readonly bool m_fAnswerSetup;

            public TerminalPlayer(bool fAnswerSetup = true)
            {
                m_fAnswerSetup = fAnswerSetup;
                Assert.True(Sd.ConnectToSD("127.0.0.1", Node));
                Assert.Equal(0, Sd.LogonToSDSV("terminal", "terminal"));
                // Triggers another test may have left set are cleared.
                foreach (string s in new[] { "xd0131", "oc0137", "qc0149", "xg0101", "xg0106", "mt0107" })
                    Sd.SetSharedData(s, "0", Node);
                Sd.OpenTables();
                // Orders the terminal had are taken as run.
                Sd.DeleteTable(Terminal.ORDER_TABLE);
                m_thread = new Thread(Play) { IsBackground = true };
                m_thread.Start();
            }

            void Answer(string sTrigger, string sField, string sValue, string sSeen)
            {
                if (Sd.ReadSharedData(sTrigger, false, Node) == "1")
                {
                    Sd.SetSharedData(sTrigger, "0", Node);
                    if (sField != null) Sd.SetSharedData(sField, sValue, Node);
                    lock (m_aSeen) m_aSeen.Add(sSeen);
                }
            }

            void Play()
            {
                while (!m_fStop)
                {
                    if (m_fAnswerSetup) Answer("oc0137", "xd0131", "2", "setup");
                    Answer("qc0149", "xd0131", "0", "exit");
                    Answer("xg0101", null, null, "sync EM");
                    Answer("xg0106", null, null, "sync MP");
                    // The recipe table lock: a request in mt0107 is granted in mt0108.
                    string sCode = Sd.ReadSharedData("mt0107", false, Node);
                    if (sCode != "0" && sCode != "")
                    {
                        Sd.SetSharedData("mt0107", "0", Node);
                        Sd.SetSharedData("mt0108", sCode, Node);
                    }
                    Thread.Sleep(50);
                }
            }

            /// <summary>The answers given so far.</summary>
            public string[] Seen
            {
                get { lock (m_aSeen) return m_aSeen.ToArray(); }
            }

            /// <summary>A standard table's rows of one shortID as the terminal's FTP offers them: quoted UTF-16 CSV lines.</summary>
            public string ExportTable(int nTable, string sShortID)
            {
                StringBuilder s = new StringBuilder();
                string sLast = "0";
                string[] saRow;
                while ((saRow = Sd.SplitRowIntoFields(Sd.GetFirstStandardRow_(nTable, "shortID='" + sShortID + "' AND EntryID > " + sLast, "EntryID"))) != null)
                {
                    s.Append("\"").Append(string.Join("\",\"", saRow, 1, 19)).Append("\"\r\n");
                    sLast = saRow[0];
                }
                return s.ToString();
            }

            public void Dispose()
            {
                m_fStop = true;
                m_thread.Join();
                Sd.CloseTables();
                Sd.DisconnectFromRemoteSDserver(Node);
            }
        }

        /// <summary>
        /// Records and closes any dialog the code opens (a message box would block the run); a
        /// FrmSure question is answered OK.
        /// </summary>
        sealed class DialogWatch : IDisposable
        {
            public readonly List<string> Seen = new List<string>();
            readonly System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer { Interval = 200 };

            public DialogWatch()
            {
                m_timer.Tick += delegate
                {
                    foreach (Form f in new ArrayList(Application.OpenForms).ToArray(typeof(Form)))
                    {
                        if (f is FrmSure)
                        {
                            f.DialogResult = DialogResult.OK;
                        }
                        else if (f.GetType().Name.Contains("MessageBox"))
                        {
                            StringBuilder s = new StringBuilder(f.Text);
                            foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                                if (fi.FieldType == typeof(string)) s.Append(" | ").Append(fi.GetValue(f));
                            Seen.Add(s.ToString());
                            f.Close();
                        }
                    }
                };
                m_timer.Start();
            }

            public void Dispose() { m_timer.Stop(); m_timer.Dispose(); }
        }
    }
}
