#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        public partial class RecipePhasesDataTable : global::System.Data.TypedTableBase<RecipePhasesRow> {
            
            private global::System.Data.DataColumn columnProjName;
            
            private global::System.Data.DataColumn columnTerminalName;
            
            private global::System.Data.DataColumn columnRecipeName;
            
            private global::System.Data.DataColumn columnPhsName;
            
            private global::System.Data.DataColumn columnPhsDescr;
            
            private global::System.Data.DataColumn columnRecType;
            
            private global::System.Data.DataColumn columnTargetWeight;
            
            private global::System.Data.DataColumn columnOperRuntimeMsg;
            
            private global::System.Data.DataColumn columnParentRcpName;
            
            private global::System.Data.DataColumn columnStepNumber;
            
            private global::System.Data.DataColumn columnPhaseMode;
            
            private global::System.Data.DataColumn columnParallelSeq;
            
            private global::System.Data.DataColumn columnAdvRev;
            
            private global::System.Data.DataColumn columnUnitProcName;
            
            private global::System.Data.DataColumn columnEMName;
            
            private global::System.Data.DataColumn columnUnitProcInstance;
            
            private global::System.Data.DataColumn columnTypeReason;
            
            private global::System.Data.DataColumn columnAuxCM;
            
            private global::System.Data.DataColumn columnDelayTmBeforePulse;
            
            private global::System.Data.DataColumn columnPulseOnTime;
            
            private global::System.Data.DataColumn columnTgtResclFactPulseStart;
            
            private global::System.Data.DataColumn columnTgtResclFactPulseStop;
            
            private global::System.Data.DataColumn columnStepNumA;
            
            private global::System.Data.DataColumn columnLowThreshWt;
            
            private global::System.Data.DataColumn columnHighThreshWt;
            
            private global::System.Data.DataColumn columnQiOLPFieldType;
            
            private global::System.Data.DataColumn columnQiGrpNumber;
            
            private global::System.Data.DataColumn columnQiNumOLPFeeds;
            
            private global::System.Data.DataColumn columnMPName;
            
            private global::System.Data.DataColumn columnResultVarName;
            
            private global::System.Data.DataColumn columnTgtRescaleFactor;
            
            private global::System.Data.DataColumn columnPositiveTolerance;
            
            private global::System.Data.DataColumn columnNegativeTolerance;
            
            private global::System.Data.DataColumn columnPotencyAdjFactor;
            
            private global::System.Data.DataColumn columnMatlVerifyVarName;
            
            private global::System.Data.DataColumn columnLotNumVarName;
            
            private global::System.Data.DataColumn columnHoldTime;
            
            private global::System.Data.DataColumn columnMinLglVal;
            
            private global::System.Data.DataColumn columnMaxLglVal;
            
            private global::System.Data.DataColumn columnOperEntryFormat;
            
            private global::System.Data.DataColumn columnDefaultVal;
            
            private global::System.Data.DataColumn columnComboSelList;
            
            private global::System.Data.DataColumn columnFirstCompareVal;
            
            private global::System.Data.DataColumn columnCondition;
            
            private global::System.Data.DataColumn columnSecondCompareVal;
            
            private global::System.Data.DataColumn columnStepNumB;
            
            private global::System.Data.DataColumn columnStepID_A;
            
            private global::System.Data.DataColumn columnStepID_B;
            
            private global::System.Data.DataColumn columnFirstCustPrtNum;
            
            private global::System.Data.DataColumn columnSecondCustPrtNum;
            
            private global::System.Data.DataColumn columnPrtBatchSumReport;
            
            private global::System.Data.DataColumn columnEmailAddress;
            
            private global::System.Data.DataColumn columnEmailMsgContent;
            
            private global::System.Data.DataColumn columnImageFileName;
            
            private global::System.Data.DataColumn columnOperRuntimeMsg2;
            
            private global::System.Data.DataColumn columnWtTolResultVarName;
            
            private global::System.Data.DataColumn columnPhsID;
            
            private global::System.Data.DataColumn columnGroupName;
            
            private global::System.Data.DataColumn columnDisablePhase;
            
            private global::System.Data.DataColumn columnValue1;
            
            private global::System.Data.DataColumn columnValue2;
            
            private global::System.Data.DataColumn columnValue3;
            
            private global::System.Data.DataColumn columnValue4;
            
            private global::System.Data.DataColumn columnFileName;
            
            private global::System.Data.DataColumn columnAllowTerm;
            
            private global::System.Data.DataColumn columnVerifyText;
            
            private global::System.Data.DataColumn columnContainerWeight;
            
            private global::System.Data.DataColumn columnContainerCapacity;
            
            private global::System.Data.DataColumn columnValue5;
            
            private global::System.Data.DataColumn columnUseDefTol;
            
            private global::System.Data.DataColumn columnConvertWt;
            
            private RecipePhasesRowChangeEventHandler RecipePhasesRowChangingEvent;
            
            private RecipePhasesRowChangeEventHandler RecipePhasesRowChangedEvent;
            
            private RecipePhasesRowChangeEventHandler RecipePhasesRowDeletingEvent;
            
            private RecipePhasesRowChangeEventHandler RecipePhasesRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RecipePhasesDataTable() {
                this.TableName = "RecipePhases";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RecipePhasesDataTable(global::System.Data.DataTable table) {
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
            protected RecipePhasesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn RecipeNameColumn {
                get {
                    return this.columnRecipeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhsNameColumn {
                get {
                    return this.columnPhsName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhsDescrColumn {
                get {
                    return this.columnPhsDescr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecTypeColumn {
                get {
                    return this.columnRecType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TargetWeightColumn {
                get {
                    return this.columnTargetWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperRuntimeMsgColumn {
                get {
                    return this.columnOperRuntimeMsg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParentRcpNameColumn {
                get {
                    return this.columnParentRcpName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StepNumberColumn {
                get {
                    return this.columnStepNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PhaseModeColumn {
                get {
                    return this.columnPhaseMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ParallelSeqColumn {
                get {
                    return this.columnParallelSeq;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AdvRevColumn {
                get {
                    return this.columnAdvRev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitProcNameColumn {
                get {
                    return this.columnUnitProcName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EMNameColumn {
                get {
                    return this.columnEMName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitProcInstanceColumn {
                get {
                    return this.columnUnitProcInstance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypeReasonColumn {
                get {
                    return this.columnTypeReason;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AuxCMColumn {
                get {
                    return this.columnAuxCM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DelayTmBeforePulseColumn {
                get {
                    return this.columnDelayTmBeforePulse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PulseOnTimeColumn {
                get {
                    return this.columnPulseOnTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TgtResclFactPulseStartColumn {
                get {
                    return this.columnTgtResclFactPulseStart;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TgtResclFactPulseStopColumn {
                get {
                    return this.columnTgtResclFactPulseStop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StepNumAColumn {
                get {
                    return this.columnStepNumA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowThreshWtColumn {
                get {
                    return this.columnLowThreshWt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighThreshWtColumn {
                get {
                    return this.columnHighThreshWt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QiOLPFieldTypeColumn {
                get {
                    return this.columnQiOLPFieldType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QiGrpNumberColumn {
                get {
                    return this.columnQiGrpNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QiNumOLPFeedsColumn {
                get {
                    return this.columnQiNumOLPFeeds;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MPNameColumn {
                get {
                    return this.columnMPName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ResultVarNameColumn {
                get {
                    return this.columnResultVarName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TgtRescaleFactorColumn {
                get {
                    return this.columnTgtRescaleFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PositiveToleranceColumn {
                get {
                    return this.columnPositiveTolerance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NegativeToleranceColumn {
                get {
                    return this.columnNegativeTolerance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PotencyAdjFactorColumn {
                get {
                    return this.columnPotencyAdjFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MatlVerifyVarNameColumn {
                get {
                    return this.columnMatlVerifyVarName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LotNumVarNameColumn {
                get {
                    return this.columnLotNumVarName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HoldTimeColumn {
                get {
                    return this.columnHoldTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinLglValColumn {
                get {
                    return this.columnMinLglVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaxLglValColumn {
                get {
                    return this.columnMaxLglVal;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperEntryFormatColumn {
                get {
                    return this.columnOperEntryFormat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultValColumn {
                get {
                    return this.columnDefaultVal;
                }
            }
        }
    }
}

#pragma warning restore 1591
