using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Batch_PC_Tool;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// The Reports menu through FrmReports and Form1 on the SQL stand-in (Form1 from
    /// MainFormFixture). FrmReports' public constructor ends in ShowDialog, so the report is
    /// viewed through its own ViewReport on a form that is not shown.
    /// </summary>
    public class ReportsTests : IClassFixture<MainFormFixture>
    {
        readonly Form1 m_rForm;
        public ReportsTests(MainFormFixture fx) { m_rForm = fx.Form; }

        /// <summary>
        /// A report form as its constructor leaves it before ShowDialog, for the selected node.
        /// </summary>
        static FrmReports ReportForm(TreeView tv, string sProject)
        {
            FrmReports f = new FrmReports();
            Set(f, "m_rFrmWorking", new FrmWorking());
            Set(f, "treeTag", (TreeTag)tv.SelectedNode.Tag);
            Set(f, "selectedProjectName", sProject);
            Call(f, "InitializeComponent");
            return f;
        }

        /// <summary>A tree whose selected node is no terminal, so a report prompts for everything.</summary>
        static TreeView NothingSelected()
        {
            TreeView tv = new TreeView();
            tv.SelectedNode = tv.Nodes.Add("none");
            tv.SelectedNode.Tag = new TreeTag(Form1.FormType.TP_NONE, null, Form1.TreeLocation.PROJECT);
            return tv;
        }

        [Fact]
        public void ConfigurationReportGetsConnectionAndProjectAndTerminal()
        {
            string sProj = "E2Rpt" + DateTime.Now.Ticks % 100000;
            TreeView tv = new TreeView();
            Terminal rTerm = new Terminal();
            TreeNode n = tv.Nodes.Add("T");
            Assert.Equal(Batch_Base.TRUE, rTerm.Load(m_rForm, n, sProj));
            tv.SelectedNode = n.Nodes[0];               // the terminal's equipment module list

            using (ReportsDir d = new ReportsDir())
            {
                FrmReports f = ReportForm(tv, sProj);
                Assert.Equal(0, Call(f, "ViewReport", FrmReports.RPT_EQUIP_MOD_LIST));

                ReportDocument doc = (ReportDocument)Get<CrystalReportViewer>(f, "crystalReportViewer1").ReportSource;
                Assert.EndsWith("Equipment_Module_List.rpt", doc.FileName);
                Assert.Equal(ODBCManager.defaultServer, doc.DataSourceConnections[0].ServerName);
                Assert.Equal("PCBatch1", doc.DataSourceConnections[0].DatabaseName);
                Assert.Equal(sProj, doc.ParameterFields["Project"].CurrentValues[0].ToString());
                Assert.Equal(rTerm.TerminalName, doc.ParameterFields["Terminal"].CurrentValues[0].ToString());
                f.Dispose();
            }
            m_rForm.TermAdapter.DeleteProject(sProj);
        }

        [Fact]
        public void ProductionMenuListsReportsExceptHiddenOnes()
        {
            using (ReportsDir d = new ReportsDir())
            {
                d.Add("Production/Batch_Summary.rpt", "BatchID|String|Batch|\n");
                d.Add("Production/Detail__.rpt", "");
                d.Add("Production/readme.txt", "");
                m_rForm.Load_Menu_Text();
            }
            ToolStripMenuItem prod = Get<ToolStripMenuItem>(m_rForm, "MenuItem_Reports_Production");
            // Only this test's files are looked at: the folder may hold a user's own reports.
            ToolStripItem[] items = prod.DropDownItems.Cast<ToolStripItem>().ToArray();
            Assert.Equal("\\Production\\Batch_Summary.rpt", items.Single(i => i.Text == "Batch_Summary").Tag);
            Assert.DoesNotContain(items, i => i.Text.StartsWith("Detail") || i.Text.StartsWith("readme"));
        }

        [Fact]
        public void PromptedDateAndTimeAreJoinedIntoOneValue()
        {
            // A report whose prompts nothing fills: a BatchID box (with its browse button), then a
            // date range entry.
            TreeView tv = NothingSelected();
            using (ReportsDir d = new ReportsDir())
            {
                d.Add("Production/Batch.rpt", "BatchID|String|Batch|\nStart|DateTime|From|2024-03-05 00:00\n");
                FrmReports f = ReportForm(tv, "P");
                Assert.Equal(0, Call(f, "ViewReport", "\\Production\\Batch.rpt"));
                CrystalReportViewer v = Get<CrystalReportViewer>(f, "crystalReportViewer1");
                Assert.Null(v.ReportSource);            // waits for the prompts

                List<Control> ctls = Get<List<Control>>(f, "m_aControls");
                Assert.Equal(new DateTime(2024, 3, 5), ((DateTimePicker)ctls[2]).Value);
                ((DateTimePicker)ctls[3]).Value = new DateTime(2000, 1, 1, 14, 30, 0);
                Call(f, "btn_ViewRecipeListReport_Click", null, EventArgs.Empty);
                Assert.Null(v.ReportSource);            // an empty BatchID keeps it unshown
                ((TextBox)ctls[0]).Text = "B17";
                Call(f, "btn_ViewRecipeListReport_Click", null, EventArgs.Empty);

                ReportDocument doc = (ReportDocument)v.ReportSource;
                Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), doc.ParameterFields["Start"].CurrentValues[0].Value);
                Assert.Equal("B17", doc.ParameterFields["BatchID"].CurrentValues[0].ToString());
                Assert.Equal(1, doc.ParameterFields["Start"].CurrentValues.Count);

                // Three date prompts fill the rows, so the fourth prompt gets none: View still shows the report.
                d.Add("Production/Shift.rpt", "Start|DateTime|From|2024-03-05 00:00\nEnd|DateTime|To|2024-03-06 00:00\nCheck|DateTime|Check|2024-03-07 00:00\nLine|String|Line|\n");
                Assert.Equal(0, Call(f, "ViewReport", "\\Production\\Shift.rpt"));
                Call(f, "btn_ViewRecipeListReport_Click", null, EventArgs.Empty);
                Assert.Equal(new DateTime(2024, 3, 7), ((ReportDocument)v.ReportSource).ParameterFields["Check"].CurrentValues[0].Value);
                f.Dispose();
            }
        }

        [Fact]
        public void AllConfigurationReportsStepThroughWithOneTerminalPromptEach()
        {
            // No terminal node is selected, so each report asks for its Terminal: one prompt row
            // (label "lbl<n>") on the form for each.
            TreeView tv = NothingSelected();
            using (ReportsDir d = new ReportsDir())
            {
                FrmReports f = ReportForm(tv, "P");
                Assert.Equal(0, Call(f, "ViewReport", "RPT_ALL"));
                CrystalReportViewer v = Get<CrystalReportViewer>(f, "crystalReportViewer1");
                string[] saFiles = { FrmReports.RPT_EQUIP_MOD_LIST, FrmReports.RPT_MATERIAL_LIST, FrmReports.RPT_RECIPE_LIST };
                for (int i = 0; i < saFiles.Length; i++)
                {
                    if (i > 0) Click(f, "btn_NextReport_Click");
                    Assert.Equal(new[] { "Terminal" }, f.Controls.OfType<Label>().Where(l => l.Name.Length > 3 && char.IsDigit(l.Name, 3)).Select(l => l.Text));
                    ((TextBox)Get<List<Control>>(f, "m_aControls").Single()).Text = "T" + i;
                    Click(f, "btn_ViewRecipeListReport_Click");
                    ReportDocument doc = (ReportDocument)v.ReportSource;
                    Assert.EndsWith(saFiles[i].Replace('\\', '/'), doc.FileName.Replace('\\', '/'));
                    Assert.Equal("T" + i, doc.ParameterFields["Terminal"].CurrentValues[0].ToString());
                }
                f.Dispose();
            }
        }

        /// <summary>
        /// Puts the shipped Reports folder beside the running program (FrmReports and Form1 read
        /// Application.StartupPath) and removes what it added.
        /// </summary>
        sealed class ReportsDir : IDisposable
        {
            readonly string m_sDir = Path.Combine(Application.StartupPath, "Reports");
            readonly bool m_fMade;
            readonly System.Collections.Generic.List<string> m_aAdded = new System.Collections.Generic.List<string>();

            public ReportsDir()
            {
                m_fMade = !Directory.Exists(m_sDir);
                string src = Path.Combine(Path.GetDirectoryName(typeof(FrmReports).Assembly.Location), "Reports");
                if (m_fMade)
                    foreach (string f in Directory.GetFiles(src, "*.rpt", SearchOption.AllDirectories))
                        Add(f.Substring(src.Length + 1), File.ReadAllText(f));
            }

            public void Add(string sRel, string sText)
            {
                string p = Path.Combine(m_sDir, sRel);
                Directory.CreateDirectory(Path.GetDirectoryName(p));
                File.WriteAllText(p, sText);
                m_aAdded.Add(p);
            }

            public void Dispose()
            {
                if (m_fMade)
                    Directory.Delete(m_sDir, true);
                else
                    foreach (string p in m_aAdded)
                        File.Delete(p);
            }
        }
    }
}
