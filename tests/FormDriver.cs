using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Shared helpers for tests that drive the programs' forms: calling private handlers and
    /// reading private fields by name.
    /// </summary>
    static class FormDriver
    {
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }
        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }
        /// <summary>A field of the object's class or of a base class.</summary>
        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }
        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Any).SetValue(o, value);
        }

        /// <summary>The control modules of a terminal, in tree order under each equipment module.</summary>
        public static IEnumerable<Batch_PC_Tool.CM_Base> CMs(Batch_PC_Tool.Terminal rTerm)
        {
            foreach (Batch_PC_Tool.EM_Base rEM in rTerm.GetEmList())
                foreach (TreeNode n in rEM.TreeNode.Nodes)
                    yield return (Batch_PC_Tool.CM_Base)((Batch_PC_Tool.TreeTag)n.Tag).m_rDataObject;
        }

        /// <summary>Logs in as administrator.</summary>
        public static void Admin(Batch_PC_Tool.Form1 f)
        {
            Call(f, "SetLoginLevel", Batch_PC_Tool.Form1.LoginLevel.ADMIN);
        }

        /// <summary>Project > New through FrmProjectNew; returns the name.</summary>
        public static string NewProject(Batch_PC_Tool.Form1 f, Dialogs d, string sName)
        {
            d.Answers.Enqueue(dlg =>
            {
                Get<TextBox>(dlg, "txtName").Text = sName;
                Click(dlg, "btnOkay_Click");
            });
            Click(f, "MenuItem_Project_New_Click");
            return sName;
        }

        /// <summary>Project > Delete of the open project, confirmed in FrmSure.</summary>
        public static void DeleteProject(Batch_PC_Tool.Form1 f, Dialogs d)
        {
            d.Answers.Enqueue(dlg => dlg.DialogResult = DialogResult.OK);
            f.m_ProjTree.SelectedNode = f.m_ProjTree.Nodes[0];
            Click(f, "MenuItem_Project_Delete_Click");
        }
    }

    /// <summary>
    /// Answers each modal dialog with the next queued action (none left: the dialog is
    /// closed) and records and closes message boxes.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<Action<Form>> Answers = new Queue<Action<Form>>();
        readonly Timer m_timer = new Timer { Interval = 100 };

        public Dialogs()
        {
            m_timer.Tick += delegate
            {
                foreach (Form f in new ArrayList(Application.OpenForms).ToArray(typeof(Form)))
                {
                    if (!f.Visible || !f.Modal)
                        continue;
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        StringBuilder s = new StringBuilder(f.Text);
                        foreach (FieldInfo fi in f.GetType().GetFields(FormDriver.Any))
                            if (fi.FieldType == typeof(string)) s.Append(" | ").Append(fi.GetValue(f));
                        Messages.Add(s.ToString());
                        f.Close();
                    }
                    else if (Answers.Count > 0)
                        Answers.Dequeue()(f);
                    else
                        f.Close();
                }
            };
            m_timer.Start();
        }

        public void Dispose() { m_timer.Stop(); m_timer.Dispose(); }
    }

    /// <summary>
    /// An empty SQL Server of the test's own: the stand-in (stubs/SqlServer, built with All.sln)
    /// started on a free port with a new data folder. BatchPCTool's settings point at it until
    /// it is disposed, so a test can start from no database without touching the shared PCBatch1.
    /// </summary>
    sealed class OwnSqlServer : IDisposable
    {
        static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(Batch_PC_Tool.Form1).Assembly
            .GetType("Batch_PC_Tool.Properties.Settings").GetProperty("Default").GetValue(null);
        readonly string m_sDir = Path.Combine(Path.GetTempPath(), "sqlown-" + Path.GetRandomFileName());
        readonly string m_sServer, m_sConn;
        readonly Process m_proc;

        public OwnSqlServer()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int nPort = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string sExe = Path.Combine(Path.GetDirectoryName(typeof(OwnSqlServer).Assembly.Location),
                "../../../../stubs/SqlServer/bin/Release/net48/SqlServerStub.exe");
            m_proc = Process.Start(new ProcessStartInfo("mono", "\"" + sExe + "\" --port " + nPort + " --data \"" + m_sDir + "\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            m_proc.BeginOutputReadLine();   // its log is not wanted
            for (int i = 0; i < 100 && !Listening(nPort); i++) System.Threading.Thread.Sleep(100);
            m_sServer = (string)Settings["DataSource"];
            m_sConn = (string)Settings["PCBatch1ConnectionString"];
            Settings["DataSource"] = "127.0.0.1," + nPort;
            Settings["PCBatch1ConnectionString"] = m_sConn.Replace(m_sServer, "127.0.0.1," + nPort);
        }

        static bool Listening(int nPort)
        {
            using (TcpClient c = new TcpClient())
            {
                try { c.Connect(IPAddress.Loopback, nPort); return true; } catch (SocketException) { return false; }
            }
        }

        public void Dispose()
        {
            Settings["DataSource"] = m_sServer;
            Settings["PCBatch1ConnectionString"] = m_sConn;
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            m_proc.Kill();
            m_proc.WaitForExit();
            Directory.Delete(m_sDir, true);
        }
    }
}
