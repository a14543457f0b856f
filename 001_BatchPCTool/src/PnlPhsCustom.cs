/*
 * Provides the edit panel for a custom batch phase. Fixed process fields are filled from a
 * PhsCustom record, and the Data group is rebuilt with up to eight parameter controls whose kind,
 * label, length and range come from the phase. LoadRecord must run first: it sets m_rPhase and
 * builds the m_aParamNum map that links each parameter number to its control in m_aParamField.
 * SaveRecord and IsModified read the controls back through that map. Browse buttons carry their
 * field's index in their name, which rBtn_Click uses to put the variable picked in FrmSdBrowse
 * into that field.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public class PnlPhsCustom : PnlPhsBase
    {
        #region designer code
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox grpBxProcess;
        private System.Windows.Forms.Label lblPhsType;
        private Label lblEM;
        private Label lblTEFile;
        private ComboBox cbxEM;
        private Label lblSlowTm;
        private Label lblOperMsg;
        private SmarTextBox txtSlowTm;
        private GroupBox grpBxData;
        private Label lblSec1;
        private TextBox txtOperMsg;
        private Label lblUnit;
        private Label lblPreScnVal;
        private SmarTextBox txtPreScnVal;
        private TextBox txtTEFile;
        private TextBox txtPhsType;

        private void InitializeComponent()
        {
            this.grpBxProcess = new System.Windows.Forms.GroupBox();
            this.cbxSeqType = new System.Windows.Forms.ComboBox();
            this.lblSeqType = new System.Windows.Forms.Label();
            this.txtOperMsg = new System.Windows.Forms.TextBox();
            this.lblOperMsg = new System.Windows.Forms.Label();
            this.txtPhsType = new System.Windows.Forms.TextBox();
            this.lblSec1 = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtTEFile = new System.Windows.Forms.TextBox();
            this.cbxEM = new System.Windows.Forms.ComboBox();
            this.lblSlowTm = new System.Windows.Forms.Label();
            this.lblTEFile = new System.Windows.Forms.Label();
            this.lblEM = new System.Windows.Forms.Label();
            this.lblPhsType = new System.Windows.Forms.Label();
            this.txtSlowTm = new Batch_PC_Tool.SmarTextBox();
            this.lblPreScnVal = new System.Windows.Forms.Label();
            this.txtPreScnVal = new Batch_PC_Tool.SmarTextBox();
            this.grpBxData = new System.Windows.Forms.GroupBox();
            this.grpBxProcess.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBxProcess
            // 
            this.grpBxProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBxProcess.Controls.Add(this.cbxSeqType);
            this.grpBxProcess.Controls.Add(this.lblSeqType);
            this.grpBxProcess.Controls.Add(this.txtOperMsg);
            this.grpBxProcess.Controls.Add(this.lblOperMsg);
            this.grpBxProcess.Controls.Add(this.txtPhsType);
            this.grpBxProcess.Controls.Add(this.lblSec1);
            this.grpBxProcess.Controls.Add(this.lblUnit);
            this.grpBxProcess.Controls.Add(this.txtTEFile);
            this.grpBxProcess.Controls.Add(this.cbxEM);
            this.grpBxProcess.Controls.Add(this.lblSlowTm);
            this.grpBxProcess.Controls.Add(this.lblTEFile);
            this.grpBxProcess.Controls.Add(this.lblEM);
            this.grpBxProcess.Controls.Add(this.lblPhsType);
            this.grpBxProcess.Controls.Add(this.txtSlowTm);
            this.grpBxProcess.Controls.Add(this.lblPreScnVal);
            this.grpBxProcess.Controls.Add(this.txtPreScnVal);
            this.grpBxProcess.Location = new System.Drawing.Point(4, 4);
            this.grpBxProcess.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxProcess.Name = "grpBxProcess";
            this.grpBxProcess.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxProcess.Size = new System.Drawing.Size(858, 174);
            this.grpBxProcess.TabIndex = 0;
            this.grpBxProcess.TabStop = false;
            this.grpBxProcess.Text = "Process";
            // 
            // cbxSeqType
            // 
            this.cbxSeqType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSeqType.FormattingEnabled = true;
            this.cbxSeqType.Items.AddRange(new object[] {
            "Sequential",
            "Parallel"});
            this.cbxSeqType.Location = new System.Drawing.Point(201, 65);
            this.cbxSeqType.Margin = new System.Windows.Forms.Padding(4);
            this.cbxSeqType.Name = "cbxSeqType";
            this.cbxSeqType.Size = new System.Drawing.Size(176, 26);
            this.cbxSeqType.TabIndex = 0;
            // 
            // lblSeqType
            // 
            this.lblSeqType.Location = new System.Drawing.Point(4, 62);
            this.lblSeqType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSeqType.Name = "lblSeqType";
            this.lblSeqType.Size = new System.Drawing.Size(189, 30);
            this.lblSeqType.TabIndex = 41;
            this.lblSeqType.Text = "Step Sequence Type";
            this.lblSeqType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOperMsg
            // 
            this.txtOperMsg.Location = new System.Drawing.Point(625, 64);
            this.txtOperMsg.MaxLength = 40;
            this.txtOperMsg.Name = "txtOperMsg";
            this.txtOperMsg.Size = new System.Drawing.Size(199, 26);
            this.txtOperMsg.TabIndex = 1;
            // 
            // lblOperMsg
            // 
            this.lblOperMsg.Location = new System.Drawing.Point(387, 62);
            this.lblOperMsg.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOperMsg.Name = "lblOperMsg";
            this.lblOperMsg.Size = new System.Drawing.Size(231, 30);
            this.lblOperMsg.TabIndex = 32;
            this.lblOperMsg.Text = "Operator Message";
            this.lblOperMsg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPhsType
            // 
            this.txtPhsType.Location = new System.Drawing.Point(201, 29);
            this.txtPhsType.Margin = new System.Windows.Forms.Padding(4);
            this.txtPhsType.MaxLength = 16;
            this.txtPhsType.Name = "txtPhsType";
            this.txtPhsType.ReadOnly = true;
            this.txtPhsType.Size = new System.Drawing.Size(179, 26);
            this.txtPhsType.TabIndex = 3;
            this.txtPhsType.TabStop = false;
            // 
            // lblSec1
            // 
            this.lblSec1.AutoSize = true;
            this.lblSec1.Location = new System.Drawing.Point(268, 140);
            this.lblSec1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSec1.Name = "lblSec1";
            this.lblSec1.Size = new System.Drawing.Size(37, 18);
            this.lblSec1.TabIndex = 39;
            this.lblSec1.Text = "sec.";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(728, 104);
            this.lblUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(25, 18);
            this.lblUnit.TabIndex = 16;
            this.lblUnit.Text = "kg";
            // 
            // txtTEFile
            // 
            this.txtTEFile.Location = new System.Drawing.Point(625, 28);
            this.txtTEFile.Margin = new System.Windows.Forms.Padding(4);
            this.txtTEFile.MaxLength = 16;
            this.txtTEFile.Name = "txtTEFile";
            this.txtTEFile.ReadOnly = true;
            this.txtTEFile.Size = new System.Drawing.Size(179, 26);
            this.txtTEFile.TabIndex = 3;
            this.txtTEFile.TabStop = false;
            // 
            // cbxEM
            // 
            this.cbxEM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxEM.FormattingEnabled = true;
            this.cbxEM.Location = new System.Drawing.Point(201, 101);
            this.cbxEM.Name = "cbxEM";
            this.cbxEM.Size = new System.Drawing.Size(176, 26);
            this.cbxEM.TabIndex = 2;
            // 
            // lblSlowTm
            // 
            this.lblSlowTm.Location = new System.Drawing.Point(2, 135);
            this.lblSlowTm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSlowTm.Name = "lblSlowTm";
            this.lblSlowTm.Size = new System.Drawing.Size(192, 30);
            this.lblSlowTm.TabIndex = 24;
            this.lblSlowTm.Text = "Slow Step Timeout";
            this.lblSlowTm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTEFile
            // 
            this.lblTEFile.Location = new System.Drawing.Point(390, 25);
            this.lblTEFile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTEFile.Name = "lblTEFile";
            this.lblTEFile.Size = new System.Drawing.Size(227, 30);
            this.lblTEFile.TabIndex = 16;
            this.lblTEFile.Text = "TE File Name";
            this.lblTEFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEM
            // 
            this.lblEM.Location = new System.Drawing.Point(9, 98);
            this.lblEM.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEM.Name = "lblEM";
            this.lblEM.Size = new System.Drawing.Size(184, 30);
            this.lblEM.TabIndex = 12;
            this.lblEM.Text = "TE Task Number";
            this.lblEM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPhsType
            // 
            this.lblPhsType.Location = new System.Drawing.Point(4, 25);
            this.lblPhsType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPhsType.Name = "lblPhsType";
            this.lblPhsType.Size = new System.Drawing.Size(189, 30);
            this.lblPhsType.TabIndex = 12;
            this.lblPhsType.Text = "Custom Phase Type";
            this.lblPhsType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSlowTm
            // 
            this.txtSlowTm.FText = "";
            this.txtSlowTm.Location = new System.Drawing.Point(201, 137);
            this.txtSlowTm.MaxVal = 0D;
            this.txtSlowTm.MinVal = 0D;
            this.txtSlowTm.Name = "txtSlowTm";
            this.txtSlowTm.Size = new System.Drawing.Size(60, 26);
            this.txtSlowTm.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUM_INT;
            this.txtSlowTm.TabIndex = 4;
            // 
            // lblPreScnVal
            // 
            this.lblPreScnVal.Location = new System.Drawing.Point(384, 98);
            this.lblPreScnVal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPreScnVal.Name = "lblPreScnVal";
            this.lblPreScnVal.Size = new System.Drawing.Size(233, 30);
            this.lblPreScnVal.TabIndex = 17;
            this.lblPreScnVal.Text = "Max Pre-scan Value";
            this.lblPreScnVal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPreScnVal
            // 
            this.txtPreScnVal.FText = "";
            this.txtPreScnVal.Location = new System.Drawing.Point(624, 101);
            this.txtPreScnVal.Margin = new System.Windows.Forms.Padding(4);
            this.txtPreScnVal.MaxVal = 0D;
            this.txtPreScnVal.MinVal = 0D;
            this.txtPreScnVal.Name = "txtPreScnVal";
            this.txtPreScnVal.Size = new System.Drawing.Size(96, 26);
            this.txtPreScnVal.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtPreScnVal.TabIndex = 3;
            // 
            // grpBxData
            // 
            this.grpBxData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBxData.Location = new System.Drawing.Point(7, 185);
            this.grpBxData.Name = "grpBxData";
            this.grpBxData.Size = new System.Drawing.Size(855, 167);
            this.grpBxData.TabIndex = 1;
            this.grpBxData.TabStop = false;
            this.grpBxData.Text = "Data";
            // 
            // PnlPhsCustom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpBxData);
            this.Controls.Add(this.grpBxProcess);
            this.Name = "PnlPhsCustom";
            this.Size = new System.Drawing.Size(871, 368);
            this.grpBxProcess.ResumeLayout(false);
            this.grpBxProcess.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        
        #region Class Variables
        /// <summary>
        /// Set by LoadRecord; SaveRecord returns 0 while it is still null.
        /// </summary>
        private PhsCustom m_rPhase = null;
        /// <summary>
        /// Cached '%'-prefixed recipe variable names shared by every list-type parameter combo
        /// built during one load.
        /// </summary>
        private ArrayList m_aVarNames = new ArrayList();
        /// <summary>
        /// Indexed by parameter number minus one; holds the 1-based position of that parameter's
        /// control in m_aParamField, or 0 when the parameter has no control.
        /// </summary>
        private int[] m_aParamNum = new int[8];
        private ArrayList m_aLabels = new ArrayList();
        /// <summary>
        /// Parameter controls in creation order, which is parameter order with parameters lacking a
        /// control skipped.
        /// </summary>
        private ArrayList m_aParamField = new ArrayList();
        /// <summary>
        /// Browse buttons created for TXTBX_BROWSE parameters.
        /// </summary>
        private ArrayList m_aButtons = new ArrayList();
        /// <summary>
        /// True until the variable cache is built; LoadRecord resets it so each load reads the
        /// recipe's names afresh.
        /// </summary>
        private bool m_fInitVars = true;
        #endregion

        #region constructors

        public PnlPhsCustom()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            
            // Identifies this panel's form type to the base panel class.
            m_rPanelType = Form1.FormType.TP_PHS_CUSTOM;
        }

        #endregion

        #region Setup and Utilities

        private ComboBox cbxSeqType;
        private Label lblSeqType;

        protected override string LoadText()
        {
            // Captions are rewritten only when the language changed since the last call. The
            // sequence-type items are cleared and refilled here, which is why LoadRecord selects a
            // sequence type only after calling this.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.grpBxProcess.Text = Language.GetString(4019);   //Process
                this.lblTEFile.Text = Language.GetString(4647); //TE File Name:
                this.lblPhsType.Text = Language.GetString(952); //Custom Phase Type:
                this.lblEM.Text = Language.GetString(4653); //TE Task Number:
                this.lblSeqType.Text = Language.GetString(4020);    //Step Sequence Type
                this.cbxSeqType.Items.Clear();
                this.cbxSeqType.Items.Add(Language.GetString(4021)); //Sequential
                this.cbxSeqType.Items.Add(Language.GetString(4022)); //Parallel
                this.lblPreScnVal.Text = Language.GetString(4656); //Max Pre-scan Value:
                this.lblSlowTm.Text = Language.GetString(4285); //Slow Step Timeout:
                this.lblOperMsg.Text = Language.GetString(4244); //Operator Message:
                this.grpBxData.Text = Language.GetString(765); //Phase Parameters
                m_lCurLanguage = Language.currentLanguage;
            }
            return Language.GetString(726);	//Phase - Edit
        }

        public override string LoadRecord(FrmPhsEdit rParent, PhsBase rPhase)
        {
            // Reset before anything else so the first list parameter built below refills the
            // variable cache from this phase's recipe.
            m_fInitVars = true;
            base.LoadRecord(rParent, rPhase);
            string rFrmText = LoadText();
            
            m_rPhase = (PhsCustom)rPhase;

            //Setup panel - remove old controls
            m_aLabels.Clear();
            m_aParamField.Clear();
            // Removes the previous phase's labels, fields and buttons from the group; the map is
            // zeroed so parameters without a control stay unmapped.
            this.grpBxData.Controls.Clear();
            for (int i = 0; i < 8; i++)
            {
                m_aParamNum[i] = 0;
            }
 

            this.StepNo = m_rPhase.StepText();
            this.Description = m_rPhase.Description;
            // Index 0 is Sequential and 1 Parallel, matching the item order LoadText fills.
            this.cbxSeqType.SelectedIndex = (int)m_rPhase.ParallelSeq;
            this.txtOperMsg.Text = m_rPhase.OperRuntimeMsg;
            this.txtPhsType.Text = m_rPhase.CfgCustPhsType;
            this.txtTEFile.Text = m_rPhase.TEFileName;
            this.txtSlowTm.Text = m_rPhase.SlowStepTimeout.ToString();
            this.txtPreScnVal.Text = m_rPhase.MaxRcpPreScanVal.ToString();
            this.lblUnit.Text = m_rPhase.Units;
            this.cbxEM.Items.Clear();
            this.cbxEM.Items.Add(Language.GetString(851));
            this.cbxEM.Items.Add(Language.GetString(852));
            this.cbxEM.Items.Add(Language.GetString(853));
            this.cbxEM.Items.Add(Language.GetString(854));
            // TE task numbers 1-4 map to items 0-3, e.g. 3 selects index 2; any other value shows
            // the first item and is saved back as 1.
            if (m_rPhase.TETaskNumber < 1 || m_rPhase.TETaskNumber > 4)
            {
                this.cbxEM.SelectedIndex = 0;
            }
            else
            {
                this.cbxEM.SelectedIndex = m_rPhase.TETaskNumber - 1;
            }
            
            // Slow-step and pre-scan fields are shown only when the phase enables them, but
            // SaveRecord writes both values either way.
            this.lblSlowTm.Visible = m_rPhase.EnSlwStep;
            this.txtSlowTm.Visible = m_rPhase.EnSlwStep;
            this.lblSec1.Visible = m_rPhase.EnSlwStep;
            this.lblPreScnVal.Visible = m_rPhase.EnPrescanVal;
            this.txtPreScnVal.Visible = m_rPhase.EnPrescanVal;
            this.lblUnit.Visible = m_rPhase.EnPrescanVal;

            // Parameters are numbered 1 to 8; each call adds that parameter's label and control to
            // grpBxData.
            for (int i = 1; i <= 8; i++)
            {
                LoadParamEntry(i, m_rPhase.GetCustomParam(i));
            }

            return rFrmText;
        }

        private bool FieldsValid()
        {
            return true;
        }

        public override int SaveRecord()
        {
            if (m_rPhase != null)
            {
                // When the recipe cannot be edited, nothing is written and 1 is returned.
                if (!m_rPhase.MyForm1.CanEditRecipe)
                {
                    return 1;
                }
                if (!FieldsValid())
                {
                    return 0;
                }

                m_rPhase.Description = this.Description;
                m_rPhase.ParallelSeq = (short)this.cbxSeqType.SelectedIndex;
                m_rPhase.OperRuntimeMsg = this.txtOperMsg.Text;
                m_rPhase.TETaskNumber = (short)(this.cbxEM.SelectedIndex + 1);
                // TryParse leaves 0 on failure, so non-numeric text such as "abc" saves the
                // pre-scan value or timeout as 0.
                double PreScanVal = 0;
                Double.TryParse(this.txtPreScnVal.Text, out PreScanVal);
                m_rPhase.MaxRcpPreScanVal = PreScanVal;
                int SlowStepTimeout = 0;
                Int32.TryParse(this.txtSlowTm.Text, out SlowStepTimeout);
                m_rPhase.SlowStepTimeout = SlowStepTimeout;
                // Only mapped parameters are written: an m_aParamNum[i] of 2 reads
                // m_aParamField[1] into custom parameter i+1.
                for (int i = 0; i < 8; i++)
                {
                    if (m_aParamNum[i] > 0)
                    {
                        m_rPhase.SetCustomParam(i+1, ((Control)(m_aParamField[m_aParamNum[i] - 1])).Text);
                    }
                }
                // Returns whatever the phase's Save returns; 0 when no phase is loaded.
                return m_rPhase.Save();
            }
            return 0;
        }

        /// <summary>
        /// Compares each field that SaveRecord writes: description, sequence type, operator message,
        /// module, prescan value, slow-step timeout and the parameters.
        /// </summary>
        public override bool IsModified()
        {
            if (!FieldsValid())
            {
                return true;
            }
            if (m_rPhase != null)
            {
                if (Description != m_rPhase.Description)
                {
                    return true;
                }
                if (this.cbxSeqType.SelectedIndex != m_rPhase.ParallelSeq)
                {
                    return true;
                }
                if (this.txtOperMsg.Text != m_rPhase.OperRuntimeMsg)
                {
                    return true;
                }
                // Adds one to map the item index back to a task number, as SaveRecord does.
                if (this.cbxEM.SelectedIndex + 1 != m_rPhase.TETaskNumber)
                {
                    return true;
                }
                // Text is compared with the stored value's ToString, so an entry of "5.0" against
                // a stored 5 reports a change even though it saves the same number.
                if (this.txtPreScnVal.Text != m_rPhase.MaxRcpPreScanVal.ToString())
                {
                    return true;
                }
                if (this.txtSlowTm.Text != m_rPhase.SlowStepTimeout.ToString())
                {
                    return true;
                }
                // Parameters without a control are skipped; the others compare the control's Text
                // with GetCustomParam.
                for (int i = 0; i < 8; i++)
                {
                    if (m_aParamNum[i] > 0 && ((Control)(m_aParamField[m_aParamNum[i] - 1])).Text != m_rPhase.GetCustomParam(i+1))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void PopulateVarCbx(ComboBox rCbx)
        {
            PopulateVarCbx(rCbx, false);
        }

        /// <summary>
        /// Builds the cache once per load from recipe variables 1-30, skipping empty names and
        /// prefixing '%', e.g. Temp becomes %Temp. The combo is then cleared and filled, with the
        /// 'none' text (string 23) first when fIncNone is true.
        /// </summary>
        private void PopulateVarCbx(ComboBox rCbx, bool fIncNone)
        {
            if (m_fInitVars)
            {
                m_fInitVars = false;
                m_aVarNames.Clear();
                for (int i = 1; i <= 30; i++)
                {
                    if (m_rPhase.MyRecipe.VarName(i).Length > 0)
                    {
                        m_aVarNames.Add("%" + m_rPhase.MyRecipe.VarName(i));
                    }
                }
            }

            rCbx.Items.Clear();
            if (fIncNone)
            {
                rCbx.Items.Add(Language.GetString(23));
            }
            foreach (String sVar in m_aVarNames)
            {
                rCbx.Items.Add(sVar);
            }
        }

        /// <summary>
        /// Maps the 'none' item back to an empty string; SetVarCbx does the reverse, so "" and
        /// string 23 round-trip.
        /// </summary>
        private String GetVarCbx(ComboBox rCbx)
        {
            if (rCbx.Text == Language.GetString(23))
            {
                return "";
            }
            return rCbx.Text;
        }

        private void SetVarCbx(ComboBox rCbx, String sTxt)
        {
            if (sTxt == "")
            {
                rCbx.Text = Language.GetString(23);
            }
            else
            {
                rCbx.Text = sTxt;
            }
        }

        /// <summary>
        /// Function to determine the location of the object
        /// </summary>
        private Point LocateObj(int nCol, int nRow, int nWidth)
        {
            // Column 0 starts at x 200 and column 1 at 617. A positive width places a label ending
            // 10 pixels left of the column at base y 28, while width 0 places a field at the
            // column start at base y 25. Each row adds 35, e.g. column 1, row 1 gives a field at
            // (617, 60) and a 100-wide label at (507, 63).
            Point rPt;
            rPt = new Point();
            int nColStart = 200;

            if (nCol == 1)
            {
                nColStart = 617;
            }
            if (nWidth > 0)
            {
                rPt.X = nColStart - nWidth - 10;
                rPt.Y = 28;
            }
            else
            {
                rPt.X = nColStart;
                rPt.Y = 25;
            }
            rPt.Y += 35 * nRow;

            return rPt;
        }

        /// <summary>
        /// Builds one parameter's label and input control from the phase's type, label text,
        /// maximum length and range for that parameter.
        /// </summary>
        private void LoadParamEntry(int nParam, String value)
        {
            Control rCtrl = null;
            Button rBtn = null;
            int nRow = nParam - 1;
            int nCol = 0;
            
            // Parameters 1-4 fill rows 0-3 of the left column and 5-8 rows 0-3 of the right, e.g.
            // parameter 6 is row 1, column 1.
            if (nParam > 4)
            {
                nRow -= 4;
                nCol = 1;
            }
            //Create label for param regardless of type
            if (m_rPhase.ParamType(nParam) != CustomParam.PARAM_TYPE.NONE)
            {
                Label rLab = new Label();
                rLab.Margin = new Padding(4);
                rLab.Name = "lblParam" + nParam;
                rLab.AutoSize = true;
                rLab.TabIndex = 50 + nParam;
                rLab.Text = m_rPhase.ParamLabel(nParam);
                rLab.TextAlign = ContentAlignment.MiddleRight;
                this.grpBxData.Controls.Add(rLab);
                m_aLabels.Add(rLab);
                // Placed using its current Width, so the label ends 10 pixels left of the column
                // start.
                rLab.Location = LocateObj(nCol, nRow, rLab.Width);
            }
            switch (m_rPhase.ParamType(nParam))
            {
                case CustomParam.PARAM_TYPE.TXTBX:
                    rCtrl = new TextBox();
                    rCtrl.Margin = new Padding(4);
                    ((TextBox)rCtrl).MaxLength = m_rPhase.ParamMaxLen(nParam);
                    ((TextBox)rCtrl).TextAlign = HorizontalAlignment.Left;
                    rCtrl.Name = "txtParam" + nParam;
                    rCtrl.Size = new System.Drawing.Size(200, 26);
                    rCtrl.Text = value;
                    break;
                case CustomParam.PARAM_TYPE.TXTBX_BROWSE:
                    rCtrl = new TextBox();
                    rCtrl.Margin = new Padding(4);
                    ((TextBox)rCtrl).MaxLength = m_rPhase.ParamMaxLen(nParam);
                    ((TextBox)rCtrl).TextAlign = HorizontalAlignment.Left;
                    rCtrl.Name = "txtParam" + nParam;
                    // Narrower than a plain text box to leave room for the 28-pixel "..." button
                    // placed to its right.
                    rCtrl.Size = new System.Drawing.Size(180, 26);
                    rCtrl.Text = value;
                    rBtn = new Button();
                    rBtn.Size = new System.Drawing.Size(28, 27);
                    rBtn.Text = "...";
                    rBtn.UseVisualStyleBackColor = true;
                    break;
                case CustomParam.PARAM_TYPE.TXTBX_NUM:
                    // Numeric entry bounded by the phase's minimum and maximum for this parameter.
                    rCtrl = new SmarTextBox();
                    rCtrl.Margin = new Padding(4);
                    ((SmarTextBox)rCtrl).MaxLength = m_rPhase.ParamMaxLen(nParam);
                    ((SmarTextBox)rCtrl).TextAlign = HorizontalAlignment.Left;
                    ((SmarTextBox)rCtrl).MinVal = m_rPhase.ParamMinVal(nParam);
                    ((SmarTextBox)rCtrl).MaxVal = m_rPhase.ParamMaxVal(nParam);
                    rCtrl.Name = "txtParam" + nParam;
                    rCtrl.Size = new System.Drawing.Size(200, 26);
                    rCtrl.Text = value;
                    break;
                // Fixed list of recipe variables, filled before Text is set so the stored value
                // can match an item.
                case CustomParam.PARAM_TYPE.LSTBX:
                    rCtrl = new ComboBox();
                    ((ComboBox)rCtrl).DropDownStyle = ComboBoxStyle.DropDownList;
                    ((ComboBox)rCtrl).FormattingEnabled = true;
                    rCtrl.Margin = new Padding(4);
                    rCtrl.Name = "cbxParam" + nParam;
                    rCtrl.Size = new System.Drawing.Size(176, 26);
                    this.PopulateVarCbx((ComboBox)rCtrl);
                    rCtrl.Text = value;
                    break;
                // Same variable list but editable, so text outside the variable names can be
                // typed.
                case CustomParam.PARAM_TYPE.LSTBX_EDIT:
                    rCtrl = new ComboBox();
                    ((ComboBox)rCtrl).DropDownStyle = ComboBoxStyle.DropDown;
                    ((ComboBox)rCtrl).FormattingEnabled = true;
                    rCtrl.Margin = new Padding(4);
                    rCtrl.Name = "cbxParam" + nParam;
                    rCtrl.Size = new System.Drawing.Size(176, 26);
                    this.PopulateVarCbx((ComboBox)rCtrl);
                    rCtrl.Text = value;
                    break;
                default:    //one of several combinations leaving nothing
                    break;
            }
            if (rCtrl != null)
            {
                // Fields take odd-numbered tab stops and their buttons the next one, e.g.
                // parameter 3 gets 7 and 8.
                rCtrl.TabIndex = 1 + (2 * nParam);
                rCtrl.Location = LocateObj(nCol, nRow, 0);
                this.grpBxData.Controls.Add(rCtrl);
                m_aParamField.Add(rCtrl);
                // E.g. if parameter 2 has no control, parameters 1 and 3 map to 1 and 2.
                m_aParamNum[nParam - 1] = m_aParamField.Count;  //Links param number to the field array
                if (rBtn != null)
                {
                    // The button name holds the field's 1-based list position, not the parameter
                    // number; rBtn_Click parses it back.
                    rBtn.Name = "btn" + m_aParamField.Count;
                    rBtn.TabIndex = 1 + (2 * nParam) + 1;
                    rBtn.Location = new Point(rCtrl.Location.X + rCtrl.Width, rCtrl.Location.Y);
                    rBtn.Click += new EventHandler(this.rBtn_Click);
                    this.grpBxData.Controls.Add(rBtn);
                    m_aButtons.Add(rBtn);
                }
            }
        }

        private void rBtn_Click(object sender, EventArgs e)
        {
            // Opens the variable browser for this phase's recipe; an empty selection leaves the
            // field unchanged.
            FrmSdBrowse rDlg = new FrmSdBrowse();
            rDlg.InitForm(m_rPhase.MyForm1, m_rPhase.MyRecipe);
            rDlg.ShowDialog();
            if ("" != rDlg.SelectedVar)
            {
                // Strips the "btn" prefix, e.g. "btn2" selects m_aParamField[1].
                string sName = ((Button)sender).Name.Substring(3);
                int n = 0;
                if (Int32.TryParse(sName,out n) && n > 0)
                {
                    ((Control)m_aParamField[n-1]).Text = rDlg.SelectedVar;
                }
            }
            // The dialog is disposed once its selection has been read.
            rDlg.Dispose();
        }
        #endregion
    }
}
