#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        public partial class ControlModulesDataTable : global::System.Data.TypedTableBase<ControlModulesRow> {
            
            private global::System.Data.DataColumn columnProjName;
            
            private global::System.Data.DataColumn columnTerminalName;
            
            private global::System.Data.DataColumn columnCMName;
            
            private global::System.Data.DataColumn columnCMDescr;
            
            private global::System.Data.DataColumn columnRecType;
            
            private global::System.Data.DataColumn columnNodeNumber;
            
            private global::System.Data.DataColumn columnDeviceNumber;
            
            private global::System.Data.DataColumn columnControl;
            
            private global::System.Data.DataColumn columnPermissive;
            
            private global::System.Data.DataColumn columnFeedback;
            
            private global::System.Data.DataColumn columnAlarm;
            
            private global::System.Data.DataColumn columnHighLevel;
            
            private global::System.Data.DataColumn columnLowLevel;
            
            private global::System.Data.DataColumn columnFastControl;
            
            private global::System.Data.DataColumn columnGPV1;
            
            private global::System.Data.DataColumn columnFeedType;
            
            private global::System.Data.DataColumn columnInOutSelect;
            
            private global::System.Data.DataColumn columnGPV2;
            
            private global::System.Data.DataColumn columnGPV2DelayTime;
            
            private global::System.Data.DataColumn columnGPV2FeedbackSwitch;
            
            private global::System.Data.DataColumn columnManualIn;
            
            private global::System.Data.DataColumn columnPath1;
            
            private global::System.Data.DataColumn columnPath2;
            
            private global::System.Data.DataColumn columnPath3;
            
            private global::System.Data.DataColumn columnPath4;
            
            private global::System.Data.DataColumn columnPath5;
            
            private global::System.Data.DataColumn columnPath6;
            
            private global::System.Data.DataColumn columnPath7;
            
            private global::System.Data.DataColumn columnPath8;
            
            private global::System.Data.DataColumn columnPath9;
            
            private global::System.Data.DataColumn columnPath10;
            
            private global::System.Data.DataColumn columnPath11;
            
            private global::System.Data.DataColumn columnPath12;
            
            private global::System.Data.DataColumn columnPath13;
            
            private global::System.Data.DataColumn columnPath14;
            
            private global::System.Data.DataColumn columnPath15;
            
            private global::System.Data.DataColumn columnPath16;
            
            private global::System.Data.DataColumn columnPath17;
            
            private global::System.Data.DataColumn columnPath18;
            
            private global::System.Data.DataColumn columnPath19;
            
            private global::System.Data.DataColumn columnPath20;
            
            private global::System.Data.DataColumn columnPath21;
            
            private global::System.Data.DataColumn columnPath22;
            
            private global::System.Data.DataColumn columnPath23;
            
            private global::System.Data.DataColumn columnPath24;
            
            private global::System.Data.DataColumn columnPath25;
            
            private global::System.Data.DataColumn columnPath26;
            
            private global::System.Data.DataColumn columnPath27;
            
            private global::System.Data.DataColumn columnPath28;
            
            private global::System.Data.DataColumn columnAlert;
            
            private global::System.Data.DataColumn columnAction;
            
            private global::System.Data.DataColumn columnManJogControl;
            
            private global::System.Data.DataColumn columnManJogComplete;
            
            private global::System.Data.DataColumn columnOperConsole;
            
            private global::System.Data.DataColumn columnTolOff;
            
            private global::System.Data.DataColumn columnTolUnder;
            
            private global::System.Data.DataColumn columnTolOver;
            
            private global::System.Data.DataColumn columnWghInComplete;
            
            private global::System.Data.DataColumn columnWghOutComplete;
            
            private global::System.Data.DataColumn columnBatchStrtRsm;
            
            private global::System.Data.DataColumn columnBatchPause;
            
            private global::System.Data.DataColumn columnBatchAbort;
            
            private global::System.Data.DataColumn columnSetAutoMode;
            
            private global::System.Data.DataColumn columnSetSemiAuto;
            
            private global::System.Data.DataColumn columnSetManual;
            
            private global::System.Data.DataColumn columnAckAlarm;
            
            private global::System.Data.DataColumn columnBatchRunPermissive;
            
            private global::System.Data.DataColumn columnBatchAlarm;
            
            private global::System.Data.DataColumn columnBatchRunning;
            
            private global::System.Data.DataColumn columnBatchComplete;
            
            private global::System.Data.DataColumn columnBatchReady;
            
            private global::System.Data.DataColumn columnBatchPaused;
            
            private global::System.Data.DataColumn columnBatchAborting;
            
            private global::System.Data.DataColumn columnModeAuto;
            
            private global::System.Data.DataColumn columnModeSemiAuto;
            
            private global::System.Data.DataColumn columnModeManual;
            
            private global::System.Data.DataColumn columnOperAttention;
            
            private global::System.Data.DataColumn columnFeedbackTimer;
            
            private global::System.Data.DataColumn columnPath29;
            
            private global::System.Data.DataColumn columnPath30;
            
            private global::System.Data.DataColumn columnPath31;
            
            private global::System.Data.DataColumn columnPath32;
            
            private global::System.Data.DataColumn columnPath33;
            
            private global::System.Data.DataColumn columnPath34;
            
            private global::System.Data.DataColumn columnPath35;
            
            private global::System.Data.DataColumn columnPath36;
            
            private global::System.Data.DataColumn columnPath37;
            
            private global::System.Data.DataColumn columnPath38;
            
            private global::System.Data.DataColumn columnPath39;
            
            private global::System.Data.DataColumn columnPath40;
            
            private global::System.Data.DataColumn columnPath41;
            
            private global::System.Data.DataColumn columnPath42;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlModulesDataTable() {
                this.TableName = "ControlModules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlModulesDataTable(global::System.Data.DataTable table) {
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
            protected ControlModulesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn CMNameColumn {
                get {
                    return this.columnCMName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CMDescrColumn {
                get {
                    return this.columnCMDescr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RecTypeColumn {
                get {
                    return this.columnRecType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NodeNumberColumn {
                get {
                    return this.columnNodeNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeviceNumberColumn {
                get {
                    return this.columnDeviceNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ControlColumn {
                get {
                    return this.columnControl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PermissiveColumn {
                get {
                    return this.columnPermissive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeedbackColumn {
                get {
                    return this.columnFeedback;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlarmColumn {
                get {
                    return this.columnAlarm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HighLevelColumn {
                get {
                    return this.columnHighLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LowLevelColumn {
                get {
                    return this.columnLowLevel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FastControlColumn {
                get {
                    return this.columnFastControl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPV1Column {
                get {
                    return this.columnGPV1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeedTypeColumn {
                get {
                    return this.columnFeedType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InOutSelectColumn {
                get {
                    return this.columnInOutSelect;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPV2Column {
                get {
                    return this.columnGPV2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPV2DelayTimeColumn {
                get {
                    return this.columnGPV2DelayTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPV2FeedbackSwitchColumn {
                get {
                    return this.columnGPV2FeedbackSwitch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManualInColumn {
                get {
                    return this.columnManualIn;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path1Column {
                get {
                    return this.columnPath1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path2Column {
                get {
                    return this.columnPath2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path3Column {
                get {
                    return this.columnPath3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path4Column {
                get {
                    return this.columnPath4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path5Column {
                get {
                    return this.columnPath5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path6Column {
                get {
                    return this.columnPath6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path7Column {
                get {
                    return this.columnPath7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path8Column {
                get {
                    return this.columnPath8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path9Column {
                get {
                    return this.columnPath9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path10Column {
                get {
                    return this.columnPath10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path11Column {
                get {
                    return this.columnPath11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path12Column {
                get {
                    return this.columnPath12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path13Column {
                get {
                    return this.columnPath13;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path14Column {
                get {
                    return this.columnPath14;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path15Column {
                get {
                    return this.columnPath15;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path16Column {
                get {
                    return this.columnPath16;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path17Column {
                get {
                    return this.columnPath17;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path18Column {
                get {
                    return this.columnPath18;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path19Column {
                get {
                    return this.columnPath19;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path20Column {
                get {
                    return this.columnPath20;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path21Column {
                get {
                    return this.columnPath21;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path22Column {
                get {
                    return this.columnPath22;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path23Column {
                get {
                    return this.columnPath23;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path24Column {
                get {
                    return this.columnPath24;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path25Column {
                get {
                    return this.columnPath25;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path26Column {
                get {
                    return this.columnPath26;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path27Column {
                get {
                    return this.columnPath27;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path28Column {
                get {
                    return this.columnPath28;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlertColumn {
                get {
                    return this.columnAlert;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ActionColumn {
                get {
                    return this.columnAction;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManJogControlColumn {
                get {
                    return this.columnManJogControl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManJogCompleteColumn {
                get {
                    return this.columnManJogComplete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperConsoleColumn {
                get {
                    return this.columnOperConsole;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TolOffColumn {
                get {
                    return this.columnTolOff;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TolUnderColumn {
                get {
                    return this.columnTolUnder;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TolOverColumn {
                get {
                    return this.columnTolOver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WghInCompleteColumn {
                get {
                    return this.columnWghInComplete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WghOutCompleteColumn {
                get {
                    return this.columnWghOutComplete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchStrtRsmColumn {
                get {
                    return this.columnBatchStrtRsm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchPauseColumn {
                get {
                    return this.columnBatchPause;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchAbortColumn {
                get {
                    return this.columnBatchAbort;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SetAutoModeColumn {
                get {
                    return this.columnSetAutoMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SetSemiAutoColumn {
                get {
                    return this.columnSetSemiAuto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SetManualColumn {
                get {
                    return this.columnSetManual;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AckAlarmColumn {
                get {
                    return this.columnAckAlarm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchRunPermissiveColumn {
                get {
                    return this.columnBatchRunPermissive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchAlarmColumn {
                get {
                    return this.columnBatchAlarm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchRunningColumn {
                get {
                    return this.columnBatchRunning;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchCompleteColumn {
                get {
                    return this.columnBatchComplete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchReadyColumn {
                get {
                    return this.columnBatchReady;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchPausedColumn {
                get {
                    return this.columnBatchPaused;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchAbortingColumn {
                get {
                    return this.columnBatchAborting;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModeAutoColumn {
                get {
                    return this.columnModeAuto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModeSemiAutoColumn {
                get {
                    return this.columnModeSemiAuto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ModeManualColumn {
                get {
                    return this.columnModeManual;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OperAttentionColumn {
                get {
                    return this.columnOperAttention;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeedbackTimerColumn {
                get {
                    return this.columnFeedbackTimer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path29Column {
                get {
                    return this.columnPath29;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path30Column {
                get {
                    return this.columnPath30;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path31Column {
                get {
                    return this.columnPath31;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path32Column {
                get {
                    return this.columnPath32;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path33Column {
                get {
                    return this.columnPath33;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path34Column {
                get {
                    return this.columnPath34;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path35Column {
                get {
                    return this.columnPath35;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path36Column {
                get {
                    return this.columnPath36;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path37Column {
                get {
                    return this.columnPath37;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path38Column {
                get {
                    return this.columnPath38;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path39Column {
                get {
                    return this.columnPath39;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path40Column {
                get {
                    return this.columnPath40;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path41Column {
                get {
                    return this.columnPath41;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Path42Column {
                get {
                    return this.columnPath42;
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
            public ControlModulesRow this[int index] {
                get {
                    return ((ControlModulesRow)(this.Rows[index]));
                }
            }
            
            public event ControlModulesRowChangeEventHandler ControlModulesRowChanging;
            
            public event ControlModulesRowChangeEventHandler ControlModulesRowChanged;
            
            public event ControlModulesRowChangeEventHandler ControlModulesRowDeleting;
            
            public event ControlModulesRowChangeEventHandler ControlModulesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddControlModulesRow(ControlModulesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlModulesRow AddControlModulesRow(string ProjName, string TerminalName, string CMName, string CMDescr, string RecType, short NodeNumber, short DeviceNumber, string Control, string Permissive, string Feedback, string Alarm, string HighLevel, string LowLevel, string FastControl, string GPV1, string FeedType, string InOutSelect, string GPV2, short GPV2DelayTime, string GPV2FeedbackSwitch, string ManualIn, string Path1, string Path2, string Path3, string Path4, string Path5, string Path6, string Path7, string Path8, string Path9, string Path10, string Path11, string Path12, string Path13, string Path14, string Path15, string Path16, string Path17, string Path18, string Path19, string Path20, string Path21, string Path22, string Path23, string Path24, string Path25, string Path26, string Path27, string Path28, string Alert, string Action, string ManJogControl, string ManJogComplete, short OperConsole, string TolOff, string TolUnder, string TolOver, string WghInComplete, string WghOutComplete, string BatchStrtRsm, string BatchPause, string BatchAbort, string SetAutoMode, string SetSemiAuto, string SetManual, string AckAlarm, string BatchRunPermissive, string BatchAlarm, string BatchRunning, string BatchComplete, string BatchReady, string BatchPaused, string BatchAborting, string ModeAuto, string ModeSemiAuto, string ModeManual, string OperAttention, int FeedbackTimer, string Path29, string Path30, string Path31, string Path32, string Path33, string Path34, string Path35, string Path36, string Path37, string Path38, string Path39, string Path40, string Path41, string Path42) {
                ControlModulesRow rowControlModulesRow = ((ControlModulesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ProjName,
                        TerminalName,
                        CMName,
                        CMDescr,
                        RecType,
                        NodeNumber,
                        DeviceNumber,
                        Control,
                        Permissive,
                        Feedback,
                        Alarm,
                        HighLevel,
                        LowLevel,
                        FastControl,
                        GPV1,
                        FeedType,
                        InOutSelect,
                        GPV2,
                        GPV2DelayTime,
                        GPV2FeedbackSwitch,
                        ManualIn,
                        Path1,
                        Path2,
                        Path3,
                        Path4,
                        Path5,
                        Path6,
                        Path7,
                        Path8,
                        Path9,
                        Path10,
                        Path11,
                        Path12,
                        Path13,
                        Path14,
                        Path15,
                        Path16,
                        Path17,
                        Path18,
                        Path19,
                        Path20,
                        Path21,
                        Path22,
                        Path23,
                        Path24,
                        Path25,
                        Path26,
                        Path27,
                        Path28,
                        Alert,
                        Action,
                        ManJogControl,
                        ManJogComplete,
                        OperConsole,
                        TolOff,
                        TolUnder,
                        TolOver,
                        WghInComplete,
                        WghOutComplete,
                        BatchStrtRsm,
                        BatchPause,
                        BatchAbort,
                        SetAutoMode,
                        SetSemiAuto,
                        SetManual,
                        AckAlarm,
                        BatchRunPermissive,
                        BatchAlarm,
                        BatchRunning,
                        BatchComplete,
                        BatchReady,
                        BatchPaused,
                        BatchAborting,
                        ModeAuto,
                        ModeSemiAuto,
                        ModeManual,
                        OperAttention,
                        FeedbackTimer,
                        Path29,
                        Path30,
                        Path31,
                        Path32,
                        Path33,
                        Path34,
                        Path35,
                        Path36,
                        Path37,
                        Path38,
                        Path39,
                        Path40,
                        Path41,
                        Path42};
                rowControlModulesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowControlModulesRow);
                return rowControlModulesRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlModulesRow FindByProjNameTerminalNameCMName(string ProjName, string TerminalName, string CMName) {
                return ((ControlModulesRow)(this.Rows.Find(new object[] {
                            ProjName,
                            TerminalName,
                            CMName})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ControlModulesDataTable cln = ((ControlModulesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ControlModulesDataTable();
            }
        }
    }
}

#pragma warning restore 1591
