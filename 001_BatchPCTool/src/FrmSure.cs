using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Confirmation dialog: shows what is about to be done (UserText) and a question
    /// (PromptText). ShowDialog returns OK only when the user confirms.
    /// </summary>
    public partial class FrmSure : System.Windows.Forms.Form
    {
        public FrmSure()
        {
            InitializeComponent();
            LoadText();
        }

        // Default caption, question and buttons; callers may replace the caption and question
        private void LoadText()
        {
            this.Text = Language.GetString((int)Language.items.LAN_ID_SURE);
            lblPrompt.Text = Language.GetString(759);
            btnOkay.Text = Language.GetString(2572);
            btnCancel.Text = Language.GetString(3777);
        }

        public string UserText
        {
            set { lblUser.Text = value; }
        }

        public string PromptText
        {
            set { lblPrompt.Text = value; }
        }
    }
}
