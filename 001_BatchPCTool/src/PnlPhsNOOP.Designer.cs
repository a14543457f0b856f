using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public class PnlPhsNOOP : PnlPhsBase
    {
        private PhsNOOP m_rPhase;       // Save pointer to current phase for LoadRecord SaveRecord procedures
        private System.ComponentModel.IContainer components = null;
        #region Constructors
        public PnlPhsNOOP()
        {
            InitializeComponent();
            m_rPanelType = Form1.FormType.TP_PHS_NOOP;
        }
        #endregion
        #region Interface
        protected override String LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)		// Check if language changed
            {
                m_lCurLanguage = Language.currentLanguage;	    // Save current language
            }
            return Language.GetString(3266);	// Return name of this Phase for tree display
        }
        public override String LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
        {
            base.LoadRecord(rParent, rPhase);  // Save the parent form pointer

            string ssText = LoadText();		   // Return phase type string

            m_rPhase = (PhsNOOP)rPhase;

            StepNo = m_rPhase.StepText();
            Description = m_rPhase.Description;

            bool bChange = m_rPhase.MyForm1.CanEditRecipe;
            if (TxtBoxDescr != null)
                TxtBoxDescr.Enabled = bChange;

            return ssText;
        }
        private bool FieldsValid()
        {
            if (m_rPhase != null)
            {
                if ("" == Description)
                {
                    MessageBox.Show(Language.GetString(4218), Language.GetString(728));
                    if (TxtBoxDescr != null)
                        TxtBoxDescr.Focus();
                    return false;
                }
            }
            return true;
        }
        public override int SaveRecord()
        {
            if (m_rPhase != null)
            {
                if (!m_rPhase.MyForm1.CanEditRecipe) return 1;  // OK, No need to save unchanged record
                if (!FieldsValid()) return 0;                   // Problem with fields

                m_rPhase.Description = this.Description;
                return m_rPhase.Save();
            }
            return 0;
        }
        public override bool IsModified()
        {
            if (!FieldsValid()) return true;				// Invalid fields

            if (m_rPhase != null)
            {
                if (this.Description != m_rPhase.Description) return true;
            }
            return false;
        }

        #endregion
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PnlPhsNOOP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "PnlPhsNOOP";
            this.Size = new System.Drawing.Size(823, 133);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
