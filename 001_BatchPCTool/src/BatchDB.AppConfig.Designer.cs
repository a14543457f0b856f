#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class AppConfigDataTable : global::System.Data.TypedTableBase<AppConfigRow> {
            
            private global::System.Data.DataColumn columnUID;
            
            private global::System.Data.DataColumn columnDefUnits;
            
            private global::System.Data.DataColumn columnRescaling;
            
            private global::System.Data.DataColumn columnAllowEndlessLooping;
            
            private global::System.Data.DataColumn columnAllowHorzCampaign;
            
            private global::System.Data.DataColumn columnAllowAdvanced;
            
            private global::System.Data.DataColumn columnLanguage;
            
            private global::System.Data.DataColumn columnParam7;
            
            private global::System.Data.DataColumn columnParam8;
            
            private global::System.Data.DataColumn columnParam9;
            
            private global::System.Data.DataColumn columnParam10;
            
            private global::System.Data.DataColumn columnParam11;
            
            private global::System.Data.DataColumn columnDefTolLow;
            
            private global::System.Data.DataColumn columnDefTolHigh;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AppConfigDataTable() {
                this.TableName = "AppConfig";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AppConfigDataTable(global::System.Data.DataTable table) {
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
            protected AppConfigDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn DefUnitsColumn {
                get {
                    return this.columnDefUnits;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RescalingColumn {
                get {
                    return this.columnRescaling;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowEndlessLoopingColumn {
                get {
                    return this.columnAllowEndlessLooping;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowHorzCampaignColumn {
                get {
                    return this.columnAllowHorzCampaign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowAdvancedColumn {
                get {
                    return this.columnAllowAdvanced;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LanguageColumn {
                get {
                    return this.columnLanguage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Param7Column {
                get {
                    return this.columnParam7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Param8Column {
                get {
                    return this.columnParam8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Param9Column {
                get {
                    return this.columnParam9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Param10Column {
                get {
                    return this.columnParam10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Param11Column {
                get {
                    return this.columnParam11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefTolLowColumn {
                get {
                    return this.columnDefTolLow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefTolHighColumn {
                get {
                    return this.columnDefTolHigh;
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
            public AppConfigRow this[int index] {
                get {
                    return ((AppConfigRow)(this.Rows[index]));
                }
            }
            
            public event AppConfigRowChangeEventHandler AppConfigRowChanging;
            
            public event AppConfigRowChangeEventHandler AppConfigRowChanged;
            
            public event AppConfigRowChangeEventHandler AppConfigRowDeleting;
            
            public event AppConfigRowChangeEventHandler AppConfigRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAppConfigRow(AppConfigRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AppConfigRow AddAppConfigRow(global::System.Guid UID, int DefUnits, int Rescaling, int AllowEndlessLooping, int AllowHorzCampaign, int AllowAdvanced, int Language, int Param7, int Param8, int Param9, int Param10, string Param11, double DefTolLow, double DefTolHigh) {
                AppConfigRow rowAppConfigRow = ((AppConfigRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        UID,
                        DefUnits,
                        Rescaling,
                        AllowEndlessLooping,
                        AllowHorzCampaign,
                        AllowAdvanced,
                        Language,
                        Param7,
                        Param8,
                        Param9,
                        Param10,
                        Param11,
                        DefTolLow,
                        DefTolHigh};
                rowAppConfigRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowAppConfigRow);
                return rowAppConfigRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AppConfigRow FindByUID(global::System.Guid UID) {
                return ((AppConfigRow)(this.Rows.Find(new object[] {
                            UID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AppConfigDataTable cln = ((AppConfigDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AppConfigDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUID = base.Columns["UID"];
                this.columnDefUnits = base.Columns["DefUnits"];
                this.columnRescaling = base.Columns["Rescaling"];
                this.columnAllowEndlessLooping = base.Columns["AllowEndlessLooping"];
                this.columnAllowHorzCampaign = base.Columns["AllowHorzCampaign"];
                this.columnAllowAdvanced = base.Columns["AllowAdvanced"];
                this.columnLanguage = base.Columns["Language"];
                this.columnParam7 = base.Columns["Param7"];
                this.columnParam8 = base.Columns["Param8"];
                this.columnParam9 = base.Columns["Param9"];
                this.columnParam10 = base.Columns["Param10"];
                this.columnParam11 = base.Columns["Param11"];
                this.columnDefTolLow = base.Columns["DefTolLow"];
                this.columnDefTolHigh = base.Columns["DefTolHigh"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUID = new global::System.Data.DataColumn("UID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUID);
                this.columnDefUnits = new global::System.Data.DataColumn("DefUnits", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefUnits);
                this.columnRescaling = new global::System.Data.DataColumn("Rescaling", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRescaling);
                this.columnAllowEndlessLooping = new global::System.Data.DataColumn("AllowEndlessLooping", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowEndlessLooping);
                this.columnAllowHorzCampaign = new global::System.Data.DataColumn("AllowHorzCampaign", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowHorzCampaign);
                this.columnAllowAdvanced = new global::System.Data.DataColumn("AllowAdvanced", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowAdvanced);
                this.columnLanguage = new global::System.Data.DataColumn("Language", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLanguage);
                this.columnParam7 = new global::System.Data.DataColumn("Param7", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam7);
                this.columnParam8 = new global::System.Data.DataColumn("Param8", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam8);
                this.columnParam9 = new global::System.Data.DataColumn("Param9", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam9);
                this.columnParam10 = new global::System.Data.DataColumn("Param10", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam10);
                this.columnParam11 = new global::System.Data.DataColumn("Param11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam11);
                this.columnDefTolLow = new global::System.Data.DataColumn("DefTolLow", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefTolLow);
                this.columnDefTolHigh = new global::System.Data.DataColumn("DefTolHigh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefTolHigh);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnUID}, true));
                this.columnUID.AllowDBNull = false;
                this.columnUID.Unique = true;
                this.columnParam11.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AppConfigRow NewAppConfigRow() {
                return ((AppConfigRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AppConfigRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AppConfigRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AppConfigRowChanged != null)) {
                    this.AppConfigRowChanged(this, new AppConfigRowChangeEvent(((AppConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AppConfigRowChanging != null)) {
                    this.AppConfigRowChanging(this, new AppConfigRowChangeEvent(((AppConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AppConfigRowDeleted != null)) {
                    this.AppConfigRowDeleted(this, new AppConfigRowChangeEvent(((AppConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AppConfigRowDeleting != null)) {
                    this.AppConfigRowDeleting(this, new AppConfigRowChangeEvent(((AppConfigRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAppConfigRow(AppConfigRow row) {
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
                attribute2.FixedValue = "AppConfigDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                xs.Add(ds.GetSchemaSerializable());
                return type;
            }
        }
    }
}

#pragma warning restore 1591
