using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: Form1 is the only top-level window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
