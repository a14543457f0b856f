/*
 * Checks login credentials against the users table held by Form1, counts failed attempts, reads
 * security level and password expiry, and exposes permission flags for one user. GetNumberOfRows
 * copies the table and adapter references from the form, so it must run before the lookup methods;
 * until then those fail inside their catch blocks and return false, an empty name, NONE or the
 * current time. Each lookup stores the matched row in m_rRow, and the permission properties,
 * UserName and RetriesExceeded read that row, so their answers follow the most recent lookup. A
 * changed row gets a fresh checksum before the adapter writes the table back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Batch_PC_Tool.BatchDBTableAdapters;
using System.Data;


namespace Batch_PC_Tool
{
    public class Users
    {
        private UsersTableAdapter m_rAdapter;
        private BatchDB.UsersDataTable m_rTable;
        /// <summary>
        /// Row from the most recent lookup; null before any lookup, for an unknown user, or after
        /// GetSecurityLevel fails, and a null row makes every permission false and UserName empty.
        /// </summary>
        private BatchDB.UsersRow m_rRow;
        private Form1.LoginLevel m_eLevel;
        private Form1 m_rForm;

        /// <summary>
        /// With this constructor m_rForm stays null, so GetNumberOfRows would throw outside any
        /// catch.
        /// </summary>
        public Users()
        {
        }

        public Users(Form1 form)
        {
            m_rForm = form;
        }


        public int GetNumberOfRows()
        {
            // Refreshes both references from the form on every call, so a table the form has
            // replaced is picked up here.
            m_rTable = m_rForm.UsersTable;
            m_rAdapter = m_rForm.UsersAdapter;
            DataRow[] rows = m_rTable.Select();
            return rows.Length;
        }

        public bool FindUser(string userID, string password)
        {
            try
            {
                // FindByUserID returns null for an unknown ID; the dereference below then throws
                // and the catch turns that, like any other exception, into false.
                m_rRow = m_rTable.FindByUserID(userID);

                // The stored password is decrypted and compared to the entered one as an exact,
                // case-sensitive string.
                if (password == FrmUserInformation.DecryptPassword(m_rRow.Password))
                {
                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        public string GetUsername(string userID, string password)
        {
            string username = "";

            try
            {
                m_rRow = m_rTable.FindByUserID(userID);
                int loginFailures = m_rRow.LoginFailures;

                // A correct password counts only while failures are below the limit. With a limit
                // of 3: at 2 failures a wrong password makes 3; at 3 any attempt, even a correct
                // one, makes 4; at 4 nothing changes, so the count stops at limit + 1.
                if (loginFailures < m_rRow.LoginFailuresLimit &&
                    password == FrmUserInformation.DecryptPassword(m_rRow.Password))
                {
                    loginFailures = 0;
                    username = m_rRow.UserName;
                }
                else if (loginFailures <= m_rRow.LoginFailuresLimit)
                {
                    loginFailures++;
                }

                // Saves only when the count changed, recomputing the checksum after the field
                // change and before the adapter writes the table.
                if (loginFailures != m_rRow.LoginFailures)
                {
                    m_rRow.LoginFailures = loginFailures;
                    FrmUserInformation.CalculateChecksum(m_rRow, false);
                    m_rAdapter.Update(m_rTable);
                }
            }
            catch
            {
                // An unknown user or any error yields an empty name, which is how failure is
                // reported.
                username = "";
            }

            return username;
        }

        /// <summary>
        /// True when there is no current row or its failures have reached the limit, so it also
        /// reports true after an unknown user.
        /// </summary>
        public bool RetriesExceeded()
        {
            if (m_rRow != null && m_rRow.LoginFailures < m_rRow.LoginFailuresLimit)
            {
                return false;
            }

            return true;
        }


        public Form1.LoginLevel GetSecurityLevel(string userID, string password)
        {
            m_eLevel = Form1.LoginLevel.NONE;

            try
            {
                m_rRow = m_rTable.FindByUserID(userID);

                if (password == FrmUserInformation.DecryptPassword(m_rRow.Password))
                {
                    // Security 0 maps to USER and 1 to ADMIN; any other value stays NONE even with
                    // the right password.
                    if (m_rRow.Security == 0)
                    {
                        m_eLevel = Form1.LoginLevel.USER;
                    }
                    else if (m_rRow.Security == 1)
                    {
                        m_eLevel = Form1.LoginLevel.ADMIN;
                    }
                }
            }
            catch
            {
                m_eLevel = Form1.LoginLevel.NONE;
            }

            if (m_eLevel == Form1.LoginLevel.NONE)
            {
                // Clearing the row makes every permission property deny after a failed login.
                m_rRow = null;
            }

            return m_eLevel;
        }

        public DateTime GetPasswordExpiration(string userID)
        {
            try
            {
                m_rRow = m_rTable.FindByUserID(userID);

                if (m_rRow == null)
                {
                    // An unknown user yields the current time instead of a stored date.
                    return DateTime.Now;
                }

                return m_rRow.PasswordExpireDate;
            }
            catch
            {
                return DateTime.Now;
            }
        }

        public bool SetNewPasswordAndExpiration(string userID, string newPassword)
        {
            try
            {
                m_rRow = m_rTable.FindByUserID(userID);

                if (m_rRow == null)
                {
                    return false;
                }

                DateTime oldDate = m_rRow.PasswordNewDate;
                DateTime expDate = m_rRow.PasswordExpireDate;
                DateTime newDate = DateTime.Now;
                // Keeps the same validity length: if the previous change and the expiry were 90
                // days apart, the new expiry is now plus 90 days.
                TimeSpan timespan = expDate - oldDate;
                DateTime newExpDate = newDate.Add(timespan);
                m_rRow.PasswordNewDate = newDate;

                m_rRow.PasswordExpireDate = newExpDate;
                // The new password is stored encrypted, and the checksum is recalculated after
                // every field change and before the adapter saves the table.
                m_rRow.Password = FrmUserInformation.EncryptPassword(newPassword);
                FrmUserInformation.CalculateChecksum(m_rRow, false);
                m_rAdapter.Update(m_rTable);
                // Lets the message loop handle pending UI messages after the save.
                Application.DoEvents();
            }
            catch
            {
                return false;
            }

            return true;
        }



        /// <summary>
        /// Each permission property returns the matching column of the current row and is false
        /// when no row is loaded.
        /// </summary>
        public bool CanAddOrders
        {
            get
            {
                return (m_rRow != null && m_rRow.AddOrders);
            }
        }

        public bool CanClearBatchHistory
        {
            get
            {
                return (m_rRow != null && m_rRow.ClearBatchHistory);
            }
        }

        public bool CanDeleteOrders
        {
            get
            {
                return (m_rRow != null && m_rRow.DeleteOrders);
            }
        }

        public bool CanEditCM
        {
            get
            {
                return (m_rRow != null && m_rRow.EditCM);
            }
        }

        public bool CanEditEM
        {
            get
            {
                return (m_rRow != null && m_rRow.EditEM);
            }
        }

        public bool CanEditMP
        {
            get
            {
                return (m_rRow != null && m_rRow.EditMP);
            }
        }

        public bool CanEditRecipe
        {
            get
            {
                return (m_rRow != null && m_rRow.EditRecipe);
            }
        }

        public bool CanExportData
        {
            get
            {
                return (m_rRow != null && m_rRow.ExportData);
            }
        }

        public bool CanImportData
        {
            get
            {
                return (m_rRow != null && m_rRow.ImportData);
            }
        }

        public bool CanReadWrite780
        {
            get
            {
                return (m_rRow != null && m_rRow.ReadWrite780);
            }
        }

        public bool CanRunReports
        {
            get
            {
                return (m_rRow != null && m_rRow.RunReports);
            }
        }

        public string UserName
        {
            get
            {
                // An empty string is returned when no row is loaded.
                if (m_rRow != null)
                {
                    return m_rRow.UserName;
                }

                return "";
            }
        }
    }

    /// <summary>
    /// Bundles a form type, a Batch_Base object and a tree location, plus an extra string m_sData
    /// that starts empty.
    /// </summary>
    public class TreeTag
    {
        public Form1.FormType m_eFormType;
        public Batch_Base m_rDataObject;
        public Form1.TreeLocation m_eTreeLocation;
        public string m_sData = "";

        public TreeTag(Form1.FormType eFrmTp, Batch_Base rObj, Form1.TreeLocation eTreeLoc)
        {
            m_eFormType = eFrmTp;
            m_rDataObject = rObj;
            m_eTreeLocation = eTreeLoc;
        }
    }
}
