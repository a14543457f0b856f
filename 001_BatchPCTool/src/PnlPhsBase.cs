/*
 * Base user control for panels that edit a phase inside a FrmPhsEdit parent, with an Arial
 * 12-point layout and no automatic scaling. The parent editor is recorded by LoadRecord, and the
 * StepNo, Description and TxtBoxDescr properties then pass through to that parent, so LoadRecord
 * must run before they have any effect.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public class PnlPhsBase : UserControl
    {
        private System.ComponentModel.IContainer components;

        protected Form1.FormType m_rPanelType;

        protected Language.lang m_lCurLanguage = Language.lang.UNKNOWN;
        /// <summary>
        /// Set only in LoadRecord; while null, StepNo and Description writes are dropped,
        /// Description reads "" and TxtBoxDescr returns null.
        /// </summary>
        private FrmPhsEdit m_rParent;

        public PnlPhsBase()
        {
            InitializeComponent();
        }

        public virtual Form1.FormType PanelType()
        {
            return m_rPanelType;
        }

        protected virtual string LoadText()
        {
            return "Base";
        }

        /// <summary>
        /// Only records the parent and returns an empty string; rPhase is not read here.
        /// </summary>
        public virtual string LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
        {
            // save the parent pointer
            m_rParent = rParent;

            return "";
        }

        /// <summary>
        /// Defaults to true, so a caller checking for changes treats this panel as modified.
        /// </summary>
        public virtual Boolean IsModified()
        {
            return true;
        }

        /// <summary>
        /// Writes nothing and returns 0.
        /// </summary>
        public virtual int SaveRecord()
        {
            return 0;
        }

        public virtual string StepNo
        {
            set
            {
                if (this.m_rParent != null)
                {
                    this.m_rParent.StepNo = value;
                }
            }
        }

        public virtual string Description
        {
            get
            {
                if (this.m_rParent == null)
                {
                    return "";
                }
                return this.m_rParent.Description;
            }
            set
            {
                if (this.m_rParent != null)
                {
                    this.m_rParent.Description = value;
                }
            }
        }

        public TextBox TxtBoxDescr
        {
            get
            {
                if (this.m_rParent == null)
                {
                    return null;
                }
                return this.m_rParent.TxtBoxDescr;
            }
        }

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
            // PnlPhsBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PnlPhsBase";
            this.Size = new System.Drawing.Size(344, 88);
            this.ResumeLayout(false);

        }
    } // public class PnlPhsBase : UserControl
}
