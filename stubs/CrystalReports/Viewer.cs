// Stand-in for the Crystal Reports runtime (CrystalDecisions.Windows.Forms): a viewer control that,
// instead of rendering, lists the report it was handed with its connection and parameter values.
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.CrystalReports.ViewerObjectModel;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox m_rText;
        private object m_rSource;

        public CrystalReportViewer()
        {
            m_rText = new TextBox();
            m_rText.Multiline = true;
            m_rText.ReadOnly = true;
            m_rText.ScrollBars = ScrollBars.Both;
            m_rText.Dock = DockStyle.Fill;
            m_rText.Name = "txtReport";
            Controls.Add(m_rText);
        }

        public int ActiveViewIndex { get; set; }
        public string SelectionFormula { get; set; } = "";
        public string ViewTimeSelectionFormula { get; set; } = "";
        public bool ShowExportButton { get; set; } = true;
        public bool ShowGotoPageButton { get; set; } = true;
        public bool ShowRefreshButton { get; set; } = true;
        public bool DisplayGroupTree { get; set; } = true;

        /// <summary>The report shown; every assignment shows it afresh.</summary>
        public object ReportSource
        {
            get { return m_rSource; }
            set
            {
                m_rSource = value;
                ReportDocument rDoc = value as ReportDocument;
                m_rText.Lines = rDoc != null ? ReportView.Lines(rDoc) : new string[0];
                m_rText.Select(0, 0);
            }
        }
    }
}
