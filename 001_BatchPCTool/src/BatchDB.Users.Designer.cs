#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class UsersDataTable : global::System.Data.TypedTableBase<UsersRow> {
            
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnUserName;
            
            private global::System.Data.DataColumn columnPassword;
            
            private global::System.Data.DataColumn columnSecurity;
            
            private global::System.Data.DataColumn columnPasswordNewDate;
            
            private global::System.Data.DataColumn columnPasswordExpireDate;
            
            private global::System.Data.DataColumn columnLoginFailures;
            
            private global::System.Data.DataColumn columnLoginFailuresLimit;
            
            private global::System.Data.DataColumn columnRunReports;
            
            private global::System.Data.DataColumn columnClearBatchHistory;
            
            private global::System.Data.DataColumn columnAddOrders;
            
            private global::System.Data.DataColumn columnDeleteOrders;
            
            private global::System.Data.DataColumn columnImportData;
            
            private global::System.Data.DataColumn columnExportData;
            
            private global::System.Data.DataColumn columnReadWrite780;
            
            private global::System.Data.DataColumn columnEditEM;
            
            private global::System.Data.DataColumn columnEditCM;
            
            private global::System.Data.DataColumn columnEditMP;
            
            private global::System.Data.DataColumn columnEditRecipe;
            
            private global::System.Data.DataColumn columnChecksum;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersDataTable() {
                this.TableName = "Users";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected UsersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordColumn {
                get {
                    return this.columnPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SecurityColumn {
                get {
                    return this.columnSecurity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordNewDateColumn {
                get {
                    return this.columnPasswordNewDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasswordExpireDateColumn {
                get {
                    return this.columnPasswordExpireDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoginFailuresColumn {
                get {
                    return this.columnLoginFailures;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LoginFailuresLimitColumn {
                get {
                    return this.columnLoginFailuresLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RunReportsColumn {
                get {
                    return this.columnRunReports;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ClearBatchHistoryColumn {
                get {
                    return this.columnClearBatchHistory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddOrdersColumn {
                get {
                    return this.columnAddOrders;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeleteOrdersColumn {
                get {
                    return this.columnDeleteOrders;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImportDataColumn {
                get {
                    return this.columnImportData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExportDataColumn {
                get {
                    return this.columnExportData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ReadWrite780Column {
                get {
                    return this.columnReadWrite780;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditEMColumn {
                get {
                    return this.columnEditEM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditCMColumn {
                get {
                    return this.columnEditCM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditMPColumn {
                get {
                    return this.columnEditMP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EditRecipeColumn {
                get {
                    return this.columnEditRecipe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChecksumColumn {
                get {
                    return this.columnChecksum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow this[int index] {
                get {
                    return ((UsersRow)(this.Rows[index]));
                }
            }
            
            public event UsersRowChangeEventHandler UsersRowChanging;
            
            public event UsersRowChangeEventHandler UsersRowChanged;
            
            public event UsersRowChangeEventHandler UsersRowDeleting;
            
            public event UsersRowChangeEventHandler UsersRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddUsersRow(UsersRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow AddUsersRow(string UserID, string UserName, string Password, int Security, global::System.DateTime PasswordNewDate, global::System.DateTime PasswordExpireDate, int LoginFailures, int LoginFailuresLimit, bool RunReports, bool ClearBatchHistory, bool AddOrders, bool DeleteOrders, bool ImportData, bool ExportData, bool ReadWrite780, bool EditEM, bool EditCM, bool EditMP, bool EditRecipe, int Checksum) {
                UsersRow rowUsersRow = ((UsersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        UserID,
                        UserName,
                        Password,
                        Security,
                        PasswordNewDate,
                        PasswordExpireDate,
                        LoginFailures,
                        LoginFailuresLimit,
                        RunReports,
                        ClearBatchHistory,
                        AddOrders,
                        DeleteOrders,
                        ImportData,
                        ExportData,
                        ReadWrite780,
                        EditEM,
                        EditCM,
                        EditMP,
                        EditRecipe,
                        Checksum};
                rowUsersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowUsersRow);
                return rowUsersRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow FindByUserID(string UserID) {
                return ((UsersRow)(this.Rows.Find(new object[] {
                            UserID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                UsersDataTable cln = ((UsersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UsersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserID = base.Columns["UserID"];
                this.columnUserName = base.Columns["UserName"];
                this.columnPassword = base.Columns["Password"];
                this.columnSecurity = base.Columns["Security"];
                this.columnPasswordNewDate = base.Columns["PasswordNewDate"];
                this.columnPasswordExpireDate = base.Columns["PasswordExpireDate"];
                this.columnLoginFailures = base.Columns["LoginFailures"];
                this.columnLoginFailuresLimit = base.Columns["LoginFailuresLimit"];
                this.columnRunReports = base.Columns["RunReports"];
                this.columnClearBatchHistory = base.Columns["ClearBatchHistory"];
                this.columnAddOrders = base.Columns["AddOrders"];
                this.columnDeleteOrders = base.Columns["DeleteOrders"];
                this.columnImportData = base.Columns["ImportData"];
                this.columnExportData = base.Columns["ExportData"];
                this.columnReadWrite780 = base.Columns["ReadWrite780"];
                this.columnEditEM = base.Columns["EditEM"];
                this.columnEditCM = base.Columns["EditCM"];
                this.columnEditMP = base.Columns["EditMP"];
                this.columnEditRecipe = base.Columns["EditRecipe"];
                this.columnChecksum = base.Columns["Checksum"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnPassword = new global::System.Data.DataColumn("Password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPassword);
                this.columnSecurity = new global::System.Data.DataColumn("Security", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecurity);
                this.columnPasswordNewDate = new global::System.Data.DataColumn("PasswordNewDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPasswordNewDate);
                this.columnPasswordExpireDate = new global::System.Data.DataColumn("PasswordExpireDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPasswordExpireDate);
                this.columnLoginFailures = new global::System.Data.DataColumn("LoginFailures", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginFailures);
                this.columnLoginFailuresLimit = new global::System.Data.DataColumn("LoginFailuresLimit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLoginFailuresLimit);
                this.columnRunReports = new global::System.Data.DataColumn("RunReports", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRunReports);
                this.columnClearBatchHistory = new global::System.Data.DataColumn("ClearBatchHistory", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClearBatchHistory);
                this.columnAddOrders = new global::System.Data.DataColumn("AddOrders", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddOrders);
                this.columnDeleteOrders = new global::System.Data.DataColumn("DeleteOrders", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleteOrders);
                this.columnImportData = new global::System.Data.DataColumn("ImportData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportData);
                this.columnExportData = new global::System.Data.DataColumn("ExportData", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExportData);
                this.columnReadWrite780 = new global::System.Data.DataColumn("ReadWrite780", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadWrite780);
                this.columnEditEM = new global::System.Data.DataColumn("EditEM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditEM);
                this.columnEditCM = new global::System.Data.DataColumn("EditCM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditCM);
                this.columnEditMP = new global::System.Data.DataColumn("EditMP", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditMP);
                this.columnEditRecipe = new global::System.Data.DataColumn("EditRecipe", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEditRecipe);
                this.columnChecksum = new global::System.Data.DataColumn("Checksum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChecksum);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUserID}, true));
                this.columnUserID.AllowDBNull = false;
                this.columnUserID.Unique = true;
                this.columnUserID.MaxLength = 50;
                this.columnUserName.AllowDBNull = false;
                this.columnUserName.MaxLength = 50;
                this.columnPassword.AllowDBNull = false;
                this.columnPassword.MaxLength = 100;
                this.columnSecurity.AllowDBNull = false;
                this.columnPasswordNewDate.AllowDBNull = false;
                this.columnPasswordExpireDate.AllowDBNull = false;
                this.columnLoginFailures.AllowDBNull = false;
                this.columnLoginFailuresLimit.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow NewUsersRow() {
                return ((UsersRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UsersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UsersRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.UsersRowChanged != null)) {
                    this.UsersRowChanged(this, new UsersRowChangeEvent(((UsersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.UsersRowChanging != null)) {
                    this.UsersRowChanging(this, new UsersRowChangeEvent(((UsersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.UsersRowDeleted != null)) {
                    this.UsersRowDeleted(this, new UsersRowChangeEvent(((UsersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.UsersRowDeleting != null)) {
                    this.UsersRowDeleting(this, new UsersRowChangeEvent(((UsersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveUsersRow(UsersRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                BatchDB ds = new BatchDB();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "UsersDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                xs.Add(ds.GetSchemaSerializable());
                return type;
            }
        }
        
        public partial class UsersRow : global::System.Data.DataRow {
            
            private UsersDataTable tableUsers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableUsers = ((UsersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserID {
                get {
                    return ((string)(this[this.tableUsers.UserIDColumn]));
                }
                set {
                    this[this.tableUsers.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    return ((string)(this[this.tableUsers.UserNameColumn]));
                }
                set {
                    this[this.tableUsers.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Password {
                get {
                    return ((string)(this[this.tableUsers.PasswordColumn]));
                }
                set {
                    this[this.tableUsers.PasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Security {
                get {
                    return ((int)(this[this.tableUsers.SecurityColumn]));
                }
                set {
                    this[this.tableUsers.SecurityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime PasswordNewDate {
                get {
                    return ((global::System.DateTime)(this[this.tableUsers.PasswordNewDateColumn]));
                }
                set {
                    this[this.tableUsers.PasswordNewDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime PasswordExpireDate {
                get {
                    return ((global::System.DateTime)(this[this.tableUsers.PasswordExpireDateColumn]));
                }
                set {
                    this[this.tableUsers.PasswordExpireDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LoginFailures {
                get {
                    return ((int)(this[this.tableUsers.LoginFailuresColumn]));
                }
                set {
                    this[this.tableUsers.LoginFailuresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LoginFailuresLimit {
                get {
                    return ((int)(this[this.tableUsers.LoginFailuresLimitColumn]));
                }
                set {
                    this[this.tableUsers.LoginFailuresLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RunReports {
                get {
                    try {
                        return ((bool)(this[this.tableUsers.RunReportsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RunReports\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.RunReportsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ClearBatchHistory {
                get {
                    try {
                        return ((bool)(this[this.tableUsers.ClearBatchHistoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClearBatchHistory\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.ClearBatchHistoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AddOrders {
                get {
                    try {
                        return ((bool)(this[this.tableUsers.AddOrdersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AddOrders\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.AddOrdersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DeleteOrders {
                get {
                    try {
                        return ((bool)(this[this.tableUsers.DeleteOrdersColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeleteOrders\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.DeleteOrdersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ImportData {
                get {
                    try {
                        return ((bool)(this[this.tableUsers.ImportDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImportData\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.ImportDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ExportData {
                get {
                    try {
                        return ((bool)(this[this.tableUsers.ExportDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExportData\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.ExportDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ReadWrite780 {
                get {
                    try {
                        return ((bool)(this[this.tableUsers.ReadWrite780Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReadWrite780\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.ReadWrite780Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EditEM {
                get {
                    try {
                        return ((bool)(this[this.tableUsers.EditEMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EditEM\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.EditEMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EditCM {
                get {
                    try {
                        return ((bool)(this[this.tableUsers.EditCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EditCM\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.EditCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EditMP {
                get {
                    try {
                        return ((bool)(this[this.tableUsers.EditMPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EditMP\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.EditMPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EditRecipe {
                get {
                    try {
                        return ((bool)(this[this.tableUsers.EditRecipeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EditRecipe\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.EditRecipeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Checksum {
                get {
                    try {
                        return ((int)(this[this.tableUsers.ChecksumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Checksum\' in table \'Users\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableUsers.ChecksumColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
