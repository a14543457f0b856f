namespace Batch_PC_Tool.BatchDBTableAdapters {
    public partial class RecipePhasesTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string ProjName, string TerminalName, string RecipeName, string PhsName, string PhsDescr, string RecType, string TargetWeight, string OperRuntimeMsg, string ParentRcpName, short StepNumber, string PhaseMode, string ParallelSeq, string AdvRev, string UnitProcName, string EMName, System.Nullable<short> UnitProcInstance, string TypeReason, string AuxCM, string DelayTmBeforePulse, string PulseOnTime, System.Nullable<double> TgtResclFactPulseStart, System.Nullable<double> TgtResclFactPulseStop, System.Nullable<short> StepNumA, string LowThreshWt, string HighThreshWt, string QiOLPFieldType, System.Nullable<short> QiGrpNumber, System.Nullable<short> QiNumOLPFeeds, string MPName, string ResultVarName, string TgtRescaleFactor, string PositiveTolerance, string NegativeTolerance, string PotencyAdjFactor, string MatlVerifyVarName, string LotNumVarName, System.Nullable<int> HoldTime, System.Nullable<double> MinLglVal, System.Nullable<double> MaxLglVal, string OperEntryFormat, string DefaultVal, string ComboSelList, string FirstCompareVal, string Condition, string SecondCompareVal, System.Nullable<short> StepNumB, System.Nullable<System.Guid> StepID_A, System.Nullable<System.Guid> StepID_B, System.Nullable<short> FirstCustPrtNum, System.Nullable<short> SecondCustPrtNum, System.Nullable<short> PrtBatchSumReport, string EmailAddress, string EmailMsgContent, string ImageFileName, string OperRuntimeMsg2, string WtTolResultVarName, System.Guid PhsID, string GroupName, System.Nullable<int> DisablePhase, string Value1, string Value2, string Value3, string Value4, string FileName, System.Nullable<int> AllowTerm, string VerifyText, string ContainerWeight, string ContainerCapacity, string Value5, System.Nullable<int> UseDefTol, string ConvertWt) {
            if ((ProjName == null)) {
                throw new global::System.ArgumentNullException("ProjName");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((object)(ProjName));
            }
            if ((TerminalName == null)) {
                throw new global::System.ArgumentNullException("TerminalName");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((object)(TerminalName));
            }
            if ((RecipeName == null)) {
                throw new global::System.ArgumentNullException("RecipeName");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((object)(RecipeName));
            }
            if ((PhsName == null)) {
                throw new global::System.ArgumentNullException("PhsName");
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((object)(PhsName));
            }
            if ((PhsDescr == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((object)(PhsDescr));
            }
            if ((RecType == null)) {
                throw new global::System.ArgumentNullException("RecType");
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((object)(RecType));
            }
            if ((TargetWeight == null)) {
                throw new global::System.ArgumentNullException("TargetWeight");
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((object)(TargetWeight));
            }
            if ((OperRuntimeMsg == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((object)(OperRuntimeMsg));
            }
            if ((ParentRcpName == null)) {
                throw new global::System.ArgumentNullException("ParentRcpName");
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((object)(ParentRcpName));
            }
            this.Adapter.InsertCommand.Parameters[9].Value = ((object)(StepNumber));
            if ((PhaseMode == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((object)(PhaseMode));
            }
            if ((ParallelSeq == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((object)(ParallelSeq));
            }
            if ((AdvRev == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((object)(AdvRev));
            }
            if ((UnitProcName == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((object)(UnitProcName));
            }
            if ((EMName == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((object)(EMName));
            }
            if ((UnitProcInstance.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((object)(UnitProcInstance.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((TypeReason == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((object)(TypeReason));
            }
            if ((AuxCM == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((object)(AuxCM));
            }
            if ((DelayTmBeforePulse == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((object)(DelayTmBeforePulse));
            }
            if ((PulseOnTime == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((object)(PulseOnTime));
            }
            if ((TgtResclFactPulseStart.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((object)(TgtResclFactPulseStart.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((TgtResclFactPulseStop.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((object)(TgtResclFactPulseStop.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((StepNumA.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((object)(StepNumA.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((LowThreshWt == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((object)(LowThreshWt));
            }
            if ((HighThreshWt == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((object)(HighThreshWt));
            }
            if ((QiOLPFieldType == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((object)(QiOLPFieldType));
            }
            if ((QiGrpNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((object)(QiGrpNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((QiNumOLPFeeds.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((object)(QiNumOLPFeeds.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((MPName == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((object)(MPName));
            }
            if ((ResultVarName == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((object)(ResultVarName));
            }
            if ((TgtRescaleFactor == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((object)(TgtRescaleFactor));
            }
            if ((PositiveTolerance == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((object)(PositiveTolerance));
            }
            if ((NegativeTolerance == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((object)(NegativeTolerance));
            }
            if ((PotencyAdjFactor == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((object)(PotencyAdjFactor));
            }
            if ((MatlVerifyVarName == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((object)(MatlVerifyVarName));
            }
            if ((LotNumVarName == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((object)(LotNumVarName));
            }
            if ((HoldTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((object)(HoldTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((MinLglVal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((object)(MinLglVal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((MaxLglVal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((object)(MaxLglVal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((OperEntryFormat == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((object)(OperEntryFormat));
            }
            if ((DefaultVal == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((object)(DefaultVal));
            }
            if ((ComboSelList == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((object)(ComboSelList));
            }
            if ((FirstCompareVal == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((object)(FirstCompareVal));
            }
            if ((Condition == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((object)(Condition));
            }
            if ((SecondCompareVal == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((object)(SecondCompareVal));
            }
            if ((StepNumB.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((object)(StepNumB.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((StepID_A.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((object)(StepID_A.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((StepID_B.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((object)(StepID_B.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((FirstCustPrtNum.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((object)(FirstCustPrtNum.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((SecondCustPrtNum.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((object)(SecondCustPrtNum.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((PrtBatchSumReport.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((object)(PrtBatchSumReport.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((EmailAddress == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((object)(EmailAddress));
            }
            if ((EmailMsgContent == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((object)(EmailMsgContent));
            }
            if ((ImageFileName == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((object)(ImageFileName));
            }
            if ((OperRuntimeMsg2 == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((object)(OperRuntimeMsg2));
            }
            if ((WtTolResultVarName == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((object)(WtTolResultVarName));
            }
            this.Adapter.InsertCommand.Parameters[56].Value = ((object)(PhsID));
            if ((GroupName == null)) {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = ((object)(GroupName));
            }
            if ((DisablePhase.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((object)(DisablePhase.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Value1 == null)) {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = ((object)(Value1));
            }
            if ((Value2 == null)) {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = ((object)(Value2));
            }
            if ((Value3 == null)) {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = ((object)(Value3));
            }
            if ((Value4 == null)) {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = ((object)(Value4));
            }
            if ((FileName == null)) {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = ((object)(FileName));
            }
            if ((AllowTerm.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((object)(AllowTerm.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((VerifyText == null)) {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = ((object)(VerifyText));
            }
            if ((ContainerWeight == null)) {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = ((object)(ContainerWeight));
            }
            if ((ContainerCapacity == null)) {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = ((object)(ContainerCapacity));
            }
            if ((Value5 == null)) {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = ((object)(Value5));
            }
            if ((UseDefTol.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((object)(UseDefTol.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((ConvertWt == null)) {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = ((object)(ConvertWt));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
