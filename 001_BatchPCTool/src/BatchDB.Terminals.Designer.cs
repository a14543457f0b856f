#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class TerminalsDataTable : global::System.Data.TypedTableBase<TerminalsRow> {
            
            private global::System.Data.DataColumn columnProjName;
            
            private global::System.Data.DataColumn columnTerminalName;
            
            private global::System.Data.DataColumn columnIPAddress;
            
            private global::System.Data.DataColumn columnftpUserName;
            
            private global::System.Data.DataColumn columnftpUserPassword;
            
            private global::System.Data.DataColumn columnSDServerUserName;
            
            private global::System.Data.DataColumn columnSDServerUserPassword;
            
            private global::System.Data.DataColumn columnUnits;
            
            private global::System.Data.DataColumn columnMR_Version;
            
            private global::System.Data.DataColumn columnMR_DateTime;
            
            private global::System.Data.DataColumn columnMR_Author;
            
            private global::System.Data.DataColumn columnEM_Version;
            
            private global::System.Data.DataColumn columnEM_DateTime;
            
            private global::System.Data.DataColumn columnEM_Author;
            
            private global::System.Data.DataColumn columnMP_Version;
            
            private global::System.Data.DataColumn columnMP_DateTime;
            
            private global::System.Data.DataColumn columnMP_Author;
            
            private global::System.Data.DataColumn columnNumDecPlaces;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TerminalsDataTable() {
                this.TableName = "Terminals";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TerminalsDataTable(global::System.Data.DataTable table) {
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
            protected TerminalsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProjNameColumn {
                get {
                    return this.columnProjName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TerminalNameColumn {
                get {
                    return this.columnTerminalName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IPAddressColumn {
                get {
                    return this.columnIPAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ftpUserNameColumn {
                get {
                    return this.columnftpUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ftpUserPasswordColumn {
                get {
                    return this.columnftpUserPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SDServerUserNameColumn {
                get {
                    return this.columnSDServerUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SDServerUserPasswordColumn {
                get {
                    return this.columnSDServerUserPassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitsColumn {
                get {
                    return this.columnUnits;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MR_VersionColumn {
                get {
                    return this.columnMR_Version;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MR_DateTimeColumn {
                get {
                    return this.columnMR_DateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MR_AuthorColumn {
                get {
                    return this.columnMR_Author;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EM_VersionColumn {
                get {
                    return this.columnEM_Version;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EM_DateTimeColumn {
                get {
                    return this.columnEM_DateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EM_AuthorColumn {
                get {
                    return this.columnEM_Author;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MP_VersionColumn {
                get {
                    return this.columnMP_Version;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MP_DateTimeColumn {
                get {
                    return this.columnMP_DateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MP_AuthorColumn {
                get {
                    return this.columnMP_Author;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumDecPlacesColumn {
                get {
                    return this.columnNumDecPlaces;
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
            public TerminalsRow this[int index] {
                get {
                    return ((TerminalsRow)(this.Rows[index]));
                }
            }
            
            public event TerminalsRowChangeEventHandler TerminalsRowChanging;
            
            public event TerminalsRowChangeEventHandler TerminalsRowChanged;
            
            public event TerminalsRowChangeEventHandler TerminalsRowDeleting;
            
            public event TerminalsRowChangeEventHandler TerminalsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddTerminalsRow(TerminalsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TerminalsRow AddTerminalsRow(string ProjName, string TerminalName, string IPAddress, string ftpUserName, string ftpUserPassword, string SDServerUserName, string SDServerUserPassword, string Units, int MR_Version, global::System.DateTime MR_DateTime, string MR_Author, int EM_Version, global::System.DateTime EM_DateTime, string EM_Author, int MP_Version, global::System.DateTime MP_DateTime, string MP_Author, short NumDecPlaces) {
                TerminalsRow rowTerminalsRow = ((TerminalsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjName,
                        TerminalName,
                        IPAddress,
                        ftpUserName,
                        ftpUserPassword,
                        SDServerUserName,
                        SDServerUserPassword,
                        Units,
                        MR_Version,
                        MR_DateTime,
                        MR_Author,
                        EM_Version,
                        EM_DateTime,
                        EM_Author,
                        MP_Version,
                        MP_DateTime,
                        MP_Author,
                        NumDecPlaces};
                rowTerminalsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowTerminalsRow);
                return rowTerminalsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TerminalsRow FindByProjNameTerminalName(string ProjName, string TerminalName) {
                return ((TerminalsRow)(this.Rows.Find(new object[] {
                            ProjName,
                            TerminalName})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                TerminalsDataTable cln = ((TerminalsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TerminalsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjName = base.Columns["ProjName"];
                this.columnTerminalName = base.Columns["TerminalName"];
                this.columnIPAddress = base.Columns["IPAddress"];
                this.columnftpUserName = base.Columns["ftpUserName"];
                this.columnftpUserPassword = base.Columns["ftpUserPassword"];
                this.columnSDServerUserName = base.Columns["SDServerUserName"];
                this.columnSDServerUserPassword = base.Columns["SDServerUserPassword"];
                this.columnUnits = base.Columns["Units"];
                this.columnMR_Version = base.Columns["MR_Version"];
                this.columnMR_DateTime = base.Columns["MR_DateTime"];
                this.columnMR_Author = base.Columns["MR_Author"];
                this.columnEM_Version = base.Columns["EM_Version"];
                this.columnEM_DateTime = base.Columns["EM_DateTime"];
                this.columnEM_Author = base.Columns["EM_Author"];
                this.columnMP_Version = base.Columns["MP_Version"];
                this.columnMP_DateTime = base.Columns["MP_DateTime"];
                this.columnMP_Author = base.Columns["MP_Author"];
                this.columnNumDecPlaces = base.Columns["NumDecPlaces"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjName = new global::System.Data.DataColumn("ProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjName);
                this.columnTerminalName = new global::System.Data.DataColumn("TerminalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalName);
                this.columnIPAddress = new global::System.Data.DataColumn("IPAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIPAddress);
                this.columnftpUserName = new global::System.Data.DataColumn("ftpUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnftpUserName);
                this.columnftpUserPassword = new global::System.Data.DataColumn("ftpUserPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnftpUserPassword);
                this.columnSDServerUserName = new global::System.Data.DataColumn("SDServerUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSDServerUserName);
                this.columnSDServerUserPassword = new global::System.Data.DataColumn("SDServerUserPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSDServerUserPassword);
                this.columnUnits = new global::System.Data.DataColumn("Units", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnits);
                this.columnMR_Version = new global::System.Data.DataColumn("MR_Version", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_Version);
                this.columnMR_DateTime = new global::System.Data.DataColumn("MR_DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_DateTime);
                this.columnMR_Author = new global::System.Data.DataColumn("MR_Author", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMR_Author);
                this.columnEM_Version = new global::System.Data.DataColumn("EM_Version", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEM_Version);
                this.columnEM_DateTime = new global::System.Data.DataColumn("EM_DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEM_DateTime);
                this.columnEM_Author = new global::System.Data.DataColumn("EM_Author", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEM_Author);
                this.columnMP_Version = new global::System.Data.DataColumn("MP_Version", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMP_Version);
                this.columnMP_DateTime = new global::System.Data.DataColumn("MP_DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMP_DateTime);
                this.columnMP_Author = new global::System.Data.DataColumn("MP_Author", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMP_Author);
                this.columnNumDecPlaces = new global::System.Data.DataColumn("NumDecPlaces", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumDecPlaces);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProjName,
                                this.columnTerminalName}, true));
                this.columnProjName.AllowDBNull = false;
                this.columnProjName.MaxLength = 50;
                this.columnTerminalName.AllowDBNull = false;
                this.columnTerminalName.MaxLength = 50;
                this.columnIPAddress.MaxLength = 50;
                this.columnftpUserName.MaxLength = 50;
                this.columnftpUserPassword.MaxLength = 50;
                this.columnSDServerUserName.MaxLength = 50;
                this.columnSDServerUserPassword.MaxLength = 50;
                this.columnUnits.MaxLength = 10;
                this.columnMR_Author.MaxLength = 50;
                this.columnEM_Author.MaxLength = 50;
                this.columnMP_Author.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TerminalsRow NewTerminalsRow() {
                return ((TerminalsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TerminalsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TerminalsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.TerminalsRowChanged != null)) {
                    this.TerminalsRowChanged(this, new TerminalsRowChangeEvent(((TerminalsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.TerminalsRowChanging != null)) {
                    this.TerminalsRowChanging(this, new TerminalsRowChangeEvent(((TerminalsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.TerminalsRowDeleted != null)) {
                    this.TerminalsRowDeleted(this, new TerminalsRowChangeEvent(((TerminalsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.TerminalsRowDeleting != null)) {
                    this.TerminalsRowDeleting(this, new TerminalsRowChangeEvent(((TerminalsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveTerminalsRow(TerminalsRow row) {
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
                attribute2.FixedValue = "TerminalsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                xs.Add(ds.GetSchemaSerializable());
                return type;
            }
        }
    }
}

#pragma warning restore 1591
