namespace Batch_PC_Tool {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class BatchDB : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ControlModulesDataTable : global::System.Data.TypedTableBase<ControlModulesRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnProjName = base.Columns["ProjName"];
                this.columnTerminalName = base.Columns["TerminalName"];
                this.columnCMName = base.Columns["CMName"];
                this.columnCMDescr = base.Columns["CMDescr"];
                this.columnRecType = base.Columns["RecType"];
                this.columnNodeNumber = base.Columns["NodeNumber"];
                this.columnDeviceNumber = base.Columns["DeviceNumber"];
                this.columnControl = base.Columns["Control"];
                this.columnPermissive = base.Columns["Permissive"];
                this.columnFeedback = base.Columns["Feedback"];
                this.columnAlarm = base.Columns["Alarm"];
                this.columnHighLevel = base.Columns["HighLevel"];
                this.columnLowLevel = base.Columns["LowLevel"];
                this.columnFastControl = base.Columns["FastControl"];
                this.columnGPV1 = base.Columns["GPV1"];
                this.columnFeedType = base.Columns["FeedType"];
                this.columnInOutSelect = base.Columns["InOutSelect"];
                this.columnGPV2 = base.Columns["GPV2"];
                this.columnGPV2DelayTime = base.Columns["GPV2DelayTime"];
                this.columnGPV2FeedbackSwitch = base.Columns["GPV2FeedbackSwitch"];
                this.columnManualIn = base.Columns["ManualIn"];
                this.columnPath1 = base.Columns["Path1"];
                this.columnPath2 = base.Columns["Path2"];
                this.columnPath3 = base.Columns["Path3"];
                this.columnPath4 = base.Columns["Path4"];
                this.columnPath5 = base.Columns["Path5"];
                this.columnPath6 = base.Columns["Path6"];
                this.columnPath7 = base.Columns["Path7"];
                this.columnPath8 = base.Columns["Path8"];
                this.columnPath9 = base.Columns["Path9"];
                this.columnPath10 = base.Columns["Path10"];
                this.columnPath11 = base.Columns["Path11"];
                this.columnPath12 = base.Columns["Path12"];
                this.columnPath13 = base.Columns["Path13"];
                this.columnPath14 = base.Columns["Path14"];
                this.columnPath15 = base.Columns["Path15"];
                this.columnPath16 = base.Columns["Path16"];
                this.columnPath17 = base.Columns["Path17"];
                this.columnPath18 = base.Columns["Path18"];
                this.columnPath19 = base.Columns["Path19"];
                this.columnPath20 = base.Columns["Path20"];
                this.columnPath21 = base.Columns["Path21"];
                this.columnPath22 = base.Columns["Path22"];
                this.columnPath23 = base.Columns["Path23"];
                this.columnPath24 = base.Columns["Path24"];
                this.columnPath25 = base.Columns["Path25"];
                this.columnPath26 = base.Columns["Path26"];
                this.columnPath27 = base.Columns["Path27"];
                this.columnPath28 = base.Columns["Path28"];
                this.columnAlert = base.Columns["Alert"];
                this.columnAction = base.Columns["Action"];
                this.columnManJogControl = base.Columns["ManJogControl"];
                this.columnManJogComplete = base.Columns["ManJogComplete"];
                this.columnOperConsole = base.Columns["OperConsole"];
                this.columnTolOff = base.Columns["TolOff"];
                this.columnTolUnder = base.Columns["TolUnder"];
                this.columnTolOver = base.Columns["TolOver"];
                this.columnWghInComplete = base.Columns["WghInComplete"];
                this.columnWghOutComplete = base.Columns["WghOutComplete"];
                this.columnBatchStrtRsm = base.Columns["BatchStrtRsm"];
                this.columnBatchPause = base.Columns["BatchPause"];
                this.columnBatchAbort = base.Columns["BatchAbort"];
                this.columnSetAutoMode = base.Columns["SetAutoMode"];
                this.columnSetSemiAuto = base.Columns["SetSemiAuto"];
                this.columnSetManual = base.Columns["SetManual"];
                this.columnAckAlarm = base.Columns["AckAlarm"];
                this.columnBatchRunPermissive = base.Columns["BatchRunPermissive"];
                this.columnBatchAlarm = base.Columns["BatchAlarm"];
                this.columnBatchRunning = base.Columns["BatchRunning"];
                this.columnBatchComplete = base.Columns["BatchComplete"];
                this.columnBatchReady = base.Columns["BatchReady"];
                this.columnBatchPaused = base.Columns["BatchPaused"];
                this.columnBatchAborting = base.Columns["BatchAborting"];
                this.columnModeAuto = base.Columns["ModeAuto"];
                this.columnModeSemiAuto = base.Columns["ModeSemiAuto"];
                this.columnModeManual = base.Columns["ModeManual"];
                this.columnOperAttention = base.Columns["OperAttention"];
                this.columnFeedbackTimer = base.Columns["FeedbackTimer"];
                this.columnPath29 = base.Columns["Path29"];
                this.columnPath30 = base.Columns["Path30"];
                this.columnPath31 = base.Columns["Path31"];
                this.columnPath32 = base.Columns["Path32"];
                this.columnPath33 = base.Columns["Path33"];
                this.columnPath34 = base.Columns["Path34"];
                this.columnPath35 = base.Columns["Path35"];
                this.columnPath36 = base.Columns["Path36"];
                this.columnPath37 = base.Columns["Path37"];
                this.columnPath38 = base.Columns["Path38"];
                this.columnPath39 = base.Columns["Path39"];
                this.columnPath40 = base.Columns["Path40"];
                this.columnPath41 = base.Columns["Path41"];
                this.columnPath42 = base.Columns["Path42"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjName = new global::System.Data.DataColumn("ProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjName);
                this.columnTerminalName = new global::System.Data.DataColumn("TerminalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalName);
                this.columnCMName = new global::System.Data.DataColumn("CMName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMName);
                this.columnCMDescr = new global::System.Data.DataColumn("CMDescr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCMDescr);
                this.columnRecType = new global::System.Data.DataColumn("RecType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecType);
                this.columnNodeNumber = new global::System.Data.DataColumn("NodeNumber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNodeNumber);
                this.columnDeviceNumber = new global::System.Data.DataColumn("DeviceNumber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceNumber);
                this.columnControl = new global::System.Data.DataColumn("Control", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnControl);
                this.columnPermissive = new global::System.Data.DataColumn("Permissive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPermissive);
                this.columnFeedback = new global::System.Data.DataColumn("Feedback", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeedback);
                this.columnAlarm = new global::System.Data.DataColumn("Alarm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlarm);
                this.columnHighLevel = new global::System.Data.DataColumn("HighLevel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighLevel);
                this.columnLowLevel = new global::System.Data.DataColumn("LowLevel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowLevel);
                this.columnFastControl = new global::System.Data.DataColumn("FastControl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFastControl);
                this.columnGPV1 = new global::System.Data.DataColumn("GPV1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPV1);
                this.columnFeedType = new global::System.Data.DataColumn("FeedType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeedType);
                this.columnInOutSelect = new global::System.Data.DataColumn("InOutSelect", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInOutSelect);
                this.columnGPV2 = new global::System.Data.DataColumn("GPV2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPV2);
                this.columnGPV2DelayTime = new global::System.Data.DataColumn("GPV2DelayTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPV2DelayTime);
                this.columnGPV2FeedbackSwitch = new global::System.Data.DataColumn("GPV2FeedbackSwitch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGPV2FeedbackSwitch);
                this.columnManualIn = new global::System.Data.DataColumn("ManualIn", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManualIn);
                this.columnPath1 = new global::System.Data.DataColumn("Path1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath1);
                this.columnPath2 = new global::System.Data.DataColumn("Path2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath2);
                this.columnPath3 = new global::System.Data.DataColumn("Path3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath3);
                this.columnPath4 = new global::System.Data.DataColumn("Path4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath4);
                this.columnPath5 = new global::System.Data.DataColumn("Path5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath5);
                this.columnPath6 = new global::System.Data.DataColumn("Path6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath6);
                this.columnPath7 = new global::System.Data.DataColumn("Path7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath7);
                this.columnPath8 = new global::System.Data.DataColumn("Path8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath8);
                this.columnPath9 = new global::System.Data.DataColumn("Path9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath9);
                this.columnPath10 = new global::System.Data.DataColumn("Path10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath10);
                this.columnPath11 = new global::System.Data.DataColumn("Path11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath11);
                this.columnPath12 = new global::System.Data.DataColumn("Path12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath12);
                this.columnPath13 = new global::System.Data.DataColumn("Path13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath13);
                this.columnPath14 = new global::System.Data.DataColumn("Path14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath14);
                this.columnPath15 = new global::System.Data.DataColumn("Path15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath15);
                this.columnPath16 = new global::System.Data.DataColumn("Path16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath16);
                this.columnPath17 = new global::System.Data.DataColumn("Path17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath17);
                this.columnPath18 = new global::System.Data.DataColumn("Path18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath18);
                this.columnPath19 = new global::System.Data.DataColumn("Path19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath19);
                this.columnPath20 = new global::System.Data.DataColumn("Path20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath20);
                this.columnPath21 = new global::System.Data.DataColumn("Path21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath21);
                this.columnPath22 = new global::System.Data.DataColumn("Path22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath22);
                this.columnPath23 = new global::System.Data.DataColumn("Path23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath23);
                this.columnPath24 = new global::System.Data.DataColumn("Path24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath24);
                this.columnPath25 = new global::System.Data.DataColumn("Path25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath25);
                this.columnPath26 = new global::System.Data.DataColumn("Path26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath26);
                this.columnPath27 = new global::System.Data.DataColumn("Path27", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath27);
                this.columnPath28 = new global::System.Data.DataColumn("Path28", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath28);
                this.columnAlert = new global::System.Data.DataColumn("Alert", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlert);
                this.columnAction = new global::System.Data.DataColumn("Action", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAction);
                this.columnManJogControl = new global::System.Data.DataColumn("ManJogControl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManJogControl);
                this.columnManJogComplete = new global::System.Data.DataColumn("ManJogComplete", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnManJogComplete);
                this.columnOperConsole = new global::System.Data.DataColumn("OperConsole", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperConsole);
                this.columnTolOff = new global::System.Data.DataColumn("TolOff", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTolOff);
                this.columnTolUnder = new global::System.Data.DataColumn("TolUnder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTolUnder);
                this.columnTolOver = new global::System.Data.DataColumn("TolOver", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTolOver);
                this.columnWghInComplete = new global::System.Data.DataColumn("WghInComplete", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWghInComplete);
                this.columnWghOutComplete = new global::System.Data.DataColumn("WghOutComplete", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWghOutComplete);
                this.columnBatchStrtRsm = new global::System.Data.DataColumn("BatchStrtRsm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchStrtRsm);
                this.columnBatchPause = new global::System.Data.DataColumn("BatchPause", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchPause);
                this.columnBatchAbort = new global::System.Data.DataColumn("BatchAbort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchAbort);
                this.columnSetAutoMode = new global::System.Data.DataColumn("SetAutoMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetAutoMode);
                this.columnSetSemiAuto = new global::System.Data.DataColumn("SetSemiAuto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetSemiAuto);
                this.columnSetManual = new global::System.Data.DataColumn("SetManual", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSetManual);
                this.columnAckAlarm = new global::System.Data.DataColumn("AckAlarm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAckAlarm);
                this.columnBatchRunPermissive = new global::System.Data.DataColumn("BatchRunPermissive", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchRunPermissive);
                this.columnBatchAlarm = new global::System.Data.DataColumn("BatchAlarm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchAlarm);
                this.columnBatchRunning = new global::System.Data.DataColumn("BatchRunning", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchRunning);
                this.columnBatchComplete = new global::System.Data.DataColumn("BatchComplete", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchComplete);
                this.columnBatchReady = new global::System.Data.DataColumn("BatchReady", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchReady);
                this.columnBatchPaused = new global::System.Data.DataColumn("BatchPaused", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchPaused);
                this.columnBatchAborting = new global::System.Data.DataColumn("BatchAborting", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatchAborting);
                this.columnModeAuto = new global::System.Data.DataColumn("ModeAuto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeAuto);
                this.columnModeSemiAuto = new global::System.Data.DataColumn("ModeSemiAuto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeSemiAuto);
                this.columnModeManual = new global::System.Data.DataColumn("ModeManual", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModeManual);
                this.columnOperAttention = new global::System.Data.DataColumn("OperAttention", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperAttention);
                this.columnFeedbackTimer = new global::System.Data.DataColumn("FeedbackTimer", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFeedbackTimer);
                this.columnPath29 = new global::System.Data.DataColumn("Path29", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath29);
                this.columnPath30 = new global::System.Data.DataColumn("Path30", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath30);
                this.columnPath31 = new global::System.Data.DataColumn("Path31", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath31);
                this.columnPath32 = new global::System.Data.DataColumn("Path32", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath32);
                this.columnPath33 = new global::System.Data.DataColumn("Path33", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath33);
                this.columnPath34 = new global::System.Data.DataColumn("Path34", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath34);
                this.columnPath35 = new global::System.Data.DataColumn("Path35", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath35);
                this.columnPath36 = new global::System.Data.DataColumn("Path36", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath36);
                this.columnPath37 = new global::System.Data.DataColumn("Path37", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath37);
                this.columnPath38 = new global::System.Data.DataColumn("Path38", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath38);
                this.columnPath39 = new global::System.Data.DataColumn("Path39", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath39);
                this.columnPath40 = new global::System.Data.DataColumn("Path40", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath40);
                this.columnPath41 = new global::System.Data.DataColumn("Path41", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath41);
                this.columnPath42 = new global::System.Data.DataColumn("Path42", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPath42);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProjName,
                                this.columnTerminalName,
                                this.columnCMName}, true));
                this.columnProjName.AllowDBNull = false;
                this.columnProjName.MaxLength = 50;
                this.columnTerminalName.AllowDBNull = false;
                this.columnTerminalName.MaxLength = 50;
                this.columnCMName.AllowDBNull = false;
                this.columnCMName.MaxLength = 50;
                this.columnCMDescr.MaxLength = 50;
                this.columnRecType.AllowDBNull = false;
                this.columnRecType.MaxLength = 50;
                this.columnControl.MaxLength = 10;
                this.columnPermissive.MaxLength = 10;
                this.columnFeedback.MaxLength = 10;
                this.columnAlarm.MaxLength = 10;
                this.columnHighLevel.MaxLength = 10;
                this.columnLowLevel.MaxLength = 10;
                this.columnFastControl.MaxLength = 10;
                this.columnGPV1.MaxLength = 10;
                this.columnFeedType.MaxLength = 16;
                this.columnInOutSelect.MaxLength = 10;
                this.columnGPV2.MaxLength = 10;
                this.columnGPV2FeedbackSwitch.MaxLength = 10;
                this.columnManualIn.MaxLength = 10;
                this.columnPath1.MaxLength = 10;
                this.columnPath2.MaxLength = 10;
                this.columnPath3.MaxLength = 10;
                this.columnPath4.MaxLength = 10;
                this.columnPath5.MaxLength = 10;
                this.columnPath6.MaxLength = 10;
                this.columnPath7.MaxLength = 10;
                this.columnPath8.MaxLength = 10;
                this.columnPath9.MaxLength = 10;
                this.columnPath10.MaxLength = 10;
                this.columnPath11.MaxLength = 10;
                this.columnPath12.MaxLength = 10;
                this.columnPath13.MaxLength = 10;
                this.columnPath14.MaxLength = 10;
                this.columnPath15.MaxLength = 10;
                this.columnPath16.MaxLength = 10;
                this.columnPath17.MaxLength = 10;
                this.columnPath18.MaxLength = 10;
                this.columnPath19.MaxLength = 10;
                this.columnPath20.MaxLength = 10;
                this.columnPath21.MaxLength = 10;
                this.columnPath22.MaxLength = 10;
                this.columnPath23.MaxLength = 10;
                this.columnPath24.MaxLength = 10;
                this.columnPath25.MaxLength = 10;
                this.columnPath26.MaxLength = 10;
                this.columnPath27.MaxLength = 10;
                this.columnPath28.MaxLength = 10;
                this.columnAlert.MaxLength = 10;
                this.columnAction.MaxLength = 10;
                this.columnManJogControl.MaxLength = 10;
                this.columnManJogComplete.MaxLength = 10;
                this.columnTolOff.MaxLength = 10;
                this.columnTolUnder.MaxLength = 10;
                this.columnTolOver.MaxLength = 10;
                this.columnWghInComplete.MaxLength = 10;
                this.columnWghOutComplete.MaxLength = 10;
                this.columnBatchStrtRsm.MaxLength = 10;
                this.columnBatchPause.MaxLength = 10;
                this.columnBatchAbort.MaxLength = 10;
                this.columnSetAutoMode.MaxLength = 10;
                this.columnSetSemiAuto.MaxLength = 10;
                this.columnSetManual.MaxLength = 10;
                this.columnAckAlarm.MaxLength = 10;
                this.columnBatchRunPermissive.MaxLength = 10;
                this.columnBatchAlarm.MaxLength = 10;
                this.columnBatchRunning.MaxLength = 10;
                this.columnBatchComplete.MaxLength = 10;
                this.columnBatchReady.MaxLength = 10;
                this.columnBatchPaused.MaxLength = 10;
                this.columnBatchAborting.MaxLength = 10;
                this.columnModeAuto.MaxLength = 10;
                this.columnModeSemiAuto.MaxLength = 10;
                this.columnModeManual.MaxLength = 10;
                this.columnOperAttention.MaxLength = 10;
                this.columnPath29.MaxLength = 10;
                this.columnPath30.MaxLength = 10;
                this.columnPath31.MaxLength = 10;
                this.columnPath32.MaxLength = 10;
                this.columnPath33.MaxLength = 10;
                this.columnPath34.MaxLength = 10;
                this.columnPath35.MaxLength = 10;
                this.columnPath36.MaxLength = 10;
                this.columnPath37.MaxLength = 10;
                this.columnPath38.MaxLength = 10;
                this.columnPath39.MaxLength = 10;
                this.columnPath40.MaxLength = 10;
                this.columnPath41.MaxLength = 10;
                this.columnPath42.MaxLength = 10;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlModulesRow NewControlModulesRow() {
                return ((ControlModulesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ControlModulesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ControlModulesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ControlModulesRowChanged != null)) {
                    this.ControlModulesRowChanged(this, new ControlModulesRowChangeEvent(((ControlModulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ControlModulesRowChanging != null)) {
                    this.ControlModulesRowChanging(this, new ControlModulesRowChangeEvent(((ControlModulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ControlModulesRowDeleted != null)) {
                    this.ControlModulesRowDeleted(this, new ControlModulesRowChangeEvent(((ControlModulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ControlModulesRowDeleting != null)) {
                    this.ControlModulesRowDeleting(this, new ControlModulesRowChangeEvent(((ControlModulesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveControlModulesRow(ControlModulesRow row) {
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
                attribute2.FixedValue = "ControlModulesDataTable";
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
#pragma warning restore 1591
