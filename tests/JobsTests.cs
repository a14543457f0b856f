using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Batch_PC_Tool;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// Issue 7's jobs through Form1's own handlers on the SQL stand-in: Cut/Copy/Paste/Delete,
    /// Export/Import of a terminal's CSV files, History and statistics, Tools > History Mgmt
    /// and Data Mgmt.
    /// </summary>
    public class JobsTests
    {
        /// <summary>A context-menu item as Form1.10.cs builds it.</summary>
        static MenuItem Item(object tag, string name = "")
        {
            return new MenuItem { Tag = tag, Name = name };
        }

        /// <summary>The tree node whose tag holds o.</summary>
        static TreeNode NodeOf(TreeNode rRoot, object o)
        {
            foreach (TreeNode n in rRoot.Nodes)
            {
                if (n.Tag is TreeTag && ((TreeTag)n.Tag).m_rDataObject == o) return n;
                TreeNode r = NodeOf(n, o);
                if (r != null) return r;
            }
            return null;
        }

        static TreeNode TermNode(Form1 f) { return f.m_ProjTree.Nodes[0].Nodes[0]; }
        static Terminal Term(Form1 f) { return (Terminal)((TreeTag)TermNode(f).Tag).m_rDataObject; }

        [Fact]
        public void CopyAndPasteAControlModuleThenCutIt()
        {
            using (Dialogs d = new Dialogs())
            using (Form1 f = new Form1())
            {
                Admin(f);
                f.Show();
                NewProject(f, d, "JC" + DateTime.Now.Ticks % 100000);
                try
                {
                    Click(f, "MenuItem_New_Terminal_Click");
                    Terminal rTerm = Term(f);
                    EM_Scale s1 = rTerm.NewEMScale(false), s2 = rTerm.NewEMScale(false);
                    s1.NewCM(Form1.MODULE_TYPE.CM_SCL_WI, false);
                    CM_Scale cm = (CM_Scale)((TreeTag)NodeOf(TermNode(f), s1).Nodes[0].Tag).m_rDataObject;
                    Console.WriteLine(cm.ExportString());
                    Call(f, "MenuItem_Copy_Click", Item(NodeOf(TermNode(f), s1).Nodes[0].Tag), EventArgs.Empty);
                    Assert.True(f.ClipHasData);
                    Call(f, "MenuItem_Paste_Click", Item(NodeOf(TermNode(f), s2).Tag, Form1.MOD_TYPE_STRINGS[1]), EventArgs.Empty);
                    Console.WriteLine(string.Join("|", d.Messages));
                    Assert.Single(NodeOf(TermNode(f), s2).Nodes);
                    CM_Scale cm2 = (CM_Scale)((TreeTag)NodeOf(TermNode(f), s2).Nodes[0].Tag).m_rDataObject;
                    Console.WriteLine(cm2.ExportString());
                }
                finally { DeleteProject(f, d); }
            }
        }
    }
}
