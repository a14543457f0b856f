#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("BatchDB")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class BatchDB : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class BatchHistoryDataTable : global::System.Data.TypedTableBase<BatchHistoryRow> {
            
            private global::System.Data.DataColumn columnProjName;

            private global::System.Data.DataColumn columnTerminalName;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnDescr;

            private global::System.Data.DataColumn columnRecType;

            private global::System.Data.DataColumn columnSeq_StepNumber;

            private global::System.Data.DataColumn columnMasterRcpName;

            private global::System.Data.DataColumn columnCompletionStatus;

            private global::System.Data.DataColumn columnPercentError;

            private global::System.Data.DataColumn columnDeliveredWt;

            private global::System.Data.DataColumn columnTargetWt;

            private global::System.Data.DataColumn columnScaleType;

            private global::System.Data.DataColumn columnRcpRescaleType;

            private global::System.Data.DataColumn columnCampaign;

            private global::System.Data.DataColumn columnRescaleAmt;

            private global::System.Data.DataColumn columnNumBatches;

            private global::System.Data.DataColumn columnStartDateTime;

            private global::System.Data.DataColumn columnEndDateTime;

            private global::System.Data.DataColumn columnCompletionStatusDescr;

            private global::System.Data.DataColumn columnUserName;

            private global::System.Data.DataColumn columnStartWeight;

            private global::System.Data.DataColumn columnPosTolerance;

            private global::System.Data.DataColumn columnNegTolerance;

            private global::System.Data.DataColumn columnQiCmdCmpltStatus;

            private global::System.Data.DataColumn columnQiDiagnosticStatus;

            private global::System.Data.DataColumn columnLotNumber;

            private global::System.Data.DataColumn columnMasterRcpMessage;

            private global::System.Data.DataColumn columnMatlVerification;

            private global::System.Data.DataColumn columnResult;

            private global::System.Data.DataColumn columnResultStepNum;

            private global::System.Data.DataColumn columnOperData;

            private global::System.Data.DataColumn columnRecID;

            private global::System.Data.DataColumn columnMPName;

            private global::System.Data.DataColumn columnOriginalTarget;

            private global::System.Data.DataColumn columnOrigMasterRecipe;

            private global::System.Data.DataColumn columnConvertRecipe;

            private global::System.Data.DataColumn columnConvertWt;

            private global::System.Data.DataColumn columnFileName;

            private global::System.Data.DataColumn columnParam1;

            private global::System.Data.DataColumn columnParam2;

            private global::System.Data.DataColumn columnParam3;

            private global::System.Data.DataColumn columnParam4;

            private global::System.Data.DataColumn columnParam5;

            private global::System.Data.DataColumn columnParam6;

            private global::System.Data.DataColumn columnParam7;

            private global::System.Data.DataColumn columnParam8;

            private global::System.Data.DataColumn columnNormDelivWt;

            public event BatchHistoryRowChangeEventHandler BatchHistoryRowChanging;
            
            public event BatchHistoryRowChangeEventHandler BatchHistoryRowChanged;
            
            public event BatchHistoryRowChangeEventHandler BatchHistoryRowDeleting;
            
            public event BatchHistoryRowChangeEventHandler BatchHistoryRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchHistoryDataTable() {
                this.TableName = "BatchHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BatchHistoryDataTable(global::System.Data.DataTable table) {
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
            protected BatchHistoryDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn Seq_StepNumberColumn {
                get {
                    return this.columnSeq_StepNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MasterRcpNameColumn {
                get {
                    return this.columnMasterRcpName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompletionStatusColumn {
                get {
                    return this.columnCompletionStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PercentErrorColumn {
                get {
                    return this.columnPercentError;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveredWtColumn {
                get {
                    return this.columnDeliveredWt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetWtColumn {
                get {
                    return this.columnTargetWt;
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
            public global::System.Data.DataColumn StartDateTimeColumn {
                get {
                    return this.columnStartDateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EndDateTimeColumn {
                get {
                    return this.columnEndDateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CompletionStatusDescrColumn {
                get {
                    return this.columnCompletionStatusDescr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartWeightColumn {
                get {
                    return this.columnStartWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PosToleranceColumn {
                get {
                    return this.columnPosTolerance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NegToleranceColumn {
                get {
                    return this.columnNegTolerance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QiCmdCmpltStatusColumn {
                get {
                    return this.columnQiCmdCmpltStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QiDiagnosticStatusColumn {
                get {
                    return this.columnQiDiagnosticStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LotNumberColumn {
                get {
                    return this.columnLotNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MasterRcpMessageColumn {
                get {
                    return this.columnMasterRcpMessage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MatlVerificationColumn {
                get {
                    return this.columnMatlVerification;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResultColumn {
                get {
                    return this.columnResult;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResultStepNumColumn {
                get {
                    return this.columnResultStepNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperDataColumn {
                get {
                    return this.columnOperData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecIDColumn {
                get {
                    return this.columnRecID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MPNameColumn {
                get {
                    return this.columnMPName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OriginalTargetColumn {
                get {
                    return this.columnOriginalTarget;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrigMasterRecipeColumn {
                get {
                    return this.columnOrigMasterRecipe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConvertRecipeColumn {
                get {
                    return this.columnConvertRecipe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConvertWtColumn {
                get {
                    return this.columnConvertWt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileNameColumn {
                get {
                    return this.columnFileName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Param1Column {
                get {
                    return this.columnParam1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Param2Column {
                get {
                    return this.columnParam2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Param3Column {
                get {
                    return this.columnParam3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Param4Column {
                get {
                    return this.columnParam4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Param5Column {
                get {
                    return this.columnParam5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Param6Column {
                get {
                    return this.columnParam6;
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
            public global::System.Data.DataColumn NormDelivWtColumn {
                get {
                    return this.columnNormDelivWt;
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
            public BatchHistoryRow this[int index] {
                get {
                    return ((BatchHistoryRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddBatchHistoryRow(BatchHistoryRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchHistoryRow AddBatchHistoryRow(string ProjName, string TerminalName, string Name, string Descr, string RecType, int Seq_StepNumber, string MasterRcpName, string CompletionStatus, double PercentError, string DeliveredWt, string TargetWt, string ScaleType, string RcpRescaleType, string Campaign, double RescaleAmt, int NumBatches, System.DateTime StartDateTime, System.DateTime EndDateTime, string CompletionStatusDescr, string UserName, string StartWeight, string PosTolerance, string NegTolerance, string QiCmdCmpltStatus, string QiDiagnosticStatus, string LotNumber, string MasterRcpMessage, string MatlVerification, string Result, int ResultStepNum, string OperData, System.Guid RecID, string MPName, string OriginalTarget, string OrigMasterRecipe, string ConvertRecipe, string ConvertWt, string FileName, string Param1, string Param2, string Param3, string Param4, string Param5, string Param6, string Param7, string Param8, string NormDelivWt) {
                BatchHistoryRow rowBatchHistoryRow = ((BatchHistoryRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjName,
                        TerminalName,
                        Name,
                        Descr,
                        RecType,
                        Seq_StepNumber,
                        MasterRcpName,
                        CompletionStatus,
                        PercentError,
                        DeliveredWt,
                        TargetWt,
                        ScaleType,
                        RcpRescaleType,
                        Campaign,
                        RescaleAmt,
                        NumBatches,
                        StartDateTime,
                        EndDateTime,
                        CompletionStatusDescr,
                        UserName,
                        StartWeight,
                        PosTolerance,
                        NegTolerance,
                        QiCmdCmpltStatus,
                        QiDiagnosticStatus,
                        LotNumber,
                        MasterRcpMessage,
                        MatlVerification,
                        Result,
                        ResultStepNum,
                        OperData,
                        RecID,
                        MPName,
                        OriginalTarget,
                        OrigMasterRecipe,
                        ConvertRecipe,
                        ConvertWt,
                        FileName,
                        Param1,
                        Param2,
                        Param3,
                        Param4,
                        Param5,
                        Param6,
                        Param7,
                        Param8,
                        NormDelivWt};
                rowBatchHistoryRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowBatchHistoryRow);
                return rowBatchHistoryRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchHistoryRow FindByRecID(System.Guid RecID) {
                return ((BatchHistoryRow)(this.Rows.Find(new object[] {
                            RecID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                BatchHistoryDataTable cln = ((BatchHistoryDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BatchHistoryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjName = base.Columns["ProjName"];
                this.columnTerminalName = base.Columns["TerminalName"];
                this.columnName = base.Columns["Name"];
                this.columnDescr = base.Columns["Descr"];
                this.columnRecType = base.Columns["RecType"];
                this.columnSeq_StepNumber = base.Columns["Seq_StepNumber"];
                this.columnMasterRcpName = base.Columns["MasterRcpName"];
                this.columnCompletionStatus = base.Columns["CompletionStatus"];
                this.columnPercentError = base.Columns["PercentError"];
                this.columnDeliveredWt = base.Columns["DeliveredWt"];
                this.columnTargetWt = base.Columns["TargetWt"];
                this.columnScaleType = base.Columns["ScaleType"];
                this.columnRcpRescaleType = base.Columns["RcpRescaleType"];
                this.columnCampaign = base.Columns["Campaign"];
                this.columnRescaleAmt = base.Columns["RescaleAmt"];
                this.columnNumBatches = base.Columns["NumBatches"];
                this.columnStartDateTime = base.Columns["StartDateTime"];
                this.columnEndDateTime = base.Columns["EndDateTime"];
                this.columnCompletionStatusDescr = base.Columns["CompletionStatusDescr"];
                this.columnUserName = base.Columns["UserName"];
                this.columnStartWeight = base.Columns["StartWeight"];
                this.columnPosTolerance = base.Columns["PosTolerance"];
                this.columnNegTolerance = base.Columns["NegTolerance"];
                this.columnQiCmdCmpltStatus = base.Columns["QiCmdCmpltStatus"];
                this.columnQiDiagnosticStatus = base.Columns["QiDiagnosticStatus"];
                this.columnLotNumber = base.Columns["LotNumber"];
                this.columnMasterRcpMessage = base.Columns["MasterRcpMessage"];
                this.columnMatlVerification = base.Columns["MatlVerification"];
                this.columnResult = base.Columns["Result"];
                this.columnResultStepNum = base.Columns["ResultStepNum"];
                this.columnOperData = base.Columns["OperData"];
                this.columnRecID = base.Columns["RecID"];
                this.columnMPName = base.Columns["MPName"];
                this.columnOriginalTarget = base.Columns["OriginalTarget"];
                this.columnOrigMasterRecipe = base.Columns["OrigMasterRecipe"];
                this.columnConvertRecipe = base.Columns["ConvertRecipe"];
                this.columnConvertWt = base.Columns["ConvertWt"];
                this.columnFileName = base.Columns["FileName"];
                this.columnParam1 = base.Columns["Param1"];
                this.columnParam2 = base.Columns["Param2"];
                this.columnParam3 = base.Columns["Param3"];
                this.columnParam4 = base.Columns["Param4"];
                this.columnParam5 = base.Columns["Param5"];
                this.columnParam6 = base.Columns["Param6"];
                this.columnParam7 = base.Columns["Param7"];
                this.columnParam8 = base.Columns["Param8"];
                this.columnNormDelivWt = base.Columns["NormDelivWt"];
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
                this.columnSeq_StepNumber = new global::System.Data.DataColumn("Seq_StepNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeq_StepNumber);
                this.columnMasterRcpName = new global::System.Data.DataColumn("MasterRcpName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterRcpName);
                this.columnCompletionStatus = new global::System.Data.DataColumn("CompletionStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompletionStatus);
                this.columnPercentError = new global::System.Data.DataColumn("PercentError", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPercentError);
                this.columnDeliveredWt = new global::System.Data.DataColumn("DeliveredWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveredWt);
                this.columnTargetWt = new global::System.Data.DataColumn("TargetWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetWt);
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
                this.columnStartDateTime = new global::System.Data.DataColumn("StartDateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDateTime);
                this.columnEndDateTime = new global::System.Data.DataColumn("EndDateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDateTime);
                this.columnCompletionStatusDescr = new global::System.Data.DataColumn("CompletionStatusDescr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompletionStatusDescr);
                this.columnUserName = new global::System.Data.DataColumn("UserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnStartWeight = new global::System.Data.DataColumn("StartWeight", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartWeight);
                this.columnPosTolerance = new global::System.Data.DataColumn("PosTolerance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosTolerance);
                this.columnNegTolerance = new global::System.Data.DataColumn("NegTolerance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNegTolerance);
                this.columnQiCmdCmpltStatus = new global::System.Data.DataColumn("QiCmdCmpltStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQiCmdCmpltStatus);
                this.columnQiDiagnosticStatus = new global::System.Data.DataColumn("QiDiagnosticStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQiDiagnosticStatus);
                this.columnLotNumber = new global::System.Data.DataColumn("LotNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotNumber);
                this.columnMasterRcpMessage = new global::System.Data.DataColumn("MasterRcpMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMasterRcpMessage);
                this.columnMatlVerification = new global::System.Data.DataColumn("MatlVerification", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatlVerification);
                this.columnResult = new global::System.Data.DataColumn("Result", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResult);
                this.columnResultStepNum = new global::System.Data.DataColumn("ResultStepNum", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResultStepNum);
                this.columnOperData = new global::System.Data.DataColumn("OperData", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperData);
                this.columnRecID = new global::System.Data.DataColumn("RecID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecID);
                this.columnMPName = new global::System.Data.DataColumn("MPName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMPName);
                this.columnOriginalTarget = new global::System.Data.DataColumn("OriginalTarget", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOriginalTarget);
                this.columnOrigMasterRecipe = new global::System.Data.DataColumn("OrigMasterRecipe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrigMasterRecipe);
                this.columnConvertRecipe = new global::System.Data.DataColumn("ConvertRecipe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvertRecipe);
                this.columnConvertWt = new global::System.Data.DataColumn("ConvertWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvertWt);
                this.columnFileName = new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileName);
                this.columnParam1 = new global::System.Data.DataColumn("Param1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam1);
                this.columnParam2 = new global::System.Data.DataColumn("Param2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam2);
                this.columnParam3 = new global::System.Data.DataColumn("Param3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam3);
                this.columnParam4 = new global::System.Data.DataColumn("Param4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam4);
                this.columnParam5 = new global::System.Data.DataColumn("Param5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam5);
                this.columnParam6 = new global::System.Data.DataColumn("Param6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam6);
                this.columnParam7 = new global::System.Data.DataColumn("Param7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam7);
                this.columnParam8 = new global::System.Data.DataColumn("Param8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParam8);
                this.columnNormDelivWt = new global::System.Data.DataColumn("NormDelivWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormDelivWt);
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
                this.columnMasterRcpName.MaxLength = 17;
                this.columnCompletionStatus.MaxLength = 17;
                this.columnDeliveredWt.MaxLength = 17;
                this.columnTargetWt.MaxLength = 17;
                this.columnScaleType.MaxLength = 10;
                this.columnRcpRescaleType.MaxLength = 10;
                this.columnCampaign.MaxLength = 10;
                this.columnCompletionStatusDescr.MaxLength = 41;
                this.columnUserName.MaxLength = 41;
                this.columnStartWeight.MaxLength = 17;
                this.columnPosTolerance.MaxLength = 17;
                this.columnNegTolerance.MaxLength = 17;
                this.columnQiCmdCmpltStatus.MaxLength = 17;
                this.columnQiDiagnosticStatus.MaxLength = 17;
                this.columnLotNumber.MaxLength = 41;
                this.columnMasterRcpMessage.MaxLength = 41;
                this.columnMatlVerification.MaxLength = 41;
                this.columnResult.MaxLength = 17;
                this.columnOperData.MaxLength = 41;
                this.columnRecID.AllowDBNull = false;
                this.columnRecID.Unique = true;
                this.columnMPName.MaxLength = 17;
                this.columnOriginalTarget.MaxLength = 17;
                this.columnOrigMasterRecipe.MaxLength = 17;
                this.columnConvertRecipe.MaxLength = 17;
                this.columnConvertWt.MaxLength = 17;
                this.columnFileName.MaxLength = 17;
                this.columnParam1.MaxLength = 17;
                this.columnParam2.MaxLength = 17;
                this.columnParam3.MaxLength = 17;
                this.columnParam4.MaxLength = 17;
                this.columnParam5.MaxLength = 17;
                this.columnParam6.MaxLength = 41;
                this.columnParam7.MaxLength = 41;
                this.columnParam8.MaxLength = 41;
                this.columnNormDelivWt.MaxLength = 17;
            }
        }
    }
}

#pragma warning restore 1591
