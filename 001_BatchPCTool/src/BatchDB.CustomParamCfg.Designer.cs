#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class CustomParamCfgDataTable : global::System.Data.TypedTableBase<CustomParamCfgRow> {
            
            private global::System.Data.DataColumn columnUID;
            
            private global::System.Data.DataColumn columnParentUID;
            
            private global::System.Data.DataColumn columnParamNum;
            
            private global::System.Data.DataColumn columnLabel;
            
            private global::System.Data.DataColumn columnType;
            
            private global::System.Data.DataColumn columnDefValue;
            
            private global::System.Data.DataColumn columnMaxLen;
            
            private global::System.Data.DataColumn columnMinVal;
            
            private global::System.Data.DataColumn columnMaxVal;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomParamCfgDataTable() {
                this.TableName = "CustomParamCfg";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomParamCfgDataTable(global::System.Data.DataTable table) {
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
            protected CustomParamCfgDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ParentUIDColumn {
                get {
                    return this.columnParentUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParamNumColumn {
                get {
                    return this.columnParamNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LabelColumn {
                get {
                    return this.columnLabel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefValueColumn {
                get {
                    return this.columnDefValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxLenColumn {
                get {
                    return this.columnMaxLen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinValColumn {
                get {
                    return this.columnMinVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxValColumn {
                get {
                    return this.columnMaxVal;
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
            public CustomParamCfgRow this[int index] {
                get {
                    return ((CustomParamCfgRow)(this.Rows[index]));
                }
            }
            
            public event CustomParamCfgRowChangeEventHandler CustomParamCfgRowChanging;
            
            public event CustomParamCfgRowChangeEventHandler CustomParamCfgRowChanged;
            
            public event CustomParamCfgRowChangeEventHandler CustomParamCfgRowDeleting;
            
            public event CustomParamCfgRowChangeEventHandler CustomParamCfgRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddCustomParamCfgRow(CustomParamCfgRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomParamCfgRow AddCustomParamCfgRow(global::System.Guid UID, global::System.Guid ParentUID, int ParamNum, string Label, string Type, string DefValue, int MaxLen, double MinVal, double MaxVal) {
                CustomParamCfgRow rowCustomParamCfgRow = ((CustomParamCfgRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        UID,
                        ParentUID,
                        ParamNum,
                        Label,
                        Type,
                        DefValue,
                        MaxLen,
                        MinVal,
                        MaxVal};
                rowCustomParamCfgRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowCustomParamCfgRow);
                return rowCustomParamCfgRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomParamCfgRow FindByUID(global::System.Guid UID) {
                return ((CustomParamCfgRow)(this.Rows.Find(new object[] {
                            UID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                CustomParamCfgDataTable cln = ((CustomParamCfgDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CustomParamCfgDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUID = base.Columns["UID"];
                this.columnParentUID = base.Columns["ParentUID"];
                this.columnParamNum = base.Columns["ParamNum"];
                this.columnLabel = base.Columns["Label"];
                this.columnType = base.Columns["Type"];
                this.columnDefValue = base.Columns["DefValue"];
                this.columnMaxLen = base.Columns["MaxLen"];
                this.columnMinVal = base.Columns["MinVal"];
                this.columnMaxVal = base.Columns["MaxVal"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUID = new global::System.Data.DataColumn("UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUID);
                this.columnParentUID = new global::System.Data.DataColumn("ParentUID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentUID);
                this.columnParamNum = new global::System.Data.DataColumn("ParamNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParamNum);
                this.columnLabel = new global::System.Data.DataColumn("Label", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLabel);
                this.columnType = new global::System.Data.DataColumn("Type", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnDefValue = new global::System.Data.DataColumn("DefValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefValue);
                this.columnMaxLen = new global::System.Data.DataColumn("MaxLen", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLen);
                this.columnMinVal = new global::System.Data.DataColumn("MinVal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinVal);
                this.columnMaxVal = new global::System.Data.DataColumn("MaxVal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxVal);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUID}, true));
                this.columnUID.AllowDBNull = false;
                this.columnUID.Unique = true;
                this.columnParentUID.AllowDBNull = false;
                this.columnParamNum.AllowDBNull = false;
                this.columnLabel.AllowDBNull = false;
                this.columnLabel.MaxLength = 41;
                this.columnType.AllowDBNull = false;
                this.columnType.MaxLength = 17;
                this.columnDefValue.AllowDBNull = false;
                this.columnDefValue.MaxLength = 41;
                this.columnMaxLen.AllowDBNull = false;
                this.columnMinVal.AllowDBNull = false;
                this.columnMaxVal.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomParamCfgRow NewCustomParamCfgRow() {
                return ((CustomParamCfgRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CustomParamCfgRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CustomParamCfgRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CustomParamCfgRowChanged != null)) {
                    this.CustomParamCfgRowChanged(this, new CustomParamCfgRowChangeEvent(((CustomParamCfgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CustomParamCfgRowChanging != null)) {
                    this.CustomParamCfgRowChanging(this, new CustomParamCfgRowChangeEvent(((CustomParamCfgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CustomParamCfgRowDeleted != null)) {
                    this.CustomParamCfgRowDeleted(this, new CustomParamCfgRowChangeEvent(((CustomParamCfgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CustomParamCfgRowDeleting != null)) {
                    this.CustomParamCfgRowDeleting(this, new CustomParamCfgRowChangeEvent(((CustomParamCfgRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveCustomParamCfgRow(CustomParamCfgRow row) {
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
                attribute2.FixedValue = "CustomParamCfgDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                xs.Add(ds.GetSchemaSerializable());
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CustomParamCfgRow : global::System.Data.DataRow {
            
            private CustomParamCfgDataTable tableCustomParamCfg;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CustomParamCfgRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomParamCfg = ((CustomParamCfgDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid UID {
                get {
                    return ((global::System.Guid)(this[this.tableCustomParamCfg.UIDColumn]));
                }
                set {
                    this[this.tableCustomParamCfg.UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Guid ParentUID {
                get {
                    return ((global::System.Guid)(this[this.tableCustomParamCfg.ParentUIDColumn]));
                }
                set {
                    this[this.tableCustomParamCfg.ParentUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParamNum {
                get {
                    return ((int)(this[this.tableCustomParamCfg.ParamNumColumn]));
                }
                set {
                    this[this.tableCustomParamCfg.ParamNumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Label {
                get {
                    return ((string)(this[this.tableCustomParamCfg.LabelColumn]));
                }
                set {
                    this[this.tableCustomParamCfg.LabelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    return ((string)(this[this.tableCustomParamCfg.TypeColumn]));
                }
                set {
                    this[this.tableCustomParamCfg.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DefValue {
                get {
                    return ((string)(this[this.tableCustomParamCfg.DefValueColumn]));
                }
                set {
                    this[this.tableCustomParamCfg.DefValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaxLen {
                get {
                    return ((int)(this[this.tableCustomParamCfg.MaxLenColumn]));
                }
                set {
                    this[this.tableCustomParamCfg.MaxLenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MinVal {
                get {
                    return ((double)(this[this.tableCustomParamCfg.MinValColumn]));
                }
                set {
                    this[this.tableCustomParamCfg.MinValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaxVal {
                get {
                    return ((double)(this[this.tableCustomParamCfg.MaxValColumn]));
                }
                set {
                    this[this.tableCustomParamCfg.MaxValColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
