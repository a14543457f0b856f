/*
 * Edits a flow-meter control module record. LoadRecord copies the record's fields into the Basic
 * and Advanced tab controls. SaveRecord checks them and writes them back before calling the
 * record's Save, and IsModified compares the two so the Leave handler can ask whether to keep
 * unsaved edits. LoadRecord must run first, since every other path does nothing while no record is
 * held. The GPV2 delay is kept in the record as whole milliseconds but shown in seconds, and the
 * feed type is kept as one of two fixed strings mapped to combo box index 0 or 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class FrmCMFlwMtr : Form
    {
        /// <summary>
        /// These are the values stored in the record's FeedType. Index 1 of the feed-type box means
        /// Independent and any other index means Concurrent, whatever translated text the box
        /// shows.
        /// </summary>
        const string TXT_INDEPENDENT = "Independent";
        const string TXT_CONCURRENT = "Concurrent";
        /// <summary>
        /// Language the captions were last filled in; starting at UNKNOWN makes the first LoadText
        /// fill them all.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

        public FrmCMFlwMtr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the title label centred across the borderless form, e.g. a 768-wide form and a
        /// 255-wide label give Left = 256.
        /// </summary>
        private void FrmFlwMtrCM_Resize(object sender, EventArgs e)
        {
            lblFlwMtrCM.Left = (Width - lblFlwMtrCM.Width) / 2;
        }

        /// <summary>
        /// Refills every caption only when the application language differs from the one last
        /// applied. Clearing and re-adding the feed-type items drops the selection, so LoadRecord
        /// sets SelectedIndex after calling this, and the items must stay in Concurrent,
        /// Independent order to match the index mapping.
        /// </summary>
        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                Text = Language.GetString(4293);
                lblFlwMtrCM.Text = Text;
                tabControl1.TabPages[0].Text = Language.GetString(3997);     // "Basic"
                lblDescr.Text = Language.GetString(499);                     // "Description"
                lblFastCtl.Text = Language.GetString(3962);                  // "Fast Feed Control"
                lblFeedType.Text = Language.GetString(3824);                 // "Feed Type"
                cbxFeedType.Items.Clear();
                cbxFeedType.Items.Add(Language.GetString(235));              // "Concurrent"
                cbxFeedType.Items.Add(Language.GetString(798));              // "Independent" 
                lblIOFmt.Text = Language.GetString(3954);                    // "I/O Format:"
                lblEx.Text = Language.GetString(3955) + "\"0.5.1\"";         // "Example: "            
                // LoadRecord may have removed the Advanced page, so index 1 is touched only when
                // it is present.
                if (tabControl1.TabPages.Count > 1)
                {
                    tabControl1.TabPages[1].Text = Language.GetString(1998); // "Advanced"
                }
                lblPerm.Text = Language.GetString(3951);                     // "Permissive"
                lblFeedback.Text = Language.GetString(4655);                 // "GPV1 Feedback"
                lblAlarm.Text = Language.GetString(2232);                    // "Alarm"
                lblGPV1.Text = "GPV1";
                lblGPV2.Text = "GPV2";
                lblGPV2DlyTm.Text = Language.GetString(4296);                // "GPV2 Delay Time";
                lblGPV2Feedback.Text = Language.GetString(4297);             // "GPV2 Feedback";
                lblGPV2TmUnit.Text = Language.GetString(58);                 // "sec."
                lblIn3.Text = Language.GetString(834);                       // "In"
                lblIn4.Text = Language.GetString(834);                       // "In"
                lblIn5.Text = Language.GetString(834);                       // "In"
                lblOut1.Text = Language.GetString(864);                      // "Out"
                lblOut2.Text = Language.GetString(864);                      // "Out"
                lblOut8.Text = Language.GetString(864);                      // "Out"
                lblOut10.Text = Language.GetString(864);                     // "Out"
                btnOkay.Text = Language.GetString(2572);
                btnCancel.Text = Language.GetString(3777);
                btnOkay2.Text = Language.GetString(2572);
                btnCancel2.Text = Language.GetString(3777);
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        private CM_FlwMtr m_rFlwMtr;
        /// <summary>
        /// Shows rFlwMtr and keeps it as the record that saving, change checks and Cancel work on.
        /// Inputs are enabled only when the main form allows editing, and the Advanced page is
        /// added or removed to match CanAccessAdvTab.
        /// </summary>
        public void LoadRecord(CM_FlwMtr rFlwMtr)
        {
            LoadText();

            m_rFlwMtr = rFlwMtr;
            lblFlwMtrCM.Text = m_rFlwMtr.TypeString;
            txtDescr.Text = m_rFlwMtr.Description;
            txtFastCtl.FText = m_rFlwMtr.FastFeedControl;
            // Any FeedType other than the Independent string, null included, shows as Concurrent.
            if (TXT_INDEPENDENT == m_rFlwMtr.FeedType)
            {
                cbxFeedType.SelectedIndex = 1;
            }
            else
            {
                cbxFeedType.SelectedIndex = 0;
            }

            txtPermissive.FText = m_rFlwMtr.Permissive;
            txtFeedback.FText = m_rFlwMtr.Feedback;
            txtAlarm.FText = m_rFlwMtr.Alarm;
            txtGPV1.FText = m_rFlwMtr.GPV1;
            txtGPV2.FText = m_rFlwMtr.GPV2;

            // The record holds milliseconds, so 2500 shows as "2.5", formatted in the current
            // culture.
            double time = m_rFlwMtr.GPV2DelayTime / 1000.0;
            txtGPV2DlyTm.Text = time.ToString();
            txtGPV2Feedback.FText = m_rFlwMtr.GPV2FeedbackSwitch;

            bool ok = m_rFlwMtr.MainForm.CanEditCM;

            txtDescr.Enabled = ok;
            txtFastCtl.Enabled = ok;
            cbxFeedType.Enabled = ok;
            txtPermissive.Enabled = ok;
            txtFeedback.Enabled = ok;
            txtAlarm.Enabled = ok;
            txtGPV1.Enabled = ok;
            txtGPV2.Enabled = ok;
            txtGPV2DlyTm.Enabled = ok;
            txtGPV2Feedback.Enabled = ok;

            if (m_rFlwMtr.MainForm.CanAccessAdvTab)
            {
                // A count of one means only the Basic page is present.
                if (tabControl1.TabCount == 1)
                {
                    tabControl1.TabPages.Add(tbAdvanced);
                }
            }
            else
            {
                if (tabControl1.TabCount > 1)
                {
                    tabControl1.TabPages.Remove(tbAdvanced);
                }
            }
        }

        /// <summary>
        /// Returns 0 when no record is held or a check fails, and 1 without writing anything when
        /// editing is not allowed. Otherwise it returns whatever the record's Save returns.
        /// </summary>
        private int SaveRecord()
        {
            if (m_rFlwMtr != null)
            {
                if (!m_rFlwMtr.MainForm.CanEditCM) return (1);

                // An empty description blocks saving and puts the focus back in the box.
                if ("" == txtDescr.Text)
                {
                    MessageBox.Show(Language.GetString(4218),      // "Please enter the Description to continue!", 
                            Language.GetString(728));              // "Save")
                    txtDescr.Focus();
                    return (0);
                }

                // These fields are copied onto the record before the delay check below, so a
                // rejected delay leaves them changed in memory although Save is not called.
                m_rFlwMtr.Description = txtDescr.Text;
                m_rFlwMtr.FastFeedControl = txtFastCtl.FText;
                if (cbxFeedType.SelectedIndex == 1)
                    m_rFlwMtr.FeedType = TXT_INDEPENDENT;
                else
                    m_rFlwMtr.FeedType = TXT_CONCURRENT;

                m_rFlwMtr.Permissive = txtPermissive.FText;
                m_rFlwMtr.Feedback = txtFeedback.FText;
                m_rFlwMtr.Alarm = txtAlarm.FText;
                m_rFlwMtr.GPV1 = txtGPV1.FText;
                m_rFlwMtr.GPV2 = txtGPV2.FText;

                double time = 0;
                // This is the reverse of the load conversion: "2.5" becomes 2500. Empty or
                // unparsable text, read in the current culture, becomes 0. The value is rounded
                // to the nearest millisecond, so "1.005" saves as 1005.
                try { time = double.Parse(txtGPV2DlyTm.Text); time *= 1000; } catch { time = 0; }

                // The record field is a short, so only -32768 to 32767 ms pass. Entering "40"
                // gives 40000, which is refused with the message showing -32.768 .. 32.767 and the
                // seconds unit.
                if (time < short.MinValue || time > short.MaxValue)
                {
                    MessageBox.Show(lblGPV2DlyTm.Text + ": " + (short.MinValue / 1000.0).ToString()
                            + " .. " + (short.MaxValue / 1000.0).ToString() + " " + lblGPV2TmUnit.Text,
                            Language.GetString(728));              // "Save"
                    txtGPV2DlyTm.Focus();
                    return (0);
                }

                m_rFlwMtr.GPV2DelayTime = (short)Math.Round(time);
                m_rFlwMtr.GPV2FeedbackSwitch = txtGPV2Feedback.FText;

                return (m_rFlwMtr.Save());
            }
            return (0);
        }

        /// <summary>
        /// Returns true at the first field whose on-screen value differs from the record, and false
        /// when none differ or no record is held.
        /// </summary>
        private bool IsModified()
        {
            if (m_rFlwMtr != null)
            {
                if (txtDescr.Text != m_rFlwMtr.Description) return (true);
                if (txtFastCtl.FText != m_rFlwMtr.FastFeedControl) return (true);

                int idxOld = 0;
                if (TXT_INDEPENDENT == m_rFlwMtr.FeedType) idxOld = 1;
                if (cbxFeedType.SelectedIndex != idxOld) return (true);

                if (txtPermissive.FText != m_rFlwMtr.Permissive) return (true);
                if (txtFeedback.FText != m_rFlwMtr.Feedback) return (true);
                if (txtAlarm.FText != m_rFlwMtr.Alarm) return (true);
                if (txtGPV1.FText != m_rFlwMtr.GPV1) return (true);
                if (txtGPV2.FText != m_rFlwMtr.GPV2) return (true);

                double time = 0;
                // The delay text is parsed and rounded the same way as in SaveRecord, so "2.5000"
                // against a stored 2500 counts as unchanged.
                try { time = double.Parse(txtGPV2DlyTm.Text); time *= 1000; } catch { time = 0; }
                if ((short)Math.Round(time) != m_rFlwMtr.GPV2DelayTime) return (true);

                if (txtGPV2Feedback.FText != m_rFlwMtr.GPV2FeedbackSwitch) return (true);
            }
            return (false);
        }

        private void btnOkay_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }

        /// <summary>
        /// Discards edits by reloading the held record, which also reapplies the edit and
        /// Advanced-page permissions.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (null != m_rFlwMtr)
            {
                LoadRecord(m_rFlwMtr);
            }
        }

        private void btnOkay2_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }

        private void btnCancel2_Click(object sender, EventArgs e)
        {
            if (null != m_rFlwMtr)
            {
                LoadRecord(m_rFlwMtr);
            }
        }

        /// <summary>
        /// When focus leaves the form with unsaved edits, Yes saves them and No reverts the
        /// controls to the record. Nothing is asked while editing is locked or the main form is
        /// deleting an object. A save that fails its checks keeps the edits on screen.
        /// </summary>
        private void FrmCMFlwMtr_Leave(object sender, EventArgs e)
        {
            if ((null != m_rFlwMtr) && m_rFlwMtr.MainForm.CanEditCM
                && !m_rFlwMtr.MainForm.DeletingObject
                && IsModified())
            {
                DialogResult idRes = MessageBox.Show(Language.GetString(4219),
                                       Language.GetString(2442), // "Save Changes?", "Confirm"
                                       MessageBoxButtons.YesNo);
                if (idRes == DialogResult.Yes)
                {
                    SaveRecord();
                }
                else
                {
                    LoadRecord(m_rFlwMtr);
                }
            }
        }
    }
}
