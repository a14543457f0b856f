using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Start-up screen shown by Form1's constructor while the database is checked and loaded.
    /// The caller fills in the product name, the loading text and the version line.
    /// </summary>
    public partial class Splash : System.Windows.Forms.Form
    {
        public Splash()
        {
            InitializeComponent();
        }

        public string LblProduct
        {
            set { lblProduct.Text = value; }
        }

        public string LblLoading
        {
            set { lblLoading.Text = value; }
        }

        public string Version
        {
            set { lblVersion.Text = value; }
        }
    }
}
