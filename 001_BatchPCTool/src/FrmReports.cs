/*
 * Loads Crystal Reports files from the Reports folder under the application directory and shows
 * them in the embedded viewer, filling report parameters from the current project and tree
 * selection where it can. The constructor captures the selected tree tag and project name, then
 * View_Report loads the file, sets each parameter GetParameter can answer, and either shows the
 * report at once or builds prompt rows through AddEntry for the rest.
 * btn_ViewRecipeListReport_Click reads those rows back, relying on m_aControls holding controls in
 * the exact order AddEntry created them. For "RPT_ALL" the form steps through nextReport, one
 * report per click of the next-report button, reusing a single ReportDocument.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Batch_PC_Tool
{
    public partial class FrmReports : Form
    {
        /// <summary>
        /// Sequence shown for "RPT_ALL", in this order; nextReportIdx indexes it and doAll stays
        /// true until the last entry is reached.
        /// </summary>
        string[] nextReport = { RPT_EQUIP_MOD_LIST, RPT_MATERIAL_LIST, RPT_RECIPE_LIST };
        int nextReportIdx = 0;
        bool doAll = false;

        public FrmReports()
        {
        }

        /// <summary>
        /// Each path starts with a backslash because View_Report appends it directly to the
        /// application directory plus "\\Reports", giving for example
        /// &lt;startup&gt;\Reports\Config\Equipment_Module_List.rpt.
        /// </summary>
        public const string RPT_EQUIP_MOD_LIST = "\\Config\\Equipment_Module_List.rpt";
        public const string RPT_MATERIAL_LIST = "\\Config\\Material_Path_List.rpt";
        public const string RPT_RECIPE_LIST = "\\Config\\Master_Recipe_List.rpt";
        public const string RPT_RECIPE_DETAIL = "\\Config\\Master_Recipe_Details.rpt";
        public const string RPT_CONTROL_MOD_LIST = "\\Config\\Control_Module_List.rpt";
        public const string RPT_TERMINAL_LIST = "\\Config\\Terminal_List.rpt";
        public const string RPT_ORDER_LIST = "\\Config\\Order_List.rpt";
        public const string RPT_ACTION_LOG = "\\Audit\\Audit_Log.rpt";
        public const string RPT_CHANGE_LOG = "\\Audit\\Terminal_Change_Log.rpt";
        public const string RPT_ERROR_LOG = "\\Audit\\Terminal_Error_Log.rpt";
        public const string RPT_TOOL_CHG_LOG = "\\Audit\\Tool_Change_Log.rpt";

        private string selectedProjectName = "";
        private TreeTag treeTag;
        /// <summary>
        /// Created on first use and reloaded for each report, so in "RPT_ALL" mode every report
        /// goes through the same document object.
        /// </summary>
        private ReportDocument m_rReport;
        private DataSourceConnections m_rConns;
        /// <summary>
        /// Parameters the report needs that GetParameter could not fill, kept in report order;
        /// cleared at the start of each report with connections.
        /// </summary>
        private List<ParameterField> m_aParams = new List<ParameterField>();
        private List<Label> m_aLabels = new List<Label>();
        /// <summary>
        /// Input controls made by AddEntry, in creation order: two pickers per date prompt, a text
        /// box and its "..." button per BatchID prompt, one text box otherwise. The click handler
        /// walks this list by position, so the order must not change.
        /// </summary>
        private List<Control> m_aControls = new List<Control>();
        private FrmWorking m_rFrmWorking;
        /// <summary>
        /// Text box of a BatchID prompt that btnBrowse_Click writes the chosen batch into.
        /// </summary>
        private TextBox m_rBatchID = null;
        /// <summary>
        /// Set only when the selected tree node is under HISTORY; otherwise it stays null when
        /// handed to the batch selector.
        /// </summary>
        private Terminal m_rTerm;

        public FrmReports(string reportType, Project rCurProj, TreeView m_Tree, string sReportName)
        {
            m_rFrmWorking = new FrmWorking();
            m_rFrmWorking.StartPosition = FormStartPosition.CenterScreen;
            m_rFrmWorking.Function = Language.GetString(2118);
            // The progress form is shown before the report loads and closed again once prompts are
            // built or the report is displayed.
            m_rFrmWorking.Show();
            // Lets the progress form paint before the slow work that follows.
            Application.DoEvents();

            // Find out the type of selected item from the tree.
            if (m_Tree.SelectedNode != null)
            {
                treeTag = (TreeTag)m_Tree.SelectedNode.Tag;
                if (treeTag.m_eTreeLocation == Form1.TreeLocation.HISTORY)
                {
                    // The history node's data object is taken as the terminal for the batch
                    // browser.
                    m_rTerm = (Terminal)(treeTag.m_rDataObject);
                }
            }
            else treeTag = null;
            if (rCurProj != null) selectedProjectName = rCurProj.ProjectName;
            else selectedProjectName = "";

            // Controls must exist before ViewReport touches the viewer and buttons.
            InitializeComponent();
            Text = sReportName;
            // The dialog opens only when the first report loaded; on a load error ViewReport
            // returns 1 and the constructor returns without showing the form.
            if (ViewReport(reportType) == 0) ShowDialog();
        }

        private int ViewReport(string reportType)
        {
            // Also reached from btn_NextReport_Click with a real file path, which skips this block
            // and goes straight to View_Report.
            if (reportType == "RPT_ALL")   // Were we called to View All?
            {
                doAll = true;
                nextReportIdx = 0;
                reportType = nextReport[nextReportIdx];
                btn_NextReport.Visible = true;
            }
            return View_Report(reportType);
        }

        /// <summary>
        /// Maps a Crystal parameter name to a value taken from the form's state; any unknown name,
        /// or a value that cannot be found, gives an empty string, which View_Report treats as "ask
        /// the user".
        /// </summary>
        private string GetParameter(string sName)
        {
            string sVal = "";
            switch (sName)
            {
                case "Project":
                    sVal = selectedProjectName;
                    break;
                case "Terminal":
                    // A null treeTag or a data object of an unexpected type throws here, and the
                    // catch turns that into an empty value so the user is prompted instead.
                    try {
                        switch (treeTag.m_eTreeLocation)
                        {
                            case Form1.TreeLocation.EM_SCALE:
                            case Form1.TreeLocation.EM_FLWMTR:
                            case Form1.TreeLocation.EM_OPER:
                                {
                                    sVal = ((EM_Base)(treeTag.m_rDataObject)).MyParent.TerminalName;
                                    break;
                                }
                            case Form1.TreeLocation.CM:
                                {
                                    // Control modules sit two levels below the terminal, so two
                                    // MyParent steps are needed to reach it.
                                    sVal = ((CM_Base)(treeTag.m_rDataObject)).MyParent.MyParent.TerminalName;
                                    break;
                                }
                            case Form1.TreeLocation.MATL_PATH:
                                {
                                    sVal = ((MaterialPath)(treeTag.m_rDataObject)).MyParent.TerminalName;
                                    break;
                                }
                            case Form1.TreeLocation.RECIPE:
                                {
                                    sVal = ((Recipe)(treeTag.m_rDataObject)).MyTerminal.TerminalName;
                                    break;
                                }
                            case Form1.TreeLocation.ORDER:
                                {
                                    sVal = ((Order)(treeTag.m_rDataObject)).MyTerminal.TerminalName;
                                    break;
                                }
                            // Any other location, terminal nodes included, is assumed to carry a
                            // Terminal; a failed cast falls to the catch.
                            default:
                                {
                                    sVal = ((Terminal)(treeTag.m_rDataObject)).TerminalName;
                                    break;
                                }
                        }
                    } catch {
                        sVal = "";
                    }
                    break;
                case "RecipeName":
                    // A recipe name is filled only when a recipe node is selected; otherwise it
                    // becomes a prompt.
                    if (treeTag != null && treeTag.m_eTreeLocation == Form1.TreeLocation.RECIPE)
                    {
                        try
                        {
                            sVal = ((Recipe)(treeTag.m_rDataObject)).Name;
                        } catch {
                            sVal = "";
                        }
                    }
                    break;
            }
            return sVal;
        }

        /// <summary>
        /// Launches the Crystal Report Viewer to view the required report.
        /// </summary>
        private int View_Report(string sRptFile)
        {
            int e = 0;
            string sRptPath = Application.StartupPath + "\\Reports" + sRptFile;
            if (m_rReport == null)
                m_rReport = new ReportDocument();
            try
            {
                m_rReport.Load(sRptPath);
                m_rConns = m_rReport.DataSourceConnections;
            }
            catch (Exception ee)
            {
                // The report path is included so the missing or broken file can be found.
                MessageBox.Show(
                    Language.GetString(1893) + ": " + sRptPath + "\r\n" + ee.Message, 
                    Language.GetString(728));
                return 1;
            }

            if (m_rConns.Count > 0)     // Only do if there are database connections.
            {
                // The previous report's prompts and their rows go before this report's are built.
                m_aParams.Clear();
                foreach (Control c in m_aLabels) c.Dispose();
                foreach (Control c in m_aControls) c.Dispose();
                m_aLabels.Clear();
                m_aControls.Clear();

                // Parameters are set by index here, while the click handler sets them by name
                // later.
                for (int i = 0; i < m_rReport.ParameterFields.Count; i++)   // Try to fill in all the prompts.
                {
                    string sVal = GetParameter(m_rReport.ParameterFields[i].Name);
                    if (sVal.Length > 0)
                    {
                        m_rReport.SetParameterValue(i, sVal);
                    }
                    else
                    {
                        m_aParams.Add(m_rReport.ParameterFields[i]); // Get the prompts list in case there are any missing values.
                    }
                }
                // The report is not shown yet; the user fills the rows and presses the view
                // button, handled in btn_ViewRecipeListReport_Click.
                if (m_aParams.Count > 0)    // If there are some missing parameters, build a dialog to get them.
                {
                    foreach (ParameterField pmf in m_aParams)
                    {
                        AddEntry(pmf);
                    }
                    m_rFrmWorking.Close();
                    btn_ViewRecipeListReport.Visible = true;
                    // Tab order continues after the rows: with three text prompts the boxes get 2,
                    // 4 and 6, so the button takes 8 and the viewer 9.
                    btn_ViewRecipeListReport.TabIndex = m_aControls.Count * 2 + 2;
                    crystalReportViewer1.TabIndex = m_aControls.Count * 2 + 3;
                }
                else    // No parameters needed, view report directly.
                {
                    // In "RPT_ALL" mode the viewer keeps its designer position, leaving the left
                    // column and its next-report button uncovered; on the last report doAll is
                    // already false, so the viewer fills the whole client area.
                    if (!doAll)
                        crystalReportViewer1.SetBounds(0, 0, ClientSize.Width, ClientSize.Height);
                    crystalReportViewer1.TabIndex = 1;
                    // Points the report's first connection at the default ODBC server and the
                    // "PCBatch1" database, with the final true requesting integrated security.
                    m_rConns[0].SetConnection(ODBCManager.defaultServer, "PCBatch1", true);
                    crystalReportViewer1.ReportSource = m_rReport;
                    m_rFrmWorking.Close();
                    crystalReportViewer1.Visible = true;
                    crystalReportViewer1.DisplayGroupTree = false;
                    m_rFrmWorking.Close();
                    btn_ViewRecipeListReport.Visible = false;
                }
            }
            return e;
        }

        /// <summary>
        /// Adds one label and input row for a prompt. Rows are placed by the current control count,
        /// not the prompt count, so a date prompt (two pickers) pushes the next label to y = 9 + 72
        /// * 2 = 153. Once five or more controls exist, later prompts get no row.
        /// </summary>
        private void AddEntry(ParameterField rFld)
        {
            int iIndex = m_aControls.Count;
            if (iIndex < 5)
            {
                Label l = new Label();
                l.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                l.Location = new System.Drawing.Point(16, 9 + 72 * iIndex);
                l.Name = "lbl" + iIndex.ToString();
                l.Size = new System.Drawing.Size(140, 30);
                l.TabIndex = iIndex*2 + 1;
                l.Text = rFld.PromptText;
                l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                l.Visible = true;
                m_aLabels.Add(l);
                this.Controls.Add(l);
                // Date parameters get two pickers on one row: the first holds the date, the second
                // the time, and the click handler joins them.
                if (rFld.ParameterValueType == ParameterValueKind.DateTimeParameter) // Date type
                {
                    DateTime dtDef = DateTime.Now;
                    if (rFld.DefaultValues.Count > 0)
                    {
                        // The report's own first default value wins over the built-in defaults.
                        dtDef = DateTime.Parse(rFld.DefaultValues[0].ToString());
                    }
                    else if ("Start" == rFld.Name)
                    {
                        DateTime dt = DateTime.Now;
                        dtDef = new DateTime(dt.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);  // Default is 12:00 AM today.
                    }
                    DateTimePicker dt1 = new DateTimePicker();
                    dt1.CalendarFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dt1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dt1.Format = DateTimePickerFormat.Short;
                    dt1.Location = new System.Drawing.Point(19, 40 + 72 * iIndex);
                    dt1.Name = "dateTimePicker" + iIndex.ToString();
                    dt1.Size = new System.Drawing.Size(140, 26);
                    dt1.TabIndex = iIndex * 2 + 2;
                    dt1.Value = dtDef;
                    dt1.Visible = true;
                    m_aControls.Add(dt1);
                    this.Controls.Add(dt1);
                    dt1 = new DateTimePicker();
                    dt1.CalendarFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dt1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    dt1.Format = DateTimePickerFormat.Time;
                    dt1.ShowUpDown = true;
                    // The time picker sits 40 pixels below the date picker, inside the 72-pixel
                    // row height.
                    dt1.Location = new System.Drawing.Point(19, 40 + 72 * iIndex + 40);
                    dt1.Name = "dateTimePicker" + iIndex.ToString();
                    dt1.Size = new System.Drawing.Size(140, 26);
                    dt1.TabIndex = iIndex * 2 + 3;
                    dt1.Value = dtDef;
                    dt1.Visible = true;
                    m_aControls.Add(dt1);
                    this.Controls.Add(dt1);
                }
                else if ("BatchID" == rFld.Name)
                {
                    TextBox t = new TextBox();
                    t.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    t.Location = new System.Drawing.Point(5, 40 + 72 * iIndex);
                    t.Name = "textBox" + iIndex.ToString();
                    t.Size = new System.Drawing.Size(140, 26);
                    t.TabIndex = iIndex * 2 + 2;
                    if (rFld.DefaultValues.Count > 0)
                        t.Text = rFld.DefaultValues[0].ToString();
                    t.Visible = true;
                    m_aControls.Add(t);
                    this.Controls.Add(t);
                    // Remembered so btnBrowse_Click knows which box to fill.
                    m_rBatchID = t;
                    Button btn = new Button();
                    btn.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    btn.Location = new System.Drawing.Point(148, 40 + 72 * iIndex);
                    btn.Margin = new Padding(4);
                    btn.Name = "btnBrowse";
                    btn.Size = new System.Drawing.Size(32, 26);
                    btn.TabIndex = 2;
                    btn.Text = "...";
                    btn.UseVisualStyleBackColor = true;
                    // The browse button is stored in m_aControls only to keep positions aligned
                    // and to be disposed with the other rows.
                    btn.Click += new System.EventHandler(btnBrowse_Click);
                    btn.Visible = true;
                    m_aControls.Add(btn);
                    this.Controls.Add(btn);
                }
                else
                {
                    TextBox t = new TextBox();
                    t.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    t.Location = new System.Drawing.Point(19, 40 + 72 * iIndex);
                    t.Name = "textBox" + iIndex.ToString();
                    t.Size = new System.Drawing.Size(140, 26);
                    t.TabIndex = iIndex * 2 + 2;
                    if (rFld.DefaultValues.Count > 0)
                        t.Text = rFld.DefaultValues[0].ToString();
                    t.Visible = true;
                    m_aControls.Add(t);
                    this.Controls.Add(t);
                    m_rBatchID = null;
                }
            }
        }

        /// <summary>
        /// Opens the batch selector for m_rTerm and copies a non-empty selected ID into the BatchID
        /// box; cancelling leaves the box unchanged.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (m_rBatchID != null)
            {
                FrmBatchSel f = new FrmBatchSel();
                f.LoadList(m_rTerm);
                f.ShowDialog();
                if ("" != f.SelectedID)
                {
                    m_rBatchID.Text = f.SelectedID;
                }
                f.Dispose();
            }
        }

        /// <summary>
        /// Advances through nextReport; reaching the last index hides the button and ends "RPT_ALL"
        /// mode before that last report loads. With three entries the clicks go 0 to 1, then 1 to
        /// 2, after which the button is gone.
        /// </summary>
        private void btn_NextReport_Click(object sender, EventArgs e)
        {
            if (doAll)
            {
                nextReportIdx++;
                if (nextReportIdx == nextReport.Length - 1)     // Last report.
                {
                    btn_NextReport.Visible = false;
                    doAll = false;
                }
                // ViewReport receives a file path here, so it does not restart the sequence.
                ViewReport(nextReport[nextReportIdx]);

            }
        }

        /// <summary>
        /// Reads the prompt rows back in m_aParams order, taking one control per plain prompt and
        /// two per date or BatchID prompt, then shows the report if every text prompt had a value.
        /// </summary>
        private void btn_ViewRecipeListReport_Click(object sender, EventArgs e)
        {
            if (m_aParams.Count > 0)
            {
                bool bParmOK = true;
                int i = 0;
                foreach (ParameterField pmf in m_aParams)
                {
                    // AddEntry gives no row to a prompt once five controls exist, so such prompts
                    // are left unset.
                    if (i >= m_aControls.Count) break;
                    // Old values are cleared so a second press replaces rather than adds to them.
                    pmf.CurrentValues.Clear();
                    if (pmf.ParameterValueType == ParameterValueKind.DateTimeParameter)
                    {
                        DateTimePicker dtp = (DateTimePicker)m_aControls[i];
                        DateTime dtFirst = dtp.Value;
                        i++;
                        dtp = (DateTimePicker)m_aControls[i];
                        DateTime dtSecond = dtp.Value;
                        // Date from the first picker plus time from the second; e.g. 5 March and
                        // 06:30:00 give 5 March 06:30:00.
                        DateTime dt = new DateTime(dtFirst.Year, dtFirst.Month, dtFirst.Day, dtSecond.Hour, dtSecond.Minute, dtSecond.Second);
                        m_rReport.SetParameterValue(pmf.Name, dt);
                    }
                    else
                    {
                        TextBox t = (TextBox)m_aControls[i];
                        if (t.Text.Length > 0)
                        {
                            m_rReport.SetParameterValue(pmf.Name, t.Text);
                        }
                        else
                        {
                            // An empty box blocks display silently, but the loop keeps setting the
                            // remaining parameters.
                            bParmOK = false;
                        }
                        if ("BatchID" == pmf.Name) i++;    // past its "..." button
                    }
                    i++;
                }
                // When a value is missing nothing is shown and the rows stay on screen for another
                // try.
                if (bParmOK)    // All parameters have values, show the report.
                {
                    m_rConns[0].SetConnection(ODBCManager.defaultServer, "PCBatch1", true);
                    crystalReportViewer1.ReportSource = m_rReport;
                    crystalReportViewer1.DisplayGroupTree = false;
                    m_rFrmWorking.Close();
                    crystalReportViewer1.Visible = true;
                }
            }
        }
    }
}
