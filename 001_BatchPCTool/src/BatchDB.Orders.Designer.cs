#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class OrdersDataTable : global::System.Data.TypedTableBase<OrdersRow> {
            
            private global::System.Data.DataColumn columnProjName;
            
            private global::System.Data.DataColumn columnTerminalName;
            
            private global::System.Data.DataColumn columnOrderName;
            
            private global::System.Data.DataColumn columnDescription;
            
            private global::System.Data.DataColumn columnMasterRcpName;
            
            private global::System.Data.DataColumn columnScaleType;
            
            private global::System.Data.DataColumn columnRcpRescaleType;
            
            private global::System.Data.DataColumn columnCampaign;
            
            private global::System.Data.DataColumn columnRescaleAmt;
            
            private global::System.Data.DataColumn columnNumBatches;
            
            private global::System.Data.DataColumn columnRecurring;
            
            private global::System.Data.DataColumn columnPermOrder;
            
            private global::System.Data.DataColumn columnUserField1;
            
            private global::System.Data.DataColumn columnUserField2;
            
            private global::System.Data.DataColumn columnUserField3;
            
            private global::System.Data.DataColumn columnMaterialID;
            
            private global::System.Data.DataColumn columnMaterialTarget;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersDataTable() {
                this.TableName = "Orders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrdersDataTable(global::System.Data.DataTable table) {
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
            protected OrdersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn OrderNameColumn {
                get {
                    return this.columnOrderName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MasterRcpNameColumn {
                get {
                    return this.columnMasterRcpName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScaleTypeColumn {
                get {
                    return this.columnScaleType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RcpRescaleTypeColumn {
                get {
                    return this.columnRcpRescaleType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CampaignColumn {
                get {
                    return this.columnCampaign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RescaleAmtColumn {
                get {
                    return this.columnRescaleAmt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumBatchesColumn {
                get {
                    return this.columnNumBatches;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecurringColumn {
                get {
                    return this.columnRecurring;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PermOrderColumn {
                get {
                    return this.columnPermOrder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserField1Column {
                get {
                    return this.columnUserField1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserField2Column {
                get {
                    return this.columnUserField2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserField3Column {
                get {
                    return this.columnUserField3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaterialIDColumn {
                get {
                    return this.columnMaterialID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaterialTargetColumn {
                get {
                    return this.columnMaterialTarget;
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
            public OrdersRow this[int index] {
                get {
                    return ((OrdersRow)(this.Rows[index]));
                }
            }
            
            public event OrdersRowChangeEventHandler OrdersRowChanging;
            
            public event OrdersRowChangeEventHandler OrdersRowChanged;
            
            public event OrdersRowChangeEventHandler OrdersRowDeleting;
            
            public event OrdersRowChangeEventHandler OrdersRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOrdersRow(OrdersRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersRow AddOrdersRow(string ProjName, string TerminalName, string OrderName, string Description, string MasterRcpName, string ScaleType, string RcpRescaleType, string Campaign, double RescaleAmt, int NumBatches, int Recurring, int PermOrder, string UserField1, string UserField2, string UserField3, string MaterialID, double MaterialTarget) {
                OrdersRow rowOrdersRow = ((OrdersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjName,
                        TerminalName,
                        OrderName,
                        Description,
                        MasterRcpName,
                        ScaleType,
                        RcpRescaleType,
                        Campaign,
                        RescaleAmt,
                        NumBatches,
                        Recurring,
                        PermOrder,
                        UserField1,
                        UserField2,
                        UserField3,
                        MaterialID,
                        MaterialTarget};
                rowOrdersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowOrdersRow);
                return rowOrdersRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersRow FindByProjNameTerminalNameOrderName(string ProjName, string TerminalName, string OrderName) {
                return ((OrdersRow)(this.Rows.Find(new object[] {
                            ProjName,
                            TerminalName,
                            OrderName})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OrdersDataTable cln = ((OrdersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrdersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjName = base.Columns["ProjName"];
                this.columnTerminalName = base.Columns["TerminalName"];
                this.columnOrderName = base.Columns["OrderName"];
                this.columnDescription = base.Columns["Description"];
                this.columnMasterRcpName = base.Columns["MasterRcpName"];
                this.columnScaleType = base.Columns["ScaleType"];
                this.columnRcpRescaleType = base.Columns["RcpRescaleType"];
                this.columnCampaign = base.Columns["Campaign"];
                this.columnRescaleAmt = base.Columns["RescaleAmt"];
                this.columnNumBatches = base.Columns["NumBatches"];
                this.columnRecurring = base.Columns["Recurring"];
                this.columnPermOrder = base.Columns["PermOrder"];
                this.columnUserField1 = base.Columns["UserField1"];
                this.columnUserField2 = base.Columns["UserField2"];
                this.columnUserField3 = base.Columns["UserField3"];
                this.columnMaterialID = base.Columns["MaterialID"];
                this.columnMaterialTarget = base.Columns["MaterialTarget"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjName = new global::System.Data.DataColumn("ProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjName);
                this.columnTerminalName = new global::System.Data.DataColumn("TerminalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalName);
                this.columnOrderName = new global::System.Data.DataColumn("OrderName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderName);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnMasterRcpName = new global::System.Data.DataColumn("MasterRcpName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterRcpName);
                this.columnScaleType = new global::System.Data.DataColumn("ScaleType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScaleType);
                this.columnRcpRescaleType = new global::System.Data.DataColumn("RcpRescaleType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRcpRescaleType);
                this.columnCampaign = new global::System.Data.DataColumn("Campaign", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCampaign);
                this.columnRescaleAmt = new global::System.Data.DataColumn("RescaleAmt", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRescaleAmt);
                this.columnNumBatches = new global::System.Data.DataColumn("NumBatches", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumBatches);
                this.columnRecurring = new global::System.Data.DataColumn("Recurring", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecurring);
                this.columnPermOrder = new global::System.Data.DataColumn("PermOrder", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPermOrder);
                this.columnUserField1 = new global::System.Data.DataColumn("UserField1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserField1);
                this.columnUserField2 = new global::System.Data.DataColumn("UserField2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserField2);
                this.columnUserField3 = new global::System.Data.DataColumn("UserField3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserField3);
                this.columnMaterialID = new global::System.Data.DataColumn("MaterialID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterialID);
                this.columnMaterialTarget = new global::System.Data.DataColumn("MaterialTarget", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterialTarget);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProjName,
                                this.columnTerminalName,
                                this.columnOrderName}, true));
                this.columnProjName.AllowDBNull = false;
                this.columnProjName.MaxLength = 50;
                this.columnTerminalName.AllowDBNull = false;
                this.columnTerminalName.MaxLength = 50;
                this.columnOrderName.AllowDBNull = false;
                this.columnOrderName.MaxLength = 50;
                this.columnDescription.MaxLength = 41;
                this.columnMasterRcpName.MaxLength = 50;
                this.columnScaleType.MaxLength = 10;
                this.columnRcpRescaleType.MaxLength = 10;
                this.columnCampaign.MaxLength = 10;
                this.columnUserField1.MaxLength = 41;
                this.columnUserField2.MaxLength = 41;
                this.columnUserField3.MaxLength = 41;
                this.columnMaterialID.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersRow NewOrdersRow() {
                return ((OrdersRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrdersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrdersRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OrdersRowChanged != null)) {
                    this.OrdersRowChanged(this, new OrdersRowChangeEvent(((OrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OrdersRowChanging != null)) {
                    this.OrdersRowChanging(this, new OrdersRowChangeEvent(((OrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OrdersRowDeleted != null)) {
                    this.OrdersRowDeleted(this, new OrdersRowChangeEvent(((OrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OrdersRowDeleting != null)) {
                    this.OrdersRowDeleting(this, new OrdersRowChangeEvent(((OrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOrdersRow(OrdersRow row) {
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
                attribute2.FixedValue = "OrdersDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                xs.Add(ds.GetSchemaSerializable());
                return type;
            }
        }
    }
}

#pragma warning restore 1591
