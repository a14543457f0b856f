/*
 * Writes one recipe-phase row to the database by loading the adapter's update command with the
 * row's new column values and the values the row is expected to hold now, then running it. The one
 * Update method fills 204 command parameters by position. Slots 0–70 take the new values. Slots
 * 71–203 take the originals, where each optional original uses a pair: an indicator of 1 or 0,
 * then the value. Required text arguments throw ArgumentNullException when null, optional ones
 * become DBNull, and the caller gets ExecuteNonQuery's affected-row count.
 */
namespace Batch_PC_Tool.BatchDBTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class RecipePhasesTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        ///Update database records, substituting null for optional parameter values
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(string ProjName, string TerminalName, string RecipeName, string PhsName, string PhsDescr, string RecType, string TargetWeight, string OperRuntimeMsg, string ParentRcpName, short StepNumber, string PhaseMode, string ParallelSeq, string AdvRev, string UnitProcName, string EMName, global::System.Nullable<short> UnitProcInstance, string TypeReason, string AuxCM, string DelayTmBeforePulse, string PulseOnTime, global::System.Nullable<double> TgtResclFactPulseStart, global::System.Nullable<double> TgtResclFactPulseStop, global::System.Nullable<short> StepNumA, string LowThreshWt, string HighThreshWt, string QiOLPFieldType, global::System.Nullable<short> QiGrpNumber, global::System.Nullable<short> QiNumOLPFeeds, string MPName, string ResultVarName, string TgtRescaleFactor, string PositiveTolerance, string NegativeTolerance, string PotencyAdjFactor, string MatlVerifyVarName, string LotNumVarName, global::System.Nullable<int> HoldTime, global::System.Nullable<double> MinLglVal, global::System.Nullable<double> MaxLglVal, string OperEntryFormat, string DefaultVal, string ComboSelList, string FirstCompareVal, string Condition, string SecondCompareVal, global::System.Nullable<short> StepNumB, global::System.Nullable<global::System.Guid> StepID_A, global::System.Nullable<global::System.Guid> StepID_B, global::System.Nullable<short> FirstCustPrtNum, global::System.Nullable<short> SecondCustPrtNum, global::System.Nullable<short> PrtBatchSumReport, string EmailAddress, string EmailMsgContent, string ImageFileName, string OperRuntimeMsg2, string WtTolResultVarName, System.Guid PhsID, string GroupName, global::System.Nullable<int> DisablePhase, string Value1, string Value2, string Value3, string Value4, string FileName, global::System.Nullable<int> AllowTerm, string VerifyText, string ContainerWeight, string ContainerCapacity, string Value5, global::System.Nullable<int> UseDefTol, string ConvertWt, string Original_ProjName, string Original_TerminalName, string Original_RecipeName, string Original_PhsName, string Original_PhsDescr, string Original_RecType, string Original_TargetWeight, string Original_OperRuntimeMsg, string Original_ParentRcpName, short Original_StepNumber, string Original_PhaseMode, string Original_ParallelSeq, string Original_AdvRev, string Original_UnitProcName, string Original_EMName, global::System.Nullable<short> Original_UnitProcInstance, string Original_TypeReason, string Original_AuxCM, string Original_DelayTmBeforePulse, string Original_PulseOnTime, global::System.Nullable<double> Original_TgtResclFactPulseStart, global::System.Nullable<double> Original_TgtResclFactPulseStop, global::System.Nullable<short> Original_StepNumA, string Original_LowThreshWt, string Original_HighThreshWt, string Original_QiOLPFieldType, global::System.Nullable<short> Original_QiGrpNumber, global::System.Nullable<short> Original_QiNumOLPFeeds, string Original_MPName, string Original_ResultVarName, string Original_TgtRescaleFactor, string Original_PositiveTolerance, string Original_NegativeTolerance, string Original_PotencyAdjFactor, string Original_MatlVerifyVarName, string Original_LotNumVarName, global::System.Nullable<int> Original_HoldTime, global::System.Nullable<double> Original_MinLglVal, global::System.Nullable<double> Original_MaxLglVal, string Original_OperEntryFormat, string Original_DefaultVal, string Original_ComboSelList, string Original_FirstCompareVal, string Original_Condition, string Original_SecondCompareVal, global::System.Nullable<short> Original_StepNumB, global::System.Nullable<global::System.Guid> Original_StepID_A, global::System.Nullable<global::System.Guid> Original_StepID_B, global::System.Nullable<short> Original_FirstCustPrtNum, global::System.Nullable<short> Original_SecondCustPrtNum, global::System.Nullable<short> Original_PrtBatchSumReport, string Original_EmailAddress, string Original_EmailMsgContent, string Original_ImageFileName, string Original_OperRuntimeMsg2, string Original_WtTolResultVarName, System.Guid Original_PhsID, string Original_GroupName, global::System.Nullable<int> Original_DisablePhase, string Original_Value1, string Original_Value2, string Original_Value3, string Original_Value4, string Original_FileName, global::System.Nullable<int> Original_AllowTerm, string Original_VerifyText, string Original_ContainerWeight, string Original_ContainerCapacity, string Original_Value5, global::System.Nullable<int> Original_UseDefTol, string Original_ConvertWt) {
            // The method works top to bottom. It writes each argument into
            // this.Adapter.UpdateCommand.Parameters at a fixed index, then opens the connection if
            // needed, executes, and restores the connection state. Because every slot is addressed
            // by number, the argument order here, the parameter order in the command and the order
            // of the column placeholders must agree exactly. Adding or removing a column shifts
            // every later index. ProjName is the first of seven text arguments that must not be
            // null.
            if ((ProjName == null)) {
                throw new global::System.ArgumentNullException("ProjName");
            }
            else {
                // Slot 0 receives the new ProjName. The explicit string cast changes nothing at
                // run time; the value is stored as an object in the parameter. An empty string is
                // not null, so it passes this check and is sent as an empty string, not as NULL.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(ProjName));
            }
            // A null TerminalName throws here. ProjName has already been written into slot 0, but
            // nothing has been executed. The thrown exception leaves no row changed, only
            // parameter values that the next call will overwrite.
            if ((TerminalName == null)) {
                throw new global::System.ArgumentNullException("TerminalName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(TerminalName));
            }
            // RecipeName is required like the two before it. Slots are filled strictly in argument
            // order, so a failure at this point leaves slots 0 and 1 holding the new values from
            // this call.
            if ((RecipeName == null)) {
                throw new global::System.ArgumentNullException("RecipeName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(RecipeName));
            }
            // PhsName completes the first four required text values, in slots 0–3. Each of them
            // throws on null instead of falling back to DBNull.
            if ((PhsName == null)) {
                throw new global::System.ArgumentNullException("PhsName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(PhsName));
            }
            // PhsDescr is the first optional text column. A C# null is turned into DBNull.Value
            // because ADO.NET represents a database NULL with DBNull rather than with a null
            // reference. A null reference here would not mean NULL to the provider.
            if ((PhsDescr == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(PhsDescr));
            }
            // RecType is required again after the optional slot 4. Worked case: a call with
            // PhsDescr = null and RecType = null first sets slot 4 to DBNull, then throws, so the
            // command is never run.
            if ((RecType == null)) {
                throw new global::System.ArgumentNullException("RecType");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(RecType));
            }
            // TargetWeight is carried as a string and copied into slot 6 without any parsing. Any
            // text, including non-numeric text, reaches the command unchanged as long as it is not
            // null.
            if ((TargetWeight == null)) {
                throw new global::System.ArgumentNullException("TargetWeight");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(TargetWeight));
            }
            // OperRuntimeMsg in slot 7 is optional. Null becomes NULL in the database, and the
            // string value is sent otherwise.
            if ((OperRuntimeMsg == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(OperRuntimeMsg));
            }
            // ParentRcpName is the last new value that can throw. After slot 8, every remaining
            // new value either is a value type or falls back to DBNull, so no exception is raised
            // by the argument checks between here and the original values.
            if ((ParentRcpName == null)) {
                throw new global::System.ArgumentNullException("ParentRcpName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(ParentRcpName));
            }
            // StepNumber is a plain short, not Nullable, so it has no null branch. Slot 9 always
            // receives a number, and the default 0 is sent like any other value.
            this.Adapter.UpdateCommand.Parameters[9].Value = ((short)(StepNumber));
            // From slot 10 on, each optional string follows one rule: null gives DBNull and
            // anything else is sent as is. PhaseMode goes to slot 10.
            if ((PhaseMode == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(PhaseMode));
            }
            // ParallelSeq occupies slot 11. A null here stores DBNull, so the column is cleared
            // rather than left untouched. The update writes every column it lists.
            if ((ParallelSeq == null)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((string)(ParallelSeq));
            }
            // AdvRev goes to slot 12. As with the other optional text, the caller cannot skip a
            // column: passing null writes NULL, it does not keep the old value.
            if ((AdvRev == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((string)(AdvRev));
            }
            // UnitProcName uses slot 13 and EMName the next slot, 14. Both are optional text.
            if ((UnitProcName == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(UnitProcName));
            }
            if ((EMName == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(EMName));
            }
            // UnitProcInstance is the first Nullable<short>. For value types the test is inverted
            // compared with strings: HasValue true sends the unwrapped short, and an empty
            // Nullable sends DBNull. For example, (short?)3 puts 3 in slot 15, while a null short?
            // puts DBNull there.
            if ((UnitProcInstance.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((short)(UnitProcInstance.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // TypeReason in slot 16 goes back to the string null test. Slots 17 to 19 take AuxCM,
            // DelayTmBeforePulse and PulseOnTime the same way, all as text.
            if ((TypeReason == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(TypeReason));
            }
            if ((AuxCM == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(AuxCM));
            }
            if ((DelayTmBeforePulse == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(DelayTmBeforePulse));
            }
            if ((PulseOnTime == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(PulseOnTime));
            }
            // TgtResclFactPulseStart is a Nullable<double> for slot 20. Only a present value is
            // unwrapped, so NaN or infinity would be passed through as a double and not turned
            // into NULL.
            if ((TgtResclFactPulseStart.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((double)(TgtResclFactPulseStart.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // TgtResclFactPulseStop fills slot 21 independently of slot 20. One may be NULL while
            // the other holds a value.
            if ((TgtResclFactPulseStop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((double)(TgtResclFactPulseStop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            // StepNumA in slot 22 is an optional short, unlike the required StepNumber in slot 9.
            // Leaving it empty stores NULL.
            if ((StepNumA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((short)(StepNumA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // The two threshold weights in slots 23 and 24 are text, not numbers. Nothing here
            // compares low against high.
            if ((LowThreshWt == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((string)(LowThreshWt));
            }
            if ((HighThreshWt == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(HighThreshWt));
            }
            if ((QiOLPFieldType == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(QiOLPFieldType));
            }
            // QiGrpNumber in slot 26 and QiNumOLPFeeds in slot 27 are optional shorts. Each is
            // unwrapped only when HasValue is true.
            if ((QiGrpNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((short)(QiGrpNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((QiNumOLPFeeds.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((short)(QiNumOLPFeeds.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((MPName == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(MPName));
            }
            if ((ResultVarName == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(ResultVarName));
            }
            // TgtRescaleFactor in slot 30, then the tolerances in slots 31 and 32, are sent as
            // text. Any numeric meaning is left to whatever reads the column.
            if ((TgtRescaleFactor == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(TgtRescaleFactor));
            }
            if ((PositiveTolerance == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(PositiveTolerance));
            }
            if ((NegativeTolerance == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(NegativeTolerance));
            }
            if ((PotencyAdjFactor == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(PotencyAdjFactor));
            }
            // MatlVerifyVarName in slot 34 and LotNumVarName in slot 35 are optional text, and
            // each becomes NULL when omitted.
            if ((MatlVerifyVarName == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(MatlVerifyVarName));
            }
            if ((LotNumVarName == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(LotNumVarName));
            }
            // HoldTime is a Nullable<int> for slot 36. This is the first int-typed column, while
            // the step counters use short.
            if ((HoldTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((int)(HoldTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // MinLglVal in slot 37 and MaxLglVal in slot 38 are set independently. Nothing here
            // checks that the minimum does not exceed the maximum, or that either one is present
            // when the other is.
            if ((MinLglVal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((double)(MinLglVal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((MaxLglVal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((double)(MaxLglVal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // The group of optional strings that starts here runs from OperEntryFormat in slot 39
            // through SecondCompareVal in slot 44, in argument order.
            if ((OperEntryFormat == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(OperEntryFormat));
            }
            if ((DefaultVal == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(DefaultVal));
            }
            if ((ComboSelList == null)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((string)(ComboSelList));
            }
            if ((FirstCompareVal == null)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((string)(FirstCompareVal));
            }
            if ((Condition == null)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((string)(Condition));
            }
            if ((SecondCompareVal == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(SecondCompareVal));
            }
            // StepNumB in slot 45 mirrors StepNumA in slot 22. It is an optional short that is
            // sent as NULL when empty.
            if ((StepNumB.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((short)(StepNumB.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            // StepID_A in slot 46 and StepID_B in slot 47 are optional Guids. A present Guid is
            // unwrapped and sent whatever its value, and an empty one becomes NULL.
            if ((StepID_A.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((System.Guid)(StepID_A.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((StepID_B.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((System.Guid)(StepID_B.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            // The three optional shorts in slots 48–50 (FirstCustPrtNum, SecondCustPrtNum,
            // PrtBatchSumReport) each map an empty Nullable to DBNull.
            if ((FirstCustPrtNum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((short)(FirstCustPrtNum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((SecondCustPrtNum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((short)(SecondCustPrtNum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((PrtBatchSumReport.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((short)(PrtBatchSumReport.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // Slots 51–55 hold optional text from EmailAddress through WtTolResultVarName. The
            // strings are copied verbatim, with no length or format check.
            if ((EmailAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(EmailAddress));
            }
            if ((EmailMsgContent == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(EmailMsgContent));
            }
            if ((ImageFileName == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(ImageFileName));
            }
            if ((OperRuntimeMsg2 == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((string)(OperRuntimeMsg2));
            }
            if ((WtTolResultVarName == null)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(WtTolResultVarName));
            }
            // PhsID is a non-nullable Guid, so slot 56 always receives the value passed, with no
            // DBNull path.
            this.Adapter.UpdateCommand.Parameters[56].Value = ((System.Guid)(PhsID));
            // GroupName in slot 57 restarts the optional-text rule after the Guid slot.
            if ((GroupName == null)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(GroupName));
            }
            // DisablePhase in slot 58 is an optional int. Any integer is sent, not only 0 or 1.
            if ((DisablePhase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((int)(DisablePhase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            // Value1 to Value4 fill slots 59–62, FileName fills 63, and Value5 appears later in
            // slot 68. The numbered values are not contiguous, so the index must be taken from the
            // code rather than from the name.
            if ((Value1 == null)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((string)(Value1));
            }
            if ((Value2 == null)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((string)(Value2));
            }
            if ((Value3 == null)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((string)(Value3));
            }
            if ((Value4 == null)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((string)(Value4));
            }
            if ((FileName == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((string)(FileName));
            }
            // AllowTerm in slot 64 is an optional int like DisablePhase. Slots 65–68 then take
            // VerifyText, ContainerWeight, ContainerCapacity and Value5 as text.
            if ((AllowTerm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((int)(AllowTerm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((VerifyText == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((string)(VerifyText));
            }
            if ((ContainerWeight == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(ContainerWeight));
            }
            if ((ContainerCapacity == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(ContainerCapacity));
            }
            if ((Value5 == null)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(Value5));
            }
            // UseDefTol in slot 69 is the last optional int among the new values.
            if ((UseDefTol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((int)(UseDefTol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            // ConvertWt in slot 70 is the last new value. Counting from slot 0 gives 71 new-value
            // slots, and the original values begin at slot 71.
            if ((ConvertWt == null)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(ConvertWt));
            }
            // Original values start at slot 71. The seven text columns that were required as new
            // values are required here too and throw on null. Worked index: Original_ProjName is
            // in slot 71, which is the new ProjName's slot 0 plus 71.
            if ((Original_ProjName == null)) {
                throw new global::System.ArgumentNullException("Original_ProjName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((string)(Original_ProjName));
            }
            if ((Original_TerminalName == null)) {
                throw new global::System.ArgumentNullException("Original_TerminalName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(Original_TerminalName));
            }
            if ((Original_RecipeName == null)) {
                throw new global::System.ArgumentNullException("Original_RecipeName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((string)(Original_RecipeName));
            }
            if ((Original_PhsName == null)) {
                throw new global::System.ArgumentNullException("Original_PhsName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(Original_PhsName));
            }
            // Each optional original uses two slots: first an indicator, then the value. A null
            // Original_PhsDescr sets slot 75 to 1 and slot 76 to DBNull. A value such as "Mix"
            // sets 75 to 0 and 76 to "Mix". This gives the command both a null indicator and the
            // value, so a null original can be told apart from a supplied one.
            if ((Original_PhsDescr == null)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((string)(Original_PhsDescr));
            }
            // Original_RecType is required, so it takes a single slot, 77, with no indicator,
            // right after the PhsDescr pair at 75/76.
            if ((Original_RecType == null)) {
                throw new global::System.ArgumentNullException("Original_RecType");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(Original_RecType));
            }
            // Original_TargetWeight in slot 78 is also single and required. Together with
            // Original_RecType this is why the pairs resume at 79 rather than at 77.
            if ((Original_TargetWeight == null)) {
                throw new global::System.ArgumentNullException("Original_TargetWeight");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(Original_TargetWeight));
            }
            // Original_OperRuntimeMsg uses the pair 79/80. A null original gives 1/DBNull, and
            // otherwise the flag is 0 and the message follows.
            if ((Original_OperRuntimeMsg == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(Original_OperRuntimeMsg));
            }
            // Original_ParentRcpName in slot 81 is the last original that can throw, so any
            // ArgumentNullException from the originals is raised at or before this point.
            if ((Original_ParentRcpName == null)) {
                throw new global::System.ArgumentNullException("Original_ParentRcpName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((string)(Original_ParentRcpName));
            }
            // Original_StepNumber is a plain short with one slot, 82. With no indicator, it is
            // always sent as a concrete number.
            this.Adapter.UpdateCommand.Parameters[82].Value = ((short)(Original_StepNumber));
            // The pairs continue two slots at a time: PhaseMode takes 83/84, ParallelSeq 85/86,
            // AdvRev 87/88, UnitProcName 89/90 and EMName 91/92.
            if ((Original_PhaseMode == null)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((string)(Original_PhaseMode));
            }
            if ((Original_ParallelSeq == null)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((string)(Original_ParallelSeq));
            }
            if ((Original_AdvRev == null)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((string)(Original_AdvRev));
            }
            if ((Original_UnitProcName == null)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((string)(Original_UnitProcName));
            }
            if ((Original_EMName == null)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((string)(Original_EMName));
            }
            // For Nullable originals the branches are written in the opposite order: HasValue true
            // sets the indicator to 0 and then the value. The slot contents match the string
            // pairs: a missing UnitProcInstance yields 93 = 1 and 94 = DBNull, and (short)2 yields
            // 93 = 0 and 94 = 2.
            if ((Original_UnitProcInstance.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((short)(Original_UnitProcInstance.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            // TypeReason, AuxCM, DelayTmBeforePulse and PulseOnTime continue as text pairs in
            // slots 95 to 102.
            if ((Original_TypeReason == null)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((string)(Original_TypeReason));
            }
            if ((Original_AuxCM == null)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((string)(Original_AuxCM));
            }
            if ((Original_DelayTmBeforePulse == null)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((string)(Original_DelayTmBeforePulse));
            }
            if ((Original_PulseOnTime == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((string)(Original_PulseOnTime));
            }
            // The double originals at 103/104 and 105/106 are copied unchanged into the value
            // slot. Whatever the command does with them, it receives exactly the double the caller
            // passed.
            if ((Original_TgtResclFactPulseStart.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((double)(Original_TgtResclFactPulseStart.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_TgtResclFactPulseStop.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((double)(Original_TgtResclFactPulseStop.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            // Original_StepNumA occupies the pair 107/108. Its indicator is independent of
            // Original_StepNumber, which has no indicator at all.
            if ((Original_StepNumA.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((short)(Original_StepNumA.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            // The two threshold originals take 109/110 and 111/112, and Original_QiOLPFieldType
            // follows at 113/114.
            if ((Original_LowThreshWt == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(Original_LowThreshWt));
            }
            if ((Original_HighThreshWt == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((string)(Original_HighThreshWt));
            }
            if ((Original_QiOLPFieldType == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((string)(Original_QiOLPFieldType));
            }
            // The Qi numeric originals use 115/116 and 117/118. Each indicator is 0 only when its
            // Nullable holds a value.
            if ((Original_QiGrpNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((short)(Original_QiGrpNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_QiNumOLPFeeds.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((short)(Original_QiNumOLPFeeds.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            // Text pairs from MPName at 119/120 through LotNumVarName at 133/134 follow the
            // null-to-1 rule. An empty string counts as present and gets indicator 0.
            if ((Original_MPName == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((string)(Original_MPName));
            }
            if ((Original_ResultVarName == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(Original_ResultVarName));
            }
            if ((Original_TgtRescaleFactor == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((string)(Original_TgtRescaleFactor));
            }
            if ((Original_PositiveTolerance == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(Original_PositiveTolerance));
            }
            if ((Original_NegativeTolerance == null)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((string)(Original_NegativeTolerance));
            }
            if ((Original_PotencyAdjFactor == null)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((string)(Original_PotencyAdjFactor));
            }
            if ((Original_MatlVerifyVarName == null)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((string)(Original_MatlVerifyVarName));
            }
            if ((Original_LotNumVarName == null)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((string)(Original_LotNumVarName));
            }
            // Original_HoldTime uses 135/136, and the int value goes into the second slot only
            // when present.
            if ((Original_HoldTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((int)(Original_HoldTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            // The legal-value limits follow at 137/138 and 139/140. A missing minimum does not
            // affect the maximum's pair.
            if ((Original_MinLglVal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((double)(Original_MinLglVal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            if ((Original_MaxLglVal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((double)(Original_MaxLglVal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            // The entry and compare text originals fill slots 141 to 152 in pairs, from
            // OperEntryFormat to SecondCompareVal.
            if ((Original_OperEntryFormat == null)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((string)(Original_OperEntryFormat));
            }
            if ((Original_DefaultVal == null)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((string)(Original_DefaultVal));
            }
            if ((Original_ComboSelList == null)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((string)(Original_ComboSelList));
            }
            if ((Original_FirstCompareVal == null)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((string)(Original_FirstCompareVal));
            }
            if ((Original_Condition == null)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((string)(Original_Condition));
            }
            if ((Original_SecondCompareVal == null)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((string)(Original_SecondCompareVal));
            }
            // Original_StepNumB at 153/154 is followed by the Guid pairs for StepID_A at 155/156
            // and StepID_B at 157/158.
            if ((Original_StepNumB.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((short)(Original_StepNumB.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            if ((Original_StepID_A.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((System.Guid)(Original_StepID_A.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            if ((Original_StepID_B.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[158].Value = ((System.Guid)(Original_StepID_B.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[157].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[158].Value = global::System.DBNull.Value;
            }
            // The three print-related short originals occupy 159 to 164, each as indicator then
            // value.
            if ((Original_FirstCustPrtNum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[160].Value = ((short)(Original_FirstCustPrtNum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[159].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[160].Value = global::System.DBNull.Value;
            }
            if ((Original_SecondCustPrtNum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[162].Value = ((short)(Original_SecondCustPrtNum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[161].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[162].Value = global::System.DBNull.Value;
            }
            if ((Original_PrtBatchSumReport.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[164].Value = ((short)(Original_PrtBatchSumReport.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[163].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[164].Value = global::System.DBNull.Value;
            }
            // Text originals from EmailAddress at 165/166 to WtTolResultVarName at 173/174 use the
            // same pairing.
            if ((Original_EmailAddress == null)) {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[166].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[165].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[166].Value = ((string)(Original_EmailAddress));
            }
            if ((Original_EmailMsgContent == null)) {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[168].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[167].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[168].Value = ((string)(Original_EmailMsgContent));
            }
            if ((Original_ImageFileName == null)) {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[170].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[169].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[170].Value = ((string)(Original_ImageFileName));
            }
            if ((Original_OperRuntimeMsg2 == null)) {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[172].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[171].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[172].Value = ((string)(Original_OperRuntimeMsg2));
            }
            if ((Original_WtTolResultVarName == null)) {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[174].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[173].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[174].Value = ((string)(Original_WtTolResultVarName));
            }
            // Original_PhsID is a non-nullable Guid with a single slot, 175. Like
            // Original_StepNumber, it always carries a concrete value.
            this.Adapter.UpdateCommand.Parameters[175].Value = ((System.Guid)(Original_PhsID));
            // After the single PhsID slot, GroupName takes 176/177. This single slot is why the
            // pairs from here on start at an even index.
            if ((Original_GroupName == null)) {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[177].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[176].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[177].Value = ((string)(Original_GroupName));
            }
            // The Original_DisablePhase pair is 178/179, followed by the Value1–Value4 and
            // FileName text pairs from 180 through 189.
            if ((Original_DisablePhase.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[179].Value = ((int)(Original_DisablePhase.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[178].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[179].Value = global::System.DBNull.Value;
            }
            if ((Original_Value1 == null)) {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[181].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[180].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[181].Value = ((string)(Original_Value1));
            }
            if ((Original_Value2 == null)) {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[183].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[182].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[183].Value = ((string)(Original_Value2));
            }
            if ((Original_Value3 == null)) {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[185].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[184].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[185].Value = ((string)(Original_Value3));
            }
            if ((Original_Value4 == null)) {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[187].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[186].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[187].Value = ((string)(Original_Value4));
            }
            if ((Original_FileName == null)) {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[189].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[188].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[189].Value = ((string)(Original_FileName));
            }
            // Original_AllowTerm at 190/191 is followed by the text pairs for VerifyText,
            // ContainerWeight, ContainerCapacity and Value5, up to 199.
            if ((Original_AllowTerm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[191].Value = ((int)(Original_AllowTerm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[190].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[191].Value = global::System.DBNull.Value;
            }
            if ((Original_VerifyText == null)) {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[193].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[192].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[193].Value = ((string)(Original_VerifyText));
            }
            if ((Original_ContainerWeight == null)) {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[195].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[194].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[195].Value = ((string)(Original_ContainerWeight));
            }
            if ((Original_ContainerCapacity == null)) {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[197].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[196].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[197].Value = ((string)(Original_ContainerCapacity));
            }
            if ((Original_Value5 == null)) {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[199].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[198].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[199].Value = ((string)(Original_Value5));
            }
            // Original_UseDefTol uses 200/201, and its indicator becomes 1 when the Nullable is
            // empty.
            if ((Original_UseDefTol.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[201].Value = ((int)(Original_UseDefTol.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[200].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[201].Value = global::System.DBNull.Value;
            }
            // Original_ConvertWt fills the final pair, 202/203. That brings the total to 204
            // parameters: 71 new values, 9 single originals and 62 two-slot originals.
            if ((Original_ConvertWt == null)) {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[203].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[202].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[203].Value = ((string)(Original_ConvertWt));
            }
            // The state is captured before any change, so the finally block can later restore the
            // connection to how the caller left it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // The bitwise test opens the connection in any state that lacks the Open flag. A
            // connection the caller has already opened, for example to run several updates in a
            // row, is used as is.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening happens after all parameters are set, so an ArgumentNullException thrown
                // above never opens a connection.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the command affected. A result of 0
                // means no row was changed.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The finally block runs on both success and failure. It closes the connection
                // only if it was Closed before the call, so a caller-owned open connection stays
                // open even if execution throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The affected-row count goes straight back to the caller, which must check it to
            // learn whether any row was written.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
