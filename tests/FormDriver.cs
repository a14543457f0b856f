using System;
using System.Collections;
using System.Collections.Generic;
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
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }
        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }
        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }
        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Any).SetValue(o, value);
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
}
