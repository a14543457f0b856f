/*
 * Edits one Terminal record on a borderless form. LoadRecord copies the record's name, IP address,
 * units, decimal places and two name/password pairs into the controls, and enables them only when
 * the owning form's CanEditProjTerm is set. SaveRecord checks the name, the IP format and both
 * password confirmations, then writes the values back and calls Terminal.Save while a working
 * window is shown. OK saves, Cancel reloads from the record, and leaving the form after changing
 * name, IP, units or decimal places asks whether to save or discard. LoadRecord must run first,
 * because every later handler works through m_rTerm.
 */
namespace Batch_PC_Tool
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Text;
	using System.Windows.Forms;

	/// <summary>
	/// The record being edited is held in m_rTerm, which is set only by LoadRecord.
	/// </summary>
	public class FrmTerminal : Form
	{
        /// <summary>
        /// A bludy Terminal object
        /// </summary>
        private Terminal       m_rTerm = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtBxName;
        /// <summary>
        /// The IP value is always read and written through FText, not Text.
        /// </summary>
        private SmarTextBox    txtIPAddr;
        private System.Windows.Forms.Label lblIPAddr;
        private System.Windows.Forms.Label lblTermInfo;
        private System.Windows.Forms.Button btnOkay;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpBxUser;
        private System.Windows.Forms.TextBox txtBxUserName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtBxUserConfirm;
        private System.Windows.Forms.TextBox txtBxUserPassword;
        private System.Windows.Forms.Label lblUserConfirm;
        private System.Windows.Forms.Label lblUserPasswod;
        private System.Windows.Forms.GroupBox grpBxFtp;
        private System.Windows.Forms.TextBox txtBxFtpConfirm;
        private System.Windows.Forms.TextBox txtBxFtpPassword;
        private System.Windows.Forms.TextBox txtBxFtpName;
        private System.Windows.Forms.Label lblFtpConfirm;
        private System.Windows.Forms.Label lblFtpPassword;
        private System.Windows.Forms.Label lblFtpName;
        /// <summary>
        /// The designer's unit list is cleared and refilled with translated entries by LoadText, so
        /// the selected item's text is what gets stored.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxUnits;
        private System.Windows.Forms.Label lblUnits;
        private System.Windows.Forms.Label lblNumDps;
        /// <summary>
        /// The items are "0" to "5", so the selected index is the decimal-place count itself.
        /// </summary>
        private System.Windows.Forms.ComboBox cbxNumDps;
        /// <summary>
        /// current language being displayed
        /// </summary>
        private Language.lang   m_lCurLanguage = Language.lang.UNKNOWN;
        /// <summary>
        /// Mandatory class constructor
        /// </summary>
        public FrmTerminal()
        {
            // Starting at UNKNOWN makes the first LoadText call always fill in the translated
            // captions.
            m_lCurLanguage = Language.lang.UNKNOWN;

            InitializeComponent();
        }

        private void FrmTerminal_Resize(object sender, EventArgs e)
        {
            // Re-centres the title label whenever the form is resized.
            this.lblTermInfo.Left = (Width - this.lblTermInfo.Width)/2;
        }

        private void LoadText()
        {
            // Captions are rebuilt only when the application language differs from the one last
            // loaded, so repeated LoadRecord calls skip this work.
            if (m_lCurLanguage != Language.currentLanguage)
            {
                this.lblTermInfo.Text           = Language.GetString(997);
                this.lblName.Text               = Language.GetString(3799);
                this.lblIPAddr.Text             = Language.GetString(454);
                this.lblUnits.Text              = Language.GetString(1165);
                // The eight unit entries are replaced by their translations. Because Units is
                // saved as this displayed text, a value stored under another language may not be
                // found later.
                this.cbxUnits.Items.Clear();
                this.cbxUnits.Items.Add(Language.GetString(48));
                this.cbxUnits.Items.Add(Language.GetString(49));
                this.cbxUnits.Items.Add(Language.GetString(50));
                this.cbxUnits.Items.Add(Language.GetString(51));
                this.cbxUnits.Items.Add(Language.GetString(52));
                this.cbxUnits.Items.Add(Language.GetString(54));
                this.cbxUnits.Items.Add(Language.GetString(55));
                this.cbxUnits.Items.Add(Language.GetString(56));
                this.lblNumDps.Text             = Language.GetString(4249);
                this.grpBxUser.Text             = Language.GetString(718);
                this.lblUserName.Text           = Language.GetString(338);
                this.lblUserPasswod.Text        = Language.GetString(511);
                this.lblUserConfirm.Text        = Language.GetString(709);
                this.grpBxFtp.Text              = Language.GetString(521);
                this.lblFtpName.Text            = Language.GetString(338);
                this.lblFtpPassword.Text        = Language.GetString(511);
                this.lblFtpConfirm.Text         = Language.GetString(709);
                this.btnOkay.Text               = Language.GetString(2572);
                this.btnCancel.Text             = Language.GetString(3777);

                // Records the language now shown so the next call can skip the reload.
                m_lCurLanguage = Language.currentLanguage;
            }
        }

        /// <summary>
        /// Set everything up prior to being shown
        /// </summary>
        /// <param name="rTerm"></param>
        public void LoadRecord(Terminal rTerm)
        {
            // Captions and the unit list must exist before the record's Units value is matched
            // against the list.
            LoadText();

            m_rTerm = rTerm;

            txtBxName.Text                  = m_rTerm.TerminalName;
            txtIPAddr.FText                 = m_rTerm.IPAddress;
            cbxUnits.SelectedItem           = m_rTerm.Units;
            // If the stored units text is not one of the current items, the selection does not
            // match, so the first unit is chosen instead.
            if ((string)cbxUnits.SelectedItem != m_rTerm.Units) cbxUnits.SelectedIndex = 0;
            // NumDecPlaces is used directly as the index. For example, 2 selects "2", and a value
            // outside 0 to 5 would be rejected by the combo box.
            cbxNumDps.SelectedIndex         = m_rTerm.NumDecPlaces;
            txtBxUserName.Text              = m_rTerm.UserName;
            txtBxUserPassword.Text          = m_rTerm.UserPassword;
            // The confirm box is pre-filled with the same password so that an unchanged record
            // passes the match check in SaveRecord.
            txtBxUserConfirm.Text           = m_rTerm.UserPassword;
            txtBxFtpName.Text               = m_rTerm.FtpUserName;
            txtBxFtpPassword.Text           = m_rTerm.FtpUserPassword;
            txtBxFtpConfirm.Text            = m_rTerm.FtpUserPassword;
            
            // Only a new record's name can be typed. For an existing record, focus goes to the IP
            // address instead.
            if (m_rTerm.IsNew)
            {
                txtBxName.ReadOnly          = false;
                txtBxName.Focus();
            }
            else
            {
                txtBxName.ReadOnly          = true;
                txtIPAddr.Focus();
            }
            // All input controls follow the one permission flag, so a user without edit rights
            // sees the values read-only.
            bool bChangedByMe = m_rTerm.MyForm1.CanEditProjTerm;
            txtBxName.Enabled               = bChangedByMe;
            txtIPAddr.Enabled               = bChangedByMe;
            cbxUnits.Enabled                = bChangedByMe;
            cbxNumDps.Enabled               = bChangedByMe;
            txtBxUserName.Enabled           = bChangedByMe;
            txtBxUserPassword.Enabled       = bChangedByMe;
            txtBxUserConfirm.Enabled        = bChangedByMe;
            txtBxFtpName.Enabled            = bChangedByMe;
            txtBxFtpPassword.Enabled        = bChangedByMe;
            txtBxFtpConfirm.Enabled         = bChangedByMe;
        }
        /// <summary>
        /// Save the record back to the Terminals
        /// </summary>
        private int SaveRecord()
        {
            // Returns 1 when editing is not allowed and nothing is saved, 0 when there is no
            // record or a check fails, and otherwise the result of Terminal.Save.
            if (m_rTerm != null)
            {
                if (!m_rTerm.MyForm1.CanEditProjTerm)
                {
                    return 1;
                }

                // An empty name is refused, and the message is built from the name label's
                // translated caption.
                if ("" == this.txtBxName.Text)
                {
                    MessageBox.Show(this.lblName.Text + " " + Language.GetString(4220), Language.GetString(728));
                    this.txtBxName.Focus();
                    return 0;
                }
                else if (validateIPAddressFormat(txtIPAddr.FText))
                {
                    // A password mismatch shows a message and falls through to return 0, leaving
                    // the record untouched.
                    if (this.txtBxUserPassword.Text != this.txtBxUserConfirm.Text)
                    {
                        MessageBox.Show(Language.GetString(1507), Language.GetString(2442));
                        this.txtBxUserPassword.Focus();
                    }
                    else if (this.txtBxFtpPassword.Text != this.txtBxFtpConfirm.Text)
                    {
                        MessageBox.Show(Language.GetString(1507), Language.GetString(2442));
                        this.txtBxFtpPassword.Focus();
                    }
                    else
                    {
                        // The working window is shown and DoEvents lets it paint before Save holds
                        // the UI thread.
                        FrmWorking frm = new FrmWorking();
                        frm.Function = Language.GetString(1862);
                        frm.Show();
                        Application.DoEvents();

                        // The name is written only for a new record and then locked, matching how
                        // LoadRecord treats saved records.
                        if (m_rTerm.IsNew)
                        {
                            m_rTerm.TerminalName = this.txtBxName.Text;
                            this.txtBxName.ReadOnly = true;
                        }
                        m_rTerm.UserName            = this.txtBxUserName.Text;
                        m_rTerm.UserPassword        = this.txtBxUserPassword.Text;
                        m_rTerm.FtpUserName         = this.txtBxFtpName.Text;
                        m_rTerm.FtpUserPassword     = this.txtBxFtpPassword.Text;
                        m_rTerm.IPAddress           = this.txtIPAddr.FText;
                        m_rTerm.Units               = (string)this.cbxUnits.SelectedItem;
                        // The selected index becomes the decimal-place count, for example index 3
                        // gives 3.
                        m_rTerm.NumDecPlaces        = (short)this.cbxNumDps.SelectedIndex;
                        int nReturn = m_rTerm.Save();
                        frm.Close();
                        return nReturn ;
                    }
                }
                else
                {
                    // Reached when validateIPAddressFormat returns false; focus returns to the IP
                    // box for correction.
                    MessageBox.Show(Language.GetString(1383), Language.GetString(2442));
                    this.txtIPAddr.Focus();
                }
            }
            return 0;
        }
        /// <summary>
        /// btnCancel_Click - what to do
        /// </summary>
        /// <param name="sender">object - who started this</param>
        /// <param name="e">args</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards edits by reloading from the record. LoadText skips its work here because
            // the language is unchanged.
            LoadRecord(m_rTerm);
        }
        /// <summary>
        /// btnOkay_Click - what to do
        /// </summary>
        /// <param name="sender">who</param>
        /// <param name="e">what other stuff</param>
        private void btnOkay_Click(object sender, EventArgs e)
        {
            // The result of SaveRecord is not used; any failure has already been reported by a
            // message box.
            SaveRecord();
        }

        private bool validateIPAddressFormat(string ipAddr)
        {
            bool bReturn = true;
            string[] strArr = ipAddr.Split('.');

            if (strArr.Length == 4)
            {
                for(int i = 0; i < 4; i++)
                {
                    try
                    {
                        // Only the parsed value is checked, so parts such as "007" or "+1" are
                        // accepted.
                        if (int.Parse(strArr[i]) < 0 || int.Parse(strArr[i]) > 255)
                        {
                            bReturn = false;
                            break;
                        }
                    }
                    catch 
                    {
                        bReturn = false;
                        break;
                    }
                }
            }
            else bReturn = false;

            // Shows its own message whenever the check fails, whichever branch caused it.
            if (!bReturn) MessageBox.Show(Language.GetString(1383), Language.GetString(728));
            return bReturn;
        }

        private void FrmTerminal_Leave(object sender, EventArgs e)
        {
            // The prompt is skipped when there is no record, when editing is not allowed, or while
            // the main form is deleting an object.
            if (m_rTerm != null && m_rTerm.MyForm1.CanEditProjTerm && !m_rTerm.MainForm.DeletingObject)
            {
                // Only name, IP, units and decimal places count as changes here; edits to the user
                // or FTP fields alone do not trigger the prompt. The IP text is trimmed before it
                // is compared.
                if (m_rTerm.TerminalName != this.txtBxName.Text ||
                    m_rTerm.IPAddress != this.txtIPAddr.FText.Trim() ||
                    m_rTerm.Units != (string)this.cbxUnits.SelectedItem ||
                    m_rTerm.NumDecPlaces != this.cbxNumDps.SelectedIndex)
                {
                    // Yes saves through the same checks as OK, and No reloads the record, throwing
                    // the edits away.
                    DialogResult dr = MessageBox.Show(Language.GetString(4219), Language.GetString(2442), MessageBoxButtons.YesNo);

                    if (dr == DialogResult.Yes)
                    {
                        SaveRecord();
                    }
                    else
                    {
                        LoadRecord(m_rTerm);
                    }
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container only during an explicit dispose, then lets
            // the base form release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.txtBxName = new System.Windows.Forms.TextBox();
            this.lblIPAddr = new System.Windows.Forms.Label();
            this.lblTermInfo = new System.Windows.Forms.Label();
            this.btnOkay = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpBxUser = new System.Windows.Forms.GroupBox();
            this.txtBxUserConfirm = new System.Windows.Forms.TextBox();
            this.txtBxUserPassword = new System.Windows.Forms.TextBox();
            this.txtBxUserName = new System.Windows.Forms.TextBox();
            this.lblUserConfirm = new System.Windows.Forms.Label();
            this.lblUserPasswod = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.grpBxFtp = new System.Windows.Forms.GroupBox();
            this.txtBxFtpConfirm = new System.Windows.Forms.TextBox();
            this.txtBxFtpPassword = new System.Windows.Forms.TextBox();
            this.txtBxFtpName = new System.Windows.Forms.TextBox();
            this.lblFtpConfirm = new System.Windows.Forms.Label();
            this.lblFtpPassword = new System.Windows.Forms.Label();
            this.lblFtpName = new System.Windows.Forms.Label();
            this.cbxUnits = new System.Windows.Forms.ComboBox();
            this.lblUnits = new System.Windows.Forms.Label();
            this.txtIPAddr = new Batch_PC_Tool.SmarTextBox();
            this.lblNumDps = new System.Windows.Forms.Label();
            this.cbxNumDps = new System.Windows.Forms.ComboBox();
            this.grpBxUser.SuspendLayout();
            this.grpBxFtp.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Arial", 12F);
            this.lblName.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblName.Location = new System.Drawing.Point(43, 67);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(216, 30);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Terminal Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBxName
            // 
            this.txtBxName.Font = new System.Drawing.Font("Arial", 12F);
            this.txtBxName.Location = new System.Drawing.Point(267, 68);
            this.txtBxName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBxName.MaxLength = 40;
            this.txtBxName.Name = "txtBxName";
            this.txtBxName.Size = new System.Drawing.Size(320, 26);
            this.txtBxName.TabIndex = 0;
            // 
            // lblIPAddr
            // 
            this.lblIPAddr.Font = new System.Drawing.Font("Arial", 12F);
            this.lblIPAddr.Location = new System.Drawing.Point(67, 105);
            this.lblIPAddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIPAddr.Name = "lblIPAddr";
            this.lblIPAddr.Size = new System.Drawing.Size(192, 30);
            this.lblIPAddr.TabIndex = 6;
            this.lblIPAddr.Text = "IP Address";
            this.lblIPAddr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTermInfo
            // 
            this.lblTermInfo.AutoSize = true;
            this.lblTermInfo.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTermInfo.Location = new System.Drawing.Point(351, 9);
            this.lblTermInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTermInfo.Name = "lblTermInfo";
            this.lblTermInfo.Size = new System.Drawing.Size(92, 22);
            this.lblTermInfo.TabIndex = 4;
            this.lblTermInfo.Text = "Terminal";
            // 
            // btnOkay
            // 
            this.btnOkay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOkay.Font = new System.Drawing.Font("Arial", 12F);
            this.btnOkay.Location = new System.Drawing.Point(534, 493);
            this.btnOkay.Margin = new System.Windows.Forms.Padding(4);
            this.btnOkay.Name = "btnOkay";
            this.btnOkay.Size = new System.Drawing.Size(120, 33);
            this.btnOkay.TabIndex = 6;
            this.btnOkay.Text = "OK";
            this.btnOkay.UseVisualStyleBackColor = true;
            this.btnOkay.Click += new System.EventHandler(this.btnOkay_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Arial", 12F);
            this.btnCancel.Location = new System.Drawing.Point(663, 493);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 33);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpBxUser
            // 
            this.grpBxUser.Controls.Add(this.txtBxUserConfirm);
            this.grpBxUser.Controls.Add(this.txtBxUserPassword);
            this.grpBxUser.Controls.Add(this.txtBxUserName);
            this.grpBxUser.Controls.Add(this.lblUserConfirm);
            this.grpBxUser.Controls.Add(this.lblUserPasswod);
            this.grpBxUser.Controls.Add(this.lblUserName);
            this.grpBxUser.Font = new System.Drawing.Font("Arial", 12F);
            this.grpBxUser.Location = new System.Drawing.Point(13, 181);
            this.grpBxUser.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxUser.Name = "grpBxUser";
            this.grpBxUser.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxUser.Size = new System.Drawing.Size(775, 129);
            this.grpBxUser.TabIndex = 4;
            this.grpBxUser.TabStop = false;
            this.grpBxUser.Text = "User";
            // 
            // txtBxUserConfirm
            // 
            this.txtBxUserConfirm.Location = new System.Drawing.Point(593, 87);
            this.txtBxUserConfirm.Margin = new System.Windows.Forms.Padding(4);
            this.txtBxUserConfirm.MaxLength = 13;
            this.txtBxUserConfirm.Name = "txtBxUserConfirm";
            this.txtBxUserConfirm.PasswordChar = '*';
            this.txtBxUserConfirm.Size = new System.Drawing.Size(169, 26);
            this.txtBxUserConfirm.TabIndex = 2;
            // 
            // txtBxUserPassword
            // 
            this.txtBxUserPassword.Location = new System.Drawing.Point(163, 87);
            this.txtBxUserPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtBxUserPassword.MaxLength = 13;
            this.txtBxUserPassword.Name = "txtBxUserPassword";
            this.txtBxUserPassword.PasswordChar = '*';
            this.txtBxUserPassword.Size = new System.Drawing.Size(169, 26);
            this.txtBxUserPassword.TabIndex = 1;
            // 
            // txtBxUserName
            // 
            this.txtBxUserName.Location = new System.Drawing.Point(163, 35);
            this.txtBxUserName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBxUserName.MaxLength = 13;
            this.txtBxUserName.Name = "txtBxUserName";
            this.txtBxUserName.Size = new System.Drawing.Size(169, 26);
            this.txtBxUserName.TabIndex = 0;
            // 
            // lblUserConfirm
            // 
            this.lblUserConfirm.Font = new System.Drawing.Font("Arial", 12F);
            this.lblUserConfirm.Location = new System.Drawing.Point(340, 86);
            this.lblUserConfirm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUserConfirm.Name = "lblUserConfirm";
            this.lblUserConfirm.Size = new System.Drawing.Size(246, 30);
            this.lblUserConfirm.TabIndex = 0;
            this.lblUserConfirm.Text = "Confirm Password";
            this.lblUserConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserPasswod
            // 
            this.lblUserPasswod.Location = new System.Drawing.Point(8, 86);
            this.lblUserPasswod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUserPasswod.Name = "lblUserPasswod";
            this.lblUserPasswod.Size = new System.Drawing.Size(147, 30);
            this.lblUserPasswod.TabIndex = 0;
            this.lblUserPasswod.Text = "Password";
            this.lblUserPasswod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(8, 34);
            this.lblUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(147, 30);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "Name";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpBxFtp
            // 
            this.grpBxFtp.Controls.Add(this.txtBxFtpConfirm);
            this.grpBxFtp.Controls.Add(this.txtBxFtpPassword);
            this.grpBxFtp.Controls.Add(this.txtBxFtpName);
            this.grpBxFtp.Controls.Add(this.lblFtpConfirm);
            this.grpBxFtp.Controls.Add(this.lblFtpPassword);
            this.grpBxFtp.Controls.Add(this.lblFtpName);
            this.grpBxFtp.Font = new System.Drawing.Font("Arial", 12F);
            this.grpBxFtp.Location = new System.Drawing.Point(13, 354);
            this.grpBxFtp.Margin = new System.Windows.Forms.Padding(4);
            this.grpBxFtp.Name = "grpBxFtp";
            this.grpBxFtp.Padding = new System.Windows.Forms.Padding(4);
            this.grpBxFtp.Size = new System.Drawing.Size(775, 127);
            this.grpBxFtp.TabIndex = 5;
            this.grpBxFtp.TabStop = false;
            this.grpBxFtp.Text = "FTP";
            // 
            // txtBxFtpConfirm
            // 
            this.txtBxFtpConfirm.Location = new System.Drawing.Point(593, 87);
            this.txtBxFtpConfirm.Margin = new System.Windows.Forms.Padding(4);
            this.txtBxFtpConfirm.MaxLength = 13;
            this.txtBxFtpConfirm.Name = "txtBxFtpConfirm";
            this.txtBxFtpConfirm.PasswordChar = '*';
            this.txtBxFtpConfirm.Size = new System.Drawing.Size(169, 26);
            this.txtBxFtpConfirm.TabIndex = 2;
            // 
            // txtBxFtpPassword
            // 
            this.txtBxFtpPassword.Location = new System.Drawing.Point(163, 87);
            this.txtBxFtpPassword.Margin = new System.Windows.Forms.Padding(4);
            this.txtBxFtpPassword.MaxLength = 13;
            this.txtBxFtpPassword.Name = "txtBxFtpPassword";
            this.txtBxFtpPassword.PasswordChar = '*';
            this.txtBxFtpPassword.Size = new System.Drawing.Size(169, 26);
            this.txtBxFtpPassword.TabIndex = 1;
            // 
            // txtBxFtpName
            // 
            this.txtBxFtpName.Location = new System.Drawing.Point(163, 36);
            this.txtBxFtpName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBxFtpName.MaxLength = 13;
            this.txtBxFtpName.Name = "txtBxFtpName";
            this.txtBxFtpName.Size = new System.Drawing.Size(169, 26);
            this.txtBxFtpName.TabIndex = 0;
            // 
            // lblFtpConfirm
            // 
            this.lblFtpConfirm.Location = new System.Drawing.Point(340, 86);
            this.lblFtpConfirm.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFtpConfirm.Name = "lblFtpConfirm";
            this.lblFtpConfirm.Size = new System.Drawing.Size(246, 30);
            this.lblFtpConfirm.TabIndex = 0;
            this.lblFtpConfirm.Text = "Confirm Password";
            this.lblFtpConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFtpPassword
            // 
            this.lblFtpPassword.Location = new System.Drawing.Point(8, 86);
            this.lblFtpPassword.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFtpPassword.Name = "lblFtpPassword";
            this.lblFtpPassword.Size = new System.Drawing.Size(147, 30);
            this.lblFtpPassword.TabIndex = 0;
            this.lblFtpPassword.Text = "Password";
            this.lblFtpPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFtpName
            // 
            this.lblFtpName.Location = new System.Drawing.Point(8, 35);
            this.lblFtpName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFtpName.Name = "lblFtpName";
            this.lblFtpName.Size = new System.Drawing.Size(147, 30);
            this.lblFtpName.TabIndex = 0;
            this.lblFtpName.Text = "Name";
            this.lblFtpName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxUnits
            // 
            this.cbxUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUnits.FormattingEnabled = true;
            this.cbxUnits.Items.AddRange(new object[] {
            "lb",
            "kg",
            "g",
            "t",
            "ton",
            "ozt",
            "dwt",
            "oz"});
            this.cbxUnits.Location = new System.Drawing.Point(267, 145);
            this.cbxUnits.Name = "cbxUnits";
            this.cbxUnits.Size = new System.Drawing.Size(78, 26);
            this.cbxUnits.TabIndex = 2;
            // 
            // lblUnits
            // 
            this.lblUnits.Location = new System.Drawing.Point(132, 144);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Size = new System.Drawing.Size(127, 30);
            this.lblUnits.TabIndex = 24;
            this.lblUnits.Text = "Units";
            this.lblUnits.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIPAddr
            // 
            this.txtIPAddr.Font = new System.Drawing.Font("Arial", 12F);
            this.txtIPAddr.FText = "255.255.255.255";
            this.txtIPAddr.Location = new System.Drawing.Point(267, 106);
            this.txtIPAddr.Margin = new System.Windows.Forms.Padding(4);
            this.txtIPAddr.MaxVal = 0D;
            this.txtIPAddr.MinVal = 0D;
            this.txtIPAddr.Name = "txtIPAddr";
            this.txtIPAddr.Size = new System.Drawing.Size(168, 26);
            this.txtIPAddr.SmBoxType = Batch_PC_Tool.SmarTextBox.SmTxtType.IP_ADDR;
            this.txtIPAddr.TabIndex = 1;
            this.txtIPAddr.Text = "255.255.255.255";
            // 
            // lblNumDps
            // 
            this.lblNumDps.Location = new System.Drawing.Point(494, 144);
            this.lblNumDps.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNumDps.Name = "lblNumDps";
            this.lblNumDps.Size = new System.Drawing.Size(105, 30);
            this.lblNumDps.TabIndex = 30;
            this.lblNumDps.Text = "Num Dps";
            this.lblNumDps.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxNumDps
            // 
            this.cbxNumDps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxNumDps.FormattingEnabled = true;
            this.cbxNumDps.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbxNumDps.Location = new System.Drawing.Point(606, 147);
            this.cbxNumDps.Name = "cbxNumDps";
            this.cbxNumDps.Size = new System.Drawing.Size(61, 26);
            this.cbxNumDps.TabIndex = 3;
            // 
            // FrmTerminal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(802, 543);
            this.Controls.Add(this.lblNumDps);
            this.Controls.Add(this.cbxNumDps);
            this.Controls.Add(this.cbxUnits);
            this.Controls.Add(this.lblUnits);
            this.Controls.Add(this.grpBxFtp);
            this.Controls.Add(this.grpBxUser);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOkay);
            this.Controls.Add(this.lblTermInfo);
            this.Controls.Add(this.lblIPAddr);
            this.Controls.Add(this.txtIPAddr);
            this.Controls.Add(this.txtBxName);
            this.Controls.Add(this.lblName);
            this.Font = new System.Drawing.Font("Arial", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmTerminal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Terminal";
            this.Leave += new System.EventHandler(this.FrmTerminal_Leave);
            this.Resize += new System.EventHandler(this.FrmTerminal_Resize);
            this.grpBxUser.ResumeLayout(false);
            this.grpBxUser.PerformLayout();
            this.grpBxFtp.ResumeLayout(false);
            this.grpBxFtp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
