using System;
using System.Windows.Forms;

namespace NormeBex
{
	/// <summary>
	/// Modal logon dialog for a terminal's shared-data server. OK leaves the entered user name and
	/// password in the static user and pass fields, where SimMain.PassWordGet reads them; Cancel
	/// leaves both empty, so the logon that follows is refused.
	/// </summary>
	public partial class Password : System.Windows.Forms.Form
	{
		public static string user = "";
		public static string pass = "";

		public Password()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Opens with the given user name and password already filled in.
		/// </summary>
		public Password(string username, string password)
		{
			InitializeComponent();
			this.textBoxUser.Text = username;
			this.textBoxPassword.Text = password;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			user = this.textBoxUser.Text.Trim();
			pass = this.textBoxPassword.Text;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			user = "";
			pass = "";
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
