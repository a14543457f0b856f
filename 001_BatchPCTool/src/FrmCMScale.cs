/*
 * Edits one CM_Scale record in a two-tab form. LoadRecord stores the record in m_rScale, refreshes
 * the language texts, copies each field into its control, enables editing per the main form's
 * rights and shows or hides the Advanced tab. SaveRecord copies the controls back into the record
 * and calls its Save method. The OK buttons save, the Cancel buttons reload the record, and
 * leaving the form asks to save when IsModified finds a difference. Every handler does nothing
 * until LoadRecord has set m_rScale. The feed source choice decides which of two overlapping IO
 * point boxes is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class FrmCMScale : Form
    {
        /// <summary>
        /// Stored in FeedControl when the feed source is the scale board. Any other FeedControl
        /// value is taken as the text of an IO point.
        /// </summary>
        private const string SCALE_BOARD = "SCLBRD";
        private const string TXT_INDEPENDENT = "Independent";
        private const string TXT_CONCURRENT = "Concurrent";
        /// <summary>
        /// The record being edited. It is null until LoadRecord runs, and the handlers check for
        /// that.
        /// </summary>
        private Batch_PC_Tool.CM_Scale m_rScale;
        /// <summary>
        /// Language of the texts last loaded. Starting at UNKNOWN makes the first LoadText fill the
        /// texts, unless the current language is itself UNKNOWN.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

        public FrmCMScale()
        {
            InitializeComponent();
        }

        // the title is put right in the middle of the form window
        private void FrmScaleCM_Resize(object sender, EventArgs e)
        {
            // Centres the title using its current width. A title changed later by LoadRecord is
            // re-centred only on the next resize.
            lblScaleCM.Left = ((this.Width - lblScaleCM.Width) / 2);
        }

        // Load the text depending on the language selected
        private void LoadText()
        {
            // Texts are rebuilt only when the language has changed, so repeated LoadRecord calls
            // do not clear the combo boxes each time.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                // Display the text
                Text = Language.GetString(4293);
                lblScaleCM.Text = Text;

                this.tabControl1.TabPages[0].Text = Language.GetString(3997);
                this.lblDescr.Text = Language.GetString(499);
                this.lblFeedSrc.Text = Language.GetString(4409);
                // Clearing the items drops the current selection. LoadRecord therefore sets both
                // SelectedIndex values after LoadText.
                this.cbxFeedSrc.Items.Clear();
                this.cbxFeedSrc.Items.Add(Language.GetString(3360));
                this.cbxFeedSrc.Items.Add(Language.GetString(3359));
                this.lblFCE.Text = Language.GetString(3961);
                this.lblFastCtl.Text = Language.GetString(3962);
                this.lblFeedType.Text = Language.GetString(3824);
                this.cbxFeedType.Items.Clear();
                this.cbxFeedType.Items.Add(Language.GetString(798));
                this.cbxFeedType.Items.Add(Language.GetString(235));
                this.lblSel.Text = Language.GetString(3963);
                this.lblIOFmt.Text = Language.GetString(3954);
                this.lblEx.Text = Language.GetString(3955) + "\"0.5.1\"";
                // The Advanced tab may have been removed by an earlier LoadRecord, so index 1
                // exists only when there are two pages.
                if (this.tabControl1.TabPages.Count > 1)
                {
                    this.tabControl1.TabPages[1].Text = Language.GetString(1998);
                }
                this.lblPerm.Text = Language.GetString(3951);
                this.lblFeedback.Text = Language.GetString(4655);
                this.lblAlarm.Text = Language.GetString(2232);
                this.lblGPV1.Text = "GPV1";
                this.lblGPV2.Text = "GPV2";
                this.lblGPV2DlyTm.Text = Language.GetString(4296);
                this.lblGPV2Feedback.Text = Language.GetString(4297);
                this.lblGPV2TmUnit.Text = Language.GetString(58);
                this.lblIn3.Text = Language.GetString(834);
                this.lblIn4.Text = Language.GetString(834);
                this.lblIn5.Text = Language.GetString(834);
                this.lblOut1.Text = Language.GetString(864);
                this.lblOut10.Text = Language.GetString(864);
                this.lblOut2.Text = Language.GetString(864);
                this.lblOut7.Text = Language.GetString(864);
                this.lblOut8.Text = Language.GetString(864);
                // the Ok and Cancel buttons
                this.btnOkay.Text = Language.GetString(2572);
                this.btnCancel.Text = Language.GetString(3777);
                this.btnOkay2.Text = Language.GetString(2572);
                this.btnCancel2.Text = Language.GetString(3777);

                // Adjust position
                Point pt = lblSel.Location;
                // Puts the feed control label and box exactly where the weigh-in select pair sits.
                // UpdateOnFeedSrc then shows only one of the two pairs.
                lblFCE.Location = pt;
                pt = txtSel.Location;
                txtFCE.Location = pt;

                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Call this before the form is used; it is also how Cancel and a declined save discard
        /// edits.
        /// </summary>
        public void LoadRecord(CM_Scale rScl)
        {
            // load the text
            LoadText();
            m_rScale = rScl;

            // display name
            lblScaleCM.Text = m_rScale.TypeString;
            // load all values
            txtDescr.Text = m_rScale.Description;

            // feed source
            if (m_rScale.FeedControl == SCALE_BOARD)
            {
                // Index 0 is the scale board and leaves the feed control box empty. Any other
                // stored value selects index 1 and shows that text in the box.
                cbxFeedSrc.SelectedIndex = 0;
                txtFCE.FText = "";
            }
            else
            {
                cbxFeedSrc.SelectedIndex = 1;
                txtFCE.FText = m_rScale.FeedControl;
            }
            // fast feed control
            txtFastCtl.FText = m_rScale.FastFeedControl;

            // feed type
            if (TXT_INDEPENDENT == m_rScale.FeedType)
            {
                // Index 0 stands for Independent. Any other stored text, including Concurrent or
                // an empty string, selects index 1. SaveRecord and IsModified use the same
                // mapping.
                cbxFeedType.SelectedIndex = 0;
            }
            else
            {
                cbxFeedType.SelectedIndex = 1;
            }

            txtSel.FText = m_rScale.WeighInSelect;
            txtPermissive.FText = m_rScale.Permissive;
            txtFeedback.FText = m_rScale.Feedback;
            txtAlarm.FText = m_rScale.Alarm;
            // GPV
            txtGPV1.FText = m_rScale.GPV1;
            txtGPV2.FText = m_rScale.GPV2;
            // The record holds milliseconds and the box shows seconds, so a stored 2500 is shown
            // as "2.5". ToString and the later Double.Parse both use the current culture.
            Double tmp = ((Double)m_rScale.GPV2DelayTime / 1000);
            txtGPV2DlyTm.Text = tmp.ToString();
            txtGPV2Feedback.FText = m_rScale.GPV2FeedbackSwitch;

            // check for read-only
            bool bAllow = m_rScale.MainForm.CanEditCM;
            // With editing not allowed, every input control is disabled, and SaveRecord does not
            // write anything.
            txtDescr.Enabled = bAllow;
            txtFCE.Enabled = bAllow;
            cbxFeedSrc.Enabled = bAllow;
            txtFastCtl.Enabled = bAllow;
            cbxFeedType.Enabled = bAllow;
            txtSel.Enabled = bAllow;
            txtPermissive.Enabled = bAllow;
            txtFeedback.Enabled = bAllow;
            txtAlarm.Enabled = bAllow;
            txtGPV1.Enabled = bAllow;
            txtGPV2.Enabled = bAllow;
            txtGPV2DlyTm.Enabled = bAllow;
            txtGPV2Feedback.Enabled = bAllow;

            // handle access to advanced tabs    
            if (m_rScale.MainForm.CanAccessAdvTab)
            {
                // Checking the count keeps the Advanced page from being added twice when
                // LoadRecord runs again.
                if (this.tabControl1.TabCount == 1)
                {
                    this.tabControl1.TabPages.Add(this.tbAdvanced);
                }
            }
            else
            {
                if (this.tabControl1.TabCount > 1)
                {
                    this.tabControl1.TabPages.Remove(this.tbAdvanced);
                }
            }
            // Setting SelectedIndex to the value it already has raises no SelectedIndexChanged.
            // This explicit call keeps the visible pair in step with the selection in that case.
            UpdateOnFeedSrc();
        }


        /// <summary>
        /// Returns 1 when editing is not allowed and nothing is written. Returns 0 when the record
        /// is null or the description is empty. Otherwise it returns whatever the record's Save
        /// returns.
        /// </summary>
        private int SaveRecord()
        {
            if (m_rScale != null)
            {
                // do not save if user is not allowed to edit
                if (!m_rScale.MainForm.CanEditCM)
                {
                    return 1;
                }
                // Only an exactly empty description is refused; text made only of spaces passes.
                if ("" == txtDescr.Text)
                {
                    MessageBox.Show(Language.GetString(4218), Language.GetString(728));
                    txtDescr.Focus();
                    return 0;
                }

                // retrieve the values
                m_rScale.Description = txtDescr.Text;

                // feed source
                if (cbxFeedSrc.SelectedIndex == 0)
                {
                    // This is the reverse of LoadRecord: the marker is stored for index 0 and the
                    // typed IO point for any other index.
                    m_rScale.FeedControl = SCALE_BOARD;
                }
                else
                {
                    m_rScale.FeedControl = txtFCE.FText;
                }
                // fast feed control
                m_rScale.FastFeedControl = txtFastCtl.FText;

                // feed type
                if (cbxFeedType.SelectedIndex == 0)
                {
                    m_rScale.FeedType = TXT_INDEPENDENT;
                }
                else
                {
                    m_rScale.FeedType = TXT_CONCURRENT;
                }

                m_rScale.WeighInSelect = txtSel.FText;
                m_rScale.Permissive = txtPermissive.FText;
                m_rScale.Feedback = txtFeedback.FText;
                m_rScale.Alarm = txtAlarm.FText;
                // GPV
                m_rScale.GPV1 = txtGPV1.FText;
                m_rScale.GPV2 = txtGPV2.FText;
                Double tmp = 0;
                try
                {
                    tmp = Double.Parse(txtGPV2DlyTm.Text);
                    tmp *= 1000;
                }
                catch
                {
                    tmp = 0;
                }
                // Converts the seconds text back to whole milliseconds: "2.5" becomes 2500 and
                // "2.5004" becomes 2500 after rounding. Text that does not parse stores 0. An
                // Int16 holds at most 32767, which is 32.767 seconds; values outside its range
                // are held at its limits.
                m_rScale.GPV2DelayTime = DelayMs(tmp);
                m_rScale.GPV2FeedbackSwitch = txtGPV2Feedback.FText;

                return m_rScale.Save();
            }
            return 0;
        }

        /// <summary>
        /// Milliseconds rounded to whole ones and held within an Int16, as GPV2DelayTime stores them.
        /// </summary>
        private static Int16 DelayMs(Double dMs)
        {
            // Math.Round rounds halves to even, so 2.5 ms becomes 2 and 3.5 ms becomes 4. The
            // value is held within range before the cast, so 40 seconds (40000 ms) is stored as
            // 32767.
            return (Int16)Math.Max(Int16.MinValue, Math.Min(Int16.MaxValue, Math.Round(dMs)));
        }

        /// <summary>
        /// Rebuilds each value the way SaveRecord would and compares it with the record. The
        /// weigh-in select box is compared even when it is hidden.
        /// </summary>
        private bool IsModified()
        {
            if (m_rScale != null)
            {
                if (txtDescr.Text != m_rScale.Description) return true;
                string strTmp = SCALE_BOARD;
                if (cbxFeedSrc.SelectedIndex != 0)
                {
                    strTmp = txtFCE.FText;
                }
                // With the scale board selected, a typed feed control value is ignored, just as
                // SaveRecord ignores it.
                if (strTmp != m_rScale.FeedControl) return true;
                if (txtFastCtl.FText != m_rScale.FastFeedControl) return true;
                // feed type
                int iTmp = 1;
                if (TXT_INDEPENDENT == m_rScale.FeedType)
                {
                    iTmp = 0;
                }
                if (cbxFeedType.SelectedIndex != iTmp) return true;

                if (txtSel.FText != m_rScale.WeighInSelect) return true;
                if (txtPermissive.FText != m_rScale.Permissive) return true;
                if (txtFeedback.FText != m_rScale.Feedback) return true;
                if (txtAlarm.FText != m_rScale.Alarm) return true;
                // GPV
                if (txtGPV1.FText != m_rScale.GPV1) return true;
                if (txtGPV2.FText != m_rScale.GPV2) return true;
                Double tmp = 0;
                try
                {
                    tmp = Double.Parse(txtGPV2DlyTm.Text);
                    tmp *= 1000;
                }
                catch
                {
                    tmp = 0;
                }
                // The delay is compared after the same conversion SaveRecord applies. Typing
                // "2.50" against a stored 2500 therefore counts as no change.
                if (DelayMs(tmp) != m_rScale.GPV2DelayTime)
                    return true;
                if (txtGPV2Feedback.FText != m_rScale.GPV2FeedbackSwitch) return true;
            }
            return false;
        }

        private void btnOkay_Click(object sender, EventArgs e)
        {
            // The return value is ignored; messages on failure come from SaveRecord itself.
            SaveRecord();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (m_rScale != null)
            {
                LoadRecord(m_rScale); // go back to previous value
            }
        }

        /// <summary>
        /// The Advanced tab has its own OK and Cancel buttons, which behave the same as those on
        /// the Basic tab.
        /// </summary>
        private void btnOkay2_Click(object sender, EventArgs e)
        {
            SaveRecord();
        }

        private void btnCancel2_Click(object sender, EventArgs e)
        {
            if (m_rScale != null)
            {
                LoadRecord(m_rScale); // go back to previous value
            }
        }

        private void FrmCMScale_Leave(object sender, EventArgs e)
        {
            // No prompt is shown when the record is missing, editing is not allowed, or the main
            // form is deleting an object.
            if ((m_rScale != null) && m_rScale.MainForm.CanEditCM && (!m_rScale.MainForm.DeletingObject))
            {
                // do not save if not modified
                if (IsModified())
                {
                    // if there are any change, ask to save
                    DialogResult result = MessageBox.Show(Language.GetString(4219), Language.GetString(2442), MessageBoxButtons.YesNo);
                    // Yes saves the edits. No reloads the record so that the controls match it
                    // again.
                    if (result == DialogResult.Yes)
                    {
                        SaveRecord();
                    }
                    else
                    {
                        LoadRecord(m_rScale);
                    }
                }
            }
        }

        /// <summary>
        /// Only one of the two IO point pairs is visible, because both sit at the same place on the
        /// Basic tab.
        /// </summary>
        private void UpdateOnFeedSrc()
        {
            if (cbxFeedSrc.SelectedIndex == 0)
            {
                this.lblSel.Visible = true;
                this.txtSel.Visible = true;
                this.lblFCE.Visible = false;
                this.txtFCE.Visible = false;
            }
            else
            {
                this.lblSel.Visible = false;
                this.txtSel.Visible = false;
                this.lblFCE.Visible = true;
                this.txtFCE.Visible = true;
            }
        }

        /// <summary>
        /// Also raised when LoadRecord sets SelectedIndex to a different value.
        /// </summary>
        private void cbxFeedSrc_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateOnFeedSrc();
        }

    }
}
