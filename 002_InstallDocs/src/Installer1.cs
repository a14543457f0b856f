using System;
using System.Collections;
using System.Configuration.Install;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace InstallDocs
{
    /// <summary>
    /// RunInstaller(true) lets the setup host discover and run this installer class.
    /// </summary>
    [RunInstaller(true)]
    public class Installer1 : System.Configuration.Install.Installer
    {
        // A key to use to store state in our saved state dictionary.
        private const string HELP_DIR_KEY="InstallDir";
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Installer1()
        {
            // This call is required by the Designer.
            InitializeComponent();
        }
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            // The base is called first so the standard install steps run before the help files are
            // copied.
            base.Install (stateSaver);
            // Get the source and target directory from the Installer Context
            string sourceDir = Context.Parameters["SourceDir"]?.Trim();
            // The null-conditional Trim keeps a missing parameter as null, which sends it to the
            // else branch below.
            string targetDir = Context.Parameters["TargetDir"]?.Trim();


            // Check for non-null directories.
            if (sourceDir != null && targetDir != null) 
            {
                DirectoryInfo info = 
                    new DirectoryInfo (sourceDir);
                info.Refresh();

                // If the directory does not exist, check
                // with the user if that is OK
                if (!info.Exists)
                {
                    DialogResult dr = 
                        MessageBox.Show("The "+sourceDir+" directory does not exist. Continue the installation without including the HELP file?","Warning",MessageBoxButtons.OKCancel);
                    // Throwing from Install makes the installer framework abort and roll back the
                    // whole installation. Choosing OK only skips the help files.
                    if (dr == DialogResult.Cancel) 
                    {
                        // throw an exception.
                        throw new 
                            DirectoryNotFoundException ("Source directory does not exist or could not be found: \"" 
                            + sourceDir + "\".");
                    }
                    return;
                }

                // Get the source directory for the Help files. This is assumed to
                // be a folder called "Manuals" immediately beneath the top-level of the 
                // project.
                string newSourceDir = info.FullName + "\\Manuals";
                info = 
                    new DirectoryInfo (newSourceDir);
                info.Refresh();
                // If the directory does not exist, check with the user if that
                // is OK
                if (!info.Exists)
                {
                    DialogResult dr = 
                        MessageBox.Show("The "+newSourceDir+" directory does not exist. Continue the installation without including the HELP file?","Warning",MessageBoxButtons.OKCancel);
                    if (dr == DialogResult.Cancel) 
                    {
                        // throw an exception.
                        throw new 
                            DirectoryNotFoundException ("Source directory does not exist or could not be found: \"" 
                            + newSourceDir + "\".");
                    }
                    return;
                }

                // The target directory will also have a Help folder
                // created as part of the rest of the installation, so
                // append that to our targetDir string.
                targetDir = targetDir + "Help\\";


                // TargetDir is expected to end with a backslash, since "Help\" is appended
                // directly: "C:\App\" becomes "C:\App\Help\". Without the trailing backslash the
                // result would be "C:\AppHelp\".
                DirectoryInfo targetInfo = 
                    new DirectoryInfo (targetDir);
                targetInfo.Refresh();

                // If the directory does not exist, check
                // with the user if that is OK
                if (!targetInfo.Exists)
                {
                    DialogResult dr = 
                        MessageBox.Show("The "+targetDir+" directory does not exist. Continue the installation without including the HELP file?","Warning",MessageBoxButtons.OKCancel);
                    if (dr == DialogResult.Cancel) 
                    {
                        // throw an exception.
                        throw new 
                            DirectoryNotFoundException 
                            ("Target directory does not exist or could not be found: \"" 
                            + targetDir + "\".");
                    }
                    // Returning before the key is saved means Uninstall later finds no stored path
                    // and shows its manual-removal warning.
                    return;
                }

                // Save the target directory path in our saved state, for use
                // when we uninstall the program.
                stateSaver.Add (HELP_DIR_KEY, targetDir);

                // info now points at the Manuals folder. Only its top-level files are copied;
                // subfolders are not.
                FileInfo[] files = info.GetFiles();

                string destinationFile;
                foreach (FileInfo file in files)
                {
                    destinationFile = Path.Combine(targetDir,file.Name);
                    // Overwrite is true, so a repeated install replaces files already in the Help
                    // folder instead of throwing.
                    file.CopyTo(destinationFile, true);
                }
            }
                //otherwise ask the user whether to continue
            else
            {
                DialogResult dr = 
                    MessageBox.Show("No HELP directory was specified. Continue the installation without including the HELP file?","Warning",MessageBoxButtons.OKCancel);
                if (dr == DialogResult.Cancel) 

                {
                    // throw an exception.
                    throw new 
                        DirectoryNotFoundException ("No directories were specified.");
                }
            }
        }

        /// <summary>
        /// Completes the installation.
        /// </summary>
        /// <param name="savedState"></param>
        public override void Commit(IDictionary savedState)
        {
            base.Commit (savedState);
        }

        /// <summary>
        /// Restores the pre-installation state.
        /// </summary>
        /// <param name="savedState"></param>
        public override void Rollback(IDictionary savedState)
        {
            base.Rollback (savedState);
        }


        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall (savedState);

            bool uninstallFailure = false;
            string currentDir=null;
            // Contains is checked first rather than relying on how this dictionary's indexer
            // treats a missing key.
            if (savedState.Contains(HELP_DIR_KEY)) 
                currentDir = (string) savedState[HELP_DIR_KEY];
            if (currentDir != null)
            {
                DirectoryInfo info = new DirectoryInfo (currentDir);
                // A saved path whose folder is already gone counts as a failure and triggers the
                // warning.
                if (!info.Exists) uninstallFailure = true;
                else 
                {
                    FileInfo[] files = info.GetFiles();
                    foreach (FileInfo file in files)
                    {
                        // Read-only files must be made writable first, because FileInfo.Delete
                        // throws on them.
                        file.IsReadOnly = false;
                        file.Delete();
                    }
                    // Recursive delete also removes any subfolders and whatever the file loop left
                    // behind.
                    info.Delete(true);
                }
                // The key is removed even after a failure, so the folder is not processed again
                // from this state.
                savedState.Remove (HELP_DIR_KEY);
            }
            else 
            {
                uninstallFailure = true;
            }

            if (uninstallFailure) MessageBox.Show("Removal of the Help directory did not complete successfully.  The Help directory may need to be removed manually.","Warning",MessageBoxButtons.OK);
        }

        #region Component Designer generated code

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Component Designer Generated Method - Do Not Modify
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
