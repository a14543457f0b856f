#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CustomPhsCfgDataTable : global::System.Data.TypedTableBase<CustomPhsCfgRow> {
            
            private global::System.Data.DataColumn columnUID;
            
            private global::System.Data.DataColumn columnPhaseName;
            
            private global::System.Data.DataColumn columnTEFileName;
            
            private global::System.Data.DataColumn columnEnSlwStepTmr;
            
            private global::System.Data.DataColumn columnEnMaxPrescanVal;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomPhsCfgDataTable() {
                this.TableName = "CustomPhsCfg";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomPhsCfgDataTable(global::System.Data.DataTable table) {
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
            protected CustomPhsCfgDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UIDColumn {
                get {
                    return this.columnUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhaseNameColumn {
                get {
                    return this.columnPhaseName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TEFileNameColumn {
                get {
                    return this.columnTEFileName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnSlwStepTmrColumn {
                get {
                    return this.columnEnSlwStepTmr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EnMaxPrescanValColumn {
                get {
                    return this.columnEnMaxPrescanVal;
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
            public CustomPhsCfgRow this[int index] {
                get {
                    return ((CustomPhsCfgRow)(this.Rows[index]));
                }
            }
            
            public event CustomPhsCfgRowChangeEventHandler CustomPhsCfgRowChanging;
            
            public event CustomPhsCfgRowChangeEventHandler CustomPhsCfgRowChanged;
            
            public event CustomPhsCfgRowChangeEventHandler CustomPhsCfgRowDeleting;
            
            public event CustomPhsCfgRowChangeEventHandler CustomPhsCfgRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCustomPhsCfgRow(CustomPhsCfgRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomPhsCfgRow AddCustomPhsCfgRow(global::System.Guid UID, string PhaseName, string TEFileName, int EnSlwStepTmr, int EnMaxPrescanVal) {
                CustomPhsCfgRow rowCustomPhsCfgRow = ((CustomPhsCfgRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        UID,
                        PhaseName,
                        TEFileName,
                        EnSlwStepTmr,
                        EnMaxPrescanVal};
                rowCustomPhsCfgRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustomPhsCfgRow);
                return rowCustomPhsCfgRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomPhsCfgRow FindByUID(global::System.Guid UID) {
                return ((CustomPhsCfgRow)(this.Rows.Find(new object[] {
                            UID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CustomPhsCfgDataTable cln = ((CustomPhsCfgDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CustomPhsCfgDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUID = base.Columns["UID"];
                this.columnPhaseName = base.Columns["PhaseName"];
                this.columnTEFileName = base.Columns["TEFileName"];
                this.columnEnSlwStepTmr = base.Columns["EnSlwStepTmr"];
                this.columnEnMaxPrescanVal = base.Columns["EnMaxPrescanVal"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUID = new global::System.Data.DataColumn("UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUID);
                this.columnPhaseName = new global::System.Data.DataColumn("PhaseName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhaseName);
                this.columnTEFileName = new global::System.Data.DataColumn("TEFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEFileName);
                this.columnEnSlwStepTmr = new global::System.Data.DataColumn("EnSlwStepTmr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnSlwStepTmr);
                this.columnEnMaxPrescanVal = new global::System.Data.DataColumn("EnMaxPrescanVal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnMaxPrescanVal);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUID}, true));
                this.columnUID.AllowDBNull = false;
                this.columnUID.Unique = true;
                this.columnPhaseName.AllowDBNull = false;
                this.columnPhaseName.MaxLength = 41;
                this.columnTEFileName.AllowDBNull = false;
                this.columnTEFileName.MaxLength = 255;
                this.columnEnSlwStepTmr.AllowDBNull = false;
                this.columnEnMaxPrescanVal.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomPhsCfgRow NewCustomPhsCfgRow() {
                return ((CustomPhsCfgRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustomPhsCfgRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CustomPhsCfgRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CustomPhsCfgRowChanged != null)) {
                    this.CustomPhsCfgRowChanged(this, new CustomPhsCfgRowChangeEvent(((CustomPhsCfgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CustomPhsCfgRowChanging != null)) {
                    this.CustomPhsCfgRowChanging(this, new CustomPhsCfgRowChangeEvent(((CustomPhsCfgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CustomPhsCfgRowDeleted != null)) {
                    this.CustomPhsCfgRowDeleted(this, new CustomPhsCfgRowChangeEvent(((CustomPhsCfgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CustomPhsCfgRowDeleting != null)) {
                    this.CustomPhsCfgRowDeleting(this, new CustomPhsCfgRowChangeEvent(((CustomPhsCfgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCustomPhsCfgRow(CustomPhsCfgRow row) {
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
                attribute2.FixedValue = "CustomPhsCfgDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                xs.Add(ds.GetSchemaSerializable());
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CustomPhsCfgRow : global::System.Data.DataRow {
            
            private CustomPhsCfgDataTable tableCustomPhsCfg;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomPhsCfgRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomPhsCfg = ((CustomPhsCfgDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid UID {
                get {
                    return ((global::System.Guid)(this[this.tableCustomPhsCfg.UIDColumn]));
                }
                set {
                    this[this.tableCustomPhsCfg.UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhaseName {
                get {
                    return ((string)(this[this.tableCustomPhsCfg.PhaseNameColumn]));
                }
                set {
                    this[this.tableCustomPhsCfg.PhaseNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TEFileName {
                get {
                    return ((string)(this[this.tableCustomPhsCfg.TEFileNameColumn]));
                }
                set {
                    this[this.tableCustomPhsCfg.TEFileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EnSlwStepTmr {
                get {
                    return ((int)(this[this.tableCustomPhsCfg.EnSlwStepTmrColumn]));
                }
                set {
                    this[this.tableCustomPhsCfg.EnSlwStepTmrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EnMaxPrescanVal {
                get {
                    return ((int)(this[this.tableCustomPhsCfg.EnMaxPrescanValColumn]));
                }
                set {
                    this[this.tableCustomPhsCfg.EnMaxPrescanValColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
