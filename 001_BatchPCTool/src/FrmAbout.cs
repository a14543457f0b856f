using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Help > About: the version, date and part number of the tool.
    /// </summary>
    public partial class FrmAbout : System.Windows.Forms.Form
    {
        public FrmAbout()
        {
            InitializeComponent();
            LoadText();
        }

        private void LoadText()
        {
            this.Text = Language.GetString(4434);
            lblVersion.Text = Language.GetString(3782) + ": " + ToolVer.ToolVersion + " (" + ToolVer.ToolDate + ")";
            lblPartNum.Text = ToolVer.ToolPartNum;
            btnOkay.Text = Language.GetString(2572);
        }
    }
}
