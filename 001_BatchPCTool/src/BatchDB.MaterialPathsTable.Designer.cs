namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {

        public partial class ChangeLogDataTable : global::System.Data.TypedTableBase<ChangeLogRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ChangeLogRowChanging != null)) {
                    this.ChangeLogRowChanging(this, new ChangeLogRowChangeEvent(((ChangeLogRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ChangeLogRowDeleted != null)) {
                    this.ChangeLogRowDeleted(this, new ChangeLogRowChangeEvent(((ChangeLogRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ChangeLogRowDeleting != null)) {
                    this.ChangeLogRowDeleting(this, new ChangeLogRowChangeEvent(((ChangeLogRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveChangeLogRow(ChangeLogRow row) {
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
                attribute2.FixedValue = "ChangeLogDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MaterialPathsDataTable : global::System.Data.TypedTableBase<MaterialPathsRow> {
            
            private global::System.Data.DataColumn columnProjName;
            
            private global::System.Data.DataColumn columnTerminalName;
            
            private global::System.Data.DataColumn columnMPName;
            
            private global::System.Data.DataColumn columnMPDescr;
            
            private global::System.Data.DataColumn columnRecType;
            
            private global::System.Data.DataColumn columnMaterialName;
            
            private global::System.Data.DataColumn columnSourceEM;
            
            private global::System.Data.DataColumn columnPotencyAdj;
            
            private global::System.Data.DataColumn columnPotencyPercent;
            
            private global::System.Data.DataColumn columnStoreType;
            
            private global::System.Data.DataColumn columnFeedType;
            
            private global::System.Data.DataColumn columnDestEM;
            
            private global::System.Data.DataColumn columnFlowCtlEM;
            
            private global::System.Data.DataColumn columnRateTimeUnits;
            
            private global::System.Data.DataColumn columnTransHdrPathNum;
            
            private global::System.Data.DataColumn columnSlowStepTmrFactor;
            
            private global::System.Data.DataColumn columnMinOpenTime;
            
            private global::System.Data.DataColumn columnDrainSettleTime;
            
            private global::System.Data.DataColumn columnAvgFlwLowLimit;
            
            private global::System.Data.DataColumn columnAvgFlwHighLimit;
            
            private global::System.Data.DataColumn columnAvgSpillLowLimit;
            
            private global::System.Data.DataColumn columnAvgSpillHighLimit;
            
            private global::System.Data.DataColumn columnAlgUpdParam;
            
            private global::System.Data.DataColumn columnFlwRateFilterSampPeriod;
            
            private global::System.Data.DataColumn columnMaxFlwRateAlmVal;
            
            private global::System.Data.DataColumn columnFastFeedCutoffWt;
            
            private global::System.Data.DataColumn columnAutoJogMode;
            
            private global::System.Data.DataColumn columnAutoJogOnTime;
            
            private global::System.Data.DataColumn columnAutoJogOffTime;
            
            private global::System.Data.DataColumn columnInitAvgFlowRateA;
            
            private global::System.Data.DataColumn columnInitAvgSpillAA;
            
            private global::System.Data.DataColumn columnIncAverages;
            
            private global::System.Data.DataColumn columnRstRunVars;
            
            private global::System.Data.DataColumn columnDensity;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialPathsDataTable() {
                this.TableName = "MaterialPaths";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MaterialPathsDataTable(global::System.Data.DataTable table) {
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
            protected MaterialPathsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn MPNameColumn {
                get {
                    return this.columnMPName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MPDescrColumn {
                get {
                    return this.columnMPDescr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecTypeColumn {
                get {
                    return this.columnRecType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaterialNameColumn {
                get {
                    return this.columnMaterialName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SourceEMColumn {
                get {
                    return this.columnSourceEM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PotencyAdjColumn {
                get {
                    return this.columnPotencyAdj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PotencyPercentColumn {
                get {
                    return this.columnPotencyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreTypeColumn {
                get {
                    return this.columnStoreType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeedTypeColumn {
                get {
                    return this.columnFeedType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DestEMColumn {
                get {
                    return this.columnDestEM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowCtlEMColumn {
                get {
                    return this.columnFlowCtlEM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RateTimeUnitsColumn {
                get {
                    return this.columnRateTimeUnits;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransHdrPathNumColumn {
                get {
                    return this.columnTransHdrPathNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SlowStepTmrFactorColumn {
                get {
                    return this.columnSlowStepTmrFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinOpenTimeColumn {
                get {
                    return this.columnMinOpenTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DrainSettleTimeColumn {
                get {
                    return this.columnDrainSettleTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgFlwLowLimitColumn {
                get {
                    return this.columnAvgFlwLowLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgFlwHighLimitColumn {
                get {
                    return this.columnAvgFlwHighLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgSpillLowLimitColumn {
                get {
                    return this.columnAvgSpillLowLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgSpillHighLimitColumn {
                get {
                    return this.columnAvgSpillHighLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlgUpdParamColumn {
                get {
                    return this.columnAlgUpdParam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlwRateFilterSampPeriodColumn {
                get {
                    return this.columnFlwRateFilterSampPeriod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxFlwRateAlmValColumn {
                get {
                    return this.columnMaxFlwRateAlmVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FastFeedCutoffWtColumn {
                get {
                    return this.columnFastFeedCutoffWt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoJogModeColumn {
                get {
                    return this.columnAutoJogMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoJogOnTimeColumn {
                get {
                    return this.columnAutoJogOnTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutoJogOffTimeColumn {
                get {
                    return this.columnAutoJogOffTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InitAvgFlowRateAColumn {
                get {
                    return this.columnInitAvgFlowRateA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InitAvgSpillAAColumn {
                get {
                    return this.columnInitAvgSpillAA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncAveragesColumn {
                get {
                    return this.columnIncAverages;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RstRunVarsColumn {
                get {
                    return this.columnRstRunVars;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DensityColumn {
                get {
                    return this.columnDensity;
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
            public MaterialPathsRow this[int index] {
                get {
                    return ((MaterialPathsRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event MaterialPathsRowChangeEventHandler MaterialPathsRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event MaterialPathsRowChangeEventHandler MaterialPathsRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event MaterialPathsRowChangeEventHandler MaterialPathsRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event MaterialPathsRowChangeEventHandler MaterialPathsRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMaterialPathsRow(MaterialPathsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialPathsRow AddMaterialPathsRow(string ProjName, string TerminalName, string MPName, string MPDescr, string RecType, string MaterialName, string SourceEM, int PotencyAdj, double PotencyPercent, int StoreType, int FeedType, string DestEM, string FlowCtlEM, string RateTimeUnits, short TransHdrPathNum, double SlowStepTmrFactor, short MinOpenTime, short DrainSettleTime, double AvgFlwLowLimit, double AvgFlwHighLimit, double AvgSpillLowLimit, double AvgSpillHighLimit, double AlgUpdParam, short FlwRateFilterSampPeriod, double MaxFlwRateAlmVal, double FastFeedCutoffWt, short AutoJogMode, short AutoJogOnTime, short AutoJogOffTime, double InitAvgFlowRateA, double InitAvgSpillAA, int IncAverages, int RstRunVars, double Density) {
                MaterialPathsRow rowMaterialPathsRow = ((MaterialPathsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjName,
                        TerminalName,
                        MPName,
                        MPDescr,
                        RecType,
                        MaterialName,
                        SourceEM,
                        PotencyAdj,
                        PotencyPercent,
                        StoreType,
                        FeedType,
                        DestEM,
                        FlowCtlEM,
                        RateTimeUnits,
                        TransHdrPathNum,
                        SlowStepTmrFactor,
                        MinOpenTime,
                        DrainSettleTime,
                        AvgFlwLowLimit,
                        AvgFlwHighLimit,
                        AvgSpillLowLimit,
                        AvgSpillHighLimit,
                        AlgUpdParam,
                        FlwRateFilterSampPeriod,
                        MaxFlwRateAlmVal,
                        FastFeedCutoffWt,
                        AutoJogMode,
                        AutoJogOnTime,
                        AutoJogOffTime,
                        InitAvgFlowRateA,
                        InitAvgSpillAA,
                        IncAverages,
                        RstRunVars,
                        Density};
                rowMaterialPathsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowMaterialPathsRow);
                return rowMaterialPathsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialPathsRow FindByProjNameTerminalNameMPName(string ProjName, string TerminalName, string MPName) {
                return ((MaterialPathsRow)(this.Rows.Find(new object[] {
                            ProjName,
                            TerminalName,
                            MPName})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MaterialPathsDataTable cln = ((MaterialPathsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MaterialPathsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjName = base.Columns["ProjName"];
                this.columnTerminalName = base.Columns["TerminalName"];
                this.columnMPName = base.Columns["MPName"];
                this.columnMPDescr = base.Columns["MPDescr"];
                this.columnRecType = base.Columns["RecType"];
                this.columnMaterialName = base.Columns["MaterialName"];
                this.columnSourceEM = base.Columns["SourceEM"];
                this.columnPotencyAdj = base.Columns["PotencyAdj"];
                this.columnPotencyPercent = base.Columns["PotencyPercent"];
                this.columnStoreType = base.Columns["StoreType"];
                this.columnFeedType = base.Columns["FeedType"];
                this.columnDestEM = base.Columns["DestEM"];
                this.columnFlowCtlEM = base.Columns["FlowCtlEM"];
                this.columnRateTimeUnits = base.Columns["RateTimeUnits"];
                this.columnTransHdrPathNum = base.Columns["TransHdrPathNum"];
                this.columnSlowStepTmrFactor = base.Columns["SlowStepTmrFactor"];
                this.columnMinOpenTime = base.Columns["MinOpenTime"];
                this.columnDrainSettleTime = base.Columns["DrainSettleTime"];
                this.columnAvgFlwLowLimit = base.Columns["AvgFlwLowLimit"];
                this.columnAvgFlwHighLimit = base.Columns["AvgFlwHighLimit"];
                this.columnAvgSpillLowLimit = base.Columns["AvgSpillLowLimit"];
                this.columnAvgSpillHighLimit = base.Columns["AvgSpillHighLimit"];
                this.columnAlgUpdParam = base.Columns["AlgUpdParam"];
                this.columnFlwRateFilterSampPeriod = base.Columns["FlwRateFilterSampPeriod"];
                this.columnMaxFlwRateAlmVal = base.Columns["MaxFlwRateAlmVal"];
                this.columnFastFeedCutoffWt = base.Columns["FastFeedCutoffWt"];
                this.columnAutoJogMode = base.Columns["AutoJogMode"];
                this.columnAutoJogOnTime = base.Columns["AutoJogOnTime"];
                this.columnAutoJogOffTime = base.Columns["AutoJogOffTime"];
                this.columnInitAvgFlowRateA = base.Columns["InitAvgFlowRateA"];
                this.columnInitAvgSpillAA = base.Columns["InitAvgSpillAA"];
                this.columnIncAverages = base.Columns["IncAverages"];
                this.columnRstRunVars = base.Columns["RstRunVars"];
                this.columnDensity = base.Columns["Density"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjName = new global::System.Data.DataColumn("ProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjName);
                this.columnTerminalName = new global::System.Data.DataColumn("TerminalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalName);
                this.columnMPName = new global::System.Data.DataColumn("MPName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMPName);
                this.columnMPDescr = new global::System.Data.DataColumn("MPDescr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMPDescr);
                this.columnRecType = new global::System.Data.DataColumn("RecType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecType);
                this.columnMaterialName = new global::System.Data.DataColumn("MaterialName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaterialName);
                this.columnSourceEM = new global::System.Data.DataColumn("SourceEM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceEM);
                this.columnPotencyAdj = new global::System.Data.DataColumn("PotencyAdj", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPotencyAdj);
                this.columnPotencyPercent = new global::System.Data.DataColumn("PotencyPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPotencyPercent);
                this.columnStoreType = new global::System.Data.DataColumn("StoreType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreType);
                this.columnFeedType = new global::System.Data.DataColumn("FeedType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeedType);
                this.columnDestEM = new global::System.Data.DataColumn("DestEM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDestEM);
                this.columnFlowCtlEM = new global::System.Data.DataColumn("FlowCtlEM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowCtlEM);
                this.columnRateTimeUnits = new global::System.Data.DataColumn("RateTimeUnits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRateTimeUnits);
                this.columnTransHdrPathNum = new global::System.Data.DataColumn("TransHdrPathNum", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransHdrPathNum);
                this.columnSlowStepTmrFactor = new global::System.Data.DataColumn("SlowStepTmrFactor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSlowStepTmrFactor);
                this.columnMinOpenTime = new global::System.Data.DataColumn("MinOpenTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinOpenTime);
                this.columnDrainSettleTime = new global::System.Data.DataColumn("DrainSettleTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDrainSettleTime);
                this.columnAvgFlwLowLimit = new global::System.Data.DataColumn("AvgFlwLowLimit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgFlwLowLimit);
                this.columnAvgFlwHighLimit = new global::System.Data.DataColumn("AvgFlwHighLimit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgFlwHighLimit);
                this.columnAvgSpillLowLimit = new global::System.Data.DataColumn("AvgSpillLowLimit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgSpillLowLimit);
                this.columnAvgSpillHighLimit = new global::System.Data.DataColumn("AvgSpillHighLimit", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgSpillHighLimit);
                this.columnAlgUpdParam = new global::System.Data.DataColumn("AlgUpdParam", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlgUpdParam);
                this.columnFlwRateFilterSampPeriod = new global::System.Data.DataColumn("FlwRateFilterSampPeriod", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlwRateFilterSampPeriod);
                this.columnMaxFlwRateAlmVal = new global::System.Data.DataColumn("MaxFlwRateAlmVal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxFlwRateAlmVal);
                this.columnFastFeedCutoffWt = new global::System.Data.DataColumn("FastFeedCutoffWt", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFastFeedCutoffWt);
                this.columnAutoJogMode = new global::System.Data.DataColumn("AutoJogMode", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoJogMode);
                this.columnAutoJogOnTime = new global::System.Data.DataColumn("AutoJogOnTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoJogOnTime);
                this.columnAutoJogOffTime = new global::System.Data.DataColumn("AutoJogOffTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutoJogOffTime);
                this.columnInitAvgFlowRateA = new global::System.Data.DataColumn("InitAvgFlowRateA", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInitAvgFlowRateA);
                this.columnInitAvgSpillAA = new global::System.Data.DataColumn("InitAvgSpillAA", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInitAvgSpillAA);
                this.columnIncAverages = new global::System.Data.DataColumn("IncAverages", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncAverages);
                this.columnRstRunVars = new global::System.Data.DataColumn("RstRunVars", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRstRunVars);
                this.columnDensity = new global::System.Data.DataColumn("Density", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDensity);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProjName,
                                this.columnTerminalName,
                                this.columnMPName}, true));
                this.columnProjName.AllowDBNull = false;
                this.columnProjName.MaxLength = 50;
                this.columnTerminalName.AllowDBNull = false;
                this.columnTerminalName.MaxLength = 50;
                this.columnMPName.AllowDBNull = false;
                this.columnMPName.MaxLength = 50;
                this.columnMPDescr.MaxLength = 50;
                this.columnRecType.AllowDBNull = false;
                this.columnRecType.MaxLength = 50;
                this.columnMaterialName.MaxLength = 50;
                this.columnSourceEM.MaxLength = 50;
                this.columnDestEM.MaxLength = 50;
                this.columnFlowCtlEM.MaxLength = 50;
                this.columnRateTimeUnits.MaxLength = 10;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialPathsRow NewMaterialPathsRow() {
                return ((MaterialPathsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MaterialPathsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MaterialPathsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MaterialPathsRowChanged != null)) {
                    this.MaterialPathsRowChanged(this, new MaterialPathsRowChangeEvent(((MaterialPathsRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
