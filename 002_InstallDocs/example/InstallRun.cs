// Does the install utility's part for Installer1, which Mono's installutil cannot host:
//   InstallRun.exe <SourceDir> <TargetDir\>        installs, commits, saves the state
//   InstallRun.exe /u <TargetDir\>                 uninstalls with the saved state
using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace InstallDocs
{
    static class InstallRun
    {
        static int Main(string[] args)
        {
            // Only exactly two arguments starting with "/u" mean uninstall; any other pair
            // installs, with args[0] as SourceDir.
            bool uninstall = args.Length == 2 && args[0] == "/u";
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: InstallRun <SourceDir> <TargetDir\\> | /u <TargetDir\\>");
                return 1;
            }
            string targetDir = args[1];
            // The saved state lives in the target directory, so /u must be given the same
            // TargetDir as the install to find it.
            string stateFile = Path.Combine(targetDir, "InstallDocs.InstallState");
            var installer = new Installer1();
            installer.Context = new InstallContext();
            var formatter = new BinaryFormatter();
            if (uninstall)
            {
                IDictionary savedState;
                // A missing state file makes OpenRead throw, so Uninstall never runs.
                using (var f = File.OpenRead(stateFile))
                    savedState = (IDictionary)formatter.Deserialize(f);
                installer.Uninstall(savedState);
                File.Delete(stateFile);
                return 0;
            }
            installer.Context.Parameters["SourceDir"] = args[0];
            installer.Context.Parameters["TargetDir"] = targetDir;
            // Install fills this dictionary and Commit receives the same one; it is then saved so
            // /u hands Uninstall that state.
            IDictionary state = new Hashtable();
            installer.Install(state);
            installer.Commit(state);
            // Written only after Commit returns, so a throwing Install or Commit leaves no state
            // file.
            using (var f = File.Create(stateFile))
                formatter.Serialize(f, state);
            return 0;
        }
    }
}
