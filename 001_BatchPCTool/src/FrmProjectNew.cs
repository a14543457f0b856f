using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Asks for the name of a new project. OK gives the name to the project (myParent); Cancel
    /// leaves its name empty, so Project.Load creates nothing.
    /// </summary>
    public partial class FrmProjectNew : System.Windows.Forms.Form
    {
        public Project myParent;

        public FrmProjectNew()
        {
            InitializeComponent();
            LoadText();
        }

        private void LoadText()
        {
            this.Text = Language.GetString(3934);
            lblName.Text = Language.GetString(338);
            btnOkay.Text = Language.GetString(2572);
            btnCancel.Text = Language.GetString(3777);
        }

        private void btnOkay_Click(object sender, EventArgs e)
        {
            myParent.ProjectName = txtName.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
