#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        public partial class EquipmentModulesDataTable : global::System.Data.TypedTableBase<EquipmentModulesRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZeroFlowThresholdColumn {
                get {
                    return this.columnZeroFlowThreshold;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnstableDevFlowThreshColumn {
                get {
                    return this.columnUnstableDevFlowThresh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumAddColumn {
                get {
                    return this.columnMinimumAdd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxUnitSizeColumn {
                get {
                    return this.columnMaxUnitSize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DumpTripPointColumn {
                get {
                    return this.columnDumpTripPoint;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinQiFlowRateThreshColumn {
                get {
                    return this.columnMinQiFlowRateThresh;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OprActionCMColumn {
                get {
                    return this.columnOprActionCM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NodeNumPLCBrdgTermColumn {
                get {
                    return this.columnNodeNumPLCBrdgTerm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SlotNumInPLCBridgeColumn {
                get {
                    return this.columnSlotNumInPLCBridge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitsColumn {
                get {
                    return this.columnUnits;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperConsoleColumn {
                get {
                    return this.columnOperConsole;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupvControlCMColumn {
                get {
                    return this.columnSupvControlCM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SupvStatusCMColumn {
                get {
                    return this.columnSupvStatusCM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitColumn {
                get {
                    return this.columnUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KFactorColumn {
                get {
                    return this.columnKFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConvFactorColumn {
                get {
                    return this.columnConvFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IncSizeColumn {
                get {
                    return this.columnIncSize;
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
            public EquipmentModulesRow this[int index] {
                get {
                    return ((EquipmentModulesRow)(this.Rows[index]));
                }
            }
            
            public event EquipmentModulesRowChangeEventHandler EquipmentModulesRowChanging {
                add {
                    this.EquipmentModulesRowChangingEvent += value;
                }
                remove {
                    this.EquipmentModulesRowChangingEvent -= value;
                }
            }
            
            public event EquipmentModulesRowChangeEventHandler EquipmentModulesRowChanged {
                add {
                    this.EquipmentModulesRowChangedEvent += value;
                }
                remove {
                    this.EquipmentModulesRowChangedEvent -= value;
                }
            }
            
            public event EquipmentModulesRowChangeEventHandler EquipmentModulesRowDeleting {
                add {
                    this.EquipmentModulesRowDeletingEvent += value;
                }
                remove {
                    this.EquipmentModulesRowDeletingEvent -= value;
                }
            }
            
            public event EquipmentModulesRowChangeEventHandler EquipmentModulesRowDeleted {
                add {
                    this.EquipmentModulesRowDeletedEvent += value;
                }
                remove {
                    this.EquipmentModulesRowDeletedEvent -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddEquipmentModulesRow(EquipmentModulesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EquipmentModulesRow AddEquipmentModulesRow(string ProjName, string TerminalName, string EMName, string EMDescr, string RecType, short NodeNumber, short DeviceNumber, string WghInCM, string WghInTransportHdrCM, string WghOutCM, string WghOutTransportHdrCM, string Aux1CM, string Aux2CM, string Aux3CM, string Aux4CM, string ManWghInCM, string ManWghOutCM, string Aux1OprActnCM, string Aux2OprActnCM, string Aux3OprActnCM, string Aux4OprActnCM, string StorageType, string LevelIndCM, short StableScaleTime, short FeedOverrideTime, short MinSlowStepTime, short OVLPFeedAloneTime, short OVLPTimeTolerance, double ZeroFlowThreshold, double UnstableDevFlowThresh, double MinimumAdd, double MaxUnitSize, double DumpTripPoint, double MinQiFlowRateThresh, string OprActionCM, short NodeNumPLCBrdgTerm, short SlotNumInPLCBridge, string Units, short OperConsole, string SupvControlCM, string SupvStatusCM, int Unit, int KFactor, double ConvFactor, double IncSize) {
                EquipmentModulesRow rowEquipmentModulesRow = ((EquipmentModulesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjName,
                        TerminalName,
                        EMName,
                        EMDescr,
                        RecType,
                        NodeNumber,
                        DeviceNumber,
                        WghInCM,
                        WghInTransportHdrCM,
                        WghOutCM,
                        WghOutTransportHdrCM,
                        Aux1CM,
                        Aux2CM,
                        Aux3CM,
                        Aux4CM,
                        ManWghInCM,
                        ManWghOutCM,
                        Aux1OprActnCM,
                        Aux2OprActnCM,
                        Aux3OprActnCM,
                        Aux4OprActnCM,
                        StorageType,
                        LevelIndCM,
                        StableScaleTime,
                        FeedOverrideTime,
                        MinSlowStepTime,
                        OVLPFeedAloneTime,
                        OVLPTimeTolerance,
                        ZeroFlowThreshold,
                        UnstableDevFlowThresh,
                        MinimumAdd,
                        MaxUnitSize,
                        DumpTripPoint,
                        MinQiFlowRateThresh,
                        OprActionCM,
                        NodeNumPLCBrdgTerm,
                        SlotNumInPLCBridge,
                        Units,
                        OperConsole,
                        SupvControlCM,
                        SupvStatusCM,
                        Unit,
                        KFactor,
                        ConvFactor,
                        IncSize};
                rowEquipmentModulesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowEquipmentModulesRow);
                return rowEquipmentModulesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EquipmentModulesRow FindByProjNameTerminalNameEMName(string ProjName, string TerminalName, string EMName) {
                return ((EquipmentModulesRow)(this.Rows.Find(new object[] {
                            ProjName,
                            TerminalName,
                            EMName})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                EquipmentModulesDataTable cln = ((EquipmentModulesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EquipmentModulesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjName = base.Columns["ProjName"];
                this.columnTerminalName = base.Columns["TerminalName"];
                this.columnEMName = base.Columns["EMName"];
                this.columnEMDescr = base.Columns["EMDescr"];
                this.columnRecType = base.Columns["RecType"];
                this.columnNodeNumber = base.Columns["NodeNumber"];
                this.columnDeviceNumber = base.Columns["DeviceNumber"];
                this.columnWghInCM = base.Columns["WghInCM"];
                this.columnWghInTransportHdrCM = base.Columns["WghInTransportHdrCM"];
                this.columnWghOutCM = base.Columns["WghOutCM"];
                this.columnWghOutTransportHdrCM = base.Columns["WghOutTransportHdrCM"];
                this.columnAux1CM = base.Columns["Aux1CM"];
                this.columnAux2CM = base.Columns["Aux2CM"];
                this.columnAux3CM = base.Columns["Aux3CM"];
                this.columnAux4CM = base.Columns["Aux4CM"];
                this.columnManWghInCM = base.Columns["ManWghInCM"];
                this.columnManWghOutCM = base.Columns["ManWghOutCM"];
                this.columnAux1OprActnCM = base.Columns["Aux1OprActnCM"];
                this.columnAux2OprActnCM = base.Columns["Aux2OprActnCM"];
                this.columnAux3OprActnCM = base.Columns["Aux3OprActnCM"];
                this.columnAux4OprActnCM = base.Columns["Aux4OprActnCM"];
                this.columnStorageType = base.Columns["StorageType"];
                this.columnLevelIndCM = base.Columns["LevelIndCM"];
                this.columnStableScaleTime = base.Columns["StableScaleTime"];
                this.columnFeedOverrideTime = base.Columns["FeedOverrideTime"];
                this.columnMinSlowStepTime = base.Columns["MinSlowStepTime"];
                this.columnOVLPFeedAloneTime = base.Columns["OVLPFeedAloneTime"];
                this.columnOVLPTimeTolerance = base.Columns["OVLPTimeTolerance"];
                this.columnZeroFlowThreshold = base.Columns["ZeroFlowThreshold"];
                this.columnUnstableDevFlowThresh = base.Columns["UnstableDevFlowThresh"];
                this.columnMinimumAdd = base.Columns["MinimumAdd"];
                this.columnMaxUnitSize = base.Columns["MaxUnitSize"];
                this.columnDumpTripPoint = base.Columns["DumpTripPoint"];
                this.columnMinQiFlowRateThresh = base.Columns["MinQiFlowRateThresh"];
                this.columnOprActionCM = base.Columns["OprActionCM"];
                this.columnNodeNumPLCBrdgTerm = base.Columns["NodeNumPLCBrdgTerm"];
                this.columnSlotNumInPLCBridge = base.Columns["SlotNumInPLCBridge"];
                this.columnUnits = base.Columns["Units"];
                this.columnOperConsole = base.Columns["OperConsole"];
                this.columnSupvControlCM = base.Columns["SupvControlCM"];
                this.columnSupvStatusCM = base.Columns["SupvStatusCM"];
                this.columnUnit = base.Columns["Unit"];
                this.columnKFactor = base.Columns["KFactor"];
                this.columnConvFactor = base.Columns["ConvFactor"];
                this.columnIncSize = base.Columns["IncSize"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjName = new global::System.Data.DataColumn("ProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjName);
                this.columnTerminalName = new global::System.Data.DataColumn("TerminalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalName);
                this.columnEMName = new global::System.Data.DataColumn("EMName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMName);
                this.columnEMDescr = new global::System.Data.DataColumn("EMDescr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMDescr);
                this.columnRecType = new global::System.Data.DataColumn("RecType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecType);
                this.columnNodeNumber = new global::System.Data.DataColumn("NodeNumber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeNumber);
                this.columnDeviceNumber = new global::System.Data.DataColumn("DeviceNumber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceNumber);
                this.columnWghInCM = new global::System.Data.DataColumn("WghInCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWghInCM);
                this.columnWghInTransportHdrCM = new global::System.Data.DataColumn("WghInTransportHdrCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWghInTransportHdrCM);
                this.columnWghOutCM = new global::System.Data.DataColumn("WghOutCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWghOutCM);
                this.columnWghOutTransportHdrCM = new global::System.Data.DataColumn("WghOutTransportHdrCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWghOutTransportHdrCM);
                this.columnAux1CM = new global::System.Data.DataColumn("Aux1CM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAux1CM);
                this.columnAux2CM = new global::System.Data.DataColumn("Aux2CM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAux2CM);
                this.columnAux3CM = new global::System.Data.DataColumn("Aux3CM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAux3CM);
                this.columnAux4CM = new global::System.Data.DataColumn("Aux4CM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAux4CM);
                this.columnManWghInCM = new global::System.Data.DataColumn("ManWghInCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManWghInCM);
                this.columnManWghOutCM = new global::System.Data.DataColumn("ManWghOutCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManWghOutCM);
                this.columnAux1OprActnCM = new global::System.Data.DataColumn("Aux1OprActnCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAux1OprActnCM);
                this.columnAux2OprActnCM = new global::System.Data.DataColumn("Aux2OprActnCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAux2OprActnCM);
                this.columnAux3OprActnCM = new global::System.Data.DataColumn("Aux3OprActnCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAux3OprActnCM);
                this.columnAux4OprActnCM = new global::System.Data.DataColumn("Aux4OprActnCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAux4OprActnCM);
                this.columnStorageType = new global::System.Data.DataColumn("StorageType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStorageType);
                this.columnLevelIndCM = new global::System.Data.DataColumn("LevelIndCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLevelIndCM);
                this.columnStableScaleTime = new global::System.Data.DataColumn("StableScaleTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStableScaleTime);
                this.columnFeedOverrideTime = new global::System.Data.DataColumn("FeedOverrideTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeedOverrideTime);
                this.columnMinSlowStepTime = new global::System.Data.DataColumn("MinSlowStepTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinSlowStepTime);
                this.columnOVLPFeedAloneTime = new global::System.Data.DataColumn("OVLPFeedAloneTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOVLPFeedAloneTime);
                this.columnOVLPTimeTolerance = new global::System.Data.DataColumn("OVLPTimeTolerance", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOVLPTimeTolerance);
                this.columnZeroFlowThreshold = new global::System.Data.DataColumn("ZeroFlowThreshold", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZeroFlowThreshold);
                this.columnUnstableDevFlowThresh = new global::System.Data.DataColumn("UnstableDevFlowThresh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnstableDevFlowThresh);
                this.columnMinimumAdd = new global::System.Data.DataColumn("MinimumAdd", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumAdd);
                this.columnMaxUnitSize = new global::System.Data.DataColumn("MaxUnitSize", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxUnitSize);
                this.columnDumpTripPoint = new global::System.Data.DataColumn("DumpTripPoint", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDumpTripPoint);
                this.columnMinQiFlowRateThresh = new global::System.Data.DataColumn("MinQiFlowRateThresh", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinQiFlowRateThresh);
                this.columnOprActionCM = new global::System.Data.DataColumn("OprActionCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOprActionCM);
                this.columnNodeNumPLCBrdgTerm = new global::System.Data.DataColumn("NodeNumPLCBrdgTerm", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeNumPLCBrdgTerm);
                this.columnSlotNumInPLCBridge = new global::System.Data.DataColumn("SlotNumInPLCBridge", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSlotNumInPLCBridge);
                this.columnUnits = new global::System.Data.DataColumn("Units", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnits);
                this.columnOperConsole = new global::System.Data.DataColumn("OperConsole", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperConsole);
                this.columnSupvControlCM = new global::System.Data.DataColumn("SupvControlCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupvControlCM);
                this.columnSupvStatusCM = new global::System.Data.DataColumn("SupvStatusCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSupvStatusCM);
                this.columnUnit = new global::System.Data.DataColumn("Unit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit);
                this.columnKFactor = new global::System.Data.DataColumn("KFactor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKFactor);
                this.columnConvFactor = new global::System.Data.DataColumn("ConvFactor", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvFactor);
                this.columnIncSize = new global::System.Data.DataColumn("IncSize", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIncSize);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProjName,
                                this.columnTerminalName,
                                this.columnEMName}, true));
                this.columnProjName.AllowDBNull = false;
                this.columnProjName.MaxLength = 50;
                this.columnTerminalName.AllowDBNull = false;
                this.columnTerminalName.MaxLength = 50;
                this.columnEMName.AllowDBNull = false;
                this.columnEMName.MaxLength = 50;
                this.columnEMDescr.MaxLength = 50;
                this.columnRecType.AllowDBNull = false;
                this.columnRecType.MaxLength = 50;
                this.columnWghInCM.MaxLength = 50;
                this.columnWghInTransportHdrCM.MaxLength = 50;
                this.columnWghOutCM.MaxLength = 50;
                this.columnWghOutTransportHdrCM.MaxLength = 50;
                this.columnAux1CM.MaxLength = 50;
                this.columnAux2CM.MaxLength = 50;
                this.columnAux3CM.MaxLength = 50;
                this.columnAux4CM.MaxLength = 50;
                this.columnManWghInCM.MaxLength = 50;
                this.columnManWghOutCM.MaxLength = 50;
                this.columnAux1OprActnCM.MaxLength = 50;
                this.columnAux2OprActnCM.MaxLength = 50;
                this.columnAux3OprActnCM.MaxLength = 50;
                this.columnAux4OprActnCM.MaxLength = 50;
                this.columnStorageType.MaxLength = 17;
                this.columnLevelIndCM.MaxLength = 50;
                this.columnOprActionCM.MaxLength = 50;
                this.columnNodeNumPLCBrdgTerm.AllowDBNull = false;
                this.columnUnits.MaxLength = 10;
                this.columnSupvControlCM.MaxLength = 50;
                this.columnSupvStatusCM.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EquipmentModulesRow NewEquipmentModulesRow() {
                return ((EquipmentModulesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EquipmentModulesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EquipmentModulesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.EquipmentModulesRowChangedEvent != null)) {
                    this.EquipmentModulesRowChangedEvent(this, new EquipmentModulesRowChangeEvent(((EquipmentModulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.EquipmentModulesRowChangingEvent != null)) {
                    this.EquipmentModulesRowChangingEvent(this, new EquipmentModulesRowChangeEvent(((EquipmentModulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.EquipmentModulesRowDeletedEvent != null)) {
                    this.EquipmentModulesRowDeletedEvent(this, new EquipmentModulesRowChangeEvent(((EquipmentModulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.EquipmentModulesRowDeletingEvent != null)) {
                    this.EquipmentModulesRowDeletingEvent(this, new EquipmentModulesRowChangeEvent(((EquipmentModulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveEquipmentModulesRow(EquipmentModulesRow row) {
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
                attribute2.FixedValue = "EquipmentModulesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                xs.Add(ds.GetSchemaSerializable());
                return type;
            }
        }
    }
}

#pragma warning restore 1591
