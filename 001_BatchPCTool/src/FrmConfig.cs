/*
 * Shows the application-wide settings held on the main form in a dialog and writes changes back
 * through that form. LoadRecord must be called first: it localizes all texts through LoadText,
 * keeps the owner reference, turns the owner's properties into combo box indices and tolerance
 * text, and enables editing only for an admin login. OK runs SaveRecord, which turns the indices
 * back into values and hands them to SaveAppConfig, while Cancel just closes. When focus leaves
 * the form, IsModified compares the controls against the owner and an admin is asked whether to
 * save. The item order that LoadText builds is what ties indices to values in both directions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Summary description for FrmConfig.
    /// </summary>
    public class FrmConfig : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblPageType;
        private System.Windows.Forms.GroupBox grpBxGeneral;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.Label lblAdvTab;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOkay;
        private System.Windows.Forms.ComboBox cbxLanguage;
        private System.Windows.Forms.ComboBox cbxDefUnit;
        private System.Windows.Forms.Label lblDefUnit;
        private System.Windows.Forms.ComboBox cbxAdvTab;
        private System.Windows.Forms.GroupBox grpBxBatchEdit;
        private System.Windows.Forms.ComboBox cbxRescale;
        private System.Windows.Forms.Label lblRescale;
        private System.Windows.Forms.ComboBox cbxHorizontal;
        private System.Windows.Forms.ComboBox cbxLooping;
        private System.Windows.Forms.Label lblHorizontal;
        private System.Windows.Forms.Label lblLooping;
        private SmarTextBox txtDefTolLow;
        private System.Windows.Forms.Label lblPctHigh;
        private System.Windows.Forms.Label lblPctLow;
        private SmarTextBox txtDefTolHigh;
        private System.Windows.Forms.Label lblDefTolHigh;
        private System.Windows.Forms.Label lblDefTolLow;
        private System.Windows.Forms.ComboBox cbxDownload;
        private System.Windows.Forms.Label lblDownload;
        private System.Windows.Forms.ComboBox cbxUsePassive;
        private System.Windows.Forms.Label lblUsePassive;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Language the texts were last built for; starting at UNKNOWN makes the first LoadText
        /// call always fill in every text.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

        /// <summary>
        /// Owner whose settings are shown and saved, set by LoadRecord; while null, SaveRecord
        /// returns 0 and IsModified returns false.
        /// </summary>
        private Form1 m_rForm1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, and the container may be
            // null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblPageType = new System.Windows.Forms.Label();
            this.grpBxGeneral = new System.Windows.Forms.GroupBox();
            this.lblPctHigh = new System.Windows.Forms.Label();
            this.lblPctLow = new System.Windows.Forms.Label();
            this.cbxDefUnit = new System.Windows.Forms.ComboBox();
            this.cbxUsePassive = new System.Windows.Forms.ComboBox();
            this.cbxAdvTab = new System.Windows.Forms.ComboBox();
            this.lblDefUnit = new System.Windows.Forms.Label();
            this.cbxLanguage = new System.Windows.Forms.ComboBox();
            this.lblUsePassive = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAdvTab = new System.Windows.Forms.Label();
            this.lblDefTolHigh = new System.Windows.Forms.Label();
            this.lblDefTolLow = new System.Windows.Forms.Label();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOkay = new System.Windows.Forms.Button();
            this.grpBxBatchEdit = new System.Windows.Forms.GroupBox();
            this.cbxDownload = new System.Windows.Forms.ComboBox();
            this.cbxHorizontal = new System.Windows.Forms.ComboBox();
            this.cbxLooping = new System.Windows.Forms.ComboBox();
            this.cbxRescale = new System.Windows.Forms.ComboBox();
            this.lblDownload = new System.Windows.Forms.Label();
            this.lblHorizontal = new System.Windows.Forms.Label();
            this.lblLooping = new System.Windows.Forms.Label();
            this.lblRescale = new System.Windows.Forms.Label();
            this.txtDefTolHigh = new Batch_PC_Tool.SmarTextBox();
            this.txtDefTolLow = new Batch_PC_Tool.SmarTextBox();
            this.grpBxGeneral.SuspendLayout();
            this.grpBxBatchEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPageType
            // 
            this.lblPageType.AutoSize = true;
            this.lblPageType.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPageType.Location = new System.Drawing.Point(210, 9);
            this.lblPageType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPageType.Name = "lblPageType";
            this.lblPageType.Size = new System.Drawing.Size(137, 22);
            this.lblPageType.TabIndex = 5;
            this.lblPageType.Text = "Configuration";
            // 
            // grpBxGeneral
            // 
            this.grpBxGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBxGeneral.Controls.Add(this.lblPctHigh);
            this.grpBxGeneral.Controls.Add(this.lblPctLow);
            this.grpBxGeneral.Controls.Add(this.txtDefTolHigh);
            this.grpBxGeneral.Controls.Add(this.txtDefTolLow);
            this.grpBxGeneral.Controls.Add(this.cbxDefUnit);
            this.grpBxGeneral.Controls.Add(this.cbxUsePassive);
            this.grpBxGeneral.Controls.Add(this.cbxAdvTab);
            this.grpBxGeneral.Controls.Add(this.lblDefUnit);
            this.grpBxGeneral.Controls.Add(this.cbxLanguage);
            this.grpBxGeneral.Controls.Add(this.lblUsePassive);
            this.grpBxGeneral.Controls.Add(this.label2);
            this.grpBxGeneral.Controls.Add(this.lblAdvTab);
            this.grpBxGeneral.Controls.Add(this.lblDefTolHigh);
            this.grpBxGeneral.Controls.Add(this.lblDefTolLow);
            this.grpBxGeneral.Controls.Add(this.lblLanguage);
            this.grpBxGeneral.Location = new System.Drawing.Point(13, 47);
            this.grpBxGeneral.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpBxGeneral.Name = "grpBxGeneral";
            this.grpBxGeneral.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpBxGeneral.Size = new System.Drawing.Size(571, 269);
            this.grpBxGeneral.TabIndex = 1;
            this.grpBxGeneral.TabStop = false;
            this.grpBxGeneral.Text = "General";
            // 
            // lblPctHigh
            // 
            this.lblPctHigh.AutoSize = true;
            this.lblPctHigh.Location = new System.Drawing.Point(327, 231);
            this.lblPctHigh.Name = "lblPctHigh";
            this.lblPctHigh.Size = new System.Drawing.Size(22, 18);
            this.lblPctHigh.TabIndex = 18;
            this.lblPctHigh.Text = "%";
            // 
            // lblPctLow
            // 
            this.lblPctLow.AutoSize = true;
            this.lblPctLow.Location = new System.Drawing.Point(327, 190);
            this.lblPctLow.Name = "lblPctLow";
            this.lblPctLow.Size = new System.Drawing.Size(22, 18);
            this.lblPctLow.TabIndex = 18;
            this.lblPctLow.Text = "%";
            // 
            // cbxDefUnit
            // 
            this.cbxDefUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefUnit.FormattingEnabled = true;
            this.cbxDefUnit.Items.AddRange(new object[] {
            "None"});
            this.cbxDefUnit.Location = new System.Drawing.Point(201, 67);
            this.cbxDefUnit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbxDefUnit.Name = "cbxDefUnit";
            this.cbxDefUnit.Size = new System.Drawing.Size(176, 26);
            this.cbxDefUnit.TabIndex = 1;
            // 
            // cbxUsePassive
            // 
            this.cbxUsePassive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUsePassive.FormattingEnabled = true;
            this.cbxUsePassive.Items.AddRange(new object[] {
            "Disabled",
            "Enabled"});
            this.cbxUsePassive.Location = new System.Drawing.Point(200, 146);
            this.cbxUsePassive.Name = "cbxUsePassive";
            this.cbxUsePassive.Size = new System.Drawing.Size(176, 26);
            this.cbxUsePassive.TabIndex = 3;
            // 
            // cbxAdvTab
            // 
            this.cbxAdvTab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxAdvTab.FormattingEnabled = true;
            this.cbxAdvTab.Items.AddRange(new object[] {
            "Disabled"});
            this.cbxAdvTab.Location = new System.Drawing.Point(202, 105);
            this.cbxAdvTab.Name = "cbxAdvTab";
            this.cbxAdvTab.Size = new System.Drawing.Size(176, 26);
            this.cbxAdvTab.TabIndex = 2;
            // 
            // lblDefUnit
            // 
            this.lblDefUnit.Location = new System.Drawing.Point(55, 64);
            this.lblDefUnit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDefUnit.Name = "lblDefUnit";
            this.lblDefUnit.Size = new System.Drawing.Size(138, 30);
            this.lblDefUnit.TabIndex = 16;
            this.lblDefUnit.Text = "Default Unit";
            this.lblDefUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxLanguage
            // 
            this.cbxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLanguage.FormattingEnabled = true;
            this.cbxLanguage.Items.AddRange(new object[] {
            "None"});
            this.cbxLanguage.Location = new System.Drawing.Point(201, 28);
            this.cbxLanguage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbxLanguage.Name = "cbxLanguage";
            this.cbxLanguage.Size = new System.Drawing.Size(176, 26);
            this.cbxLanguage.TabIndex = 0;
            // 
            // lblUsePassive
            // 
            this.lblUsePassive.Location = new System.Drawing.Point(8, 143);
            this.lblUsePassive.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUsePassive.Name = "lblUsePassive";
            this.lblUsePassive.Size = new System.Drawing.Size(185, 30);
            this.lblUsePassive.TabIndex = 12;
            this.lblUsePassive.Text = "FTP Use Passive";
            this.lblUsePassive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(65, 102);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 30);
            this.label2.TabIndex = 12;
            this.label2.Text = "Advanced Tab";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAdvTab
            // 
            this.lblAdvTab.Location = new System.Drawing.Point(67, 102);
            this.lblAdvTab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAdvTab.Name = "lblAdvTab";
            this.lblAdvTab.Size = new System.Drawing.Size(128, 30);
            this.lblAdvTab.TabIndex = 12;
            this.lblAdvTab.Text = "Advanced Tab";
            this.lblAdvTab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefTolHigh
            // 
            this.lblDefTolHigh.Location = new System.Drawing.Point(16, 225);
            this.lblDefTolHigh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDefTolHigh.Name = "lblDefTolHigh";
            this.lblDefTolHigh.Size = new System.Drawing.Size(177, 30);
            this.lblDefTolHigh.TabIndex = 12;
            this.lblDefTolHigh.Text = "Global High Tol";
            this.lblDefTolHigh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefTolLow
            // 
            this.lblDefTolLow.Location = new System.Drawing.Point(16, 184);
            this.lblDefTolLow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDefTolLow.Name = "lblDefTolLow";
            this.lblDefTolLow.Size = new System.Drawing.Size(177, 30);
            this.lblDefTolLow.TabIndex = 12;
            this.lblDefTolLow.Text = "Global Low Tol";
            this.lblDefTolLow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new System.Drawing.Point(16, 25);
            this.lblLanguage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(177, 30);
            this.lblLanguage.TabIndex = 12;
            this.lblLanguage.Text = "Language";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(464, 534);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 33);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOkay
            // 
            this.btnOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOkay.Location = new System.Drawing.Point(336, 534);
            this.btnOkay.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new System.Drawing.Size(120, 33);
            this.btnOkay.TabIndex = 3;
            this.btnOkay.Text = "OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // grpBxBatchEdit
            // 
            this.grpBxBatchEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBxBatchEdit.Controls.Add(this.cbxDownload);
            this.grpBxBatchEdit.Controls.Add(this.cbxHorizontal);
            this.grpBxBatchEdit.Controls.Add(this.cbxLooping);
            this.grpBxBatchEdit.Controls.Add(this.cbxRescale);
            this.grpBxBatchEdit.Controls.Add(this.lblDownload);
            this.grpBxBatchEdit.Controls.Add(this.lblHorizontal);
            this.grpBxBatchEdit.Controls.Add(this.lblLooping);
            this.grpBxBatchEdit.Controls.Add(this.lblRescale);
            this.grpBxBatchEdit.Location = new System.Drawing.Point(12, 323);
            this.grpBxBatchEdit.Name = "grpBxBatchEdit";
            this.grpBxBatchEdit.Size = new System.Drawing.Size(572, 189);
            this.grpBxBatchEdit.TabIndex = 2;
            this.grpBxBatchEdit.TabStop = false;
            this.grpBxBatchEdit.Text = "Batch Edit";
            // 
            // cbxDownload
            // 
            this.cbxDownload.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDownload.FormattingEnabled = true;
            this.cbxDownload.Items.AddRange(new object[] {
            "Manual",
            "Automatic"});
            this.cbxDownload.Location = new System.Drawing.Point(202, 144);
            this.cbxDownload.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbxDownload.Name = "cbxDownload";
            this.cbxDownload.Size = new System.Drawing.Size(176, 26);
            this.cbxDownload.TabIndex = 3;
            // 
            // cbxHorizontal
            // 
            this.cbxHorizontal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxHorizontal.FormattingEnabled = true;
            this.cbxHorizontal.Items.AddRange(new object[] {
            "Disabled"});
            this.cbxHorizontal.Location = new System.Drawing.Point(202, 103);
            this.cbxHorizontal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbxHorizontal.Name = "cbxHorizontal";
            this.cbxHorizontal.Size = new System.Drawing.Size(176, 26);
            this.cbxHorizontal.TabIndex = 2;
            // 
            // cbxLooping
            // 
            this.cbxLooping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLooping.FormattingEnabled = true;
            this.cbxLooping.Items.AddRange(new object[] {
            "Disabled"});
            this.cbxLooping.Location = new System.Drawing.Point(202, 65);
            this.cbxLooping.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbxLooping.Name = "cbxLooping";
            this.cbxLooping.Size = new System.Drawing.Size(176, 26);
            this.cbxLooping.TabIndex = 1;
            // 
            // cbxRescale
            // 
            this.cbxRescale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRescale.FormattingEnabled = true;
            this.cbxRescale.Items.AddRange(new object[] {
            "Disabled",
            "Value",
            "Percent",
            "Material"});
            this.cbxRescale.Location = new System.Drawing.Point(202, 26);
            this.cbxRescale.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cbxRescale.Name = "cbxRescale";
            this.cbxRescale.Size = new System.Drawing.Size(176, 26);
            this.cbxRescale.TabIndex = 0;
            // 
            // lblDownload
            // 
            this.lblDownload.Location = new System.Drawing.Point(56, 141);
            this.lblDownload.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDownload.Name = "lblDownload";
            this.lblDownload.Size = new System.Drawing.Size(138, 30);
            this.lblDownload.TabIndex = 16;
            this.lblDownload.Text = "Download Recipe";
            this.lblDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHorizontal
            // 
            this.lblHorizontal.Location = new System.Drawing.Point(56, 100);
            this.lblHorizontal.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHorizontal.Name = "lblHorizontal";
            this.lblHorizontal.Size = new System.Drawing.Size(138, 30);
            this.lblHorizontal.TabIndex = 16;
            this.lblHorizontal.Text = "Horizontal";
            this.lblHorizontal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLooping
            // 
            this.lblLooping.Location = new System.Drawing.Point(57, 62);
            this.lblLooping.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLooping.Name = "lblLooping";
            this.lblLooping.Size = new System.Drawing.Size(138, 30);
            this.lblLooping.TabIndex = 16;
            this.lblLooping.Text = "Looping";
            this.lblLooping.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRescale
            // 
            this.lblRescale.Location = new System.Drawing.Point(56, 23);
            this.lblRescale.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRescale.Name = "lblRescale";
            this.lblRescale.Size = new System.Drawing.Size(138, 30);
            this.lblRescale.TabIndex = 16;
            this.lblRescale.Text = "Rescaling";
            this.lblRescale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDefTolHigh
            // 
            this.txtDefTolHigh.FText = "";
            this.txtDefTolHigh.Location = new System.Drawing.Point(201, 228);
            this.txtDefTolHigh.MaxVal = 0D;
            this.txtDefTolHigh.MinVal = 0D;
            this.txtDefTolHigh.Name = "txtDefTolHigh";
            this.txtDefTolHigh.Size = new System.Drawing.Size(117, 26);
            this.txtDefTolHigh.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtDefTolHigh.TabIndex = 5;
            // 
            // txtDefTolLow
            // 
            this.txtDefTolLow.FText = "";
            this.txtDefTolLow.Location = new System.Drawing.Point(201, 187);
            this.txtDefTolLow.MaxVal = 0D;
            this.txtDefTolLow.MinVal = 0D;
            this.txtDefTolLow.Name = "txtDefTolLow";
            this.txtDefTolLow.Size = new System.Drawing.Size(117, 26);
            this.txtDefTolLow.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.NUMERIC;
            this.txtDefTolLow.TabIndex = 4;
            // 
            // FrmConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(597, 580);
            this.ControlBox = false;
            this.Controls.Add(this.grpBxBatchEdit);
            this.Controls.Add(this.lblPageType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpBxGeneral);
            this.Controls.Add(this.btnOkay);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.Leave += new System.EventHandler(this.FrmConfig_Leave);
            this.grpBxGeneral.ResumeLayout(false);
            this.grpBxGeneral.PerformLayout();
            this.grpBxBatchEdit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Builds the controls with placeholder items in each list; LoadText replaces those items
        /// before any selection is made.
        /// </summary>
        public FrmConfig()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        //---------------------------------------------------------------

        private void LoadText()
        {
            // Rebuilding is skipped when the language is unchanged, because clearing a combo's
            // items also drops its current selection.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                //gets the new string
                this.Text = Language.GetString(4289);
                lblPageType.Text = this.Text;
                // Centers the title after its text changes, since the AutoSize label gets a new
                // width; e.g. form width 600 and label width 140 give Left 230.
                lblPageType.Left = (this.Width - lblPageType.Width) / 2;

                grpBxGeneral.Text = Language.GetString(1757);
                lblLanguage.Text = Language.GetString(617);
                cbxLanguage.Items.Clear();
                // Each language name is fetched in its own language so users can find theirs; the
                // order English 0 through Russian 7 must match ConvertLangIdx and LangToIdx.
                cbxLanguage.Items.Add(Language.GetString(199, Language.lang.ENGLISH));
                cbxLanguage.Items.Add(Language.GetString(200, Language.lang.FRENCH));
                cbxLanguage.Items.Add(Language.GetString(201, Language.lang.GERMAN));
                cbxLanguage.Items.Add(Language.GetString(202, Language.lang.SPANISH));
                cbxLanguage.Items.Add(Language.GetString(198, Language.lang.CHINESE));
                cbxLanguage.Items.Add(Language.GetString(204, Language.lang.ITALIAN));
                cbxLanguage.Items.Add(Language.GetString(3109, Language.lang.PORTUGUESE));
                cbxLanguage.Items.Add(Language.GetString(3110, Language.lang.RUSSIAN));
                lblDefUnit.Text = Language.GetString(4287);     //Default unit
                cbxDefUnit.Items.Clear();
                // Eight unit entries: list index i stands for unit value i + 1, which LoadRecord
                // and SaveRecord both rely on.
                cbxDefUnit.Items.Add(Language.GetString(48));
                cbxDefUnit.Items.Add(Language.GetString(49));
                cbxDefUnit.Items.Add(Language.GetString(50));
                cbxDefUnit.Items.Add(Language.GetString(51));
                cbxDefUnit.Items.Add(Language.GetString(52));
                cbxDefUnit.Items.Add(Language.GetString(54));
                cbxDefUnit.Items.Add(Language.GetString(55));
                cbxDefUnit.Items.Add(Language.GetString(56));
                lblAdvTab.Text = Language.GetString(4288);      //Advaced tab access
                cbxAdvTab.Items.Clear();
                // First entry means off and second means on; LoadRecord, SaveRecord and IsModified
                // test for index 1, and the same pair is reused for the other on/off lists.
                cbxAdvTab.Items.Add(Language.GetString(458));
                cbxAdvTab.Items.Add(Language.GetString(459));
                lblUsePassive.Text = Language.GetString(4603);  //Use passive FTP
                cbxUsePassive.Items.Clear();
                cbxUsePassive.Items.Add(Language.GetString(458));
                cbxUsePassive.Items.Add(Language.GetString(459));
                lblDownload.Text = Language.GetString(4519);        //Download Recipe
                cbxDownload.Items.Clear();
                // Index 1 of this list means automatic recipe download.
                cbxDownload.Items.Add(Language.GetString(387));
                cbxDownload.Items.Add(Language.GetString(386));
                grpBxBatchEdit.Text = Language.GetString(3928);
                lblRescale.Text = Language.GetString(3891);
                cbxRescale.Items.Clear();
                // Four entries whose indices are cast straight to and from the scaling type, so
                // their order must follow that type.
                cbxRescale.Items.Add(Language.GetString(458));
                cbxRescale.Items.Add(Language.GetString(3909));
                cbxRescale.Items.Add(Language.GetString(3908));
                cbxRescale.Items.Add(Language.GetString(3907));
                lblLooping.Text = Language.GetString(3892);
                cbxLooping.Items.Clear();
                cbxLooping.Items.Add(Language.GetString(458));
                cbxLooping.Items.Add(Language.GetString(459));
                lblHorizontal.Text = Language.GetString(4011);
                cbxHorizontal.Items.Clear();
                cbxHorizontal.Items.Add(Language.GetString(458));
                cbxHorizontal.Items.Add(Language.GetString(459));
                lblDefTolLow.Text = Language.GetString(4520);       //Default BM Tolerances
                lblDefTolHigh.Text = Language.GetString(4521);      //     (low/high)
                btnOkay.Text = Language.GetString(2572);
                btnCancel.Text = Language.GetString(3777);

                // Recorded only after all texts are set, so the next call can skip the rebuild.
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Convert from specific index to a language value
        /// </summary>
        private Language.lang ConvertLangIdx(int nIdx)
        {
            // Index 0, and any index not listed such as -1 for no selection, falls back to
            // English.
            Language.lang eLang = Language.lang.ENGLISH;

            switch (nIdx)
            {
                case 1: eLang = Language.lang.FRENCH; break;
                case 2: eLang = Language.lang.GERMAN; break;
                case 3: eLang = Language.lang.SPANISH; break;
                case 4: eLang = Language.lang.CHINESE; break;
                case 5: eLang = Language.lang.ITALIAN; break;
                case 6: eLang = Language.lang.PORTUGUESE; break;
                case 7: eLang = Language.lang.RUSSIAN; break;
            }

            return eLang;
        }

        //------------------------------------------------------------

        /// <summary>
        /// Convert from a language value to a listbox index
        /// </summary>
        private int LangToIdx(Language.lang eLang)
        {
            // English, UNKNOWN and any value not listed all map to list index 0.
            int nLang = 0;

            switch (eLang)
            {
                case Language.lang.FRENCH: nLang = 1; break;
                case Language.lang.GERMAN: nLang = 2; break;
                case Language.lang.SPANISH: nLang = 3; break;
                case Language.lang.CHINESE: nLang = 4; break;
                case Language.lang.ITALIAN: nLang = 5; break;
                case Language.lang.PORTUGUESE: nLang = 6; break;
                case Language.lang.RUSSIAN: nLang = 7; break;
            }

            return nLang;
        }

        //------------------------------------------------------------

        /// <summary>
        /// Load the specific record
        /// </summary>
        public void LoadRecord(Form1 rForm1)
        {
            // Must run before the selections below, because a rebuild clears the lists and would
            // reset them.
            LoadText();

            m_rForm1 = rForm1;

            cbxLanguage.SelectedIndex = LangToIdx(Language.currentLanguage);
            // Unit values are one above the list index, e.g. unit value 3 selects index 2; values
            // outside 1 to 8 fall outside the eight-item list.
            cbxDefUnit.SelectedIndex = (int)m_rForm1.DefUnits - 1;
            if (m_rForm1.AllowAdvAccess)
                cbxAdvTab.SelectedIndex = 1;
            else
                cbxAdvTab.SelectedIndex = 0;
            if (m_rForm1.UsePassiveFtp)
                cbxUsePassive.SelectedIndex = 1;
            else
                cbxUsePassive.SelectedIndex = 0;

            // The scaling value is used as the index directly, so it must lie between 0 and 3.
            cbxRescale.SelectedIndex = (int)m_rForm1.RescaleType;
            if (m_rForm1.AutoRcpDownload)
                cbxDownload.SelectedIndex = 1;
            else
                cbxDownload.SelectedIndex = 0;
            if (m_rForm1.AllowEndless)
                cbxLooping.SelectedIndex = 1;
            else
                cbxLooping.SelectedIndex = 0;
            if (m_rForm1.AllowHoriz)
                cbxHorizontal.SelectedIndex = 1;
            else
                cbxHorizontal.SelectedIndex = 0;
            // Shown with the current culture's number format, which matches the Double.Parse used
            // when saving and comparing.
            txtDefTolLow.Text = m_rForm1.DefTolLow.ToString();
            txtDefTolHigh.Text = m_rForm1.DefTolHigh.ToString();

            //On this page, can only modify if the user is an admin.
            //limited user will have a grayed out control with that info
            bool bEnable = m_rForm1.m_eLoginLevel == Form1.LoginLevel.ADMIN;

            cbxLanguage.Enabled = bEnable;
            cbxDefUnit.Enabled = bEnable;
            cbxAdvTab.Enabled = bEnable;
            cbxDownload.Enabled = bEnable;
            cbxRescale.Enabled = bEnable;
            cbxLooping.Enabled = bEnable;
            cbxHorizontal.Enabled = bEnable;
            txtDefTolLow.Enabled = bEnable;
            txtDefTolHigh.Enabled = bEnable;
        }

        //---------------------------------------------------------------

        private int SaveRecord()
        {
            // Returns 0 only when there is no owner; a non-admin gets 1 without saving, so OK
            // still closes the form.
            if (m_rForm1 != null)
            {
                //Require admin to save
                if (m_rForm1.m_eLoginLevel != Form1.LoginLevel.ADMIN)
                    return 1;

                Form1.UnitsIdx eUnit = (Form1.UnitsIdx)(cbxDefUnit.SelectedIndex + 1);
                Form1.ScalingType eScaling = (Form1.ScalingType)cbxRescale.SelectedIndex;
                bool bAllowEndless = (cbxLooping.SelectedIndex == 1);
                bool bAllowHoriz = (cbxHorizontal.SelectedIndex == 1);
                bool bAutoDL = (cbxDownload.SelectedIndex == 1);
                bool bAdvAccess = (cbxAdvTab.SelectedIndex == 1);
                // Passive FTP is written straight onto the owner rather than passed to
                // SaveAppConfig below.
                m_rForm1.UsePassiveFtp = (cbxUsePassive.SelectedIndex == 1);
                Language.lang eLang = ConvertLangIdx(cbxLanguage.SelectedIndex);

                // Text that does not parse, such as empty or "abc", leaves the tolerance at 0 and
                // 0 is what gets saved.
                double dTolLow = 0;
                try
                {
                    dTolLow = Double.Parse(txtDefTolLow.Text);
                }
                catch
                {
                    //Error parsing
                }

                double dTolHigh = 0;
                try
                {
                    dTolHigh = Double.Parse(txtDefTolHigh.Text);
                }
                catch
                {
                    //Error parsing
                }

                // Arguments are passed in the order that SaveAppConfig expects; the language is
                // converted back from its list index.
                m_rForm1.SaveAppConfig(eUnit, eScaling, bAllowEndless, bAllowHoriz,
                    bAdvAccess, eLang, dTolLow, dTolHigh, bAutoDL);

                return 1;
            }
            else
                return 0;
        }

        //---------------------------------------------------------

        private bool IsModified()
        {
            if (m_rForm1 != null)
            {
                // Each control is checked against the owner's current value, and the first
                // difference returns true.
                if (cbxLanguage.SelectedIndex != LangToIdx(Language.currentLanguage))
                    return true;
                if ((int)(cbxDefUnit.SelectedIndex + 1) != (int)m_rForm1.DefUnits)
                    return true;
                if ((cbxAdvTab.SelectedIndex == 1) != m_rForm1.AllowAdvAccess)
                    return true;
                if ((cbxUsePassive.SelectedIndex == 1) != m_rForm1.UsePassiveFtp)
                    return true;
                if ((cbxDownload.SelectedIndex == 1) != m_rForm1.AutoRcpDownload)
                    return true;
                if (cbxRescale.SelectedIndex != (int)m_rForm1.RescaleType)
                    return true;
                if ((cbxLooping.SelectedIndex == 1) != m_rForm1.AllowEndless)
                    return true;
                if ((cbxHorizontal.SelectedIndex == 1) != m_rForm1.AllowHoriz)
                    return true;

                // Same fallback to 0 as SaveRecord, so unparsable text counts as a change unless
                // the stored tolerance is already 0.
                double dTolLow = 0;
                try
                {
                    dTolLow = Double.Parse(txtDefTolLow.Text);
                }
                catch
                {
                    //Error parsing
                }
                // Exact double comparison, which holds for values that went out through ToString
                // and came back through Parse unchanged.
                if (dTolLow != m_rForm1.DefTolLow)
                    return true;

                double dTolHigh = 0;
                try
                {
                    dTolHigh = Double.Parse(txtDefTolHigh.Text);
                }
                catch
                {
                    //Error parsing
                }
                if (dTolHigh != m_rForm1.DefTolHigh)
                    return true;
            }
            // Also reached when no owner is set, so nothing is offered for saving.
            return false;
        }

        //---------------------------------------------------------------

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without saving anything.
            Close();
        }

        //----------------------------------------------------------------

        private void btnOkay_Click(object sender, System.EventArgs e)
        {
            // The form stays open only when SaveRecord reports no owner.
            if (SaveRecord() != 0)
                Close();
        }

        //------------------------------------------------------------

        private void FrmConfig_Leave(object sender, System.EventArgs e)
        {
            //If allowed and file has been modified, ask to save
            if (m_rForm1 != null && m_rForm1.m_eLoginLevel == Form1.LoginLevel.ADMIN &&
                IsModified())
            {
                // Only Yes saves, and the SaveRecord result is ignored here; No leaves the owner's
                // settings as they were.
                DialogResult eDlgResult = MessageBox.Show(Language.GetString(4219), Language.GetString(2442), MessageBoxButtons.YesNo);
                if (eDlgResult == DialogResult.Yes)
                    SaveRecord();
            }
        }

        //-------------------------------------------------------------

    }
}
