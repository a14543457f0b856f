namespace Batch_PC_Tool {
    using System;

    public partial class BatchDB : global::System.Data.DataSet {
        public partial class BatchStatisticsDataTable : global::System.Data.TypedTableBase<BatchStatisticsRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BatchStatisticsDataTable(global::System.Data.DataTable table) {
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
            protected BatchStatisticsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescrColumn {
                get {
                    return this.columnDescr;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecTypeColumn {
                get {
                    return this.columnRecType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalNumberColumn {
                get {
                    return this.columnTotalNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentErrorColumn {
                get {
                    return this.columnPercentError;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentWtColumn {
                get {
                    return this.columnCurrentWt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastDateTimeColumn {
                get {
                    return this.columnLastDateTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalWtColumn {
                get {
                    return this.columnTotalWt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalSclWghInPhasesColumn {
                get {
                    return this.columnTotalSclWghInPhases;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalSclWghOutPhasesColumn {
                get {
                    return this.columnTotalSclWghOutPhases;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalAuxPhasesColumn {
                get {
                    return this.columnTotalAuxPhases;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalDumpPhasesColumn {
                get {
                    return this.columnTotalDumpPhases;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastFeedWtColumn {
                get {
                    return this.columnLastFeedWt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LastFeedErrorColumn {
                get {
                    return this.columnLastFeedError;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CurrentSclZeroColumn {
                get {
                    return this.columnCurrentSclZero;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalWghInWtColumn {
                get {
                    return this.columnTotalWghInWt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalWghOutWtColumn {
                get {
                    return this.columnTotalWghOutWt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MatlNameColumn {
                get {
                    return this.columnMatlName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SrcEMNameColumn {
                get {
                    return this.columnSrcEMName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PerformPotencyAdjColumn {
                get {
                    return this.columnPerformPotencyAdj;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PotencyPercentColumn {
                get {
                    return this.columnPotencyPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StorageTypeColumn {
                get {
                    return this.columnStorageType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ExpirationDateTimeColumn {
                get {
                    return this.columnExpirationDateTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgFlwRtAColumn {
                get {
                    return this.columnAvgFlwRtA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AvgSpillAAColumn {
                get {
                    return this.columnAvgSpillAA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FlowAtLastCutoffQColumn {
                get {
                    return this.columnFlowAtLastCutoffQ;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SpillAtLastCutoffColumn {
                get {
                    return this.columnSpillAtLastCutoff;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConsecGoodFdCountColumn {
                get {
                    return this.columnConsecGoodFdCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalGoodFdCountColumn {
                get {
                    return this.columnTotalGoodFdCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalBadFdCountColumn {
                get {
                    return this.columnTotalBadFdCount;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiagStatusBitsColumn {
                get {
                    return this.columnDiagStatusBits;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FastFdFlowRateColumn {
                get {
                    return this.columnFastFdFlowRate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecIDColumn {
                get {
                    return this.columnRecID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AverageErrorColumn {
                get {
                    return this.columnAverageError;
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
            public BatchStatisticsRow this[int index] {
                get {
                    return ((BatchStatisticsRow)(this.Rows[index]));
                }
            }

            public event BatchStatisticsRowChangeEventHandler BatchStatisticsRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bo += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bo -= value;
                }
            }

            public event BatchStatisticsRowChangeEventHandler BatchStatisticsRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bp += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bp -= value;
                }
            }

            public event BatchStatisticsRowChangeEventHandler BatchStatisticsRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bq += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bq -= value;
                }
            }

            public event BatchStatisticsRowChangeEventHandler BatchStatisticsRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.br += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.br -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBatchStatisticsRow(BatchStatisticsRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchStatisticsRow AddBatchStatisticsRow(string ProjName, string TerminalName, string Name, string Descr, string RecType, long TotalNumber, double PercentError, string CurrentWt, System.DateTime LastDateTime, string TotalWt, long TotalSclWghInPhases, long TotalSclWghOutPhases, long TotalAuxPhases, long TotalDumpPhases, string LastFeedWt, string LastFeedError, string CurrentSclZero, string TotalWghInWt, string TotalWghOutWt, string MatlName, string SrcEMName, string PerformPotencyAdj, double PotencyPercent, string StorageType, System.DateTime ExpirationDateTime, string AvgFlwRtA, string AvgSpillAA, string FlowAtLastCutoffQ, string SpillAtLastCutoff, long ConsecGoodFdCount, long TotalGoodFdCount, long TotalBadFdCount, string DiagStatusBits, string FastFdFlowRate, System.Guid RecID, string AverageError) {
                BatchStatisticsRow rowBatchStatisticsRow = ((BatchStatisticsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjName,
                        TerminalName,
                        Name,
                        Descr,
                        RecType,
                        TotalNumber,
                        PercentError,
                        CurrentWt,
                        LastDateTime,
                        TotalWt,
                        TotalSclWghInPhases,
                        TotalSclWghOutPhases,
                        TotalAuxPhases,
                        TotalDumpPhases,
                        LastFeedWt,
                        LastFeedError,
                        CurrentSclZero,
                        TotalWghInWt,
                        TotalWghOutWt,
                        MatlName,
                        SrcEMName,
                        PerformPotencyAdj,
                        PotencyPercent,
                        StorageType,
                        ExpirationDateTime,
                        AvgFlwRtA,
                        AvgSpillAA,
                        FlowAtLastCutoffQ,
                        SpillAtLastCutoff,
                        ConsecGoodFdCount,
                        TotalGoodFdCount,
                        TotalBadFdCount,
                        DiagStatusBits,
                        FastFdFlowRate,
                        RecID,
                        AverageError};
                rowBatchStatisticsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBatchStatisticsRow);
                return rowBatchStatisticsRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchStatisticsRow FindByRecID(System.Guid RecID) {
                return ((BatchStatisticsRow)(this.Rows.Find(new object[] {
                            RecID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BatchStatisticsDataTable cln = ((BatchStatisticsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BatchStatisticsDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjName = base.Columns["ProjName"];
                this.columnTerminalName = base.Columns["TerminalName"];
                this.columnName = base.Columns["Name"];
                this.columnDescr = base.Columns["Descr"];
                this.columnRecType = base.Columns["RecType"];
                this.columnTotalNumber = base.Columns["TotalNumber"];
                this.columnPercentError = base.Columns["PercentError"];
                this.columnCurrentWt = base.Columns["CurrentWt"];
                this.columnLastDateTime = base.Columns["LastDateTime"];
                this.columnTotalWt = base.Columns["TotalWt"];
                this.columnTotalSclWghInPhases = base.Columns["TotalSclWghInPhases"];
                this.columnTotalSclWghOutPhases = base.Columns["TotalSclWghOutPhases"];
                this.columnTotalAuxPhases = base.Columns["TotalAuxPhases"];
                this.columnTotalDumpPhases = base.Columns["TotalDumpPhases"];
                this.columnLastFeedWt = base.Columns["LastFeedWt"];
                this.columnLastFeedError = base.Columns["LastFeedError"];
                this.columnCurrentSclZero = base.Columns["CurrentSclZero"];
                this.columnTotalWghInWt = base.Columns["TotalWghInWt"];
                this.columnTotalWghOutWt = base.Columns["TotalWghOutWt"];
                this.columnMatlName = base.Columns["MatlName"];
                this.columnSrcEMName = base.Columns["SrcEMName"];
                this.columnPerformPotencyAdj = base.Columns["PerformPotencyAdj"];
                this.columnPotencyPercent = base.Columns["PotencyPercent"];
                this.columnStorageType = base.Columns["StorageType"];
                this.columnExpirationDateTime = base.Columns["ExpirationDateTime"];
                this.columnAvgFlwRtA = base.Columns["AvgFlwRtA"];
                this.columnAvgSpillAA = base.Columns["AvgSpillAA"];
                this.columnFlowAtLastCutoffQ = base.Columns["FlowAtLastCutoffQ"];
                this.columnSpillAtLastCutoff = base.Columns["SpillAtLastCutoff"];
                this.columnConsecGoodFdCount = base.Columns["ConsecGoodFdCount"];
                this.columnTotalGoodFdCount = base.Columns["TotalGoodFdCount"];
                this.columnTotalBadFdCount = base.Columns["TotalBadFdCount"];
                this.columnDiagStatusBits = base.Columns["DiagStatusBits"];
                this.columnFastFdFlowRate = base.Columns["FastFdFlowRate"];
                this.columnRecID = base.Columns["RecID"];
                this.columnAverageError = base.Columns["AverageError"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjName = new global::System.Data.DataColumn("ProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjName);
                this.columnTerminalName = new global::System.Data.DataColumn("TerminalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalName);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDescr = new global::System.Data.DataColumn("Descr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescr);
                this.columnRecType = new global::System.Data.DataColumn("RecType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecType);
                this.columnTotalNumber = new global::System.Data.DataColumn("TotalNumber", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalNumber);
                this.columnPercentError = new global::System.Data.DataColumn("PercentError", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentError);
                this.columnCurrentWt = new global::System.Data.DataColumn("CurrentWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentWt);
                this.columnLastDateTime = new global::System.Data.DataColumn("LastDateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastDateTime);
                this.columnTotalWt = new global::System.Data.DataColumn("TotalWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalWt);
                this.columnTotalSclWghInPhases = new global::System.Data.DataColumn("TotalSclWghInPhases", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalSclWghInPhases);
                this.columnTotalSclWghOutPhases = new global::System.Data.DataColumn("TotalSclWghOutPhases", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalSclWghOutPhases);
                this.columnTotalAuxPhases = new global::System.Data.DataColumn("TotalAuxPhases", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAuxPhases);
                this.columnTotalDumpPhases = new global::System.Data.DataColumn("TotalDumpPhases", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDumpPhases);
                this.columnLastFeedWt = new global::System.Data.DataColumn("LastFeedWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFeedWt);
                this.columnLastFeedError = new global::System.Data.DataColumn("LastFeedError", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastFeedError);
                this.columnCurrentSclZero = new global::System.Data.DataColumn("CurrentSclZero", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentSclZero);
                this.columnTotalWghInWt = new global::System.Data.DataColumn("TotalWghInWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalWghInWt);
                this.columnTotalWghOutWt = new global::System.Data.DataColumn("TotalWghOutWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalWghOutWt);
                this.columnMatlName = new global::System.Data.DataColumn("MatlName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatlName);
                this.columnSrcEMName = new global::System.Data.DataColumn("SrcEMName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSrcEMName);
                this.columnPerformPotencyAdj = new global::System.Data.DataColumn("PerformPotencyAdj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPerformPotencyAdj);
                this.columnPotencyPercent = new global::System.Data.DataColumn("PotencyPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPotencyPercent);
                this.columnStorageType = new global::System.Data.DataColumn("StorageType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStorageType);
                this.columnExpirationDateTime = new global::System.Data.DataColumn("ExpirationDateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpirationDateTime);
                this.columnAvgFlwRtA = new global::System.Data.DataColumn("AvgFlwRtA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgFlwRtA);
                this.columnAvgSpillAA = new global::System.Data.DataColumn("AvgSpillAA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAvgSpillAA);
                this.columnFlowAtLastCutoffQ = new global::System.Data.DataColumn("FlowAtLastCutoffQ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFlowAtLastCutoffQ);
                this.columnSpillAtLastCutoff = new global::System.Data.DataColumn("SpillAtLastCutoff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpillAtLastCutoff);
                this.columnConsecGoodFdCount = new global::System.Data.DataColumn("ConsecGoodFdCount", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConsecGoodFdCount);
                this.columnTotalGoodFdCount = new global::System.Data.DataColumn("TotalGoodFdCount", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalGoodFdCount);
                this.columnTotalBadFdCount = new global::System.Data.DataColumn("TotalBadFdCount", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalBadFdCount);
                this.columnDiagStatusBits = new global::System.Data.DataColumn("DiagStatusBits", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiagStatusBits);
                this.columnFastFdFlowRate = new global::System.Data.DataColumn("FastFdFlowRate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFastFdFlowRate);
                this.columnRecID = new global::System.Data.DataColumn("RecID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecID);
                this.columnAverageError = new global::System.Data.DataColumn("AverageError", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAverageError);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRecID}, true));
                this.columnProjName.AllowDBNull = false;
                this.columnProjName.MaxLength = 50;
                this.columnTerminalName.AllowDBNull = false;
                this.columnTerminalName.MaxLength = 50;
                this.columnName.AllowDBNull = false;
                this.columnName.MaxLength = 17;
                this.columnDescr.MaxLength = 41;
                this.columnRecType.MaxLength = 17;
                this.columnCurrentWt.MaxLength = 17;
                this.columnTotalWt.MaxLength = 17;
                this.columnLastFeedWt.MaxLength = 17;
                this.columnLastFeedError.MaxLength = 17;
                this.columnCurrentSclZero.MaxLength = 17;
                this.columnTotalWghInWt.MaxLength = 17;
                this.columnTotalWghOutWt.MaxLength = 17;
                this.columnMatlName.MaxLength = 17;
                this.columnSrcEMName.MaxLength = 17;
                this.columnPerformPotencyAdj.MaxLength = 17;
                this.columnStorageType.MaxLength = 17;
                this.columnAvgFlwRtA.MaxLength = 17;
                this.columnAvgSpillAA.MaxLength = 17;
                this.columnFlowAtLastCutoffQ.MaxLength = 17;
                this.columnSpillAtLastCutoff.MaxLength = 17;
                this.columnDiagStatusBits.MaxLength = 17;
                this.columnFastFdFlowRate.MaxLength = 17;
                this.columnRecID.AllowDBNull = false;
                this.columnRecID.Unique = true;
                this.columnAverageError.MaxLength = 17;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchStatisticsRow NewBatchStatisticsRow() {
                return ((BatchStatisticsRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BatchStatisticsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BatchStatisticsRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.bp != null)) {
                    this.bp(this, new BatchStatisticsRowChangeEvent(((BatchStatisticsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bo != null)) {
                    this.bo(this, new BatchStatisticsRowChangeEvent(((BatchStatisticsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.br != null)) {
                    this.br(this, new BatchStatisticsRowChangeEvent(((BatchStatisticsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bq != null)) {
                    this.bq(this, new BatchStatisticsRowChangeEvent(((BatchStatisticsRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveBatchStatisticsRow(BatchStatisticsRow row) {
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
                attribute2.FixedValue = "BatchStatisticsDataTable";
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
    }
}
