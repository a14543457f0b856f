using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Modeless "please wait" window shown during long operations: the operation, the file being
    /// worked on, a status line and an optional progress bar (0 to 100).
    /// </summary>
    public partial class FrmWorking : System.Windows.Forms.Form
    {
        public FrmWorking()
        {
            InitializeComponent();
        }

        public string Function
        {
            set { lblFunction.Text = value; }
        }

        public string FileTxt
        {
            set { lblFile.Text = value; }
        }

        public string Status
        {
            set { lblStatus.Text = value; }
        }

        public bool ProgBarVisible
        {
            get { return progBar.Visible; }
            set { progBar.Visible = value; }
        }

        public void ProgBarInc(int nVal)
        {
            progBar.Increment(nVal);
            progBar.Refresh();
        }

        public void ProgBarSet(int nVal)
        {
            progBar.Value = Math.Max(progBar.Minimum, Math.Min(progBar.Maximum, nVal));
            progBar.Refresh();
        }
    }
}
