using System;
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    /// <summary>
    /// File > Login: user ID and password, checked by Form1.Login_User. With "Change Password"
    /// ticked the entered password is the old one: it is checked first, and only then does
    /// Login_User set the new password and log in with it.
    /// </summary>
    public partial class FrmLogin : System.Windows.Forms.Form
    {
        public Form1 myParent;

        public FrmLogin()
        {
            InitializeComponent();
            LoadText();
            UpdatePasswordEntry();
        }

        private void LoadText()
        {
            this.Text = Language.GetString(1152);
            lblUserID.Text = Language.GetString(4305);
            lblPassword.Text = Language.GetString(511);
            chkbChangePassword.Text = Language.GetString(4166);
            lblNewPassword.Text = Language.GetString(4167);
            lblConfirmNewPassword.Text = Language.GetString(709);
            btnOK.Text = Language.GetString(2572);
            btnCancel.Text = Language.GetString(3777);
        }

        private void UpdatePasswordEntry()
        {
            txtNewPassword.Enabled = chkbChangePassword.Checked;
            txtConfirmNewPassword.Enabled = chkbChangePassword.Checked;
        }

        private void chkbChangePassword_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePasswordEntry();
        }

        // True when the user is not locked out and the entered (old) password is the stored one
        private bool OldPasswordValid(string sUserID, string sPassword)
        {
            BatchDB.UsersRow row = myParent.UsersTable.FindByUserID(sUserID);
            return row != null && row.LoginFailures < row.LoginFailuresLimit &&
                sPassword == FrmUserInformation.DecryptPassword(row.Password);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Form1.LOGIN_STATUS eStat;

            if (chkbChangePassword.Checked)
            {
                if (txtNewPassword.Text.Length == 0 || txtNewPassword.Text != txtConfirmNewPassword.Text)
                {
                    MessageBox.Show(Language.GetString(4329), Language.GetString(728));
                    txtNewPassword.Text = "";
                    txtConfirmNewPassword.Text = "";
                    txtNewPassword.Focus();
                    return;
                }
                if (OldPasswordValid(txtUserID.Text, txtPassword.Text))
                    eStat = myParent.Login_User(txtUserID.Text, txtNewPassword.Text, true);
                else
                    // a wrong old password is a failed login: counted and reported as one
                    eStat = myParent.Login_User(txtUserID.Text, txtPassword.Text, false);
            }
            else
            {
                eStat = myParent.Login_User(txtUserID.Text, txtPassword.Text, false);
            }

            if (eStat == Form1.LOGIN_STATUS.LOGIN_SUCCESSFUL)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // An expired password can only be replaced: the change entry is opened for it
                if (eStat == Form1.LOGIN_STATUS.LOGIN_PASSWORD_EXPIRED)
                    chkbChangePassword.Checked = true;
                else
                    txtPassword.Text = "";
                txtPassword.Focus();
            }
        }
    }
}
