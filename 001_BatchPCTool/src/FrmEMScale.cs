/*
 * Holds one EM_Scale record in m_rScale and moves its values between the record and the controls.
 * LoadRecord must run first: it fills the controls from the record, and it also reverts them.
 * SaveRecord runs FieldsValid and only then parses the text back into the record and calls Save.
 * IsModified compares each stored value, as a string, with the text shown. Leaving the form offers
 * to save any change and otherwise reloads the record.
 */
using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Editor of a scale equipment module: ID, description, device number, weight unit and node
    /// on the basic tab, the dynamic weighing times and thresholds on the advanced tab.
    /// </summary>
    public partial class FrmEMScale : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the language whose strings are on the controls. It starts as UNKNOWN, so the first
        /// LoadText fills them as long as the current language is some other value.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        /// <summary>
        /// Stays null until LoadRecord sets it, which is why SaveRecord, IsModified and the event
        /// handlers all test it first.
        /// </summary>
        private EM_Scale m_rScale;

        public FrmEMScale()
        {
            InitializeComponent();
        }

        private void LoadText()
        {
            // The texts and unit items are rebuilt only after a language change, so repeated
            // LoadRecord calls leave them alone.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.Text = Language.GetString(4139);                   // Scale
                this.lblEMHdr.Text = this.Text;
                this.tabControl1.TabPages[0].Text = Language.GetString(3997);   // Basic
                this.tbAdvanced.Text = Language.GetString(1998);        // Advanced
                this.grpGeneral.Text = Language.GetString(1757);        // General
                this.lblID.Text = Language.GetString(780);              // ID
                this.lblDescr.Text = Language.GetString(499);           // Description
                this.lblDevNum.Text = Language.GetString(13327);        // Device Number
                this.lblNode.Text = Language.GetString(13328);          // Node Number
                this.lblUnit.Text = Language.GetString(1165);           // Units
                // Item i is UnitIdx i + 1, POUNDS to OUNCES, the units a scale accepts.
                this.cbxUnit.Items.Clear();
                this.cbxUnit.Items.Add(Language.GetString(48));
                this.cbxUnit.Items.Add(Language.GetString(49));
                this.cbxUnit.Items.Add(Language.GetString(50));
                this.cbxUnit.Items.Add(Language.GetString(51));
                this.cbxUnit.Items.Add(Language.GetString(52));
                this.cbxUnit.Items.Add(Language.GetString(54));
                this.cbxUnit.Items.Add(Language.GetString(55));
                this.cbxUnit.Items.Add(Language.GetString(56));
                this.grpTiming.Text = Language.GetString(13329);        // Dynamic Weighing
                this.lblStableTm.Text = Language.GetString(13330);      // Stable Scale Time
                this.lblFeedOvrTm.Text = Language.GetString(13331);     // Feed Override Time
                this.lblMinSlowTm.Text = Language.GetString(13332);     // Min. Slow Step Time
                this.lblOvlpAloneTm.Text = Language.GetString(13333);   // Overlap Feed Alone Time
                this.lblOvlpTolTm.Text = Language.GetString(13334);     // Overlap Time Tolerance
                this.lblZeroFlow.Text = Language.GetString(13335);      // Zero Flow Threshold
                this.lblUnstable.Text = Language.GetString(13336);      // Unstable Flow Threshold
                this.lblMinAdd.Text = Language.GetString(13337);        // Minimum Add
                this.lblMaxUnit.Text = Language.GetString(13338);       // Max. Unit Size
                this.lblDumpTrip.Text = Language.GetString(13339);      // Dump Trip Point
                this.lblMinQiFlow.Text = Language.GetString(13340);     // Min. Flow Rate Threshold
                this.btnOkay.Text = Language.GetString(2572);           // OK
                this.btnCancel.Text = Language.GetString(3777);         // Cancel

                // Set only after every text has been assigned, so a later call with the same
                // language skips the whole block.
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// This also serves to revert the form to the record's stored values.
        /// </summary>
        public void LoadRecord(EM_Scale rScale)
        {
            // Must come before setting cbxUnit.SelectedIndex below, because LoadText may clear and
            // refill the unit items.
            LoadText();
            m_rScale = rScale;

            // A new module may still take any free ID and device number; a saved one keeps them.
            this.cbxID.Items.Clear();
            this.cbxDevNum.Items.Clear();
            if (m_rScale.IsNew)
            {
                foreach (string strId in m_rScale.AvailableIDs)
                    this.cbxID.Items.Add(strId);
                foreach (string strNum in m_rScale.AvailableNums)
                    this.cbxDevNum.Items.Add(strNum);
                this.cbxID.Enabled = true;
                this.cbxDevNum.Enabled = true;
            }
            else
            {
                // A saved record lists only its own ID and number, so the SelectedItem assignments
                // below can match them and nothing else can be picked.
                this.cbxID.Items.Add(m_rScale.ID);
                this.cbxDevNum.Items.Add(m_rScale.DevNumber.ToString());
                this.cbxID.Enabled = false;
                this.cbxDevNum.Enabled = false;
            }
            this.cbxID.SelectedItem = m_rScale.ID;
            // The device number is matched as its string, because the combo items are strings.
            this.cbxDevNum.SelectedItem = m_rScale.DevNumber.ToString();

            this.txtDescr.Text = m_rScale.Description;
            this.txtNode.Text = m_rScale.NodeNumber.ToString();
            // A unit outside the listed range gives -1, which leaves no item selected.
            this.cbxUnit.SelectedIndex = UnitIndex(m_rScale.Unit);

            this.txtStableTm.Text = m_rScale.StableScaleTime.ToString();
            this.txtFeedOvrTm.Text = m_rScale.FeedOverrideTime.ToString();
            this.txtMinSlowTm.Text = m_rScale.MinSlowStepTime.ToString();
            this.txtOvlpAloneTm.Text = m_rScale.OVLPFeedAloneTime.ToString();
            this.txtOvlpTolTm.Text = m_rScale.OVLPTimeTolerance.ToString();
            this.txtZeroFlow.Text = m_rScale.ZeroFlowThreshold.ToString();
            this.txtUnstable.Text = m_rScale.UnstableDevFlowThresh.ToString();
            this.txtMinAdd.Text = m_rScale.MinimumAdd.ToString();
            this.txtMaxUnit.Text = m_rScale.MaxUnitSize.ToString();
            this.txtDumpTrip.Text = m_rScale.DumpTripPoint.ToString();
            this.txtMinQiFlow.Text = m_rScale.MinQiFlowRateThresh.ToString();

            // Without edit rights the ID and device number are locked even for a new record,
            // overriding the enabling above. Disabling grpTiming disables every box inside it.
            bool bAllow = m_rScale.MainForm.CanEditEM;
            this.txtDescr.Enabled = bAllow;
            this.txtNode.Enabled = bAllow;
            this.cbxUnit.Enabled = bAllow;
            this.grpTiming.Enabled = bAllow;
            if (!bAllow)
            {
                this.cbxID.Enabled = false;
                this.cbxDevNum.Enabled = false;
            }

            // The advanced tab is shown only to users allowed to see it.
            if (m_rScale.MainForm.CanAccessAdvTab)
            {
                // The TabCount checks keep the advanced page from being added twice or removed
                // when it is absent. They assume the basic page is the only other tab.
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
            this.cbxID.Focus();
        }

        /// <summary>
        /// This is the inverse of SaveRecord's SelectedIndex + 1. For example, a unit with value 3
        /// selects item 2, and saving item 2 stores value 3 again. Units outside POUNDS..OUNCES
        /// give -1.
        /// </summary>
        private static int UnitIndex(EM_MeasDev.UnitIdx eUnit)
        {
            if (eUnit >= EM_MeasDev.UnitIdx.POUNDS && eUnit <= EM_MeasDev.UnitIdx.OUNCES)
                return (int)eUnit - 1;
            return -1;
        }

        /// <summary>
        /// Reads every number box; on the first that does not parse it names the field, moves the
        /// focus there and returns false.
        /// </summary>
        private bool FieldsValid()
        {
            // Only an empty description is rejected, so text of spaces alone passes. The
            // description is checked before any number box.
            if ("" == this.txtDescr.Text)
            {
                MessageBox.Show(Language.GetString(4218), Language.GetString(728));
                this.txtDescr.Focus();
                return false;
            }
            // These values are only used to test parsing; SaveRecord parses the same text again.
            short nVal;
            double dVal;
            // The node number must parse as a short and lie in 1..20, so "0", "21" and "abc" all
            // fail here. The other time boxes only have to parse as a short, so "-5" passes while
            // "40000" overflows and fails.
            if (!short.TryParse(this.txtNode.Text, out nVal) || nVal < 1 || nVal > 20)
                return FieldError(this.lblNode, this.txtNode);
            if (!short.TryParse(this.txtStableTm.Text, out nVal)) return FieldError(this.lblStableTm, this.txtStableTm);
            if (!short.TryParse(this.txtFeedOvrTm.Text, out nVal)) return FieldError(this.lblFeedOvrTm, this.txtFeedOvrTm);
            if (!short.TryParse(this.txtMinSlowTm.Text, out nVal)) return FieldError(this.lblMinSlowTm, this.txtMinSlowTm);
            if (!short.TryParse(this.txtOvlpAloneTm.Text, out nVal)) return FieldError(this.lblOvlpAloneTm, this.txtOvlpAloneTm);
            if (!short.TryParse(this.txtOvlpTolTm.Text, out nVal)) return FieldError(this.lblOvlpTolTm, this.txtOvlpTolTm);
            // Thresholds are parsed with double.TryParse using the current culture, the same as
            // double.Parse in SaveRecord.
            if (!double.TryParse(this.txtZeroFlow.Text, out dVal)) return FieldError(this.lblZeroFlow, this.txtZeroFlow);
            if (!double.TryParse(this.txtUnstable.Text, out dVal)) return FieldError(this.lblUnstable, this.txtUnstable);
            if (!double.TryParse(this.txtMinAdd.Text, out dVal)) return FieldError(this.lblMinAdd, this.txtMinAdd);
            if (!double.TryParse(this.txtMaxUnit.Text, out dVal)) return FieldError(this.lblMaxUnit, this.txtMaxUnit);
            if (!double.TryParse(this.txtDumpTrip.Text, out dVal)) return FieldError(this.lblDumpTrip, this.txtDumpTrip);
            if (!double.TryParse(this.txtMinQiFlow.Text, out dVal)) return FieldError(this.lblMinQiFlow, this.txtMinQiFlow);
            return true;
        }

        /// <summary>
        /// Returns false so that FieldsValid can return its result directly.
        /// </summary>
        private bool FieldError(Label rLbl, Control rCtl)
        {
            MessageBox.Show(rLbl.Text + " " + Language.GetString(4220), Language.GetString(728));
            // Timing boxes sit on the advanced page, which is selected only while it is present.
            // Every other box is on the basic page.
            if (rCtl.Parent == this.grpTiming && this.tabControl1.TabPages.Contains(this.tbAdvanced))
                this.tabControl1.SelectedTab = this.tbAdvanced;
            else
                this.tabControl1.SelectedTab = this.tbBasic;
            rCtl.Focus();
            return false;
        }

        /// <summary>
        /// Returns 0 when nothing is saved (no record, or a field fails validation), 1 when the
        /// user may not edit, and otherwise whatever Save returns. Callers treat any non-zero
        /// result as saved.
        /// </summary>
        private int SaveRecord()
        {
            if (m_rScale != null)
            {
                if (!m_rScale.MainForm.CanEditEM) return 1;

                // Validation happens before any property is written, so a rejected field leaves
                // the record untouched.
                if (!FieldsValid()) return 0;

                if (m_rScale.IsNew)
                {
                    // The ID and device number are copied only for a new record.
                    m_rScale.ID = this.cbxID.SelectedItem.ToString();
                    // Without a selected device number the record keeps its current one.
                    if (this.cbxDevNum.SelectedItem != null)
                        m_rScale.DevNumber = short.Parse(this.cbxDevNum.SelectedItem.ToString());
                }
                m_rScale.Description = this.txtDescr.Text;
                m_rScale.NodeNumber = short.Parse(this.txtNode.Text);
                // The unit is written only when an item is selected, so a record whose unit had no
                // item keeps that unit.
                if (this.cbxUnit.SelectedIndex >= 0)
                    m_rScale.Unit = (EM_MeasDev.UnitIdx)(this.cbxUnit.SelectedIndex + 1);

                // These Parse calls rely on FieldsValid having accepted the same text just before.
                m_rScale.StableScaleTime = short.Parse(this.txtStableTm.Text);
                m_rScale.FeedOverrideTime = short.Parse(this.txtFeedOvrTm.Text);
                m_rScale.MinSlowStepTime = short.Parse(this.txtMinSlowTm.Text);
                m_rScale.OVLPFeedAloneTime = short.Parse(this.txtOvlpAloneTm.Text);
                m_rScale.OVLPTimeTolerance = short.Parse(this.txtOvlpTolTm.Text);
                m_rScale.ZeroFlowThreshold = double.Parse(this.txtZeroFlow.Text);
                m_rScale.UnstableDevFlowThresh = double.Parse(this.txtUnstable.Text);
                m_rScale.MinimumAdd = double.Parse(this.txtMinAdd.Text);
                m_rScale.MaxUnitSize = double.Parse(this.txtMaxUnit.Text);
                m_rScale.DumpTripPoint = double.Parse(this.txtDumpTrip.Text);
                m_rScale.MinQiFlowRateThresh = double.Parse(this.txtMinQiFlow.Text);

                // After saving, the ID and device number are locked as for a saved record. IsNew
                // itself is cleared by the callers.
                int nRet = m_rScale.Save();
                this.cbxID.Enabled = false;
                this.cbxDevNum.Enabled = false;
                return nRet;
            }
            return 0;
        }

        /// <summary>
        /// Compares the formatting of each stored value with the text shown. For example, a stored
        /// threshold of 5 reads "5", so typing "5.0" counts as a change.
        /// </summary>
        private bool IsModified()
        {
            if (m_rScale != null)
            {
                // The ID is compared only when an item is selected.
                if (this.cbxID.SelectedItem != null && m_rScale.ID != this.cbxID.SelectedItem.ToString()) return true;
                // The device number can differ only for a new record, since a saved one lists just
                // its own number.
                if (m_rScale.IsNew && this.cbxDevNum.SelectedItem != null
                    && m_rScale.DevNumber.ToString() != this.cbxDevNum.SelectedItem.ToString()) return true;
                if (m_rScale.Description != this.txtDescr.Text) return true;
                if (m_rScale.NodeNumber.ToString() != this.txtNode.Text) return true;
                // Uses the same mapping as LoadRecord, so an unchanged unit gives the same index.
                if (this.cbxUnit.SelectedIndex != UnitIndex(m_rScale.Unit)) return true;
                if (m_rScale.StableScaleTime.ToString() != this.txtStableTm.Text) return true;
                if (m_rScale.FeedOverrideTime.ToString() != this.txtFeedOvrTm.Text) return true;
                if (m_rScale.MinSlowStepTime.ToString() != this.txtMinSlowTm.Text) return true;
                if (m_rScale.OVLPFeedAloneTime.ToString() != this.txtOvlpAloneTm.Text) return true;
                if (m_rScale.OVLPTimeTolerance.ToString() != this.txtOvlpTolTm.Text) return true;
                if (m_rScale.ZeroFlowThreshold.ToString() != this.txtZeroFlow.Text) return true;
                if (m_rScale.UnstableDevFlowThresh.ToString() != this.txtUnstable.Text) return true;
                if (m_rScale.MinimumAdd.ToString() != this.txtMinAdd.Text) return true;
                if (m_rScale.MaxUnitSize.ToString() != this.txtMaxUnit.Text) return true;
                if (m_rScale.DumpTripPoint.ToString() != this.txtDumpTrip.Text) return true;
                if (m_rScale.MinQiFlowRateThresh.ToString() != this.txtMinQiFlow.Text) return true;
            }
            return false;
        }

        private void FrmEMScale_Resize(object sender, EventArgs e)
        {
            // Keeps the header centred horizontally after every resize, using integer division.
            this.lblEMHdr.Left = (this.Width - this.lblEMHdr.Width) / 2;
        }

        private void btnOkay_Click(object sender, EventArgs e)
        {
            // Any non-zero result from SaveRecord marks the record as no longer new.
            if (SaveRecord() != 0 && m_rScale != null) m_rScale.IsNew = false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The record fields change only in SaveRecord, so reloading them undoes all edits.
            if (m_rScale != null) LoadRecord(m_rScale);
        }

        /// <summary>
        /// Nothing is asked while an object is being deleted, when the user may not edit, or when
        /// the text still matches the record.
        /// </summary>
        private void FrmEMScale_Leave(object sender, System.EventArgs e)
        {
            // If information has been modified, prompt to save record
            if ((m_rScale != null) && m_rScale.MainForm.CanEditEM
                && !m_rScale.MainForm.DeletingObject && IsModified())
            {
                DialogResult dlgRes = MessageBox.Show(
                    Language.GetString(4219), // Save modified information?
                    Language.GetString(2442), // Save Modified Record
                    MessageBoxButtons.YesNo);
                if (dlgRes == DialogResult.Yes)
                {
                    // If validation fails the result is 0, and the edited text stays on the form.
                    if (SaveRecord() != 0)
                    {
                        m_rScale.IsNew = false;
                    }
                }
                else
                {
                    // Answering No reloads the record, which throws away the unsaved edits.
                    LoadRecord(m_rScale);
                }
            }
        }
    }
}
