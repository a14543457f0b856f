/*
 * A Windows Forms dialog that creates a new user or edits an existing one in the users table that
 * the owning Form1 holds, covering ID, name, password, security level, login-retry limit, password
 * expiry span and per-action permissions. The constructor sets up controls according to whether
 * the user is new and whether the logged-in user is an administrator; LoadUserInformation then
 * fills in an existing user through LoadPermissions. On OK, SaveUser validates the input, writes
 * or updates the row, logs each change through the parent's ChangeLogger, recomputes the row
 * checksum and pushes the table through the adapter. Passwords are stored encrypted with fixed AES
 * parameters, and CalculateChecksum both stamps and verifies rows.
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
    public class FrmUserInformation : Form
    {
        /// <summary>
        /// Key-derivation and cipher parameters passed unchanged to AESEncryption in
        /// EncryptPassword and DecryptPassword; stored Password values only decrypt back to their
        /// original text with the same values, so changing any of them affects every existing row.
        /// </summary>
        private const string m_sPassphrase = "<passphrase>";
        private const string m_sSaltValue = "<salt>";
        private const string m_sHashAlgorithm = "SHA1";
        private const int m_ePasswordIterations = 2;
        private const string m_sInitVector = "Initial___Vector";
        private const int m_nKeySize = 256;

        /// <summary>
        /// These three public fields hold whatever LoadUserInformation was given; nothing else in
        /// this form assigns them.
        /// </summary>
        public string username;
        public string accessLevel;
        public string accessCode;
        /// <summary>
        /// Owning form that supplies the users table and adapter, the logged-in level
        /// (m_eLoginLevel), the current user ID and the change logger used for the audit entries.
        /// </summary>
        private Form1 m_rForm;
        private BatchDBTableAdapters.UsersTableAdapter m_rAdapter;
        private BatchDB.UsersDataTable m_rTable;
        /// <summary>
        /// Row being edited, shared by several methods: FindUser, GetAdminPassword and
        /// LoadPermissions set it, SaveUser reads and writes it, and UpdateCheckboxes copies
        /// permissions from it when it is not null.
        /// </summary>
        private BatchDB.UsersRow m_rRow;
        /// <summary>
        /// Chosen at construction and never changed; it decides validation, password-entry layout
        /// and whether SaveUser adds or updates a row.
        /// </summary>
        private bool m_bUserNew;
        /// <summary>
        /// Set to true by any ValueChanged on the date picker, including changes made in code by
        /// the expiration-days handler, and reset to false after the constructor and
        /// LoadPermissions have set the picker themselves.
        /// </summary>
        private bool m_bExpireDateChanged;
        /// <summary>
        /// Language the texts were last loaded for; starting at UNKNOWN makes the first LoadText
        /// call fill every caption unless the current language is also UNKNOWN.
        /// </summary>
        private Language.lang m_lCurLanguage = Language.lang.UNKNOWN;

        /// <summary>
        /// Creates the form without InitializeComponent and without a parent form, so an instance
        /// built this way has no controls and no users table.
        /// </summary>
        public FrmUserInformation()
        {
        }
        public FrmUserInformation(Form1 myForm1, bool newUser)
        {
            // The parent reference is assigned first because everything after it, including
            // LoadText through UpdateCheckboxes, reads the table, adapter or login level from it.
            m_rForm = myForm1;

            // Controls must exist before LoadText and the visibility settings below touch them.
            InitializeComponent();

            m_rTable = m_rForm.UsersTable;
            m_rAdapter = m_rForm.UsersAdapter;

            LoadText();

            textBox_UserID.Enabled = true;

            textBox_Password.Visible = false;
            chkbChangePassword.Visible = false;

            // Must be set before UpdatePasswordEntry runs, since that method branches on it.
            m_bUserNew = newUser;

            if (m_bUserNew)
            {
                groupBox_SecurityParameters.Enabled = true;
                groupBox_PermittedUserActions.Enabled = true;
                // When the table is still empty the first user is forced to Administrator (index
                // 1) and the level cannot be changed; otherwise new users start as User (index 0).
                if (m_rTable.Select().Length == 0)
                {
                    cbSecurityLevel.SelectedIndex = 1;
                    cbSecurityLevel.Enabled = false;
                }
                else
                {
                    cbSecurityLevel.SelectedIndex = 0;
                    cbSecurityLevel.Enabled = true;
                }
                // Index 1 of the retries list "2", "3", "4" selects 3 retries.
                cbLoginRetries.SelectedIndex = 1;
                // Setting this text raises the TextChanged handler, which moves the picker to now
                // plus 90 days; the picker is then set again, and the flag is cleared so the save
                // logic treats the date as untouched.
                textBoxPasswordExpirationDays.Text = "90";
                DateTime now = DateTime.Now;
                DateTime expDate = now.AddDays(90);
                dtPickerPasswordExpirationDate.Value = expDate;
                m_bExpireDateChanged = false;
            }
            else
            {
                // For an existing user, only an administrator login may edit security parameters
                // and permissions; every other login sees them disabled.
                if (m_rForm.m_eLoginLevel == Form1.LoginLevel.ADMIN)
                {
                    groupBox_SecurityParameters.Enabled = true;
                    groupBox_PermittedUserActions.Enabled = true;
                    cbLoginRetries.Enabled = true;
                    textBoxPasswordExpirationDays.Enabled = true;
                    dtPickerPasswordExpirationDate.Enabled = true;
                }
                else
                {
                    groupBox_SecurityParameters.Enabled = false;
                    groupBox_PermittedUserActions.Enabled = false;
                    cbLoginRetries.Enabled = false;
                    textBoxPasswordExpirationDays.Enabled = false;
                    dtPickerPasswordExpirationDate.Enabled = false;
                }
            }
            // For a new user this ticks the change-password box, which can re-enter
            // UpdatePasswordEntry through its CheckedChanged handler before this call finishes.
            UpdatePasswordEntry(); 
            // Index 1 means Administrator; for an admin every permission box is ticked and the
            // group is locked.
            UpdateCheckboxes(cbSecurityLevel.SelectedIndex == 1);

            textBox_UserID.Focus();
            textBox_UserID.Select();
        }

        /// <summary>
        /// Applies the localized captions from Language.GetString only when the language has
        /// changed since the last call.
        /// </summary>
        private void LoadText()
        {
            if (m_lCurLanguage != Language.currentLanguage)
            {
                Text = Language.GetString(4307);
                tabControl1.TabPages[0].Text = Language.GetString(718);
                lblUserID.Text = Language.GetString(4305);
                lblUsername.Text = Language.GetString(510);
                chkbChangePassword.Text = Language.GetString(4166);

                lblPassword.Text = Language.GetString(4308);
                lblNewPassword.Text = Language.GetString(4167);
                lblConfirmNewPassword.Text = Language.GetString(709);
                tabControl1.TabPages[1].Text = Language.GetString(4309);
                groupBox_SecurityParameters.Text = Language.GetString(4310);
                string allow = Language.GetString(4311);

                lblSecurityLevel.Text = Language.GetString(4312);
                // The combo is rebuilt with User first and Administrator second, and this order
                // must stay the same because the selected index is stored directly as the Security
                // value.
                cbSecurityLevel.Items.Clear();
                cbSecurityLevel.Items.Add(Language.GetString(718));
                cbSecurityLevel.Items.Add(Language.GetString(105));

                lblLoginRetries.Text = Language.GetString(4313);
                lblPwdExpDays.Text = Language.GetString(4314);
                lblPwdExpDate.Text = Language.GetString(4315);

                lblAddOrders.Text = Language.GetString(4316);
                chkbAddOrders.Text = allow;
                lblClrBatchHist.Text = Language.GetString(4317);
                chkbClearBatchHistory.Text = allow;
                lblDelOrders.Text = Language.GetString(4318);
                chkbDeleteOrders.Text = allow;
                lblEditCM.Text = Language.GetString(4319);
                chkbEditCM.Text = allow;
                lblEditEM.Text = Language.GetString(4320);
                chkbEditEM.Text = allow;
                lblEditMP.Text = Language.GetString(4321);
                chkEditMP.Text = allow;
                lblEditMR.Text = Language.GetString(4322);
                chkEditRecipes.Text = allow;
                lblExpData.Text = Language.GetString(4323);
                chkbExportData.Text = allow;
                lblImpData.Text = Language.GetString(4324);
                chkbImportData.Text = allow;
                lblRW780.Text = Language.GetString(4325);
                chkbReadWrite780.Text = allow;
                lblRunReports.Text = Language.GetString(4032);
                chkbRunReports.Text = allow;
                btnOK.Text = Language.GetString(2572);
                btnCancel.Text = Language.GetString(3777);
                // Recorded last so a later call with the same language returns at once.
                m_lCurLanguage = Language.currentLanguage;
            }
        }
        /// <summary>
        /// Fills the dialog for an existing user; the user ID is then locked because it is the key
        /// that LoadPermissions and FindByUserID look up.
        /// </summary>
        public void LoadUserInformation(string user, string username, string accessLevel, string accessCode)
        {
            textBox_UserID.Text = user;
            textBox_Username.Text = username;
            this.username = username;
            this.accessLevel = accessLevel;
            this.accessCode = accessCode;
            // Only "0" and "1" are parsed into a combo index; any other code leaves the selection
            // as it was, and LoadPermissions then sets it from the stored Security value anyway.
            if (accessCode == "0" || accessCode == "1")
            {
                cbSecurityLevel.SelectedIndex = int.Parse(accessCode);
            }
            // The window caption becomes the user's name.
            Text = username;

            textBox_UserID.Enabled = false;

            // Only an administrator login may rename a user.
            if (m_rForm.m_eLoginLevel == Form1.LoginLevel.ADMIN)
            {
                textBox_Username.Enabled = true;
            }
            else
            {
                textBox_Username.Enabled = false;
            }

            UpdatePasswordEntry(); 

            // Must come after the user ID text is set, since LoadPermissions looks the row up by
            // that text.
            LoadPermissions();
        }

        /// <summary>
        /// Used only for new users: rejects an empty ID or name and rejects an ID that already
        /// exists in the table, showing a message and focusing the ID box.
        /// </summary>
        private bool ValidateUser()
        {
            if ((textBox_UserID.Text.Length == 0) || (textBox_Username.Text.Length == 0))
            {
                MessageBox.Show(Language.GetString(4326), Language.GetString(728));
                textBox_UserID.Focus();
                return false;
            }

            // Doubling single quotes keeps the ID inside the filter's string literal, for example
            // O'Neil becomes 'O''Neil'.
            DataRow[] rows = m_rTable.Select("UserID = '" + textBox_UserID.Text.Replace("'", "''") + "'");
            if (rows.Length >= 1)
            {
                MessageBox.Show(Language.GetString(4327),Language.GetString(728));
                textBox_UserID.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false with a message when the old-password box is empty.
        /// </summary>
        private bool ValidatePassword()
        {
            if (textBox_Password.Text.Length == 0)
            {
                MessageBox.Show(Language.GetString(4328), Language.GetString(728));
                textBox_Password.Focus();
                textBox_Password.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the typed old password against oldPassword unless the user is new, then requires
        /// the new and confirm boxes to be non-empty and equal. On a mismatch both new boxes are
        /// cleared; on a wrong old password the old box is selected for retyping.
        /// </summary>
        private bool validateNewPassword(string oldPassword)
        {
            bool bRet = false;
            // For an administrator SaveUser passes the old-password box's own text, and since that
            // box is hidden and emptied it always matches here; a non-administrator must type the
            // stored decrypted password.
            if (m_bUserNew || textBox_Password.Text == oldPassword)
            {
                if (textBoxNewPassword.Text.Length > 0 && textBoxConfirmNewPassword.Text.Length > 0 && textBoxNewPassword.Text == textBoxConfirmNewPassword.Text)
                {
                    bRet = true;
                }
                else
                {
                    MessageBox.Show(Language.GetString(4329),Language.GetString(728));
                    textBoxNewPassword.Text = "";
                    textBoxConfirmNewPassword.Text = "";
                    textBoxNewPassword.Focus();
                    textBoxNewPassword.SelectAll();
                }
            }
            else
            {
                MessageBox.Show(Language.GetString(4328), Language.GetString(728));
                textBox_Password.Focus();
                textBox_Password.SelectAll();
            }

            return bRet;
        }

        /// <summary>
        /// Looks up the user by ID, leaving the result in m_rRow, and returns true only when the
        /// row exists and its decrypted password equals the given plain text; any exception during
        /// the lookup or decryption yields false.
        /// </summary>
        private bool FindUser(string userID, string password)
        {
            try
            {
                m_rRow = m_rTable.FindByUserID(userID);

                if (m_rRow == null)
                {
                    return false;
                }
                else
                {
                    if (DecryptPassword(m_rRow.Password) == password)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same lookup without the password check; m_rRow is overwritten even when the lookup finds
        /// nothing.
        /// </summary>
        private bool FindUser(string userID)
        {
            try
           {
                m_rRow = m_rTable.FindByUserID(userID);

                if (m_rRow == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Decrypts the password of the user currently logged in on the parent form, replacing
        /// m_rRow with that user's row; returns an empty string if the lookup or decryption throws.
        /// </summary>
        private string GetAdminPassword()
        {
            string user = m_rForm.CurUserID;
            try
            {
                m_rRow = m_rTable.FindByUserID(user);

                return DecryptPassword(m_rRow.Password);
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Static so other code can encrypt with the same fixed parameters without creating this
        /// form.
        /// </summary>
        public static string EncryptPassword(string plainTextPassword)
        {
            string encryptedPassword = AESEncryption.Encrypt(plainTextPassword, m_sPassphrase, m_sSaltValue, m_sHashAlgorithm, m_ePasswordIterations, m_sInitVector, m_nKeySize);

            return encryptedPassword;
        }
        /// <summary>
        /// Reverses EncryptPassword using the same parameters.
        /// </summary>
        public static string DecryptPassword(string encryptedPassword)
        {
            string decryptedPassword = AESEncryption.Decrypt(encryptedPassword, m_sPassphrase, m_sSaltValue, m_sHashAlgorithm, m_ePasswordIterations, m_sInitVector, m_nKeySize);

            return decryptedPassword;
        }

        /// <summary>
        /// Validates and saves the dialog, returning false without closing when validation fails.
        /// New users get a fresh row; for existing users each field that differs from the row is
        /// updated and logged one by one, and the checksum is recomputed only after every field has
        /// its final value.
        /// </summary>
        private bool SaveUser()
        {
            // Existing IDs are locked in the dialog, so the empty or duplicate ID check is needed
            // only for new users.
            if (m_bUserNew && !ValidateUser())
            {
                return false;
            }
            //Validate password 
            string origUserID = textBox_UserID.Text;
            string origUsername = textBox_Username.Text;
            string origPassword = textBox_Password.Text;
            // For a non-admin changing their own password, origPassword becomes the stored
            // decrypted password so that validateNewPassword compares the typed old password
            // against it.
            if (!m_bUserNew && chkbChangePassword.Checked && m_rForm.m_eLoginLevel != Form1.LoginLevel.ADMIN)
            {
                origPassword = DecryptPassword(m_rRow.Password);
            }
            bool bChangePassword = false;
            if (m_bUserNew || chkbChangePassword.Checked)
            {
                bChangePassword = validateNewPassword(origPassword);
                if (!bChangePassword)
                {
                    return false;
                }
            }

            // Index 0 is User and 1 is Administrator; the index is written directly to the
            // Security column.
            int iSecLevel = cbSecurityLevel.SelectedIndex;
            string curSecurityLevel = "User";
            if (iSecLevel == 1)
            {
                curSecurityLevel = "Administrator";
            }

            int iPwdExpDays;
            try
            {
                // Any non-integer text falls back to 90 days.
                iPwdExpDays = int.Parse(textBoxPasswordExpirationDays.Text);
            }
            catch
            {
                iPwdExpDays = 90;
            }
            DateTime expDate = dtPickerPasswordExpirationDate.Value;
            // Derives the start of the span from the picker, for example picker at day D with 30
            // days gives a new-date of D minus 30, so that the stored dates always differ by the
            // days field.
            DateTime expNewDate = expDate.AddDays(-1 * iPwdExpDays);
            // A password change with an untouched picker restarts the span from now, for example
            // now plus 30 days.
            if (bChangePassword && !m_bExpireDateChanged)
            {
                expNewDate = DateTime.Now;
                expDate = expNewDate.AddDays(iPwdExpDays);
            }
            int iLoginFailures;
            try
            {
                // Reads the displayed retries text; if it does not parse, 3 is used.
                iLoginFailures = int.Parse(cbLoginRetries.Text);
            }
            catch
            {
                iLoginFailures = 3;
            }
          
            // For an Administrator these are all true, because UpdateCheckboxes ticks every box
            // whenever index 1 is selected.
            bool bRunReports = chkbRunReports.Checked;
            bool bClearBatchHistory = chkbClearBatchHistory.Checked;
            bool bAddOrders = chkbAddOrders.Checked;
            bool bDeleteOrders = chkbDeleteOrders.Checked;
            bool bImportData = chkbImportData.Checked;
            bool bExportData = chkbExportData.Checked;
            bool bReadWrite780 = chkbReadWrite780.Checked;
            bool bEditEM = chkbEditEM.Checked;
            bool bEditCM = chkbEditCM.Checked;
            bool bEditMP = chkEditMP.Checked;
            bool bEditRecipes = chkEditRecipes.Checked;

            if (m_bUserNew)
            {
                m_rTable.AddUsersRow(origUserID, origUsername, EncryptPassword(textBoxNewPassword.Text), iSecLevel, expNewDate, expDate, 0, iLoginFailures,
                    bRunReports, bClearBatchHistory, bAddOrders, bDeleteOrders, bImportData, bExportData, bReadWrite780,
                    bEditEM, bEditCM, bEditMP, bEditRecipes, 0);
                // Re-reads the row just added to get a typed UsersRow for the checksum step below;
                // the duplicate check in ValidateUser means exactly one row matches.
                DataRow[] rows = m_rTable.Select("UserID = '" + origUserID.Replace("'", "''") + "'");
                m_rRow = (BatchDB.UsersRow)rows[0];
                m_rForm.ChangeLogger.AddUserChg("Add user " + origUserID + " as " + curSecurityLevel);
            }
            else
            {
                // Current span in whole days, for example dates 90 days apart give 90.
                TimeSpan diff = m_rRow.PasswordExpireDate - m_rRow.PasswordNewDate;
                int iCurPwdExpireDays = diff.Days;
                // A changed day count is logged in place of a changed date, so only one of the two
                // expiry messages is written per save.
                if (iCurPwdExpireDays != iPwdExpDays)
                {
                    m_rForm.ChangeLogger.AddUserChg("Changed expiration days for " + origUserID + " to " + iPwdExpDays.ToString());
                }
                else if (expDate != m_rRow.PasswordExpireDate)
                {
                    m_rForm.ChangeLogger.AddUserChg("Changed expiration date for " + origUserID + " to " + expDate.ToShortDateString());
                }
                // The stored dates are replaced when the span, the date or the password changes,
                // keeping both dates consistent with the values computed above.
                if (iCurPwdExpireDays != iPwdExpDays || chkbChangePassword.Checked || expDate != m_rRow.PasswordExpireDate)
                {
                    m_rRow.PasswordNewDate = expNewDate;
                    m_rRow.PasswordExpireDate = expDate;
                }
                if (chkbChangePassword.Checked)
                {
                    m_rRow.Password = EncryptPassword(textBoxNewPassword.Text);
                    m_rForm.ChangeLogger.AddUserChg("Changed password for " + origUserID);
                    // A new password clears the failure counter; changing the limit below does the
                    // same.
                    m_rRow.LoginFailures = 0;
                }
                if (m_rRow.UserName != origUsername)
                {
                    m_rRow.UserName = origUsername;
                    m_rForm.ChangeLogger.AddUserChg("Changed username for " + origUserID + " to " + origUsername);
                }
                if (m_rRow.LoginFailuresLimit != iLoginFailures)
                {
                    m_rRow.LoginFailuresLimit = iLoginFailures;
                    m_rRow.LoginFailures = 0;
                    m_rForm.ChangeLogger.AddUserChg("Changed login retries for " + origUserID + " to " + iLoginFailures.ToString());
                }
                if (m_rRow.Security != iSecLevel)
                {
                    m_rRow.Security = iSecLevel;
                    m_rForm.ChangeLogger.AddUserChg("Changed security level for " + origUserID + " to " + curSecurityLevel);
                }
                if (m_rRow.RunReports != bRunReports)
                {
                    m_rRow.RunReports = bRunReports;
                    m_rForm.ChangeLogger.AddUserChg("Changed Run Reports for " + origUserID + " to " + (bRunReports?"Permitted":"Not permitted"));
                }
                if (m_rRow.ClearBatchHistory != bClearBatchHistory)
                {
                    m_rRow.ClearBatchHistory = bClearBatchHistory;
                    m_rForm.ChangeLogger.AddUserChg("Changed Clear Batch History for " + origUserID + " to " + (bClearBatchHistory?"Permitted":"Not permitted"));
                }
                if (m_rRow.AddOrders != bAddOrders)
                {
                    m_rRow.AddOrders = bAddOrders;
                    m_rForm.ChangeLogger.AddUserChg("Changed Add Orders for " + origUserID + " to " + (bAddOrders?"Permitted":"Not permitted"));
                }
                if (m_rRow.DeleteOrders != bDeleteOrders)
                {
                    m_rRow.DeleteOrders = bDeleteOrders;
                    m_rForm.ChangeLogger.AddUserChg("Changed Delete Orders for " + origUserID + " to " + (bDeleteOrders?"Permitted":"Not permitted"));
                }
                if (m_rRow.ImportData != bImportData)
                {
                    m_rRow.ImportData = bImportData;
                    m_rForm.ChangeLogger.AddUserChg("Changed Import Data for " + origUserID + " to " + (bImportData?"Permitted":"Not permitted"));
                }
                if (m_rRow.ExportData != bExportData)
                {
                    m_rRow.ExportData = bExportData;
                    m_rForm.ChangeLogger.AddUserChg("Changed Export Data for " + origUserID + " to " + (bExportData?"Permitted":"Not permitted"));
                }
                if (m_rRow.ReadWrite780 != bReadWrite780)
                {
                    m_rRow.ReadWrite780 = bReadWrite780;
                    m_rForm.ChangeLogger.AddUserChg("Changed Read / Write 780 for " + origUserID + " to " + (bReadWrite780?"Permitted":"Not permitted"));
                }
                if (m_rRow.EditEM != bEditEM)
                {
                    m_rRow.EditEM = bEditEM;
                    m_rForm.ChangeLogger.AddUserChg("Changed Edit Equip Modules for " + origUserID + " to " + (bEditEM?"Permitted":"Not permitted"));
                }
                if (m_rRow.EditCM != bEditCM)
                {
                    m_rRow.EditCM = bEditCM;
                    m_rForm.ChangeLogger.AddUserChg("Changed Edit Control Modules for " + origUserID + " to " + (bEditCM?"Permitted":"Not permitted"));
                }
                if (m_rRow.EditMP != bEditMP)
                {
                    m_rRow.EditMP = bEditMP;
                    m_rForm.ChangeLogger.AddUserChg("Changed Edit Materials for " + origUserID + " to " + (bEditMP?"Permitted":"Not permitted"));
                }
                if (m_rRow.EditRecipe != bEditRecipes)
                {
                    m_rRow.EditRecipe = bEditRecipes;
                    m_rForm.ChangeLogger.AddUserChg("Changed Edit Recipes for " + origUserID + " to " + (bEditRecipes?"Permitted":"Not permitted"));
                }
            }

            // Must come after every field assignment above, because the checksum covers the final
            // row values; the adapter then writes the table, including the new checksum.
            CalculateChecksum(m_rRow, false);
            m_rAdapter.Update(m_rTable);

            // Lets pending window messages run before the caller closes the form.
            Application.DoEvents();
            return true;
        }


        /// <summary>
        /// The dialog stays open when SaveUser returns false so the user can correct the input.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SaveUser())
            {
                Close();
            }
        }

        /// <summary>
        /// Wired to the Cancel button; it closes without saving, but FormClosed still reloads the
        /// users grid.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Checksum calculation and initialization/validation
        public static bool CalculateChecksum(BatchDB.UsersRow row, bool test)
        {
            int checksum = 0;

            char[] userId = row.UserID.ToCharArray();
            char[] username = row.UserName.ToCharArray();
            char[] password = row.Password.ToCharArray();
            char[] newDate;
            char[] expDate;

            // ToLongTimeString formats only the time of day in the current culture, so it is that
            // text of each date that enters the checksum.
            newDate = row.PasswordNewDate.ToLongTimeString().ToCharArray();
            expDate = row.PasswordExpireDate.ToLongTimeString().ToCharArray();
 
            foreach (char c in userId) //Xor Userid into checksum
                checksum ^= c;

            foreach (char c in username) //Xor username into checksum
                checksum ^= c;

            foreach (char c in password) //Xor password into checksum
                checksum ^= c;

            checksum ^= row.Security;
            foreach (char c in newDate)
                checksum ^= c;

            foreach (char c in expDate)
                checksum ^= c;

            checksum ^= row.LoginFailures;
            checksum ^= row.LoginFailuresLimit;

            checksum ^= Convert.ToInt32(row.RunReports);
            checksum ^= Convert.ToInt32(row.ClearBatchHistory);
            checksum ^= Convert.ToInt32(row.AddOrders);
            checksum ^= Convert.ToInt32(row.DeleteOrders);
            checksum ^= Convert.ToInt32(row.ImportData);
            checksum ^= Convert.ToInt32(row.ExportData);
            checksum ^= Convert.ToInt32(row.ReadWrite780);
            checksum ^= Convert.ToInt32(row.EditEM);
            checksum ^= Convert.ToInt32(row.EditCM);
            checksum ^= Convert.ToInt32(row.EditMP);
            checksum ^= Convert.ToInt32(row.EditRecipe);

            // Verification mode never writes to the row.
            if (test)
            {
                if ((checksum + row.Checksum) == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            // In two's complement, ~x + 1 equals -x, which is what makes the sum in test mode come
            // to zero.
            row.Checksum = ~checksum + 1; //Calculate and set Checksum

            return true;
        }

        /// <summary>
        /// Decides which password fields show: a new user always gets new and confirm boxes and no
        /// checkbox; an administrator editing sees the checkbox and, once it is ticked, new and
        /// confirm; any other login editing additionally sees the old-password box when ticked.
        /// </summary>
        private void UpdatePasswordEntry()
        {
            bool bShowNewPassword = false;
            bool bShowOldPassword = false;  //visibility of old password
            bool bShowCheckbox = false; //visibility of the checkbox that allows entering new password
            if (m_bUserNew)
            {
                // Setting Checked here can raise CheckedChanged, which calls this method again;
                // the second pass reaches the same visibility result.
                chkbChangePassword.Checked = true;
                bShowNewPassword = true;
            }
            else
            {
                if (m_rForm.m_eLoginLevel == Form1.LoginLevel.ADMIN)
                {
                    bShowCheckbox = true;
                }
                else
                {
                    bShowOldPassword = true;
                    bShowCheckbox = true;
                }
            }

            if (chkbChangePassword.Checked)
            {
                bShowNewPassword = true;
            }
            if (bShowCheckbox)
            {
                chkbChangePassword.Visible = true;
            }
            else
            {
                chkbChangePassword.Visible = false;
            }
            if (bShowNewPassword)
            {
                if (bShowOldPassword)
                {
                    lblPassword.Visible = true;
                    textBox_Password.Visible = true;
                }
                else
                {
                    lblPassword.Visible = false;
                    textBox_Password.Visible = false;
                }
                lblNewPassword.Visible = true;
                textBoxNewPassword.Visible = true;
                lblConfirmNewPassword.Visible = true;
                textBoxConfirmNewPassword.Visible = true;
                // The boxes are emptied each time they are shown, so toggling the checkbox
                // discards any typed password, and the hidden old-password box is empty for
                // administrators.
                textBox_Password.Text = "";
                textBoxNewPassword.Text = "";
                textBoxConfirmNewPassword.Text = "";
            }
            else
            {
                lblPassword.Visible = false;
                textBox_Password.Visible = false;
                lblNewPassword.Visible = false;
                textBoxNewPassword.Visible = false;
                lblConfirmNewPassword.Visible = false;
                textBoxConfirmNewPassword.Visible = false;
            }
        }

        /// <summary>
        /// Re-evaluates visibility whenever the change-password box is ticked or cleared.
        /// </summary>
        private void chkbChangePassword_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePasswordEntry(); 
        }

        /// <summary>
        /// For an Administrator level every permission is ticked and the group locked; otherwise
        /// the group is editable only for an administrator login and the boxes are restored from
        /// m_rRow when a row is loaded.
        /// </summary>
        private void UpdateCheckboxes(bool fAdmin)
        {
            if (fAdmin)
            {
                groupBox_PermittedUserActions.Enabled = false;
                chkbRunReports.Checked = true;
                chkbClearBatchHistory.Checked = true;
                chkbAddOrders.Checked = true;
                chkbDeleteOrders.Checked = true;
                chkbImportData.Checked = true;
                chkbExportData.Checked = true;
                chkbReadWrite780.Checked = true;
                chkbEditEM.Checked = true;
                chkbEditCM.Checked = true;
                chkEditMP.Checked = true;
                chkEditRecipes.Checked = true;
            }
            else
            {
                if (m_rForm.m_eLoginLevel == Form1.LoginLevel.ADMIN)
                {
                    groupBox_PermittedUserActions.Enabled = true;
                }
                else
                {
                    groupBox_PermittedUserActions.Enabled = false;
                }
                // For a new user m_rRow is null, so switching back from Administrator leaves all
                // boxes ticked until they are cleared by hand.
                if (m_rRow != null)
                {
                    chkbRunReports.Checked = m_rRow.RunReports;
                    chkbClearBatchHistory.Checked = m_rRow.ClearBatchHistory;
                    chkbAddOrders.Checked = m_rRow.AddOrders;
                    chkbDeleteOrders.Checked = m_rRow.DeleteOrders;
                    chkbImportData.Checked = m_rRow.ImportData;
                    chkbExportData.Checked = m_rRow.ExportData;
                    chkbReadWrite780.Checked = m_rRow.ReadWrite780;
                    chkbEditEM.Checked = m_rRow.EditEM;
                    chkbEditCM.Checked = m_rRow.EditCM;
                    chkEditMP.Checked = m_rRow.EditMP;
                    chkEditRecipes.Checked = m_rRow.EditRecipe;
                }
            }
        }

        /// <summary>
        /// Loads security settings for the ID shown in the dialog; a row with that ID must exist,
        /// since its fields are read without a null check.
        /// </summary>
        private void LoadPermissions()
        {
            m_rRow = m_rTable.FindByUserID(textBox_UserID.Text);
            cbSecurityLevel.SelectedIndex = m_rRow.Security;
            // FindStringExact returns -1 when the stored limit is not one of "2", "3" or "4",
            // which clears the selection.
            int iIndex = cbLoginRetries.FindStringExact(m_rRow.LoginFailuresLimit.ToString());
            cbLoginRetries.SelectedIndex = iIndex;
            TimeSpan diff = m_rRow.PasswordExpireDate - m_rRow.PasswordNewDate;
            // The days box shows the stored span, for example 90; setting it raises the
            // TextChanged handler, which moves the picker before the stored date replaces it on
            // the next line.
            textBoxPasswordExpirationDays.Text = diff.Days.ToString();
            dtPickerPasswordExpirationDate.Value = m_rRow.PasswordExpireDate;
            // Cleared last because the two lines above changed the picker and set the flag.
            m_bExpireDateChanged = false;
            UpdateCheckboxes(m_rRow.Security == 1);
        }

        /// <summary>
        /// Refreshes the user list in FrmUsers after both OK and Cancel.
        /// </summary>
        private void FrmUserInformation_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmUsers.ReloadDataGrid();
        }

        /// <summary>
        /// Keeps the permission boxes in step with the level; index 1 is Administrator.
        /// </summary>
        private void cbSecurityLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCheckboxes(cbSecurityLevel.SelectedIndex == 1);
        }

        /// <summary>
        /// Moves the picker to now plus the typed number of days, for example 30 gives a date 30
        /// days ahead; unparsable text uses 90. Setting the picker raises its ValueChanged, so
        /// editing the days also marks the date as changed.
        /// </summary>
        private void textBoxPasswordExpirationDays_TextChanged(object sender, EventArgs e)
        {
            double numDays = 0;
            try
            {
                numDays = double.Parse(textBoxPasswordExpirationDays.Text);
            }
            catch
            {
                numDays = 90;
            }
            DateTime today = DateTime.Now;
            DateTime expDate = today.AddDays(numDays);
            dtPickerPasswordExpirationDate.Value = expDate;
        }

        /// <summary>
        /// Any picker change, including one made by code, makes SaveUser keep the picked date
        /// rather than restarting the span from now.
        /// </summary>
        private void dtPickerPasswordExpirationDate_ValueChanged(object sender, EventArgs e)
        {
            m_bExpireDateChanged = true;
        }

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; it also wires the handlers this form depends on: change-password
        /// CheckedChanged, picker ValueChanged, days TextChanged, security-level
        /// SelectedIndexChanged, Cancel to btnDone_Click, OK to btnOK_Click and FormClosed. The
        /// days box is configured as integer type with MinVal 1 and MaxVal 9999, password and ID
        /// boxes allow 16 characters and the name 49.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.textBoxConfirmNewPassword = new TextBox();
            this.lblConfirmNewPassword = new Label();
            this.chkbChangePassword = new CheckBox();
            this.textBoxNewPassword = new TextBox();
            this.textBox_Password = new TextBox();
            this.textBox_Username = new TextBox();
            this.textBox_UserID = new TextBox();
            this.lblNewPassword = new Label();
            this.lblPassword = new Label();
            this.lblUsername = new Label();
            this.lblUserID = new Label();
            this.tabPage2 = new TabPage();
            this.groupBox_SecurityParameters = new GroupBox();
            this.dtPickerPasswordExpirationDate = new DateTimePicker();
            this.textBoxPasswordExpirationDays = new SmarTextBox();
            this.lblPwdExpDate = new Label();
            this.cbSecurityLevel = new ComboBox();
            this.cbLoginRetries = new ComboBox();
            this.lblSecurityLevel = new Label();
            this.lblLoginRetries = new Label();
            this.lblPwdExpDays = new Label();
            this.groupBox_PermittedUserActions = new GroupBox();
            this.chkEditRecipes = new CheckBox();
            this.chkEditMP = new CheckBox();
            this.chkbEditCM = new CheckBox();
            this.chkbEditEM = new CheckBox();
            this.chkbReadWrite780 = new CheckBox();
            this.chkbExportData = new CheckBox();
            this.chkbImportData = new CheckBox();
            this.chkbDeleteOrders = new CheckBox();
            this.chkbAddOrders = new CheckBox();
            this.chkbClearBatchHistory = new CheckBox();
            this.chkbRunReports = new CheckBox();
            this.lblEditMR = new Label();
            this.lblEditMP = new Label();
            this.lblEditCM = new Label();
            this.lblEditEM = new Label();
            this.lblRW780 = new Label();
            this.lblExpData = new Label();
            this.lblImpData = new Label();
            this.lblDelOrders = new Label();
            this.lblAddOrders = new Label();
            this.lblClrBatchHist = new Label();
            this.lblRunReports = new Label();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox_SecurityParameters.SuspendLayout();
            this.groupBox_PermittedUserActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(8, 15);
            this.tabControl1.Margin = new Padding(4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(993, 539);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.textBoxConfirmNewPassword);
            this.tabPage1.Controls.Add(this.lblConfirmNewPassword);
            this.tabPage1.Controls.Add(this.chkbChangePassword);
            this.tabPage1.Controls.Add(this.textBoxNewPassword);
            this.tabPage1.Controls.Add(this.textBox_Password);
            this.tabPage1.Controls.Add(this.textBox_Username);
            this.tabPage1.Controls.Add(this.textBox_UserID);
            this.tabPage1.Controls.Add(this.lblNewPassword);
            this.tabPage1.Controls.Add(this.lblPassword);
            this.tabPage1.Controls.Add(this.lblUsername);
            this.tabPage1.Controls.Add(this.lblUserID);
            this.tabPage1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new Point(4, 27);
            this.tabPage1.Margin = new Padding(4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(4);
            this.tabPage1.Size = new Size(985, 508);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "User";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // textBoxConfirmNewPassword
            // 
            this.textBoxConfirmNewPassword.Location = new Point(284, 206);
            this.textBoxConfirmNewPassword.Margin = new Padding(4);
            this.textBoxConfirmNewPassword.MaxLength = 16;
            this.textBoxConfirmNewPassword.Name = "textBoxConfirmNewPassword";
            this.textBoxConfirmNewPassword.Size = new Size(310, 26);
            this.textBoxConfirmNewPassword.TabIndex = 18;
            this.textBoxConfirmNewPassword.UseSystemPasswordChar = true;
            this.textBoxConfirmNewPassword.Visible = false;
            // 
            // lblConfirmNewPassword
            // 
            this.lblConfirmNewPassword.Location = new Point(12, 202);
            this.lblConfirmNewPassword.Margin = new Padding(4, 0, 4, 0);
            this.lblConfirmNewPassword.Name = "lblConfirmNewPassword";
            this.lblConfirmNewPassword.Size = new Size(264, 33);
            this.lblConfirmNewPassword.TabIndex = 21;
            this.lblConfirmNewPassword.Text = "Confirm New Password";
            this.lblConfirmNewPassword.TextAlign = ContentAlignment.MiddleRight;
            this.lblConfirmNewPassword.Visible = false;
            // 
            // chkbChangePassword
            // 
            this.chkbChangePassword.AutoSize = true;
            this.chkbChangePassword.Location = new Point(619, 121);
            this.chkbChangePassword.Margin = new Padding(4);
            this.chkbChangePassword.Name = "chkbChangePassword";
            this.chkbChangePassword.Size = new Size(156, 22);
            this.chkbChangePassword.TabIndex = 21;
            this.chkbChangePassword.Text = "Change Password";
            this.chkbChangePassword.UseVisualStyleBackColor = true;
            this.chkbChangePassword.CheckedChanged += new EventHandler(this.chkbChangePassword_CheckedChanged);
            // 
            // textBoxNewPassword
            // 
            this.textBoxNewPassword.Location = new Point(284, 163);
            this.textBoxNewPassword.Margin = new Padding(4);
            this.textBoxNewPassword.MaxLength = 16;
            this.textBoxNewPassword.Name = "textBoxNewPassword";
            this.textBoxNewPassword.Size = new Size(310, 26);
            this.textBoxNewPassword.TabIndex = 17;
            this.textBoxNewPassword.UseSystemPasswordChar = true;
            this.textBoxNewPassword.Visible = false;
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new Point(284, 119);
            this.textBox_Password.Margin = new Padding(4);
            this.textBox_Password.MaxLength = 16;
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.Size = new Size(310, 26);
            this.textBox_Password.TabIndex = 16;
            this.textBox_Password.UseSystemPasswordChar = true;
            // 
            // textBox_Username
            // 
            this.textBox_Username.Location = new Point(284, 73);
            this.textBox_Username.Margin = new Padding(4);
            this.textBox_Username.MaxLength = 49;
            this.textBox_Username.Name = "textBox_Username";
            this.textBox_Username.Size = new Size(310, 26);
            this.textBox_Username.TabIndex = 15;
            // 
            // textBox_UserID
            // 
            this.textBox_UserID.Location = new Point(284, 30);
            this.textBox_UserID.Margin = new Padding(4);
            this.textBox_UserID.MaxLength = 16;
            this.textBox_UserID.Name = "textBox_UserID";
            this.textBox_UserID.Size = new Size(310, 26);
            this.textBox_UserID.TabIndex = 14;
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.Location = new Point(24, 159);
            this.lblNewPassword.Margin = new Padding(4, 0, 4, 0);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new Size(252, 33);
            this.lblNewPassword.TabIndex = 13;
            this.lblNewPassword.Text = "New Password";
            this.lblNewPassword.TextAlign = ContentAlignment.MiddleRight;
            this.lblNewPassword.Visible = false;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new Point(24, 115);
            this.lblPassword.Margin = new Padding(4, 0, 4, 0);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(252, 33);
            this.lblPassword.TabIndex = 12;
            this.lblPassword.Text = "Old Password";
            this.lblPassword.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new Point(24, 69);
            this.lblUsername.Margin = new Padding(4, 0, 4, 0);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new Size(252, 33);
            this.lblUsername.TabIndex = 11;
            this.lblUsername.Text = "Username";
            this.lblUsername.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblUserID
            // 
            this.lblUserID.Location = new Point(24, 26);
            this.lblUserID.Margin = new Padding(4, 0, 4, 0);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new Size(252, 33);
            this.lblUserID.TabIndex = 10;
            this.lblUserID.Text = "User ID";
            this.lblUserID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox_SecurityParameters);
            this.tabPage2.Controls.Add(this.groupBox_PermittedUserActions);
            this.tabPage2.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tabPage2.Location = new Point(4, 27);
            this.tabPage2.Margin = new Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(4);
            this.tabPage2.Size = new Size(985, 508);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Permissions";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox_SecurityParameters
            // 
            this.groupBox_SecurityParameters.Controls.Add(this.dtPickerPasswordExpirationDate);
            this.groupBox_SecurityParameters.Controls.Add(this.textBoxPasswordExpirationDays);
            this.groupBox_SecurityParameters.Controls.Add(this.lblPwdExpDate);
            this.groupBox_SecurityParameters.Controls.Add(this.cbSecurityLevel);
            this.groupBox_SecurityParameters.Controls.Add(this.cbLoginRetries);
            this.groupBox_SecurityParameters.Controls.Add(this.lblSecurityLevel);
            this.groupBox_SecurityParameters.Controls.Add(this.lblLoginRetries);
            this.groupBox_SecurityParameters.Controls.Add(this.lblPwdExpDays);
            this.groupBox_SecurityParameters.Enabled = false;
            this.groupBox_SecurityParameters.Location = new Point(24, 33);
            this.groupBox_SecurityParameters.Margin = new Padding(4);
            this.groupBox_SecurityParameters.Name = "groupBox_SecurityParameters";
            this.groupBox_SecurityParameters.Padding = new Padding(4);
            this.groupBox_SecurityParameters.Size = new Size(939, 123);
            this.groupBox_SecurityParameters.TabIndex = 0;
            this.groupBox_SecurityParameters.TabStop = false;
            this.groupBox_SecurityParameters.Text = "Security Parameters";
            // 
            // dtPickerPasswordExpirationDate
            // 
            this.dtPickerPasswordExpirationDate.Format = DateTimePickerFormat.Short;
            this.dtPickerPasswordExpirationDate.Location = new Point(701, 71);
            this.dtPickerPasswordExpirationDate.Name = "dtPickerPasswordExpirationDate";
            this.dtPickerPasswordExpirationDate.Size = new Size(129, 26);
            this.dtPickerPasswordExpirationDate.TabIndex = 14;
            this.dtPickerPasswordExpirationDate.ValueChanged += new EventHandler(this.dtPickerPasswordExpirationDate_ValueChanged);
            // 
            // textBoxPasswordExpirationDays
            // 
            this.textBoxPasswordExpirationDays.FText = "";
            this.textBoxPasswordExpirationDays.Location = new Point(701, 38);
            this.textBoxPasswordExpirationDays.Margin = new Padding(6);
            this.textBoxPasswordExpirationDays.MaxVal = 9999D;
            this.textBoxPasswordExpirationDays.MinVal = 1D;
            this.textBoxPasswordExpirationDays.Name = "textBoxPasswordExpirationDays";
            this.textBoxPasswordExpirationDays.Size = new Size(108, 26);
            this.textBoxPasswordExpirationDays.SmBoxType = SmarTextBox.SmTxtType.NUM_INT;
            this.textBoxPasswordExpirationDays.TabIndex = 2;
            this.textBoxPasswordExpirationDays.TextChanged += new EventHandler(this.textBoxPasswordExpirationDays_TextChanged);
            // 
            // lblPwdExpDate
            // 
            this.lblPwdExpDate.Location = new Point(403, 68);
            this.lblPwdExpDate.Margin = new Padding(4, 0, 4, 0);
            this.lblPwdExpDate.Name = "lblPwdExpDate";
            this.lblPwdExpDate.Size = new Size(288, 33);
            this.lblPwdExpDate.TabIndex = 12;
            this.lblPwdExpDate.Text = "Password Expiration Date";
            this.lblPwdExpDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // cbSecurityLevel
            // 
            this.cbSecurityLevel.FormattingEnabled = true;
            this.cbSecurityLevel.Items.AddRange(new object[] {
            "User",
            "Administrator"});
            this.cbSecurityLevel.Location = new Point(197, 38);
            this.cbSecurityLevel.Margin = new Padding(4);
            this.cbSecurityLevel.Name = "cbSecurityLevel";
            this.cbSecurityLevel.Size = new Size(202, 26);
            this.cbSecurityLevel.TabIndex = 0;
            this.cbSecurityLevel.SelectedIndexChanged += new EventHandler(this.cbSecurityLevel_SelectedIndexChanged);
            // 
            // cbLoginRetries
            // 
            this.cbLoginRetries.FormattingEnabled = true;
            this.cbLoginRetries.Items.AddRange(new object[] {
            "2",
            "3",
            "4"});
            this.cbLoginRetries.Location = new Point(197, 72);
            this.cbLoginRetries.Margin = new Padding(4);
            this.cbLoginRetries.Name = "cbLoginRetries";
            this.cbLoginRetries.Size = new Size(106, 26);
            this.cbLoginRetries.TabIndex = 1;
            // 
            // lblSecurityLevel
            // 
            this.lblSecurityLevel.Location = new Point(17, 34);
            this.lblSecurityLevel.Margin = new Padding(4, 0, 4, 0);
            this.lblSecurityLevel.Name = "lblSecurityLevel";
            this.lblSecurityLevel.Size = new Size(172, 33);
            this.lblSecurityLevel.TabIndex = 1;
            this.lblSecurityLevel.Text = "Security Level";
            this.lblSecurityLevel.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblLoginRetries
            // 
            this.lblLoginRetries.Location = new Point(20, 68);
            this.lblLoginRetries.Margin = new Padding(4, 0, 4, 0);
            this.lblLoginRetries.Name = "lblLoginRetries";
            this.lblLoginRetries.Size = new Size(169, 33);
            this.lblLoginRetries.TabIndex = 10;
            this.lblLoginRetries.Text = "Login Retries";
            this.lblLoginRetries.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPwdExpDays
            // 
            this.lblPwdExpDays.Location = new Point(418, 34);
            this.lblPwdExpDays.Margin = new Padding(4, 0, 4, 0);
            this.lblPwdExpDays.Name = "lblPwdExpDays";
            this.lblPwdExpDays.Size = new Size(273, 33);
            this.lblPwdExpDays.TabIndex = 3;
            this.lblPwdExpDays.Text = "Password Expiration Days";
            this.lblPwdExpDays.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBox_PermittedUserActions
            // 
            this.groupBox_PermittedUserActions.Controls.Add(this.chkEditRecipes);
            this.groupBox_PermittedUserActions.Controls.Add(this.chkEditMP);
            this.groupBox_PermittedUserActions.Controls.Add(this.chkbEditCM);
            this.groupBox_PermittedUserActions.Controls.Add(this.chkbEditEM);
            this.groupBox_PermittedUserActions.Controls.Add(this.chkbReadWrite780);
            this.groupBox_PermittedUserActions.Controls.Add(this.chkbExportData);
            this.groupBox_PermittedUserActions.Controls.Add(this.chkbImportData);
            this.groupBox_PermittedUserActions.Controls.Add(this.chkbDeleteOrders);
            this.groupBox_PermittedUserActions.Controls.Add(this.chkbAddOrders);
            this.groupBox_PermittedUserActions.Controls.Add(this.chkbClearBatchHistory);
            this.groupBox_PermittedUserActions.Controls.Add(this.chkbRunReports);
            this.groupBox_PermittedUserActions.Controls.Add(this.lblEditMR);
            this.groupBox_PermittedUserActions.Controls.Add(this.lblEditMP);
            this.groupBox_PermittedUserActions.Controls.Add(this.lblEditCM);
            this.groupBox_PermittedUserActions.Controls.Add(this.lblEditEM);
            this.groupBox_PermittedUserActions.Controls.Add(this.lblRW780);
            this.groupBox_PermittedUserActions.Controls.Add(this.lblExpData);
            this.groupBox_PermittedUserActions.Controls.Add(this.lblImpData);
            this.groupBox_PermittedUserActions.Controls.Add(this.lblDelOrders);
            this.groupBox_PermittedUserActions.Controls.Add(this.lblAddOrders);
            this.groupBox_PermittedUserActions.Controls.Add(this.lblClrBatchHist);
            this.groupBox_PermittedUserActions.Controls.Add(this.lblRunReports);
            this.groupBox_PermittedUserActions.Enabled = false;
            this.groupBox_PermittedUserActions.Location = new Point(24, 181);
            this.groupBox_PermittedUserActions.Margin = new Padding(4);
            this.groupBox_PermittedUserActions.Name = "groupBox_PermittedUserActions";
            this.groupBox_PermittedUserActions.Padding = new Padding(4);
            this.groupBox_PermittedUserActions.Size = new Size(939, 315);
            this.groupBox_PermittedUserActions.TabIndex = 1;
            this.groupBox_PermittedUserActions.TabStop = false;
            this.groupBox_PermittedUserActions.Text = "Permitted User Actions";
            // 
            // chkEditRecipes
            // 
            this.chkEditRecipes.AutoSize = true;
            this.chkEditRecipes.Location = new Point(701, 222);
            this.chkEditRecipes.Margin = new Padding(4);
            this.chkEditRecipes.Name = "chkEditRecipes";
            this.chkEditRecipes.Size = new Size(95, 22);
            this.chkEditRecipes.TabIndex = 10;
            this.chkEditRecipes.Text = "Permitted";
            this.chkEditRecipes.UseVisualStyleBackColor = true;
            // 
            // chkEditMP
            // 
            this.chkEditMP.AutoSize = true;
            this.chkEditMP.Location = new Point(701, 179);
            this.chkEditMP.Margin = new Padding(4);
            this.chkEditMP.Name = "chkEditMP";
            this.chkEditMP.Size = new Size(95, 22);
            this.chkEditMP.TabIndex = 9;
            this.chkEditMP.Text = "Permitted";
            this.chkEditMP.UseVisualStyleBackColor = true;
            // 
            // chkbEditCM
            // 
            this.chkbEditCM.AutoSize = true;
            this.chkbEditCM.Location = new Point(701, 131);
            this.chkbEditCM.Margin = new Padding(4);
            this.chkbEditCM.Name = "chkbEditCM";
            this.chkbEditCM.Size = new Size(95, 22);
            this.chkbEditCM.TabIndex = 8;
            this.chkbEditCM.Text = "Permitted";
            this.chkbEditCM.UseVisualStyleBackColor = true;
            // 
            // chkbEditEM
            // 
            this.chkbEditEM.AutoSize = true;
            this.chkbEditEM.Location = new Point(701, 85);
            this.chkbEditEM.Margin = new Padding(4);
            this.chkbEditEM.Name = "chkbEditEM";
            this.chkbEditEM.Size = new Size(95, 22);
            this.chkbEditEM.TabIndex = 7;
            this.chkbEditEM.Text = "Permitted";
            this.chkbEditEM.UseVisualStyleBackColor = true;
            // 
            // chkbReadWrite780
            // 
            this.chkbReadWrite780.AutoSize = true;
            this.chkbReadWrite780.Location = new Point(701, 40);
            this.chkbReadWrite780.Margin = new Padding(4);
            this.chkbReadWrite780.Name = "chkbReadWrite780";
            this.chkbReadWrite780.Size = new Size(95, 22);
            this.chkbReadWrite780.TabIndex = 6;
            this.chkbReadWrite780.Text = "Permitted";
            this.chkbReadWrite780.UseVisualStyleBackColor = true;
            // 
            // chkbExportData
            // 
            this.chkbExportData.AutoSize = true;
            this.chkbExportData.Location = new Point(286, 271);
            this.chkbExportData.Margin = new Padding(4);
            this.chkbExportData.Name = "chkbExportData";
            this.chkbExportData.Size = new Size(95, 22);
            this.chkbExportData.TabIndex = 5;
            this.chkbExportData.Text = "Permitted";
            this.chkbExportData.UseVisualStyleBackColor = true;
            // 
            // chkbImportData
            // 
            this.chkbImportData.AutoSize = true;
            this.chkbImportData.Location = new Point(286, 222);
            this.chkbImportData.Margin = new Padding(4);
            this.chkbImportData.Name = "chkbImportData";
            this.chkbImportData.Size = new Size(95, 22);
            this.chkbImportData.TabIndex = 4;
            this.chkbImportData.Text = "Permitted";
            this.chkbImportData.UseVisualStyleBackColor = true;
            // 
            // chkbDeleteOrders
            // 
            this.chkbDeleteOrders.AutoSize = true;
            this.chkbDeleteOrders.Location = new Point(286, 179);
            this.chkbDeleteOrders.Margin = new Padding(4);
            this.chkbDeleteOrders.Name = "chkbDeleteOrders";
            this.chkbDeleteOrders.Size = new Size(95, 22);
            this.chkbDeleteOrders.TabIndex = 3;
            this.chkbDeleteOrders.Text = "Permitted";
            this.chkbDeleteOrders.UseVisualStyleBackColor = true;
            // 
            // chkbAddOrders
            // 
            this.chkbAddOrders.AutoSize = true;
            this.chkbAddOrders.Location = new Point(286, 131);
            this.chkbAddOrders.Margin = new Padding(4);
            this.chkbAddOrders.Name = "chkbAddOrders";
            this.chkbAddOrders.Size = new Size(95, 22);
            this.chkbAddOrders.TabIndex = 2;
            this.chkbAddOrders.Text = "Permitted";
            this.chkbAddOrders.UseVisualStyleBackColor = true;
            // 
            // chkbClearBatchHistory
            // 
            this.chkbClearBatchHistory.AutoSize = true;
            this.chkbClearBatchHistory.Location = new Point(286, 85);
            this.chkbClearBatchHistory.Margin = new Padding(4);
            this.chkbClearBatchHistory.Name = "chkbClearBatchHistory";
            this.chkbClearBatchHistory.Size = new Size(95, 22);
            this.chkbClearBatchHistory.TabIndex = 1;
            this.chkbClearBatchHistory.Text = "Permitted";
            this.chkbClearBatchHistory.UseVisualStyleBackColor = true;
            // 
            // chkbRunReports
            // 
            this.chkbRunReports.AutoSize = true;
            this.chkbRunReports.Location = new Point(286, 40);
            this.chkbRunReports.Margin = new Padding(4);
            this.chkbRunReports.Name = "chkbRunReports";
            this.chkbRunReports.Size = new Size(95, 22);
            this.chkbRunReports.TabIndex = 0;
            this.chkbRunReports.Text = "Permitted";
            this.chkbRunReports.UseVisualStyleBackColor = true;
            // 
            // lblEditMR
            // 
            this.lblEditMR.Location = new Point(469, 216);
            this.lblEditMR.Margin = new Padding(4, 0, 4, 0);
            this.lblEditMR.Name = "lblEditMR";
            this.lblEditMR.Size = new Size(224, 33);
            this.lblEditMR.TabIndex = 51;
            this.lblEditMR.Text = "Edit Recipes";
            this.lblEditMR.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblEditMP
            // 
            this.lblEditMP.Location = new Point(469, 173);
            this.lblEditMP.Margin = new Padding(4, 0, 4, 0);
            this.lblEditMP.Name = "lblEditMP";
            this.lblEditMP.Size = new Size(224, 33);
            this.lblEditMP.TabIndex = 50;
            this.lblEditMP.Text = "Edit Material Paths";
            this.lblEditMP.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblEditCM
            // 
            this.lblEditCM.Location = new Point(446, 125);
            this.lblEditCM.Margin = new Padding(4, 0, 4, 0);
            this.lblEditCM.Name = "lblEditCM";
            this.lblEditCM.Size = new Size(247, 33);
            this.lblEditCM.TabIndex = 49;
            this.lblEditCM.Text = "Edit Control Modules";
            this.lblEditCM.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblEditEM
            // 
            this.lblEditEM.Location = new Point(423, 79);
            this.lblEditEM.Margin = new Padding(4, 0, 4, 0);
            this.lblEditEM.Name = "lblEditEM";
            this.lblEditEM.Size = new Size(270, 33);
            this.lblEditEM.TabIndex = 48;
            this.lblEditEM.Text = "Edit Equipment Modules";
            this.lblEditEM.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRW780
            // 
            this.lblRW780.Location = new Point(466, 34);
            this.lblRW780.Margin = new Padding(4, 0, 4, 0);
            this.lblRW780.Name = "lblRW780";
            this.lblRW780.Size = new Size(227, 33);
            this.lblRW780.TabIndex = 47;
            this.lblRW780.Text = "Read / Write 780";
            this.lblRW780.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblExpData
            // 
            this.lblExpData.Location = new Point(62, 265);
            this.lblExpData.Margin = new Padding(4, 0, 4, 0);
            this.lblExpData.Name = "lblExpData";
            this.lblExpData.Size = new Size(214, 33);
            this.lblExpData.TabIndex = 46;
            this.lblExpData.Text = "Export Data";
            this.lblExpData.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblImpData
            // 
            this.lblImpData.Location = new Point(65, 216);
            this.lblImpData.Margin = new Padding(4, 0, 4, 0);
            this.lblImpData.Name = "lblImpData";
            this.lblImpData.Size = new Size(213, 33);
            this.lblImpData.TabIndex = 45;
            this.lblImpData.Text = "Import Data";
            this.lblImpData.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDelOrders
            // 
            this.lblDelOrders.Location = new Point(61, 173);
            this.lblDelOrders.Margin = new Padding(4, 0, 4, 0);
            this.lblDelOrders.Name = "lblDelOrders";
            this.lblDelOrders.Size = new Size(217, 33);
            this.lblDelOrders.TabIndex = 44;
            this.lblDelOrders.Text = "Delete Orders";
            this.lblDelOrders.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblAddOrders
            // 
            this.lblAddOrders.Location = new Point(62, 125);
            this.lblAddOrders.Margin = new Padding(4, 0, 4, 0);
            this.lblAddOrders.Name = "lblAddOrders";
            this.lblAddOrders.Size = new Size(216, 33);
            this.lblAddOrders.TabIndex = 43;
            this.lblAddOrders.Text = "Add Orders";
            this.lblAddOrders.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblClrBatchHist
            // 
            this.lblClrBatchHist.Location = new Point(58, 79);
            this.lblClrBatchHist.Margin = new Padding(4, 0, 4, 0);
            this.lblClrBatchHist.Name = "lblClrBatchHist";
            this.lblClrBatchHist.Size = new Size(220, 33);
            this.lblClrBatchHist.TabIndex = 42;
            this.lblClrBatchHist.Text = "Clear Batch History";
            this.lblClrBatchHist.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRunReports
            // 
            this.lblRunReports.Location = new Point(59, 34);
            this.lblRunReports.Margin = new Padding(4, 0, 4, 0);
            this.lblRunReports.Name = "lblRunReports";
            this.lblRunReports.Size = new Size(219, 33);
            this.lblRunReports.TabIndex = 41;
            this.lblRunReports.Text = "Run Reports";
            this.lblRunReports.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(874, 569);
            this.btnCancel.Margin = new Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(120, 33);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnDone_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOK.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new Point(746, 569);
            this.btnOK.Margin = new Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(120, 33);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // FrmUserInformation
            // 
            this.AutoScaleDimensions = new SizeF(9F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1007, 615);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUserInformation";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "User Information";
            this.FormClosed += new FormClosedEventHandler(this.FrmUserInformation_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox_SecurityParameters.ResumeLayout(false);
            this.groupBox_SecurityParameters.PerformLayout();
            this.groupBox_PermittedUserActions.ResumeLayout(false);
            this.groupBox_PermittedUserActions.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Control fields created in InitializeComponent; the designer order differs from the
        /// layout order and does not affect behavior.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ComboBox cbSecurityLevel;
        private Label lblSecurityLevel;
        private Label lblPwdExpDays;
        private Button btnCancel;
        private Button btnOK;
        private TextBox textBoxNewPassword;
        private TextBox textBox_Password;
        private TextBox textBox_Username;
        private TextBox textBox_UserID;
        private Label lblNewPassword;
        private Label lblPassword;
        private Label lblUsername;
        private Label lblUserID;
        private GroupBox groupBox_PermittedUserActions;
        private CheckBox chkEditRecipes;
        private CheckBox chkEditMP;
        private CheckBox chkbEditCM;
        private CheckBox chkbEditEM;
        private CheckBox chkbReadWrite780;
        private CheckBox chkbExportData;
        private CheckBox chkbImportData;
        private CheckBox chkbDeleteOrders;
        private CheckBox chkbAddOrders;
        private CheckBox chkbClearBatchHistory;
        private CheckBox chkbRunReports;
        private Label lblEditMR;
        private Label lblEditMP;
        private Label lblEditCM;
        private Label lblEditEM;
        private Label lblRW780;
        private Label lblExpData;
        private Label lblImpData;
        private Label lblDelOrders;
        private Label lblAddOrders;
        private Label lblClrBatchHist;
        private Label lblRunReports;
        private GroupBox groupBox_SecurityParameters;
        private ComboBox cbLoginRetries;
        private Label lblLoginRetries;
        private TextBox textBoxConfirmNewPassword;
        private Label lblConfirmNewPassword;
        private CheckBox chkbChangePassword;
        private Label lblPwdExpDate;
        /// <summary>
        /// Days box of the project's SmarTextBox type; the handlers read its Text property like a
        /// plain text box.
        /// </summary>
        private SmarTextBox textBoxPasswordExpirationDays;
        private DateTimePicker dtPickerPasswordExpirationDate;
    }
}
