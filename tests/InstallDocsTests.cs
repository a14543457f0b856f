/*
 * Builds a throwaway source and target tree under the temp folder, runs the installer's Install
 * and Commit, and checks that the one manual lands in the target's Help folder; Uninstall must
 * then remove that Help folder entirely.
 */
using System.Collections;
using System.Configuration.Install;
using System.IO;
using InstallDocs;
using Xunit;

namespace Tests
{
    public class InstallDocsTests
    {
        [Fact]
        public void InstallCopiesManualsIntoHelpAndUninstallRemovesThem()
        {
            string root = Path.Combine(Path.GetTempPath(), "installdocs-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(root, "src", "Manuals"));
            Directory.CreateDirectory(Path.Combine(root, "app", "Help"));
            File.WriteAllText(Path.Combine(root, "src", "Manuals", "EN.pdf"), "manual");
            var installer = new Installer1 { Context = new InstallContext() };
            installer.Context.Parameters["SourceDir"] = Path.Combine(root, "src");
            installer.Context.Parameters["TargetDir"] = Path.Combine(root, "app") + "/";
            // One state dictionary is passed to Install, Commit and Uninstall in turn, so
            // uninstall works from whatever install saved in it.
            IDictionary state = new Hashtable();

            installer.Install(state);
            installer.Commit(state);
            Assert.Equal("manual", File.ReadAllText(Path.Combine(root, "app", "Help", "EN.pdf")));

            installer.Uninstall(state);
            Assert.False(Directory.Exists(Path.Combine(root, "app", "Help")));
            Directory.Delete(root, true);
        }
    }
}
