using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Modal dialog that FrmRecipe opens to edit one phase. It holds the step number and the
    /// description, and shows the PnlPhs* panel that matches the phase's FormType; the panel reads
    /// and writes both through StepNo, Description and TxtBoxDescr and saves the phase.
    /// </summary>
    public partial class FrmPhsEdit : System.Windows.Forms.Form
    {
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        private FrmRecipe m_rRecipeForm;
        private PhsBase m_rPhase;
        private PnlPhsBase m_rPanel;

        public FrmPhsEdit()
        {
            InitializeComponent();
        }

        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.lblStep.Text = Language.GetString(1080);     // Step
                this.lblDescr.Text = Language.GetString(499);     // Description
                this.btnOkay.Text = Language.GetString(2572);     // OK
                this.btnCancel.Text = Language.GetString(3777);   // Cancel

                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Returns the panel that edits the given form type, or null for the phases that have no
        /// fields of their own (the end markers).
        /// </summary>
        private static PnlPhsBase CreatePanel(Form1.FormType eType)
        {
            switch (eType)
            {
                case Form1.FormType.TP_PHS_MATLXFER: return new PnlPhsMatlXfer();
                case Form1.FormType.TP_PHS_MANUAL: return new PnlPhsManual();
                case Form1.FormType.TP_PHS_AUX: return new PnlPhsAux();
                case Form1.FormType.TP_PHS_OPER_HOLD: return new PnlPhsOperHold();
                case Form1.FormType.TP_PHS_COMM: return new PnlPhsComm();
                case Form1.FormType.TP_PHS_CONDITION: return new PnlPhsCondition();
                case Form1.FormType.TP_PHS_UNIT_PROC: return new PnlPhsUnitProc();
                case Form1.FormType.TP_PHS_WT_CHECK: return new PnlPhsWtCheck();
                case Form1.FormType.TP_PHS_GOTO: return new PnlPhsGoto();
                case Form1.FormType.TP_PHS_START_HORZ: return new PnlPhsStartHorz();
                case Form1.FormType.TP_PHS_NOOP: return new PnlPhsNOOP();
                case Form1.FormType.TP_PHS_MATH: return new PnlPhsMath();
                case Form1.FormType.TP_PHS_CUSTOM: return new PnlPhsCustom();
                default: return null;
            }
        }

        public void LoadRecord(FrmRecipe rRecipeForm, PhsBase rPhase)
        {
            LoadText();

            m_rRecipeForm = rRecipeForm;
            m_rPhase = rPhase;

            if (m_rPanel != null)
            {
                this.pnlHost.Controls.Remove(m_rPanel);
                m_rPanel.Dispose();
                m_rPanel = null;
            }

            m_rPanel = CreatePanel(rPhase.FormType);
            if (m_rPanel != null)
            {
                m_rPanel.Location = new System.Drawing.Point(0, 0);
                this.pnlHost.Controls.Add(m_rPanel);
                // The dialog grows to the panel, which differs in size from one phase type to the
                // next.
                this.pnlHost.Size = m_rPanel.Size;
                this.ClientSize = new System.Drawing.Size(
                    Math.Max(this.pnlHost.Right + 12, 600),
                    this.pnlHost.Bottom + this.btnOkay.Height + 24);

                string sHdr = m_rPanel.LoadRecord(this, rPhase);
                this.lblPhsHdr.Text = sHdr;
                this.Text = sHdr;
            }
            else
            {
                // No panel: only the step and description are shown, read-only.
                this.StepNo = rPhase.StepText();
                this.Description = rPhase.Description;
                this.txtDescr.Enabled = false;
                this.pnlHost.Size = new System.Drawing.Size(0, 0);
                this.lblPhsHdr.Text = Form1.RecTypeText(rPhase.RecType);
                this.Text = this.lblPhsHdr.Text;
                this.ClientSize = new System.Drawing.Size(600, this.pnlHost.Bottom + this.btnOkay.Height + 24);
            }
            this.lblPhsHdr.Left = (this.ClientSize.Width - this.lblPhsHdr.Width) / 2;
        }

        public string StepNo
        {
            set { this.txtStep.Text = value; }
        }

        public string Description
        {
            get { return this.txtDescr.Text; }
            set { this.txtDescr.Text = value; }
        }

        public TextBox TxtBoxDescr
        {
            get { return this.txtDescr; }
        }

        private void btnOkay_Click(object sender, EventArgs e)
        {
            if (m_rPanel != null)
            {
                // IsModified also reports fields that fail validation, so SaveRecord then shows
                // the panel's message and returns 0, and the dialog stays open.
                if (m_rPanel.IsModified())
                {
                    if (m_rPanel.SaveRecord() == 0)
                    {
                        return;
                    }
                }
            }
            // FrmRecipe deletes a phase that is still new when the dialog closes, so the phase is
            // kept only from here.
            if (m_rPhase != null)
            {
                m_rPhase.IsNew = false;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
