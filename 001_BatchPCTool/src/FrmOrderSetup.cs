/*
 * Edits one Order record in a form: LoadRecord binds the order, localizes labels through LoadText,
 * decides which rescale and loop controls are shown, and fills the controls from the order's
 * fields. UpdateFields recomputes the derived batch size and total order from the recipe target,
 * the rescale type and the entered values. It runs again whenever a combo box changes, the rescale
 * or batch-count box loses focus, or a recipe or material is picked. SaveRecord checks the inputs
 * against the recipe's rescale limits and a batch-count cap, then writes them back and calls
 * Order.Save; IsModified compares the controls with the order so that leaving the form can offer
 * to save. The Convert button copies the master recipe into a temporary recipe under a new
 * numbered name and lets the user adjust it; on accept the order points at the copy, on cancel the
 * copy is deleted. LoadRecord must run before the other handlers, since UpdateFields and the
 * browse and convert handlers dereference m_rOrd.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


namespace Batch_PC_Tool
{
    // ==========================================================================================
    public partial class FrmOrderSetup : Form
    {
        /// <summary>
        /// Language whose strings are currently on the controls. It starts as UNKNOWN so the first
        /// LoadText call fills every label, and after that LoadText does nothing until
        /// Language.currentLanguage changes.
        /// </summary>
        Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        /// <summary>
        /// The order being edited, set by LoadRecord and changed in place by SaveRecord and the
        /// convert handler. It is null until LoadRecord runs; the save, modified, leave and cancel
        /// paths check for that.
        /// </summary>
        private Order m_rOrd = null;

        // ==========================================================================================
        public FrmOrderSetup()
        {
            // Creates the controls and wires the event handlers declared in the designer part; no
            // order is bound yet, so LoadRecord must follow.
            InitializeComponent();
        }

        // ==========================================================================================
        private void LoadText()
        {
            // Text is only reloaded after a language change, so repeated LoadRecord calls don't
            // rebuild the combo lists and lose their selections.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                // The form caption also serves as the page heading label.
                Text = Language.GetString(4024);
                lblPageType.Text = Text;

                lblOrderID.Text = Language.GetString(780);
                lblDescr.Text = Language.GetString(499);
                lblMasterRcp.Text = Language.GetString(3318);
                lblBatchSize.Text = Language.GetString(4004);

                lblRescaleAmt.Text = Language.GetString(4059);
                lblLoop.Text = Language.GetString(4006);

                // Items are re-added in a fixed order: index 0 is the off choice and index 1 the
                // on choice. The rest of the class tests SelectedIndex, not the text. Clearing
                // drops the selection, which LoadRecord sets again afterwards.
                cbxLoop.Items.Clear();
                cbxLoop.Items.Add(Language.GetString(0));
                cbxLoop.Items.Add(Language.GetString(4007));

                lblNumBatches.Text = Language.GetString(4008);
                lblOrderSize.Text = Language.GetString(4009);

                lblUser1.Text = Language.GetString(4495);
                lblUser2.Text = Language.GetString(4496);
                lblUser3.Text = Language.GetString(4497);
                lblReCurr.Text = Language.GetString(4280);

                // Same index rule: index 1 means Recurring is true.
                cbxRecur.Items.Clear();
                cbxRecur.Items.Add(Language.GetString(0));
                cbxRecur.Items.Add(Language.GetString(1));

                // Same index rule: index 1 means PermanentOrder is true.
                lblPermanent.Text = Language.GetString(4532);
                cbxPermanent.Items.Clear();
                cbxPermanent.Items.Add(Language.GetString(0));
                cbxPermanent.Items.Add(Language.GetString(1));

                btnOkay.Text = Language.GetString(2572);
                btnCancel.Text = Language.GetString(3777);

                btnConvert.Text = Language.GetString(4575);

                // Recorded only after every string is set.
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        // ==========================================================================================
        public void LoadRecord(Order rOrd)
        {
            // Keeps the order reference itself; edits reach the order through SaveRecord or a
            // completed conversion.
            m_rOrd = rOrd;

            LoadText();

            // Shows every conversion control and resets Recur and Permanent to index 0 first. The
            // code below then hides what does not apply and sets the real selections, and
            // UpdateFields at the end hides them again if the order is already converted.
            UpdConvertObjs(true);
            string sType = m_rOrd.RcpRescaleType;
            // Rescale types handled in this class: N, %, A (the entered amount becomes the batch
            // size) and M (scaled by a chosen material's target). The rescale and material
            // controls are all hidden for N, or when the main form's RescaleType is NONE.
            if ((sType == "N") || (m_rOrd.MyForm1.RescaleType == Batch_PC_Tool.Form1.ScalingType.NONE))
            {   // we dont show rescale objects
                lblRescaleAmt.Visible = false;
                txtRescaleAmt.Visible = false;
                lblRescaleUnit.Visible = false;

                lblMatlID.Visible = false;
                txtMatlID.Visible = false;
                lblMatlTgt.Visible = false;
                txtMatlTgt.Visible = false;
                lblMatlTgtUnit.Visible = false;
                btnMatlBrowse.Visible = false;
            }
            else
            {
                // The unit label shows % for a percentage rescale and the order's Units for any
                // other type, because A and M amounts are entered in that unit.
                if ("%" != sType)
                {
                    sType = m_rOrd.Units;
                }
                lblRescaleUnit.Text = sType;

                lblRescaleAmt.Visible = true;
                txtRescaleAmt.Visible = true;
                lblRescaleUnit.Visible = true;

                // Material-based rescale swaps the amount label text and shows the material picker
                // together with the stored material ID and target.
                if ("M" == m_rOrd.RcpRescaleType)
                {
                    lblRescaleAmt.Text = Language.GetString(4586);
                    lblMatlID.Visible = true;
                    txtMatlID.Visible = true;
                    lblMatlTgt.Visible = true;
                    txtMatlTgt.Visible = true;
                    lblMatlTgtUnit.Visible = true;
                    btnMatlBrowse.Visible = true;

                    txtMatlID.Text = m_rOrd.MaterialID;
                    txtMatlTgt.Text = m_rOrd.MaterialTarget.ToString();
                }
                else
                {
                    lblRescaleAmt.Text = Language.GetString(4059);
                    lblMatlID.Visible = false;
                    txtMatlID.Visible = false;
                    lblMatlTgt.Visible = false;
                    txtMatlTgt.Visible = false;
                    lblMatlTgtUnit.Visible = false;
                    btnMatlBrowse.Visible = false;
                }
            }

            lblUnit.Text = m_rOrd.Units;
            lblUnit1.Text = m_rOrd.Units;
            lblMatlTgtUnit.Text = m_rOrd.Units;

            txtOrderID.Text = m_rOrd.Name;
            txtDescr.Text = m_rOrd.Description;
            txtMasterRcp.Text = m_rOrd.MasterRcpName;

            // Set the Rescale Amount & the Derived Target Size
            lblRcpSize.Text = m_rOrd.GetRecipeTarget(m_rOrd.MasterRcpName).ToString();
            lblRcpSzUnit.Text = m_rOrd.Units;

            // RescaleAmt is shown as stored; UpdateFields and SaveRecord interpret it according to
            // the rescale type.
            txtRescaleAmt.Text = m_rOrd.RescaleAmt.ToString();

            // Show endless option only if application supports it.
            if (m_rOrd.MyForm1.AllowEndless)
            {
                // A negative NumBatches marks an endless order, which selects loop index 1.
                if (m_rOrd.NumBatches < 0)
                {
                    cbxLoop.SelectedIndex = 1;
                }
                else
                {
                    cbxLoop.SelectedIndex = 0;
                }
                lblLoop.Visible = true;
                cbxLoop.Visible = true;
            }
            else
            {
                // Without endless support, loop index 0 is forced so the batch count is always
                // used.
                cbxLoop.SelectedIndex = 0;
                lblLoop.Visible = false;
                cbxLoop.Visible = false;
            }
            // The raw count is shown even when negative. UpdateFields hides the box for endless
            // orders, or replaces a value below 1 with 1 when looping is off.
            txtNumBatches.Text = m_rOrd.NumBatches.ToString();

            txtUser1.Text = m_rOrd.UserField1;
            txtUser2.Text = m_rOrd.UserField2;
            txtUser3.Text = m_rOrd.UserField3;

            // Recur and Permanent map the order's flags to index 1 for true and 0 for false.
            if (m_rOrd.Recurring)
            {
                cbxRecur.SelectedIndex = 1;
            }
            else
            {
                cbxRecur.SelectedIndex = 0;
            }

            if (m_rOrd.PermanentOrder)
            {
                cbxPermanent.SelectedIndex = 1;
            }
            else
            {
                cbxPermanent.SelectedIndex = 0;
            }

            // Without edit rights every input is disabled, and SaveRecord returns 1 without
            // writing anything.
            bool canEdit = m_rOrd.MyForm1.CanEditOrder;
            txtOrderID.Enabled = canEdit;
            txtDescr.Enabled = canEdit;
            btnRcpBrowse.Enabled = canEdit;
            txtRescaleAmt.Enabled = canEdit;
            cbxLoop.Enabled = canEdit;
            txtNumBatches.Enabled = canEdit;
            txtUser1.Enabled = canEdit;
            txtUser2.Enabled = canEdit;
            txtUser3.Enabled = canEdit;
            cbxRecur.Enabled = canEdit;
            cbxPermanent.Enabled = canEdit;
            // Runs last so its horizontal-mode and converted-order visibility rules override the
            // choices made above.
            UpdateFields();
        }

        // ==========================================================================================
        private bool UpdConvertObjs(bool fEnable)
        {
            // Shows or hides the recipe browse, rescale, loop, material and Convert controls as
            // one group, and enables or disables the Recur and Permanent combos. It always resets
            // Recur and Permanent to index 0, so a caller passing true must set their real
            // selection afterwards, as LoadRecord does. It returns true in every case.
            btnRcpBrowse.Visible = fEnable;

            lblRescaleAmt.Visible = fEnable;
            txtRescaleAmt.Visible = fEnable;
            lblRescaleUnit.Visible = fEnable;

            lblLoop.Visible = fEnable;
            cbxLoop.Visible = fEnable;
            // Hiding the loop combo also resets it to index 0, so a hidden control cannot leave
            // the order in endless mode.
            if (!fEnable)
            {
                cbxLoop.SelectedIndex = 0;
            }

            lblMatlID.Visible = fEnable;
            txtMatlID.Visible = fEnable;
            btnMatlBrowse.Visible = fEnable;
            lblMatlTgt.Visible = fEnable;
            txtMatlTgt.Visible = fEnable;
            lblMatlTgtUnit.Visible = fEnable;

            cbxRecur.Enabled = fEnable;
            cbxRecur.SelectedIndex = 0;
            cbxPermanent.Enabled = fEnable;
            cbxPermanent.SelectedIndex = 0;
            btnConvert.Visible = fEnable;

            return true;
        }

        // ==========================================================================================
        private void UpdateFields()
        {
            // -1 means not yet parsed; any value below 1 becomes 1 further down.
            int numB = -1;

            // Starts from the selected recipe's own target size, then adjusts it by the rescale
            // type.
            double rcpTarget = m_rOrd.GetRecipeTarget(txtMasterRcp.Text);

            // Make sure rescale is not out of range.
            double rescale;
            // Text that cannot be parsed becomes -1. The percent branch treats that as "no
            // scaling", while the amount branch passes it through as the size.
            try
            {
                rescale = double.Parse(txtRescaleAmt.Text);
            }
            catch
            {
                rescale = -1;
            }
            // Percent: a recipe target of 200 with 75 entered gives 200 * 0.75 = 150. A missing or
            // negative entry keeps the target (factor 1), and 0 gives a size of 0.
            if ("%" == m_rOrd.RcpRescaleType)
            {
                if (rescale < 0)
                {
                    rescale = 1;
                }
                else
                {
                    rescale /= 100;
                }
                rcpTarget = rcpTarget * rescale;
            }
            else if ("A" == m_rOrd.RcpRescaleType)
            {
                // Amount: the entered value becomes the batch size, whatever the recipe target is.
                rcpTarget = rescale;
            }
            else if ("M" == m_rOrd.RcpRescaleType)
            {
                // Material: the factor is the entered amount over the material's target. Example:
                // recipe 200, material target 50 and 60 entered give 200 * 60 / 50 = 240. A zero
                // target, a zero amount or no chosen material leaves the factor at 1.
                double rscVal = 1;
                double matlTgt = 0;
                try
                {
                    matlTgt = double.Parse(txtMatlTgt.Text);
                }
                catch
                {
                    matlTgt = 0;
                }
                if ((0 == matlTgt) || (0 == rescale) || (0 == txtMatlID.Text.Length))
                {
                    rscVal = 1;
                }
                else
                {
                    rscVal = rescale / matlTgt;
                }
                rcpTarget = rcpTarget * rscVal;
            }
            else
            {
                // N and any other code use the unscaled recipe target.
                rcpTarget = m_rOrd.GetRecipeTarget(txtMasterRcp.Text);
            }

            // Update the Batch Size
            double rBtchSize = m_rOrd.GetRoundedVal(rcpTarget, m_rOrd.MyTerminal.NumDecPlaces);
            // Rounded to the terminal's decimal places for display only; the unrounded rcpTarget
            // feeds the total below.
            txtBatchSize.Text = rBtchSize.ToString();

            // Loop index 0 means a fixed batch count, so the count and total fields are shown and
            // computed; in endless mode they are hidden.
            if (cbxLoop.SelectedIndex == 0)
            {
                txtNumBatches.Visible = true;
                // Edit rights are applied again here because this box is made visible on every
                // pass.
                txtNumBatches.Enabled = m_rOrd.MyForm1.CanEditOrder;
                txtTotOrder.Visible = true;
                lblNumBatches.Visible = true;
                lblOrderSize.Visible = true;
                lblUnit1.Visible = true;

                try
                {
                    numB = int.Parse(txtNumBatches.Text);
                }
                catch
                {
                    numB = -1;
                }
                // Counts below 1, or text that cannot be parsed, are replaced by 1 and written
                // back into the box.
                if (numB < 1)
                {
                    numB = 1;
                    txtNumBatches.Text = numB.ToString();
                }

                // Update Total Order Amount
                double tot = rcpTarget * numB;
                // Total is the unrounded batch size times the count, then rounded; for example 240
                // * 3 = 720.
                tot = m_rOrd.GetRoundedVal(tot, m_rOrd.MyTerminal.NumDecPlaces);
                txtTotOrder.Text = tot.ToString();
            }
            else
            {
                txtNumBatches.Visible = false;
                txtTotOrder.Visible = false;
                lblNumBatches.Visible = false;
                lblOrderSize.Visible = false;
                lblUnit1.Visible = false;
            }

            // Determine is horizontal or vertical mode.
            if (m_rOrd.IsHorizontal(txtMasterRcp.Text))
            {
                // Horizontal recipes cannot loop: the loop is forced to index 0 and hidden.
                // Changing SelectedIndex raises SelectedIndexChanged, which calls UpdateFields
                // again; that second pass already sees index 0, so it does not repeat.
                cbxLoop.SelectedIndex = 0;
                lblLoop.Visible = false;
                cbxLoop.Visible = false;

                // lblCampaign shows a different localized string for horizontal and vertical mode.
                lblCampaign.Text = Language.GetString(4011);
            }
            else
            {
                if (m_rOrd.MyForm1.AllowEndless)
                {
                    lblLoop.Visible = true;
                    cbxLoop.Visible = true;
                }
                else
                {
                    cbxLoop.SelectedIndex = 0;
                    lblLoop.Visible = false;
                    cbxLoop.Visible = false;
                }
                lblCampaign.Text = Language.GetString(4012);
            }

            // A converted order hides the conversion controls and has Recur and Permanent reset to
            // index 0 and disabled, even if LoadRecord selected otherwise.
            if (m_rOrd.IsConverted)
            {
                UpdConvertObjs(false);
            }
        }

        // ==========================================================================================
        private int SaveRecord()
        {
            // Returns 0 when nothing was saved, either because no order is bound or because a
            // check failed (after a message and focus on the offending box). Returns 1 when the
            // user lacks edit rights, otherwise whatever Order.Save returns. Callers treat any
            // nonzero value as success.
            int ret = 0;
            if (m_rOrd == null)
            {
                return ret;
            }

            // Get scale value
            double scale1 = 100;
            // Rescale text that cannot be parsed counts as 0 and is then checked against the
            // recipe's limits like any other value.
            try
            {
                scale1 = double.Parse(txtRescaleAmt.Text);
            }
            catch
            {
                scale1 = 0;
            }

            // Checked before any validation, so a user without edit rights always gets 1 and the
            // order is not changed.
            if (!m_rOrd.MyForm1.CanEditOrder)
            {   // user doesnt have privs to change orders, so just exit
                return 1;
            }
            if ("" == txtDescr.Text)
            {
                MessageBox.Show(Language.GetString(4218), Language.GetString(728));
                txtDescr.Focus();
                return 0;
            }
            if ("" == txtOrderID.Text)
            {
                MessageBox.Show(lblOrderID.Text + ": " + Language.GetString(4220), Language.GetString(728));
                txtOrderID.Focus();
                return 0;
            }

            // Order IDs must be unique on the terminal. Another order with the same ID blocks the
            // save; finding this same order, as with an unchanged ID, is allowed.
            Order tst = m_rOrd.MyTerminal.FindOrder(txtOrderID.Text);
            if ((tst != null) && (tst != m_rOrd))
            {
                MessageBox.Show(Language.GetString(1458) + ": " + txtOrderID.Text, Language.GetString(728));
                txtOrderID.Focus();
                return 0;
            }

            if ("" == txtMasterRcp.Text)
            {
                MessageBox.Show(lblMasterRcp.Text + ": " + Language.GetString(4220), Language.GetString(728));
                txtMasterRcp.Focus();
                return 0;
            }

            // The recipe name must resolve to a recipe, whose limits and TargetD are used below.
            Recipe mrRef = m_rOrd.GetRecipeRef(txtMasterRcp.Text);

            if (mrRef == null)
            {
                MessageBox.Show(lblMasterRcp.Text + ": " + Language.GetString(727), Language.GetString(728));
                txtMasterRcp.Focus();
                return 0;
            }

            // Convert scale to percentage
            double sTmp = scale1;
            // matlTgt stays 0 except for material rescale, and that 0 is stored as MaterialTarget
            // for the other types.
            double matlTgt = 0;
            // Normalizes the entry to a percent for the MinRescaleFactor/MaxRescaleFactor checks.
            // For M, 60 entered against a material target of 50 gives 60 / 50 * 100 = 120. For
            // other amount types, 150 on a recipe with TargetD 200 gives 75. Percent and N entries
            // are compared as entered.
            if (m_rOrd.RcpRescaleType == "M")
            {
                try
                {
                    matlTgt = double.Parse(txtMatlTgt.Text);
                }
                catch
                {
                    matlTgt = 0;
                }
                // Same fallback as UpdateFields: a missing material, a zero target or a zero
                // amount means 100%.
                if ((0 == matlTgt) || (0 == scale1) || (0 == txtMatlID.Text.Length))
                {
                    sTmp = 1;
                }
                else
                {
                    sTmp = scale1 / matlTgt;
                }
                sTmp *= 100;   // convert from value to percent
            }
            else if ((m_rOrd.RcpRescaleType != "%") && (m_rOrd.RcpRescaleType != "N"))
            {
                // Any type other than M, % and N is treated as an amount relative to the recipe's
                // TargetD.
                sTmp /= mrRef.TargetD;
                sTmp *= 100;
            }
            else
            {
                // dont update rescale, for its already a percentage
            }


            // Out-of-range values block the save. RescaleAmt itself is later stored as entered
            // (scale1), not as this percent.
            if (sTmp < mrRef.MinRescaleFactor)
            {
                MessageBox.Show(lblRescaleAmt.Text + ": " + Language.GetString(1475), Language.GetString(728));
                txtRescaleAmt.Focus();
                return 0;
            }

            if (sTmp > mrRef.MaxRescaleFactor)
            {
                MessageBox.Show(lblRescaleAmt.Text + ": " + Language.GetString(1474), Language.GetString(728));
                txtRescaleAmt.Focus();
                return 0;
            }

            // The batch cap is 9999, or 99 for a horizontal recipe, and only the upper bound is
            // checked. Endless mode stores -1, and a count that cannot be parsed counts as 1.
            int nTmp = 9999;
            int nBatches = 0;
            if (cbxLoop.SelectedIndex != 0)
            {
                nBatches = -1;
            }
            else
            {
                if (m_rOrd.IsHorizontal(txtMasterRcp.Text))
                {
                    nTmp = 99;
                }

                try
                {
                    nBatches = int.Parse(txtNumBatches.Text);
                }
                catch
                {
                    nBatches = 1;
                }
                if (nBatches > nTmp)
                {
                    MessageBox.Show(lblNumBatches.Text + ": " + Language.GetString(1474),
                       Language.GetString(728));
                    txtNumBatches.Focus();
                    return 0;
                }
            }


            // Fields are copied into the order only after every check has passed, so a failed
            // check leaves the order untouched.
            m_rOrd.Name = txtOrderID.Text;
            m_rOrd.Description = txtDescr.Text;
            m_rOrd.MasterRcpName = txtMasterRcp.Text;
            m_rOrd.RescaleAmt = scale1;
            m_rOrd.MaterialID = txtMatlID.Text;
            m_rOrd.MaterialTarget = matlTgt;
            m_rOrd.NumBatches = nBatches;
            m_rOrd.UserField1 = txtUser1.Text;
            m_rOrd.UserField2 = txtUser2.Text;
            m_rOrd.UserField3 = txtUser3.Text;
            if (cbxRecur.SelectedIndex == 1)
            {
                m_rOrd.Recurring = true;
            }
            else
            {
                m_rOrd.Recurring = false;
            }

            if (cbxPermanent.SelectedIndex == 1)
            {
                m_rOrd.PermanentOrder = true;
            }
            else
            {
                m_rOrd.PermanentOrder = false;
            }

            ret = m_rOrd.Save();
            return ret;
        }

        // ==========================================================================================
        private bool IsModified()
        {
            // Converts each control the same way SaveRecord does and returns true at the first
            // difference from the order; with no order bound it returns false.
            if (m_rOrd != null)
            {
                if (m_rOrd.Name != txtOrderID.Text) { return true; }
                if (m_rOrd.Description != txtDescr.Text) { return true; }
                if (m_rOrd.MasterRcpName != txtMasterRcp.Text) { return true; }

                double val = 0;
                try
                {
                    val = double.Parse(txtRescaleAmt.Text);
                }
                catch
                {
                    val = 0;
                }
                // Exact comparison of parsed numbers, so "100" and "100.0" both match a stored
                // 100.
                if (val != m_rOrd.RescaleAmt) { return true; }
                int nBatches;
                if (cbxLoop.SelectedIndex != 0)
                {
                    nBatches = -1;
                }
                else
                {
                    try
                    {
                        nBatches = int.Parse(txtNumBatches.Text);
                    }
                    catch
                    {
                        nBatches = 1;
                    }
                }
                // Material fields count only for material rescale, the only type that shows them.
                if ("M" == m_rOrd.RcpRescaleType)
                {
                    if (m_rOrd.MaterialID != txtMatlID.Text) { return true; }
                    double val2 = 0;
                    try
                    {
                        val2 = double.Parse(txtMatlTgt.Text);
                    }
                    catch
                    {
                        val2 = 0;
                    }
                    if (m_rOrd.MaterialTarget != val2) { return true; }
                }

                if (nBatches != m_rOrd.NumBatches) { return true; }
                if (m_rOrd.UserField1 != txtUser1.Text) { return true; }
                if (m_rOrd.UserField2 != txtUser2.Text) { return true; }
                if (m_rOrd.UserField3 != txtUser3.Text) { return true; }

                bool fTmp;
                if (cbxRecur.SelectedIndex == 1)
                {
                    fTmp = true;
                }
                else
                {
                    fTmp = false;
                }
                if (m_rOrd.Recurring != fTmp) { return true; }

                if (cbxPermanent.SelectedIndex == 1)
                {
                    fTmp = true;
                }
                else
                {
                    fTmp = false;
                }
                if (m_rOrd.PermanentOrder != fTmp) { return true; }
            }

            return false;
        }

        // ==========================================================================================
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by the Loop, Campaign, Recur and Permanent combos; any selection change
            // recomputes the derived fields.
            UpdateFields();
        }

        // ==========================================================================================
        private void FrmOrderSetup_Resize(object sender, EventArgs e)
        {
            // Keeps the heading centered horizontally as the form width changes.
            lblPageType.Left = (this.Width - lblPageType.Width) / 2;
        }

        // ==========================================================================================
        private void btnOkay_Click(object sender, EventArgs e)
        {
            // Any nonzero result counts as saved, so the order is no longer marked new.
            if (SaveRecord() != 0)
            {
                if (m_rOrd != null)
                {
                    m_rOrd.IsNew = false;
                }
            }
        }

        // ==========================================================================================
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel throws away edits by reloading every control from the order, which SaveRecord
            // has not changed.
            if (m_rOrd != null)
            {
                LoadRecord(m_rOrd);
            }
        }

        // ==========================================================================================
        private void FrmOrderSetup_Leave(object sender, EventArgs e)
        {
            // Leaving with unsaved edits offers to save, except when the user cannot edit or the
            // main form is deleting an object. Answering No leaves the edits in the controls but
            // not in the order.
            if ((m_rOrd != null) && (m_rOrd.MyForm1.CanEditOrder) &&
                (!m_rOrd.MainForm.DeletingObject) && (IsModified()))
            {
                DialogResult dlgRes = MessageBox.Show(Language.GetString(4219),
                   Language.GetString(2442), MessageBoxButtons.YesNo);
                if (dlgRes == DialogResult.Yes)
                {
                    if (SaveRecord() != 0)
                    {
                        m_rOrd.IsNew = false;
                    }
                }
            }
        }

        // ==========================================================================================
        private void btnRcpBrowse_Click(object sender, EventArgs e)
        {

            // The recipe picker opens on the current name; an empty selection keeps the previous
            // recipe.
            FrmRecipeSel f = new FrmRecipeSel();
            f.LoadList(m_rOrd.MyTerminal);
            f.SelectedID = txtMasterRcp.Text;
            f.ShowDialog();
            if ("" != f.SelectedID)
            {
                txtMasterRcp.Text = f.SelectedID;
            }
            f.Dispose();
            // update recipe target size
            lblRcpSize.Text = m_rOrd.GetRecipeTarget(txtMasterRcp.Text).ToString();
            // The batch size box takes the new recipe's raw target before UpdateFields recomputes
            // it.
            txtBatchSize.Text = lblRcpSize.Text;
            string sType = m_rOrd.RcpRescaleType;
            // For amount rescale the amount becomes the new recipe's target. For material rescale
            // the old material no longer fits the recipe, so it is cleared.
            if ("A" == sType)
            {
                txtRescaleAmt.Text = txtBatchSize.Text;
            }
            else if ("M" == sType)
            {
                txtMatlID.Text = "";
                txtMatlTgt.Text = "0.0";
            }
            //  else leave as is due to it is a % based rescale



            UpdateFields();
        }

        // ==========================================================================================
        private void txtRescaleAmt_Leave(object sender, EventArgs e)
        {
            UpdateFields();
        }

        // ==========================================================================================
        private void txtNumBatches_Leave(object sender, EventArgs e)
        {
            UpdateFields();
        }

        // ==========================================================================================
        private void btnMatlBrowse_Click(object sender, EventArgs e)
        {
            // The material picker needs a recipe name that resolves; otherwise the click does
            // nothing.
            if (txtMasterRcp.Text.Length > 0)
            {
                Recipe rcpRef = m_rOrd.GetRecipeRef(txtMasterRcp.Text);
                if (rcpRef != null)
                {
                    FrmMaterialPhsSel f = new FrmMaterialPhsSel();
                    f.LoadList(rcpRef);
                    f.ShowDialog();
                    if ("" != f.SelectedID)
                    {
                        txtMatlID.Text = f.SelectedID;
                        txtMatlTgt.Text = f.Target.ToString();
                    }
                    f.Dispose();
                    string sType = m_rOrd.RcpRescaleType;
                    // Amount rescale is reset to the recipe's target size shown in lblRcpSize.
                    if ("A" == sType)
                    {
                        txtRescaleAmt.Text = lblRcpSize.Text;
                    }

                    UpdateFields();
                }
            }
        }

        // ==========================================================================================
        string CreateMRName(string sName)
        {
            // Builds a recipe name by putting a counter in front of sName (0, 1, 2, ...) and
            // cutting the result to 16 characters; for "MIX" it tries "0MIX", then "1MIX", and so
            // on. It returns the first name FindMR does not find.
            string sNew = "";
            Recipe nMR = null;
            for (int i = 0; i < 9999; i++)
            {
                sNew = i.ToString() + sName;
                if (sNew.Length > 16)
                {
                    sNew = sNew.Substring(0, 16);
                }
                nMR = m_rOrd.MyTerminal.FindMR(sNew);
                if (nMR == null)
                {   // good new number to use
                    break;
                }
            }

            return sNew;
        }

        // ==========================================================================================
        private void btnConvert_Click(object sender, EventArgs e)
        {
            // Display plase wait
            if (m_rOrd.MyForm1.CanEditRecipe)
            {   // user has privs to copy recipes
                // Only users with recipe edit rights can convert; for anyone else the click does
                // nothing.
                string[] sRcpData;
                // A working form is shown without blocking, and DoEvents lets it paint before the
                // copy starts. It is closed before the modal convert dialog opens.
                FrmWorking frmWk = new FrmWorking();
                frmWk.Function = Language.GetString(1862);
                frmWk.Show();
                Application.DoEvents();
                Recipe rcpMR = m_rOrd.MyTerminal.FindMR(txtMasterRcp.Text);
                if (rcpMR != null)
                {   // create new recipe using current one as basis
                    Recipe rcpNew = null;
                    // Logging is turned off while the copy is built; after saving, one summary
                    // change entry for the temp recipe is added with logging back on.
                    m_rOrd.ChangeLogger.LoggingEnabled = false;
                    sRcpData = rcpMR.serializedData;
                    rcpNew = m_rOrd.MyTerminal.NewRecipe(false);
                    if (rcpNew != null)
                    {
                        // The new recipe gets the master's serialized data, a unique temp name,
                        // the source recipe's name and its description before it is saved.
                        m_rOrd.MyTerminal.PasteRecipe(rcpNew, sRcpData);
                        rcpNew.TempRecipe = true;
                        rcpNew.Name = CreateMRName(txtMasterRcp.Text);
                        rcpNew.OrigMasterRecipe = rcpMR.Name;
                        rcpNew.Description = rcpMR.Description;
                        rcpNew.Save();
                        m_rOrd.ChangeLogger.LoggingEnabled = true;
                        m_rOrd.ChangeLogger.AddProjChange(m_rOrd.MyTerminal.ProjectName,
                           m_rOrd.MyTerminal.TerminalName, "Convert create Temp recipe " +
                           rcpNew.Name, false);
                    }
                    else
                    {
                        m_rOrd.ChangeLogger.LoggingEnabled = true;
                    }

                    // Setup new temp recipe based on current recipe.
                    FrmConvertBatch f = new FrmConvertBatch();
                    f.SetTargRecipe(rcpNew);
                    f.LoadList(m_rOrd.MyTerminal);
                    frmWk.Close();
                    f.ShowDialog();
                    // On accept the order's MasterRcpName is set directly to the temp recipe,
                    // outside SaveRecord, and the conversion controls are hidden.
                    if (!f.OpCancelled)
                    {   // Update MR
                        m_rOrd.MasterRcpName = rcpNew.Name;
                        txtMasterRcp.Text = rcpNew.Name;
                        UpdConvertObjs(false);
                    }
                    else
                    {   // delete temp recipe
                        // On cancel, pending change records are dropped and the temp recipe is
                        // deleted with logging off, so neither the copy nor its deletion stays
                        // logged.
                        m_rOrd.ChangeLogger.DelRecords();
                        m_rOrd.ChangeLogger.LoggingEnabled = false;
                        m_rOrd.MyTerminal.DeleteRecipe(rcpNew, true);
                        m_rOrd.ChangeLogger.LoggingEnabled = true;
                    }
                    f.Dispose();
                }
                else
                {
                    // No master recipe matches the name, so only the working form is closed.
                    frmWk.Close();
                }
            }
        }

        // ==========================================================================================
    }
}
