#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class BatchDB : global::System.Data.DataSet{
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RecipePhasesDataTable : global::System.Data.TypedTableBase<RecipePhasesRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComboSelListColumn {
                get {
                    return this.columnComboSelList;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstCompareValColumn {
                get {
                    return this.columnFirstCompareVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConditionColumn {
                get {
                    return this.columnCondition;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SecondCompareValColumn {
                get {
                    return this.columnSecondCompareVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StepNumBColumn {
                get {
                    return this.columnStepNumB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StepID_AColumn {
                get {
                    return this.columnStepID_A;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StepID_BColumn {
                get {
                    return this.columnStepID_B;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FirstCustPrtNumColumn {
                get {
                    return this.columnFirstCustPrtNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SecondCustPrtNumColumn {
                get {
                    return this.columnSecondCustPrtNum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrtBatchSumReportColumn {
                get {
                    return this.columnPrtBatchSumReport;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailAddressColumn {
                get {
                    return this.columnEmailAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmailMsgContentColumn {
                get {
                    return this.columnEmailMsgContent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImageFileNameColumn {
                get {
                    return this.columnImageFileName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperRuntimeMsg2Column {
                get {
                    return this.columnOperRuntimeMsg2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WtTolResultVarNameColumn {
                get {
                    return this.columnWtTolResultVarName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhsIDColumn {
                get {
                    return this.columnPhsID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GroupNameColumn {
                get {
                    return this.columnGroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DisablePhaseColumn {
                get {
                    return this.columnDisablePhase;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value1Column {
                get {
                    return this.columnValue1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value2Column {
                get {
                    return this.columnValue2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value3Column {
                get {
                    return this.columnValue3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value4Column {
                get {
                    return this.columnValue4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FileNameColumn {
                get {
                    return this.columnFileName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AllowTermColumn {
                get {
                    return this.columnAllowTerm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VerifyTextColumn {
                get {
                    return this.columnVerifyText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContainerWeightColumn {
                get {
                    return this.columnContainerWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ContainerCapacityColumn {
                get {
                    return this.columnContainerCapacity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Value5Column {
                get {
                    return this.columnValue5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UseDefTolColumn {
                get {
                    return this.columnUseDefTol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ConvertWtColumn {
                get {
                    return this.columnConvertWt;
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
            public RecipePhasesRow this[int index] {
                get {
                    return ((RecipePhasesRow)(this.Rows[index]));
                }
            }
            
            public event RecipePhasesRowChangeEventHandler RecipePhasesRowChanging {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RecipePhasesRowChangingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RecipePhasesRowChangingEvent -= value;
                }
            }
            
            public event RecipePhasesRowChangeEventHandler RecipePhasesRowChanged {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RecipePhasesRowChangedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RecipePhasesRowChangedEvent -= value;
                }
            }
            
            public event RecipePhasesRowChangeEventHandler RecipePhasesRowDeleting {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RecipePhasesRowDeletingEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RecipePhasesRowDeletingEvent -= value;
                }
            }
            
            public event RecipePhasesRowChangeEventHandler RecipePhasesRowDeleted {
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.RecipePhasesRowDeletedEvent += value;
                }
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.RecipePhasesRowDeletedEvent -= value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRecipePhasesRow(RecipePhasesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RecipePhasesRow AddRecipePhasesRow(string ProjName, string TerminalName, string RecipeName, string PhsName, string PhsDescr, string RecType, string TargetWeight, string OperRuntimeMsg, string ParentRcpName, short StepNumber, string PhaseMode, string ParallelSeq, string AdvRev, string UnitProcName, string EMName, short UnitProcInstance, string TypeReason, string AuxCM, string DelayTmBeforePulse, string PulseOnTime, double TgtResclFactPulseStart, double TgtResclFactPulseStop, short StepNumA, string LowThreshWt, string HighThreshWt, string QiOLPFieldType, short QiGrpNumber, short QiNumOLPFeeds, string MPName, string ResultVarName, string TgtRescaleFactor, string PositiveTolerance, string NegativeTolerance, string PotencyAdjFactor, string MatlVerifyVarName, string LotNumVarName, int HoldTime, double MinLglVal, double MaxLglVal, string OperEntryFormat, string DefaultVal, string ComboSelList, string FirstCompareVal, string Condition, string SecondCompareVal, short StepNumB, System.Guid StepID_A, System.Guid StepID_B, short FirstCustPrtNum, short SecondCustPrtNum, short PrtBatchSumReport, string EmailAddress, string EmailMsgContent, string ImageFileName, string OperRuntimeMsg2, string WtTolResultVarName, System.Guid PhsID, string GroupName, int DisablePhase, string Value1, string Value2, string Value3, string Value4, string FileName, int AllowTerm, string VerifyText, string ContainerWeight, string ContainerCapacity, string Value5, int UseDefTol, string ConvertWt) {
                RecipePhasesRow rowRecipePhasesRow = ((RecipePhasesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjName,
                        TerminalName,
                        RecipeName,
                        PhsName,
                        PhsDescr,
                        RecType,
                        TargetWeight,
                        OperRuntimeMsg,
                        ParentRcpName,
                        StepNumber,
                        PhaseMode,
                        ParallelSeq,
                        AdvRev,
                        UnitProcName,
                        EMName,
                        UnitProcInstance,
                        TypeReason,
                        AuxCM,
                        DelayTmBeforePulse,
                        PulseOnTime,
                        TgtResclFactPulseStart,
                        TgtResclFactPulseStop,
                        StepNumA,
                        LowThreshWt,
                        HighThreshWt,
                        QiOLPFieldType,
                        QiGrpNumber,
                        QiNumOLPFeeds,
                        MPName,
                        ResultVarName,
                        TgtRescaleFactor,
                        PositiveTolerance,
                        NegativeTolerance,
                        PotencyAdjFactor,
                        MatlVerifyVarName,
                        LotNumVarName,
                        HoldTime,
                        MinLglVal,
                        MaxLglVal,
                        OperEntryFormat,
                        DefaultVal,
                        ComboSelList,
                        FirstCompareVal,
                        Condition,
                        SecondCompareVal,
                        StepNumB,
                        StepID_A,
                        StepID_B,
                        FirstCustPrtNum,
                        SecondCustPrtNum,
                        PrtBatchSumReport,
                        EmailAddress,
                        EmailMsgContent,
                        ImageFileName,
                        OperRuntimeMsg2,
                        WtTolResultVarName,
                        PhsID,
                        GroupName,
                        DisablePhase,
                        Value1,
                        Value2,
                        Value3,
                        Value4,
                        FileName,
                        AllowTerm,
                        VerifyText,
                        ContainerWeight,
                        ContainerCapacity,
                        Value5,
                        UseDefTol,
                        ConvertWt};
                rowRecipePhasesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRecipePhasesRow);
                return rowRecipePhasesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RecipePhasesRow FindByProjNameTerminalNameRecipeNameParentRcpNameStepNumber(string ProjName, string TerminalName, string RecipeName, string ParentRcpName, short StepNumber) {
                return ((RecipePhasesRow)(this.Rows.Find(new object[] {
                            ProjName,
                            TerminalName,
                            RecipeName,
                            ParentRcpName,
                            StepNumber})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RecipePhasesDataTable cln = ((RecipePhasesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RecipePhasesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjName = base.Columns["ProjName"];
                this.columnTerminalName = base.Columns["TerminalName"];
                this.columnRecipeName = base.Columns["RecipeName"];
                this.columnPhsName = base.Columns["PhsName"];
                this.columnPhsDescr = base.Columns["PhsDescr"];
                this.columnRecType = base.Columns["RecType"];
                this.columnTargetWeight = base.Columns["TargetWeight"];
                this.columnOperRuntimeMsg = base.Columns["OperRuntimeMsg"];
                this.columnParentRcpName = base.Columns["ParentRcpName"];
                this.columnStepNumber = base.Columns["StepNumber"];
                this.columnPhaseMode = base.Columns["PhaseMode"];
                this.columnParallelSeq = base.Columns["ParallelSeq"];
                this.columnAdvRev = base.Columns["AdvRev"];
                this.columnUnitProcName = base.Columns["UnitProcName"];
                this.columnEMName = base.Columns["EMName"];
                this.columnUnitProcInstance = base.Columns["UnitProcInstance"];
                this.columnTypeReason = base.Columns["TypeReason"];
                this.columnAuxCM = base.Columns["AuxCM"];
                this.columnDelayTmBeforePulse = base.Columns["DelayTmBeforePulse"];
                this.columnPulseOnTime = base.Columns["PulseOnTime"];
                this.columnTgtResclFactPulseStart = base.Columns["TgtResclFactPulseStart"];
                this.columnTgtResclFactPulseStop = base.Columns["TgtResclFactPulseStop"];
                this.columnStepNumA = base.Columns["StepNumA"];
                this.columnLowThreshWt = base.Columns["LowThreshWt"];
                this.columnHighThreshWt = base.Columns["HighThreshWt"];
                this.columnQiOLPFieldType = base.Columns["QiOLPFieldType"];
                this.columnQiGrpNumber = base.Columns["QiGrpNumber"];
                this.columnQiNumOLPFeeds = base.Columns["QiNumOLPFeeds"];
                this.columnMPName = base.Columns["MPName"];
                this.columnResultVarName = base.Columns["ResultVarName"];
                this.columnTgtRescaleFactor = base.Columns["TgtRescaleFactor"];
                this.columnPositiveTolerance = base.Columns["PositiveTolerance"];
                this.columnNegativeTolerance = base.Columns["NegativeTolerance"];
                this.columnPotencyAdjFactor = base.Columns["PotencyAdjFactor"];
                this.columnMatlVerifyVarName = base.Columns["MatlVerifyVarName"];
                this.columnLotNumVarName = base.Columns["LotNumVarName"];
                this.columnHoldTime = base.Columns["HoldTime"];
                this.columnMinLglVal = base.Columns["MinLglVal"];
                this.columnMaxLglVal = base.Columns["MaxLglVal"];
                this.columnOperEntryFormat = base.Columns["OperEntryFormat"];
                this.columnDefaultVal = base.Columns["DefaultVal"];
                this.columnComboSelList = base.Columns["ComboSelList"];
                this.columnFirstCompareVal = base.Columns["FirstCompareVal"];
                this.columnCondition = base.Columns["Condition"];
                this.columnSecondCompareVal = base.Columns["SecondCompareVal"];
                this.columnStepNumB = base.Columns["StepNumB"];
                this.columnStepID_A = base.Columns["StepID_A"];
                this.columnStepID_B = base.Columns["StepID_B"];
                this.columnFirstCustPrtNum = base.Columns["FirstCustPrtNum"];
                this.columnSecondCustPrtNum = base.Columns["SecondCustPrtNum"];
                this.columnPrtBatchSumReport = base.Columns["PrtBatchSumReport"];
                this.columnEmailAddress = base.Columns["EmailAddress"];
                this.columnEmailMsgContent = base.Columns["EmailMsgContent"];
                this.columnImageFileName = base.Columns["ImageFileName"];
                this.columnOperRuntimeMsg2 = base.Columns["OperRuntimeMsg2"];
                this.columnWtTolResultVarName = base.Columns["WtTolResultVarName"];
                this.columnPhsID = base.Columns["PhsID"];
                this.columnGroupName = base.Columns["GroupName"];
                this.columnDisablePhase = base.Columns["DisablePhase"];
                this.columnValue1 = base.Columns["Value1"];
                this.columnValue2 = base.Columns["Value2"];
                this.columnValue3 = base.Columns["Value3"];
                this.columnValue4 = base.Columns["Value4"];
                this.columnFileName = base.Columns["FileName"];
                this.columnAllowTerm = base.Columns["AllowTerm"];
                this.columnVerifyText = base.Columns["VerifyText"];
                this.columnContainerWeight = base.Columns["ContainerWeight"];
                this.columnContainerCapacity = base.Columns["ContainerCapacity"];
                this.columnValue5 = base.Columns["Value5"];
                this.columnUseDefTol = base.Columns["UseDefTol"];
                this.columnConvertWt = base.Columns["ConvertWt"];
            }
        }
    }
}

#pragma warning restore 1591
