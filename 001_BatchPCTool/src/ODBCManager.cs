/*
 * Creates and upgrades the SQL Server database behind the batch tool, using the typed BatchDB
 * dataset as the schema source. CheckDbSchema drives everything. It tests the server, opens the
 * database through the shared connection field and reads four version stamps stored as database
 * extended properties. Depending on those stamps, it runs chained upgrade steps, asks the user
 * before dropping a table group, or creates the database when it cannot be opened. It then records
 * the current stamps and creates every table that is missing. The private helpers turn DataTable
 * and DataColumn definitions into CREATE TABLE and ALTER TABLE text, and all of them run on that
 * one connection, so CheckDbSchema must have opened it first.
 */
namespace Batch_PC_Tool
{
    using System;
    using System.Data;
    using System.Data.Odbc;
    using System.Data.SqlClient;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Holds no state besides the connection field, and each CheckDbSchema call replaces that field
    /// with a new SqlConnection, so separate instances do not share anything.
    /// </summary>
    internal class ODBCManager
    {
        /// <summary>
        /// Connection shared by every private helper below. CheckDbSchema sets it, first to the
        /// application database and, when that fails, to a server-level connection used for CREATE
        /// DATABASE. The helpers send their commands to whichever database it is open on. Calling
        /// them before it is opened makes each command throw inside its own try, so the helper
        /// returns false or shows an error.
        /// </summary>
        private SqlConnection m_rConnection;

        /// <summary>
        /// Proves that the server accepts the configured login by opening and closing a throwaway
        /// connection built from the server-level string. On any exception it shows a message box
        /// with the exception text and returns false, so callers never see the exception itself.
        /// </summary>
        public bool TestServerConnection()
        {
            try
            {
                string ServerConnStr = GetServerConnectStr();

                // The connection names no database, so success says nothing about whether the
                // application database exists; the ConnectTimeout setting bounds how long Open
                // waits.
                SqlConnection conn = new SqlConnection(ServerConnStr);
                conn.Open();
                conn.Close();
            }
            catch (Exception ex)
            {
                // The M_WARNING lookup acts as a probe for the language table. A null or
                // one-character result selects the built-in English text; otherwise the localized
                // text and the localized error caption are used. Every message box in this class
                // follows the same pattern.
                string message = Language.GetString((int)Language.Item.M_WARNING);
                string caption = "Error";

                if (message == null || message.Length < 2)
                {
                    message = "Failed to connect to SQL Server\r\n" + ex.Message;
                }
                else
                {
                    message = Language.GetString((int)Language.Item.M_CONNECTER) + "\r\n" + ex.Message;
                    caption = Language.GetString((int)Language.Item.M_ERROR);
                }
                MessageBox.Show(message, caption);

                return false;
            }

            return true; // return true if it can connect to the server.
        }

        /// <summary>
        /// Server name taken from the application settings; it is static so it can be read without
        /// an instance, and it becomes the DataSource of the server-level connection string.
        /// </summary>
        public static string defaultServer
        {
            get
            {
                return Properties.Settings.Default.DataSource;
            }
        }

        /// <summary>
        /// Builds the server-level connection string from three settings. Only data source,
        /// integrated security and connect timeout are set, so the connection opens in the login's
        /// default database. It serves to test the server and to run CREATE DATABASE, never for
        /// table work.
        /// </summary>
        private string GetServerConnectStr()
        {
            SqlConnectionStringBuilder rBuilder = new SqlConnectionStringBuilder();
            rBuilder.DataSource = defaultServer;
            rBuilder.IntegratedSecurity = Properties.Settings.Default.IntegratedSecurity;
            rBuilder.ConnectTimeout = Properties.Settings.Default.ConnTimeout;
            return rBuilder.ConnectionString;
        }

        /// <summary>
        /// Returns the stored connection string used for all table and property work. CheckDbSchema
        /// treats a failure to open it as a missing database. For a newly created database to be
        /// reopened, this string has to point at the database named by defaultDatabase.
        /// </summary>
        private string GetDatabaseConnectStr()
        {
            return Properties.Settings.Default.PCBatch1ConnectionString;
        }

        /// <summary>
        /// Database name passed to CREATE DATABASE when no database can be opened; it is also
        /// quoted in the unsupported-type exception text.
        /// </summary>
        public const string defaultDatabase = "PCBatch1";
        /// <summary>
        /// Pairs of extended-property names and the schema versions this build expects, for the
        /// setup, custom, configuration and history table groups. CheckDbSchema compares each
        /// stored value with its constant, and a match leaves that group alone; after a successful
        /// run these constants are written back. Raising a version here needs a matching upgrade
        /// branch in CheckDbSchema, otherwise existing databases fall into the drop-and-recreate
        /// prompt.
        /// </summary>
        private const string tablesSetVerName = "SetVersion";
        private const string tablesSetVersion = "1.2.00";
        private const string tablesCustVerName = "CustVersion";
        private const string tablesCustVersion = "1.3.00";
        private const string tablesCfgVerName = "CfgVersion";
        private const string tablesCfgVersion = "1.3.01";
        private const string tablesHistVerName = "HistVersion";
        private const string tablesHistVersion = "1.3.01";
        /// <summary>
        /// SQL templates filled through string.Format; each needs as many arguments as it has
        /// numbered placeholders.
        /// </summary>
        private const string dropTableCommand_1ps = "DROP TABLE {0}";
        private const string createDatabaseCommand_1ps = "CREATE DATABASE {0}";
        private const string createTableCommand_2ps = "CREATE TABLE {0} ({1})";
        private const string AlterColumnCommand_2ps = "ALTER TABLE {0} ALTER COLUMN {1}";
        private const string AddColumnCommand_2ps = "ALTER TABLE {0} ADD {1}";
        /// <summary>
        /// With only a name and a value and no level arguments, the property attaches to the
        /// database itself, which is where the version stamps live and where selSysExtProp reads
        /// them back.
        /// </summary>
        private const string addExtProp_2ps = "sp_addextendedproperty @name = N'{0}', @value = '{1}';";
        private const string updateExtProp_2ps = "sp_updateextendedproperty @name = N'{0}', @value = '{1}';";
        /// <summary>
        /// Returns the database's extended properties; CheckDbSchema reads column 0 as the name and
        /// column 1 as the value.
        /// </summary>
        private const string selSysExtProp = "SELECT Name, Value FROM sys.extended_properties";
        private const string configureServer_2ps = "EXEC sp_configure '{0}', {1} \nRECONFIGURE";
        /// <summary>
        /// Lists the members of db_owner; AddOwnerRights reads its first column as the role and its
        /// second as the member name.
        /// </summary>
        private const string selDbOwners = "sp_helprolemember @rolename = db_owner";
        /// <summary>
        /// Adds the local Users group to db_owner. BuiltInUser and DbOwner must match the text
        /// sp_helprolemember returns for that membership, otherwise AddOwnerRights tries to add the
        /// member again on every run.
        /// </summary>
        private const string AddUserOwnerRole = "sp_addrolemember  @rolename = db_owner, @membername = 'BUILTIN\\Users'";
        private const string BuiltInUser = "BUILTIN\\Users";
        private const string DbOwner = "db_owner";

        /// <summary>
        /// DDL fragments appended by the builders; each begins with a space so it can be
        /// concatenated directly after a column name, type or closing parenthesis.
        /// </summary>
        private const string primaryKeyParameter = " PRIMARY KEY(";
        /// <summary>
        /// IDENTITY(1, 1) starts numbering at 1 and steps by 1. It is emitted for any column whose
        /// AutoIncrement is set, whatever seed and step the DataColumn itself carries.
        /// </summary>
        private const string identityParameter = " IDENTITY(1, 1)";
        /// <summary>
        /// Opens a foreign-key clause; AppendDataRelation adds the parent column list and the
        /// closing parenthesis.
        /// </summary>
        private const string relationsParameter_1ps = " REFERENCES {0}(";
        private const string notNullsParameter = " NOT NULL";
        private const string allowNullsParameter = " NULL";
        private const string onUpdateParameter_1ps = " ON UPDATE {0}";
        private const string onDeleteParameter_1ps = " ON DELETE {0}";
        /// <summary>
        /// Both rule words start with a space, and the ON UPDATE and ON DELETE templates put one
        /// before the placeholder too, so the output holds two spaces, as in ' ON DELETE  CASCADE'.
        /// </summary>
        private const string noActionRule = " NO ACTION";
        private const string cascadeActionRule = " CASCADE";
        private const string commandError_2ps = "{0} command error - {1}";
        /// <summary>
        /// Text of the exception FormatDataType throws for a column type it cannot map; it names
        /// the type, the column, the table and defaultDatabase.
        /// </summary>
        private const string noConversionAvailableError_4ps = "No conversion available for the data type:{0} in column {1} of table {2}, database {3}";
        private const string dropDatabaseCommand = "Drop Database";
        private const string createDatabaseCommand = "Create Database";
        private const string attachDatabaseCommand = "Attach Database";
        private const string changePasswordCommand = "Change Login Password";
        /// <summary>
        /// Produces a sized type name such as NVarChar(50).
        /// </summary>
        private const string varWithLength_2ps = "{0}({1})";

        /// <summary>
        /// Creates a database-level extended property on the open shared connection. Any failure,
        /// such as the property already existing, is swallowed and reported only as false.
        /// CheckDbSchema does not check the result, so a stamp that failed to write is read back on
        /// the next run as missing.
        /// </summary>
        private bool AddExtProperty(string sName, string sValue)
        {
            try
            {
                string strSQL = string.Format(addExtProp_2ps, sName, sValue);
                SqlCommand rSqlCmd = new SqlCommand(strSQL, this.m_rConnection);
                // Every command in this class uses a 90-second timeout instead of the 30-second
                // SqlCommand default.
                rSqlCmd.CommandTimeout = 90;
                rSqlCmd.CommandType = CommandType.Text;
                rSqlCmd.ExecuteNonQuery();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Works like AddExtProperty but through sp_updateextendedproperty, which needs the
        /// property to exist already. CheckDbSchema picks this method only when the property name
        /// was found in sys.extended_properties.
        /// </summary>
        private bool EditExtProperty(string sName, string sValue)
        {
            try
            {
                string strSQL = string.Format(updateExtProp_2ps, sName, sValue);
                SqlCommand rSqlCmd = new SqlCommand(strSQL, this.m_rConnection);
                rSqlCmd.CommandTimeout = 90;
                rSqlCmd.CommandType = CommandType.Text;
                rSqlCmd.ExecuteNonQuery();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Drops one table and returns false on any error, for example when the table does not
        /// exist. CheckDbSchema ignores the result, so a table that could not be dropped keeps its
        /// old layout and is then skipped by the creation pass because it still exists.
        /// </summary>
        private bool DeleteTable(string sName)
        {
            try
            {
                string strSQL = string.Format(dropTableCommand_1ps, sName);
                SqlCommand rSqlCmd = new SqlCommand(strSQL, this.m_rConnection);
                rSqlCmd.CommandTimeout = 90;
                rSqlCmd.CommandType = CommandType.Text;
                rSqlCmd.ExecuteNonQuery();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Probes for a table by selecting all of its rows into a throwaway DataSet. Any exception
        /// counts as "does not exist", whether the table is missing, the connection is not open or
        /// the query runs past 90 seconds. Because the whole table is read, the cost grows with its
        /// row count.
        /// </summary>
        private bool TableExists(string sTableName)
        {
            bool blnResult = true;
            DataSet rDataSet;

            try
            {
                rDataSet = new DataSet();
                // The name is concatenated unchanged, so it must already be a valid identifier;
                // here it always comes from a BatchDB table.
                string cmdStmt = "SELECT * FROM " + sTableName;
                SqlCommand cmd = new SqlCommand(cmdStmt, m_rConnection);
                cmd.CommandTimeout = 90;
                SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
                dataAdapter.Fill(rDataSet);
            }
            catch
            {
                blnResult = false;
            }

            return (blnResult);
        }

        /// <summary>
        /// Executes the CREATE TABLE text derived from the DataTable's columns and primary key. On
        /// failure it shows the table name and exception text and returns false. An unsupported
        /// column type also ends up here, because FormatDataType throws while the command text is
        /// built inside the try.
        /// </summary>
        private bool CreateTable(DataTable rTable)
        {
            bool blnResult = true;

            try
            {
                SqlCommand rSqlCmd = new SqlCommand(BuildCreateTableCommand(rTable), this.m_rConnection);
                rSqlCmd.CommandTimeout = 90;
                rSqlCmd.CommandType = CommandType.Text;
                rSqlCmd.ExecuteNonQuery();
            }
            catch (OdbcException Odb_Ex)
            {
                string message = Language.GetString((int)Language.Item.M_WARNING);
                string caption = "Error";

                if (message == null || message.Length < 2)
                {
                    message = "Creating Table (" + rTable.TableName + ").\r\n" + Odb_Ex.Message;
                }
                else
                {
                    // The localized message joins the create-table text, the table name in
                    // parentheses and the exception message on a second line.
                    message = Language.GetString((int)Language.Item.M_CREATETABLE) + " (" + rTable.TableName + ").\r\n" + Odb_Ex.Message;
                    caption = Language.GetString((int)Language.Item.M_ERROR);
                }
                MessageBox.Show(message, caption);

                blnResult = false;
            }
            catch (Exception Ex)
            {
                string message = Language.GetString((int)Language.Item.M_WARNING);
                string caption = "Error";

                if (message == null || message.Length < 2)
                {
                    message = "Creating Table (" + rTable.TableName + ").\r\n" + Ex.Message;
                }
                else
                {
                    message = Language.GetString((int)Language.Item.M_CREATETABLE) + " (" + rTable.TableName + ").\r\n" + Ex.Message;
                    caption = Language.GetString((int)Language.Item.M_ERROR);
                }
                MessageBox.Show(message, caption);

                blnResult = false;
            }

            return (blnResult);
        }

        /// <summary>
        /// Makes sure the local Users group is a member of db_owner in the current database. It
        /// scans the sp_helprolemember output for that exact role and member pair and issues
        /// sp_addrolemember only when no row matches. If the listing fails, blnAddNew stays true,
        /// so the add is still tried, but the method then returns false. Callers ignore the result
        /// either way.
        /// </summary>
        private bool AddOwnerRights()
        {
            bool blnResult = true;
            bool blnAddNew = true;

            DataTable rTable = new DataTable();
            try
            {
                SqlDataAdapter Da = new SqlDataAdapter(selDbOwners, this.m_rConnection);
                // Fill returns the number of rows loaded, and that count bounds the scan loop.
                int iRowsCount = Da.Fill(rTable);
                DataRowCollection Rows = rTable.Rows;
                string strRole = "";
                string strUser = "";

                for (int iIndex = 0; iIndex < iRowsCount; iIndex++)
                {
                    // Column 0 is the role name and column 1 the member name; a DBNull in either
                    // would make the string cast throw, which lands in the catch below.
                    strRole = (string)Rows[iIndex][0];
                    strUser = (string)Rows[iIndex][1];

                    if ((strRole == DbOwner) && (strUser == BuiltInUser))
                    {
                        blnAddNew = false;
                        break;
                    }
                }
                rTable.Clear();
            }
            catch
            {
                blnResult = false;
            }
            // Reached even when the listing failed, because blnAddNew changes only on a confirmed
            // match.
            if (blnAddNew == true)
            {
                try
                {
                    SqlCommand rOdbcCmd = new SqlCommand(AddUserOwnerRole);

                    rOdbcCmd.CommandTimeout = 90;
                    rOdbcCmd.CommandType = CommandType.Text;
                    rOdbcCmd.Connection = this.m_rConnection;
                    rOdbcCmd.ExecuteNonQuery();
                    rOdbcCmd.Dispose();
                    rOdbcCmd = null;
                }
                catch
                {
                    blnResult = false;
                }
            }

            return (blnResult);
        }

        /// <summary>
        /// Brings the database in line with the BatchDB schema. It returns false when the user
        /// declines a drop, an upgrade step fails, database creation fails or a table cannot be
        /// created. Its phases run in order on the shared connection: read the stamps, upgrade or
        /// drop each group, create the database if it could not be opened, write the stamps, then
        /// create each missing table. Message boxes report the individual failures, so the caller
        /// only needs the returned flag.
        /// </summary>
        public bool CheckDbSchema()
        {
            bool blnResult = true;
            bool blnDBExists = true;

            if (this.TestServerConnection())
            {
                // For each group the method tracks whether its stamp was found, whether the stored
                // version differs from the expected one, and the stored text. The changed flags
                // start true, so a group with no stamp counts as changed with an empty version
                // string.
                bool blnSetTablesFound = false;
                bool blnSetTablesChanged = true;
                string strSetTablesVersion = "";

                bool blnCustTablesFound = false;
                bool blnCustTablesChanged = new bool();
                blnCustTablesChanged = true;
                string strCustTablesVersion = "";

                bool blnCfgTablesFound = false;
                bool blnCfgTablesChanged = true;
                string strCfgTablesVersion = "";

                bool blnHisTablesFound = false;
                bool blnHisTablesChanged = true;
                string strHisTablesVersion = "";
                // Progress form, shown only while a new database is being created and closed near
                // the end of the connected branch.
                FrmWorking FWork = new FrmWorking();

                DataTable rTable = new DataTable();

                // A new connection object is made on every call; its string is assigned inside the
                // try so that a failed open is caught there.
                this.m_rConnection = new SqlConnection();

                try
                {
                    this.m_rConnection.ConnectionString = this.GetDatabaseConnectStr();
                    // A successful open marks the database as existing. Any exception up to the
                    // end of the stamp loop, including a failed property query, goes to the catch
                    // and is treated as a missing database.
                    this.m_rConnection.Open();
                    blnDBExists = true;
                    // Owner rights are checked on every successful open, not only after creation.
                    this.AddOwnerRights();

                    SqlDataAdapter rAdapter = new SqlDataAdapter(selSysExtProp, this.m_rConnection);
                    int iTablesCount = rAdapter.Fill(rTable);
                    DataRowCollection Rows = rTable.Rows;

                    // Get properties info.
                    for (int i = 0; i < iTablesCount; i++)
                    {
                        // Each row is matched against the four property names, and any other
                        // extended property is ignored. A stored value equal to the expected
                        // version clears that group's changed flag. For example, a CfgVersion row
                        // holding 1.3.01 leaves the configuration tables alone, while 1.2.00 keeps
                        // the flag set and selects an upgrade branch below.
                        if (tablesCfgVerName == (string)Rows[i][0])
                        {
                            blnCfgTablesFound = true;
                            strCfgTablesVersion = (string)Rows[i][1];

                            if (tablesCfgVersion == strCfgTablesVersion)
                            {
                                blnCfgTablesChanged = false;
                            }
                        }
                        else if (tablesHistVerName == (string)Rows[i][0])
                        {
                            blnHisTablesFound = true;
                            strHisTablesVersion = (string)Rows[i][1];

                            if (tablesHistVersion == strHisTablesVersion)
                            {
                                blnHisTablesChanged = false;
                            }
                        }
                        else if (tablesSetVerName == (string)Rows[i][0])
                        {
                            blnSetTablesFound = true;
                            strSetTablesVersion = (string)Rows[i][1];

                            if (tablesSetVersion == strSetTablesVersion)
                            {
                                blnSetTablesChanged = false;
                            }
                        }
                        else if (tablesCustVerName == (string)Rows[i][0])
                        {
                            blnCustTablesFound = true;
                            strCustTablesVersion = (string)Rows[i][1];

                            if (tablesCustVersion == strCustTablesVersion)
                            {
                                blnCustTablesChanged = false;
                            }
                        }
                    }
                }
                catch
                {
                    blnDBExists = false;
                }

                // Typed dataset used here only as a schema source: its tables supply names,
                // columns and keys for the DDL builders, and no data is loaded.
                BatchDB rDataSet = new BatchDB();
                // Update all tables.
                if (blnDBExists == true)
                {
                    // Configuration tables upgrade by running every step from the stored version
                    // up to 1.3.01, in order, stopping at the first failure. A stored 1.1.00, for
                    // instance, runs the 1.1.0a, 1.2.00, 1.2.01, 1.3.00 and 1.3.01 steps, adding
                    // the RecipePhases value columns before a later step alters their types. A new
                    // version needs its step appended to every branch.
                    if (blnCfgTablesChanged == true)
                    {
                        // The oldest recognized configuration layout; its chain begins with the
                        // step that adds GroupName and DisablePhase to RecipePhases.
                        if (strCfgTablesVersion == "1.0.0c")
                        {
                            blnResult = ApplyVer1_1_00Changes(rDataSet);

                            if (blnResult == true)
                                blnResult = ApplyVer1_1_0aChanges(rDataSet);

                            if (blnResult == true)
                                blnResult = ApplyVer1_2_00CfgChgs(rDataSet);

                            if (blnResult == true)
                                blnResult = ApplyVer1_2_01CfgChgs(rDataSet);
                            if (blnResult == true)
                                blnResult = ApplyVer1_3_00CfgChgs(rDataSet);
                            if (blnResult == true)
                                blnResult = ApplyVer1_3_01CfgChgs(rDataSet);
                        }
                        else if (strCfgTablesVersion == "1.1.00")
                        {
                            blnResult = ApplyVer1_1_0aChanges(rDataSet);

                            if (blnResult == true)
                                blnResult = ApplyVer1_2_00CfgChgs(rDataSet);

                            if (blnResult == true)
                                blnResult = ApplyVer1_2_01CfgChgs(rDataSet);
                            if (blnResult == true)
                                blnResult = ApplyVer1_3_00CfgChgs(rDataSet);
                            if (blnResult == true)
                                blnResult = ApplyVer1_3_01CfgChgs(rDataSet);
                        }
                        else if (strCfgTablesVersion == "1.1.0a")
                        {
                            blnResult = ApplyVer1_2_00CfgChgs(rDataSet);

                            if (blnResult == true)
                                blnResult = ApplyVer1_2_01CfgChgs(rDataSet);
                            if (blnResult == true)
                                blnResult = ApplyVer1_3_00CfgChgs(rDataSet);
                            if (blnResult == true)
                                blnResult = ApplyVer1_3_01CfgChgs(rDataSet);
                        }
                        else if (strCfgTablesVersion == "1.2.00")
                        {
                            blnResult = ApplyVer1_2_01CfgChgs(rDataSet);
                            if (blnResult == true)
                                blnResult = ApplyVer1_3_00CfgChgs(rDataSet);
                            if (blnResult == true)
                                blnResult = ApplyVer1_3_01CfgChgs(rDataSet);
                        }
                        else if (strCfgTablesVersion == "1.2.01"){
                            blnResult = ApplyVer1_3_00CfgChgs(rDataSet);
                            if (blnResult == true)
                                blnResult = ApplyVer1_3_01CfgChgs(rDataSet);
                        }
                        else if (strCfgTablesVersion == "1.3.00")
                        {
                            blnResult = ApplyVer1_3_01CfgChgs(rDataSet);
                        }
                        else
                        {
                            // Any other stored version, including the empty one left by a missing
                            // stamp, has no upgrade path. The user either declines, in which case
                            // false is returned and no stamps are written, or lets the eight
                            // configuration tables be dropped so that the creation pass rebuilds
                            // them empty.
                            DialogResult dr;
                            string message = Language.GetString((int)Language.Item.M_WARNING);
                            string caption = "Warning";
                            MessageBoxButtons buttons = MessageBoxButtons.YesNo;

                            if (message == null || message.Length < 2)
                            {
                                message = "Configuration tables version mismatch.\r\nTables will be cleared and recreated.\r\nContinue?";
                            }
                            else
                            {
                                message = Language.GetString((int)Language.Item.M_TABSVERS) +
                                          "\r\n" + Language.GetString((int)Language.Item.M_TABDEL) + "\r\n" +
                                          Language.GetString((int)Language.Item.M_CONTINUE);
                                caption = Language.GetString((int)Language.Item.M_WARNING);
                            }

                            dr = MessageBox.Show(message, caption, buttons);

                            if (dr == DialogResult.No)
                            {
                                blnResult = false;
                            }
                            else
                            {
                                // The drop order is the reverse of the creation order used further
                                // down; DeleteTable failures are not checked.
                                this.DeleteTable(rDataSet.Orders.TableName);
                                this.DeleteTable(rDataSet.RecipePhases.TableName);
                                this.DeleteTable(rDataSet.MasterRecipes.TableName);
                                this.DeleteTable(rDataSet.MaterialPaths.TableName);
                                this.DeleteTable(rDataSet.ControlModules.TableName);
                                this.DeleteTable(rDataSet.EquipmentModules.TableName);
                                this.DeleteTable(rDataSet.Terminals.TableName);
                                this.DeleteTable(rDataSet.Projects.TableName);
                            }
                        }
                    }
                    // History tables follow the same chained scheme, but each first step is
                    // guarded by blnResult &&, so nothing runs once an earlier group has failed or
                    // been declined. A stored 1.0.0g, for example, applies the 1.2.00, 1.3.00 and
                    // 1.3.01 history steps to BatchHistory.
                    if (blnHisTablesChanged == true)
                    {
                        if (strHisTablesVersion == "1.0.0g")
                        {
                            blnResult = blnResult && ApplyVer1_2_00HisChgs(rDataSet);

                            if (blnResult == true)
                                blnResult = ApplyVer1_3_00HisChgs(rDataSet);
                            if (blnResult == true)
                                blnResult = ApplyVer1_3_01HisChgs(rDataSet);
                        }
                        else if (strHisTablesVersion == "1.2.00")
                        {
                            blnResult = blnResult && ApplyVer1_3_00HisChgs(rDataSet);
                            if (blnResult == true)
                                blnResult = ApplyVer1_3_01HisChgs(rDataSet);
                        }
                        else if (strHisTablesVersion == "1.3.00")
                        {
                            blnResult = blnResult && ApplyVer1_3_01HisChgs(rDataSet);
                        }
                        else
                        {
                            // Unknown history version: the same choice as for the configuration
                            // tables, here covering the six history and log tables.
                            DialogResult dr;
                            string message = Language.GetString((int)Language.Item.M_WARNING);
                            string caption = "Warning";
                            MessageBoxButtons buttons = MessageBoxButtons.YesNo;

                            if (message == null || message.Length < 2)
                            {
                                message = "History tables version mismatch.\r\nTables will be cleared and recreated.\r\nContinue?";
                            }
                            else
                            {
                                message = Language.GetString((int)Language.Item.M_HISTVERS) +
                                          "\r\n" + Language.GetString((int)Language.Item.M_TABDEL) + "\r\n" +
                                          Language.GetString((int)Language.Item.M_CONTINUE);
                                caption = Language.GetString((int)Language.Item.M_WARNING);
                            }

                            dr = MessageBox.Show(message, caption, buttons);

                            if (dr == DialogResult.No)
                            {
                                blnResult = false;
                            }
                            else
                            {
                                this.DeleteTable(rDataSet.BatchHistory.TableName);
                                this.DeleteTable(rDataSet.BatchStatistics.TableName);
                                this.DeleteTable(rDataSet.ChangeLog.TableName);
                                this.DeleteTable(rDataSet.IndAuditLog.TableName);
                                this.DeleteTable(rDataSet.IndChangeLog.TableName);
                                this.DeleteTable(rDataSet.IndErrorLog.TableName);
                            }
                        }
                    }
                    // Setup tables have a single upgrade path: from 1.0.0b straight to the
                    // expected 1.2.00, which adds the two AppConfig tolerance columns. Every other
                    // stored version prompts to drop Users and AppConfig.
                    if (blnSetTablesChanged == true)
                    {
                        if (strSetTablesVersion == "1.0.0b")
                        {
                            blnResult = blnResult && ApplyVer1_2_00SetChgs(rDataSet);
                        }
                        else
                        {
                            DialogResult dr;
                            string message = Language.GetString((int)Language.Item.M_WARNING);
                            string caption = "Warning";
                            MessageBoxButtons buttons = MessageBoxButtons.YesNo;

                            if (message == null || message.Length < 2)
                            {
                                message = "Setup tables version mismatch.\r\nTables will be cleared and recreated.\r\nContinue?";
                            }
                            else
                            {
                                message = Language.GetString((int)Language.Item.M_SETVERS) +
                                          "\r\n" + Language.GetString((int)Language.Item.M_TABDEL) + "\r\n" +
                                          Language.GetString((int)Language.Item.M_CONTINUE);
                                caption = Language.GetString((int)Language.Item.M_WARNING);
                            }

                            dr = MessageBox.Show(message, caption, buttons);

                            if (dr == DialogResult.No)
                            {
                                blnResult = false;
                            }
                            else
                            {
                                this.DeleteTable(rDataSet.Users.TableName);
                                this.DeleteTable(rDataSet.AppConfig.TableName);
                            }
                        }
                    }
                    // Custom tables have no upgrade steps. Any stored value other than 1.3.00,
                    // including a missing stamp, prompts to drop the two custom configuration
                    // tables, using the same message texts as the setup-table prompt.
                    if (blnCustTablesChanged == true)
                    {
                        string message = Language.GetString((int)Language.Item.M_WARNING);
                        string caption = "Warning";
                        MessageBoxButtons buttons = MessageBoxButtons.YesNo;

                        if (message == null || message.Length < 2)
                        {
                            message = "Setup tables version mismatch.\r\nTables will be cleared and recreated.\r\nContinue?";
                        }
                        else
                        {
                            message = Language.GetString((int)Language.Item.M_SETVERS) +
                                      "\r\n" + Language.GetString((int)Language.Item.M_TABDEL) + "\r\n" +
                                      Language.GetString((int)Language.Item.M_CONTINUE);
                            caption = Language.GetString((int)Language.Item.M_WARNING);
                        }

                        DialogResult dr;
                        dr = MessageBox.Show(message, caption, buttons);

                        if (dr == DialogResult.No)
                        {
                            blnResult = false;
                        }
                        else
                        {
                            this.DeleteTable(rDataSet.CustomPhsCfg.TableName);
                            this.DeleteTable(rDataSet.CustomParamCfg.TableName);
                        }
                    }
                    // Stamps are written only when every group either matched, was upgraded or was
                    // dropped with consent. Properties that were found are updated and new ones
                    // are added, and the return values are not checked. Because this happens
                    // before the creation pass, a later CreateTable failure still leaves the new
                    // versions recorded.
                    if (blnResult == true)
                    {
                        if (blnCfgTablesFound == true)
                        {
                            this.EditExtProperty(tablesCfgVerName, tablesCfgVersion);
                        }
                        else
                        {
                            this.AddExtProperty(tablesCfgVerName, tablesCfgVersion);
                        }

                        if (blnHisTablesFound == true)
                        {
                            this.EditExtProperty(tablesHistVerName, tablesHistVersion);
                        }
                        else
                        {
                            this.AddExtProperty(tablesHistVerName, tablesHistVersion);
                        }

                        if (blnSetTablesFound == true)
                        {
                            this.EditExtProperty(tablesSetVerName, tablesSetVersion);
                        }
                        else
                        {
                            this.AddExtProperty(tablesSetVerName, tablesSetVersion);
                        }

                        if (blnCustTablesFound == true)
                        {
                            this.EditExtProperty(tablesCustVerName, tablesCustVersion);
                        }
                        else
                        {
                            this.AddExtProperty(tablesCustVerName, tablesCustVersion);
                        }
                    }
                }
                // Reached with blnDBExists false when the database could not be opened, and with
                // true after the upgrade phase; in both cases creation goes ahead only while
                // blnResult holds.
                if (blnResult == true)
                {
                    if (blnDBExists != true)
                    {
                        // The progress form is shown, and DoEvents lets it paint before the
                        // blocking CREATE DATABASE call.
                        FWork.Function = Language.GetString((int)(Language.Item.M_CREATE));
                        FWork.FileTxt = Language.GetString((int)(Language.Item.M_CREATEDB));
                        FWork.Show();

                        Application.DoEvents();

                        try
                        {
                            // The same SqlConnection object is reused with the server-level
                            // string; its earlier open failed, so it is closed and its string can
                            // be replaced.
                            this.m_rConnection.ConnectionString =
                                this.GetServerConnectStr();
                            this.m_rConnection.Open();
                        }
                        catch
                        {
                            blnResult = false;
                        }
                        // Add database
                        try
                        {
                            // Creates defaultDatabase on the server; the settings connection
                            // string must name this same database for the reopen below to reach
                            // it.
                            SqlCommand CreateDB = new SqlCommand(string.Format(createDatabaseCommand_1ps, defaultDatabase), this.m_rConnection);

                            CreateDB.CommandTimeout = 90;
                            CreateDB.CommandType = CommandType.Text;
                            // Invoke the CreateDatabase command to create the database.
                            CreateDB.ExecuteNonQuery();
                            CreateDB.Dispose();
                            CreateDB = null;
                            // Close the server connection; it can not be used
                            // to execute commands on the Batch database
                            m_rConnection.Close();
                            m_rConnection = null;
                            // DoEvents keeps the progress form responsive before the five-second
                            // pause, which blocks the UI thread.
                            Application.DoEvents();

                            // Reopen the connection on the Batch database.

                            Thread.Sleep(5000);

                            // A fresh SqlConnection is built on the database-level string, since
                            // the old object was released above.
                            this.m_rConnection = new SqlConnection();
                            this.m_rConnection.ConnectionString = this.GetDatabaseConnectStr();
                            this.m_rConnection.Open();

                            // A new database gets all four stamps at the expected versions
                            // straight away, since the tables about to be created use the current
                            // schema. Owner rights are then granted as for an existing database.
                            this.AddExtProperty(tablesCfgVerName, tablesCfgVersion);
                            this.AddExtProperty(tablesHistVerName, tablesHistVersion);
                            this.AddExtProperty(tablesSetVerName, tablesSetVersion);
                            this.AddExtProperty(tablesCustVerName, tablesCustVersion);
                            this.AddOwnerRights();
                        }
                        catch (OdbcException Odb_Ex)
                        {
                            // A failed server open from above also surfaces here, because the
                            // create command then runs on an unopened connection. The English
                            // fallback shows only a fixed text, while the localized message
                            // appends the exception message.
                            string message = Language.GetString((int)Language.Item.M_WARNING);
                            string caption = "Error";

                            if (message == null || message.Length < 2)
                            {
                                message = "Creating database";
                            }
                            else
                            {
                                message = Language.GetString((int)Language.Item.M_CREATEDBX) + "\r\n" + Odb_Ex.Message;
                                caption = Language.GetString((int)Language.Item.M_ERROR);
                            }
                            MessageBox.Show(message, caption);
                            blnResult = false;
                        }
                        catch (Exception Ex)
                        {
                            string message = Language.GetString((int)Language.Item.M_WARNING);
                            string caption = "Error";

                            if (message == null || message.Length < 2)
                            {
                                message = "Creating database";
                            }
                            else
                            {
                                message = Language.GetString((int)Language.Item.M_CREATEDBX) + "\r\n" + Ex.Message;
                                caption = Language.GetString((int)Language.Item.M_ERROR);
                            }
                            MessageBox.Show(message, caption);

                            blnResult = false;
                        }
                    }
                    // Creation pass, run for new databases and after upgrades alike. Each BatchDB
                    // table is created only when TableExists fails for it, which also rebuilds the
                    // tables dropped above. Every table is attempted even after an earlier
                    // failure, and any failure turns the result false. The sequence, projects and
                    // terminals first and orders before history, is the reverse of the
                    // configuration drop order.
                    if (blnResult == true)
                    {
                        // Create Projects table
                        if (this.TableExists(rDataSet.Projects.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.Projects) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create Terminals table
                        if (this.TableExists(rDataSet.Terminals.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.Terminals) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create Equipment Modules table
                        if (!this.TableExists(rDataSet.EquipmentModules.TableName) &&
                            this.CreateTable(rDataSet.EquipmentModules) == false)
                        {
                            blnResult = false;
                        }

                        // Create Control Modules table
                        if (this.TableExists(rDataSet.ControlModules.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.ControlModules) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create Material Paths table
                        if (this.TableExists(rDataSet.MaterialPaths.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.MaterialPaths) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create Master Recipes table
                        if (this.TableExists(rDataSet.MasterRecipes.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.MasterRecipes) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create Phase tables
                        if (this.TableExists(rDataSet.RecipePhases.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.RecipePhases) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create Order tables
                        if (this.TableExists(rDataSet.Orders.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.Orders) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create History tables
                        if (this.TableExists(rDataSet.BatchHistory.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.BatchHistory) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create History tables
                        if (this.TableExists(rDataSet.BatchStatistics.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.BatchStatistics) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create History tables
                        if (this.TableExists(rDataSet.ChangeLog.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.ChangeLog) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create History tables
                        if (this.TableExists(rDataSet.IndAuditLog.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.IndAuditLog) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create History tables
                        if (this.TableExists(rDataSet.IndChangeLog.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.IndChangeLog) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create History tables
                        if (this.TableExists(rDataSet.IndErrorLog.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.IndErrorLog) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create Config tables
                        if (this.TableExists(rDataSet.Users.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.Users) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create Config tables
                        if (this.TableExists(rDataSet.AppConfig.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.AppConfig) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create Custom phase tables
                        if (this.TableExists(rDataSet.CustomPhsCfg.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.CustomPhsCfg) == false)
                            {
                                blnResult = false;
                            }
                        }

                        // Create Custom parameter tables
                        if (this.TableExists(rDataSet.CustomParamCfg.TableName) == false)
                        {
                            if (this.CreateTable(rDataSet.CustomParamCfg) == false)
                            {
                                blnResult = false;
                            }
                        }
                    }
                }

                // Closed whether or not it was ever shown.
                FWork.Close();

                // Guards the window during database creation when the field has been cleared.
                // Afterwards the connection is closed, so the helpers need a new CheckDbSchema
                // call before any further use.
                if (this.m_rConnection != null)
                {
                    this.m_rConnection.Close();
                }
            }

            return (blnResult);
        }

        /// <summary>
        /// Step to configuration version 1.1.00: adds GroupName and then DisablePhase to
        /// RecipePhases, the second only if the first succeeded. A column that already exists makes
        /// ExecuteTableCmd show an error and the step return false, which stops the chain in
        /// CheckDbSchema.
        /// </summary>
        private bool ApplyVer1_1_00Changes(BatchDB rDataSet)
        {
            string strCmd;
            bool blnResult = false;

            DataColumn rColumn = rDataSet.RecipePhases.GroupNameColumn;
            // BuildColumnString yields a full definition such as 'GroupName NVarChar(50) NULL' for
            // a nullable string column of length 50. ADD takes that definition directly,
            // nullability included.
            strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
            if (this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd) == true)
            {
                rColumn = rDataSet.RecipePhases.DisablePhaseColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                if (this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd) == true)
                {
                    blnResult = true;
                }
            }

            return (blnResult);
        }

        /// <summary>
        /// Step to 1.1.0a: adds Value1 to Value4 and then FileName to RecipePhases, one at a time,
        /// stopping at the first failure. Columns added before a failure stay in place, so running
        /// the step again meets those existing columns.
        /// </summary>
        private bool ApplyVer1_1_0aChanges(BatchDB rDataSet)
        {
            string strCmd;
            bool blnResult = false;

            DataColumn rColumn = rDataSet.RecipePhases.Value1Column;
            strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
            if (this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd) == true)
            {
                rColumn = rDataSet.RecipePhases.Value2Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                if (this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd) == true)
                {
                    rColumn = rDataSet.RecipePhases.Value3Column;
                    strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                    if (this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd) == true)
                    {
                        rColumn = rDataSet.RecipePhases.Value4Column;
                        strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                        if (this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd) == true)
                        {
                            rColumn = rDataSet.RecipePhases.FileNameColumn;
                            strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                            if (this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd) == true)
                            {
                                blnResult = true;
                            }
                        }
                    }
                }
            }

            return (blnResult);
        }

        /// <summary>
        /// Step to configuration 1.2.00, spanning several tables. It adds order, terminal,
        /// master-recipe, control-module and recipe-phase columns and changes the types of
        /// ComboSelList, Value1, Value2 and Value4 on RecipePhases. Each blnResult check makes a
        /// command depend on all earlier ones, so the first error leaves the remaining changes
        /// unapplied.
        /// </summary>
        private bool ApplyVer1_2_00CfgChgs(BatchDB rDataSet)
        {
            string strCmd;
            bool blnResult = false;

            DataColumn rColumn = rDataSet.Orders.PermOrderColumn;
            strCmd = string.Format(AddColumnCommand_2ps, rDataSet.Orders.TableName, this.BuildColumnString(rColumn));
            blnResult = this.ExecuteTableCmd(rDataSet.Orders.TableName, strCmd);
            if (blnResult == true)
            {
                rColumn = rDataSet.Orders.UserField1Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.Orders.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.Orders.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.Orders.UserField2Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.Orders.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.Orders.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.Orders.UserField3Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.Orders.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.Orders.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.Orders.MaterialIDColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.Orders.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.Orders.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.Orders.MaterialTargetColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.Orders.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.Orders.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.Terminals.NumDecPlacesColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.Terminals.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.Terminals.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.MasterRecipes.CampaignColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.MasterRecipes.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.MasterRecipes.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.MasterRecipes.TempRecipeColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.MasterRecipes.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.MasterRecipes.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.FeedbackTimerColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.RecipePhases.ComboSelListColumn;
                // ALTER COLUMN text comes from BuildColTypeString, which gives only the name and
                // SQL type, for example 'Value1 NVarChar(100)' for a string column with MaxLength
                // 100.
                strCmd = string.Format(AlterColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColTypeString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.RecipePhases.Value1Column;
                strCmd = string.Format(AlterColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColTypeString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.RecipePhases.Value2Column;
                strCmd = string.Format(AlterColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColTypeString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.RecipePhases.Value4Column;
                strCmd = string.Format(AlterColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColTypeString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.RecipePhases.AllowTermColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.RecipePhases.VerifyTextColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.RecipePhases.ContainerWeightColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.RecipePhases.ContainerCapacityColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.RecipePhases.Value5Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.RecipePhases.UseDefTolColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd);
            }

            return (blnResult);
        }

        /// <summary>
        /// Step for setup tables from 1.0.0b: adds DefTolLow and DefTolHigh to AppConfig, the
        /// second only if the first succeeded.
        /// </summary>
        private bool ApplyVer1_2_00SetChgs(BatchDB rDataSet)
        {
            string strCmd;
            bool blnResult = false;

            DataColumn rColumn = rDataSet.AppConfig.DefTolLowColumn;
            strCmd = string.Format(AddColumnCommand_2ps, rDataSet.AppConfig.TableName, this.BuildColumnString(rColumn));
            blnResult = this.ExecuteTableCmd(rDataSet.AppConfig.TableName, strCmd);
            if (blnResult == true)
            {
                rColumn = rDataSet.AppConfig.DefTolHighColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.AppConfig.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.AppConfig.TableName, strCmd);
            }

            return (blnResult);
        }

        /// <summary>
        /// Step to configuration 1.2.01: adds OrigMasterRecipe and ConvertRecipe to MasterRecipes
        /// and ConvertWt to RecipePhases, in that order.
        /// </summary>
        private bool ApplyVer1_2_01CfgChgs(BatchDB rDataSet)
        {
            string strCmd;
            bool blnResult = false;

            DataColumn rColumn = rDataSet.MasterRecipes.OrigMasterRecipeColumn;
            strCmd = string.Format(AddColumnCommand_2ps, rDataSet.MasterRecipes.TableName, this.BuildColumnString(rColumn));
            blnResult = this.ExecuteTableCmd(rDataSet.MasterRecipes.TableName, strCmd);
            if (blnResult == true)
            {
                rColumn = rDataSet.MasterRecipes.ConvertRecipeColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.MasterRecipes.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.MasterRecipes.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.RecipePhases.ConvertWtColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.RecipePhases.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.RecipePhases.TableName, strCmd);
            }

            return (blnResult);
        }

        /// <summary>
        /// Step to configuration 1.3.00: adds Path29 through Path42 to ControlModules, fourteen
        /// columns in sequence, stopping at the first failure.
        /// </summary>
        private bool ApplyVer1_3_00CfgChgs(BatchDB rDataSet)
        {
            string strCmd;
            bool blnResult = false;

            DataColumn rColumn = rDataSet.ControlModules.Path29Column;
            strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
            blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path30Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path31Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path32Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path33Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path34Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path35Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path36Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path37Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path38Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path39Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path40Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path41Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.ControlModules.Path42Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.ControlModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.ControlModules.TableName, strCmd);
            }

            return (blnResult);
        }

        /// <summary>
        /// Step to configuration 1.3.01: adds Unit, KFactor, ConvFactor and IncSize to
        /// EquipmentModules, then Density to MaterialPaths.
        /// </summary>
        private bool ApplyVer1_3_01CfgChgs(BatchDB rDataSet)
        {
            string strCmd;
            bool blnResult = false;

            DataColumn rColumn = rDataSet.EquipmentModules.UnitColumn;
            strCmd = string.Format(AddColumnCommand_2ps, rDataSet.EquipmentModules.TableName, this.BuildColumnString(rColumn));
            blnResult = this.ExecuteTableCmd(rDataSet.EquipmentModules.TableName, strCmd);
            if (blnResult == true)
            {
                rColumn = rDataSet.EquipmentModules.KFactorColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.EquipmentModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.EquipmentModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.EquipmentModules.ConvFactorColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.EquipmentModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.EquipmentModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.EquipmentModules.IncSizeColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.EquipmentModules.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.EquipmentModules.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.MaterialPaths.DensityColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.MaterialPaths.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.MaterialPaths.TableName, strCmd);
            }

            return (blnResult);
        }

        /// <summary>
        /// History step to 1.2.00: adds OrigMasterRecipe, ConvertRecipe and ConvertWt to
        /// BatchHistory, with types taken from BatchHistory's own column definitions.
        /// </summary>
        private bool ApplyVer1_2_00HisChgs(BatchDB rDataSet)
        {
            string strCmd;
            bool blnResult = false;

            DataColumn rColumn = rDataSet.BatchHistory.OrigMasterRecipeColumn;
            strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
            blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            if (blnResult == true)
            {
                rColumn = rDataSet.BatchHistory.ConvertRecipeColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.BatchHistory.ConvertWtColumn;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            }

            return (blnResult);
        }

        /// <summary>
        /// History step to 1.3.00: adds FileName and then Param1 to Param8 to BatchHistory,
        /// stopping at the first failure.
        /// </summary>
        private bool ApplyVer1_3_00HisChgs(BatchDB rDataSet)
        {
            string strCmd;
            bool blnResult = false;

            DataColumn rColumn = rDataSet.BatchHistory.FileNameColumn;
            strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
            blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            if (blnResult == true)
            {
                rColumn = rDataSet.BatchHistory.Param1Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.BatchHistory.Param2Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.BatchHistory.Param3Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.BatchHistory.Param4Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.BatchHistory.Param5Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.BatchHistory.Param6Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.BatchHistory.Param7Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            }
            if (blnResult == true)
            {
                rColumn = rDataSet.BatchHistory.Param8Column;
                strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
                blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);
            }

            return (blnResult);
        }

        /// <summary>
        /// History step to 1.3.01: a single NormDelivWt column, so the step's result is the result
        /// of that one command.
        /// </summary>
        private bool ApplyVer1_3_01HisChgs(BatchDB rDataSet)
        {
            string strCmd;
            bool blnResult = false;

            DataColumn rColumn = rDataSet.BatchHistory.NormDelivWtColumn;
            strCmd = string.Format(AddColumnCommand_2ps, rDataSet.BatchHistory.TableName, this.BuildColumnString(rColumn));
            blnResult = this.ExecuteTableCmd(rDataSet.BatchHistory.TableName, strCmd);

            return (blnResult);
        }


        /// <summary>
        /// Runs one DDL statement on the shared connection with a 90-second timeout. On failure it
        /// shows the table name, the full SQL text and the exception message, then returns false;
        /// callers use that flag to stop their chain of column changes. sTable appears only in the
        /// message.
        /// </summary>
        private bool ExecuteTableCmd(string sTable, string sCommand)
        {
            bool blnResult = true;

            try
            {
                SqlCommand rSqlCmd = new SqlCommand(sCommand, this.m_rConnection);
                rSqlCmd.CommandTimeout = 90;
                rSqlCmd.CommandType = CommandType.Text;
                rSqlCmd.ExecuteNonQuery();
            }
            catch (OdbcException Odb_Ex)
            {
                string message = Language.GetString((int)Language.Item.M_WARNING);
                string caption = "Error";

                if (message == null || message.Length < 2)
                {
                    message = "SQL Command Error (" + sTable + " " + sCommand +
                              ").\r\n" + Odb_Ex.Message;
                }
                else
                {
                    message = Language.GetString((int)Language.Item.M_SQLERROR)
                                                    + " (" + sTable + " " + sCommand +
                                                    ").\r\n" + Odb_Ex.Message;
                    caption = Language.GetString((int)Language.Item.M_ERROR);
                }
                MessageBox.Show(message, caption);

                blnResult = false;
            }
            catch (Exception Ex)
            {
                string message = Language.GetString((int)Language.Item.M_WARNING);
                string caption = "Error";

                if (message == null || message.Length < 2)
                {
                    message = "SQL Command Error (" + sTable + " " + sCommand +
                              ").\r\n" + Ex.Message;
                }
                else
                {
                    message = Language.GetString((int)Language.Item.M_SQLERROR)
                                                    + " (" + sTable + " " + sCommand +
                                                    ").\r\n" + Ex.Message;
                    caption = Language.GetString((int)Language.Item.M_ERROR);
                }
                MessageBox.Show(message, caption);

                blnResult = false;
            }

            return (blnResult);
        }

        /// <summary>
        /// Wraps the column list as CREATE TABLE name (...). A table T with an identity key Id and
        /// a nullable Name string of length 50 gives 'CREATE TABLE T (Id Int IDENTITY(1, 1) NOT
        /// NULL, Name NVarChar(50) NULL PRIMARY KEY(Id))'.
        /// </summary>
        private string BuildCreateTableCommand(DataTable dataTable)
        {
            string strSQL = string.Format(createTableCommand_2ps, dataTable.TableName, this.BuildColumns(dataTable));

            return (strSQL);
        }

        /// <summary>
        /// Joins the definitions of all columns in their DataTable order with ', ', then appends
        /// the primary-key clause right after the last definition without a comma. A table without
        /// a key adds nothing.
        /// </summary>
        private string BuildColumns(DataTable dataTable)
        {
            System.Text.StringBuilder rStrBuilder = new StringBuilder();

            foreach (DataColumn dataColumn in dataTable.Columns)
            {
                if (rStrBuilder.Length == 0)
                {
                    rStrBuilder.Append(this.BuildColumnString(dataColumn));
                }
                else
                {
                    rStrBuilder.AppendFormat(", {0}", this.BuildColumnString(dataColumn));
                }
            }

            rStrBuilder.AppendFormat(this.AppendPrimaryKeys(dataTable.PrimaryKey));

            return (rStrBuilder.ToString());
        }

        /// <summary>
        /// Full definition for CREATE TABLE and ADD: name, SQL type, IDENTITY(1, 1) when
        /// AutoIncrement is set, then NULL or NOT NULL from AllowDBNull. A non-nullable
        /// auto-increment Int32 column RowID gives 'RowID Int IDENTITY(1, 1) NOT NULL'. The
        /// exception FormatDataType throws for an unsupported type propagates to the caller.
        /// </summary>
        private string BuildColumnString(DataColumn dataColumn)
        {
            string strColumn = string.Format("{0} {1}",
                    dataColumn.ColumnName, this.FormatDataType(dataColumn));
            strColumn = strColumn + ((dataColumn.AutoIncrement == true) ? ODBCManager.identityParameter : string.Empty);
            strColumn = strColumn + ((dataColumn.AllowDBNull == true) ? ODBCManager.allowNullsParameter : ODBCManager.notNullsParameter);
            return (strColumn);
        }

        /// <summary>
        /// Name and type only, for ALTER COLUMN; identity and nullability are left out.
        /// </summary>
        private string BuildColTypeString(DataColumn dataColumn)
        {
            string strColumn = string.Format("{0} {1}",
                    dataColumn.ColumnName, this.FormatDataType(dataColumn));

            return (strColumn);
        }

        /// <summary>
        /// Builds ' PRIMARY KEY(A, B)' from the key columns in order, or an empty string when the
        /// table has no key. iCol only marks the first column, so no separator comes before it.
        /// </summary>
        private string AppendPrimaryKeys(DataColumn[] primaryKeyCols)
        {
            string strKeys = string.Empty;

            if (primaryKeyCols.Length > 0)
            {
                strKeys = string.Format(ODBCManager.primaryKeyParameter);
                short iCol = 1;

                foreach (DataColumn col in primaryKeyCols)
                {
                    if (iCol++ == 1)
                    {
                        strKeys += col.ColumnName;
                    }
                    else
                    {
                        strKeys = strKeys + ", " + col.ColumnName;
                    }
                }
                strKeys = strKeys + ")";
            }

            return (strKeys);
        }

        /// <summary>
        /// Maps the column's .NET type name to a SQL Server type name, using SqlDbType member names
        /// that match the T-SQL keywords for these cases. Int32 becomes Int, Double becomes Float
        /// and Boolean becomes Bit. Types not listed, such as Decimal, throw with the
        /// noConversionAvailableError_4ps text.
        /// </summary>
        private string FormatDataType(DataColumn dataColumn)
        {
            string strType;

            switch (dataColumn.DataType.Name)
            {
                case "Int64":
                    return (SqlDbType.BigInt.ToString());
                case "Int32":
                    return (SqlDbType.Int.ToString());
                case "Int16":
                    return (SqlDbType.SmallInt.ToString());
                case "Byte":
                    return (SqlDbType.TinyInt.ToString());
                case "Single":
                    return (SqlDbType.Real.ToString());
                case "Double":
                    return (SqlDbType.Float.ToString());
                case "Boolean":
                    return (SqlDbType.Bit.ToString());
                case "DateTime":
                    return (SqlDbType.DateTime.ToString());
                case "String":
                    // A string column with MaxLength 40 becomes NVarChar(40); MaxLength -1 means
                    // no limit was set on the DataColumn and yields NVarChar(1), a one-character
                    // column.
                    if (dataColumn.MaxLength != -1)
                    {
                        return (string.Format(varWithLength_2ps,
                            SqlDbType.NVarChar.ToString(), dataColumn.MaxLength));
                    }
                    else
                    {
                        return (string.Format(varWithLength_2ps,
                            SqlDbType.NVarChar.ToString(), 1));
                    }
                case "Guid":
                    return (SqlDbType.UniqueIdentifier.ToString());
                default:
                    // The message carries the type name, column, owning table and database name so
                    // the schema entry that cannot be mapped can be found.
                    strType = string.Format(noConversionAvailableError_4ps,
                                                        dataColumn.DataType.Name,
                                                        dataColumn.ColumnName,
                                                        dataColumn.Table.TableName,
                                                        defaultDatabase);
                    throw new Exception(strType);
            }
        }

        /// <summary>
        /// Builds a foreign-key suffix from a DataRelation: the parent table and its key columns,
        /// then ON UPDATE and ON DELETE. Only Rule.Cascade maps to CASCADE; every other rule
        /// becomes NO ACTION. A relation to table P keyed on Id with cascading deletes yields '
        /// REFERENCES P(Id) ON UPDATE  NO ACTION ON DELETE  CASCADE'.
        /// </summary>
        private string AppendDataRelation(DataRelation dataRelation)
        {
            string strRelation = string.Empty;

            strRelation = strRelation + string.Format(ODBCManager.relationsParameter_1ps, 
                dataRelation.ParentTable.TableName);
            short iCol = 1;
            foreach (DataColumn col in dataRelation.ParentColumns)
            {
                if (iCol++ == 1)
                {
                    strRelation = strRelation + col.ColumnName;
                }
                else
                {
                    // Parent columns are separated by a bare comma, without the space the
                    // primary-key list uses.
                    strRelation = strRelation + "," + col.ColumnName;
                }
            }
            strRelation = strRelation + ")";

            // Both rules are read from the relation's ChildKeyConstraint.
            if (dataRelation.ChildKeyConstraint.UpdateRule == Rule.Cascade)
            {
                strRelation = strRelation + string.Format(ODBCManager.onUpdateParameter_1ps, 
                    ODBCManager.cascadeActionRule);
            }
            else
            {
                strRelation = strRelation + string.Format(ODBCManager.onUpdateParameter_1ps, ODBCManager.noActionRule);
            }

            if (dataRelation.ChildKeyConstraint.DeleteRule == Rule.Cascade)
            {
                strRelation = strRelation + string.Format(ODBCManager.onDeleteParameter_1ps, ODBCManager.cascadeActionRule);
            }
            else
            {
                strRelation = strRelation + string.Format(ODBCManager.onDeleteParameter_1ps, ODBCManager.noActionRule);
            }

            return (strRelation);
        }
    }
}
