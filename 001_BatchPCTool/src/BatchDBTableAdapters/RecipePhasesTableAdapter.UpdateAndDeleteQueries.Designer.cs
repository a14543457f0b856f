namespace Batch_PC_Tool.BatchDBTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class RecipePhasesTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    string PhsName, 
                    string PhsDescr, 
                    string RecType, 
                    string TargetWeight, 
                    string OperRuntimeMsg, 
                    string PhaseMode, 
                    string ParallelSeq, 
                    string AdvRev, 
                    string UnitProcName, 
                    string EMName, 
                    global::System.Nullable<short> UnitProcInstance, 
                    string TypeReason, 
                    string AuxCM, 
                    string DelayTmBeforePulse, 
                    string PulseOnTime, 
                    global::System.Nullable<double> TgtResclFactPulseStart, 
                    global::System.Nullable<double> TgtResclFactPulseStop, 
                    global::System.Nullable<short> StepNumA, 
                    string LowThreshWt, 
                    string HighThreshWt, 
                    string QiOLPFieldType, 
                    global::System.Nullable<short> QiGrpNumber, 
                    global::System.Nullable<short> QiNumOLPFeeds, 
                    string MPName, 
                    string ResultVarName, 
                    string TgtRescaleFactor, 
                    string PositiveTolerance, 
                    string NegativeTolerance, 
                    string PotencyAdjFactor, 
                    string MatlVerifyVarName, 
                    string LotNumVarName, 
                    global::System.Nullable<int> HoldTime, 
                    global::System.Nullable<double> MinLglVal, 
                    global::System.Nullable<double> MaxLglVal, 
                    string OperEntryFormat, 
                    string DefaultVal, 
                    string ComboSelList, 
                    string FirstCompareVal, 
                    string Condition, 
                    string SecondCompareVal, 
                    global::System.Nullable<short> StepNumB, 
                    global::System.Nullable<global::System.Guid> StepID_A, 
                    global::System.Nullable<global::System.Guid> StepID_B, 
                    global::System.Nullable<short> FirstCustPrtNum, 
                    global::System.Nullable<short> SecondCustPrtNum, 
                    global::System.Nullable<short> PrtBatchSumReport, 
                    string EmailAddress, 
                    string EmailMsgContent, 
                    string ImageFileName, 
                    string OperRuntimeMsg2, 
                    string WtTolResultVarName, 
                    System.Guid PhsID, 
                    string GroupName, 
                    global::System.Nullable<int> DisablePhase, 
                    string Value1, 
                    string Value2, 
                    string Value3, 
                    string Value4, 
                    string FileName, 
                    global::System.Nullable<int> AllowTerm, 
                    string VerifyText, 
                    string ContainerWeight, 
                    string ContainerCapacity, 
                    string Value5, 
                    global::System.Nullable<int> UseDefTol, 
                    string ConvertWt, 
                    string Original_ProjName, 
                    string Original_TerminalName, 
                    string Original_RecipeName, 
                    string Original_PhsName, 
                    string Original_PhsDescr, 
                    string Original_RecType, 
                    string Original_TargetWeight, 
                    string Original_OperRuntimeMsg, 
                    string Original_ParentRcpName, 
                    short Original_StepNumber, 
                    string Original_PhaseMode, 
                    string Original_ParallelSeq, 
                    string Original_AdvRev, 
                    string Original_UnitProcName, 
                    string Original_EMName, 
                    global::System.Nullable<short> Original_UnitProcInstance, 
                    string Original_TypeReason, 
                    string Original_AuxCM, 
                    string Original_DelayTmBeforePulse, 
                    string Original_PulseOnTime, 
                    global::System.Nullable<double> Original_TgtResclFactPulseStart, 
                    global::System.Nullable<double> Original_TgtResclFactPulseStop, 
                    global::System.Nullable<short> Original_StepNumA, 
                    string Original_LowThreshWt, 
                    string Original_HighThreshWt, 
                    string Original_QiOLPFieldType, 
                    global::System.Nullable<short> Original_QiGrpNumber, 
                    global::System.Nullable<short> Original_QiNumOLPFeeds, 
                    string Original_MPName, 
                    string Original_ResultVarName, 
                    string Original_TgtRescaleFactor, 
                    string Original_PositiveTolerance, 
                    string Original_NegativeTolerance, 
                    string Original_PotencyAdjFactor, 
                    string Original_MatlVerifyVarName, 
                    string Original_LotNumVarName, 
                    global::System.Nullable<int> Original_HoldTime, 
                    global::System.Nullable<double> Original_MinLglVal, 
                    global::System.Nullable<double> Original_MaxLglVal, 
                    string Original_OperEntryFormat, 
                    string Original_DefaultVal, 
                    string Original_ComboSelList, 
                    string Original_FirstCompareVal, 
                    string Original_Condition, 
                    string Original_SecondCompareVal, 
                    global::System.Nullable<short> Original_StepNumB, 
                    global::System.Nullable<global::System.Guid> Original_StepID_A, 
                    global::System.Nullable<global::System.Guid> Original_StepID_B, 
                    global::System.Nullable<short> Original_FirstCustPrtNum, 
                    global::System.Nullable<short> Original_SecondCustPrtNum, 
                    global::System.Nullable<short> Original_PrtBatchSumReport, 
                    string Original_EmailAddress, 
                    string Original_EmailMsgContent, 
                    string Original_ImageFileName, 
                    string Original_OperRuntimeMsg2, 
                    string Original_WtTolResultVarName, 
                    global::System.Guid Original_PhsID, 
                    string Original_GroupName, 
                    global::System.Nullable<int> Original_DisablePhase, 
                    string Original_Value1, 
                    string Original_Value2, 
                    string Original_Value3, 
                    string Original_Value4, 
                    string Original_FileName, 
                    global::System.Nullable<int> Original_AllowTerm, 
                    string Original_VerifyText, 
                    string Original_ContainerWeight, 
                    string Original_ContainerCapacity, 
                    string Original_Value5, 
                    global::System.Nullable<int> Original_UseDefTol, 
                    string Original_ConvertWt) {
            return this.Update(Original_ProjName, Original_TerminalName, Original_RecipeName, PhsName, PhsDescr, RecType, TargetWeight, OperRuntimeMsg, Original_ParentRcpName, 
                        Original_StepNumber, PhaseMode, ParallelSeq, AdvRev, UnitProcName, EMName, UnitProcInstance, TypeReason, AuxCM, DelayTmBeforePulse, PulseOnTime, TgtResclFactPulseStart, 
                        TgtResclFactPulseStop, StepNumA, LowThreshWt, HighThreshWt, QiOLPFieldType, QiGrpNumber, QiNumOLPFeeds, MPName, ResultVarName, TgtRescaleFactor, PositiveTolerance, 
                        NegativeTolerance, PotencyAdjFactor, MatlVerifyVarName, LotNumVarName, HoldTime, MinLglVal, MaxLglVal, OperEntryFormat, DefaultVal, ComboSelList, FirstCompareVal, 
                        Condition, SecondCompareVal, StepNumB, StepID_A, StepID_B, FirstCustPrtNum, SecondCustPrtNum, PrtBatchSumReport, EmailAddress, EmailMsgContent, ImageFileName, 
                        OperRuntimeMsg2, WtTolResultVarName, PhsID, GroupName, DisablePhase, Value1, Value2, Value3, Value4, FileName, AllowTerm, VerifyText, ContainerWeight, ContainerCapacity, 
                        Value5, UseDefTol, ConvertWt, Original_ProjName, Original_TerminalName, Original_RecipeName, Original_PhsName, Original_PhsDescr, Original_RecType, Original_TargetWeight, 
                        Original_OperRuntimeMsg, Original_ParentRcpName, Original_StepNumber, Original_PhaseMode, Original_ParallelSeq, Original_AdvRev, Original_UnitProcName, Original_EMName, 
                        Original_UnitProcInstance, Original_TypeReason, Original_AuxCM, Original_DelayTmBeforePulse, Original_PulseOnTime, Original_TgtResclFactPulseStart, Original_TgtResclFactPulseStop, 
                        Original_StepNumA, Original_LowThreshWt, Original_HighThreshWt, Original_QiOLPFieldType, Original_QiGrpNumber, Original_QiNumOLPFeeds, Original_MPName, Original_ResultVarName, 
                        Original_TgtRescaleFactor, Original_PositiveTolerance, Original_NegativeTolerance, Original_PotencyAdjFactor, Original_MatlVerifyVarName, Original_LotNumVarName, Original_HoldTime, 
                        Original_MinLglVal, Original_MaxLglVal, Original_OperEntryFormat, Original_DefaultVal, Original_ComboSelList, Original_FirstCompareVal, Original_Condition, Original_SecondCompareVal, 
                        Original_StepNumB, Original_StepID_A, Original_StepID_B, Original_FirstCustPrtNum, Original_SecondCustPrtNum, Original_PrtBatchSumReport, Original_EmailAddress, 
                        Original_EmailMsgContent, Original_ImageFileName, Original_OperRuntimeMsg2, Original_WtTolResultVarName, Original_PhsID, Original_GroupName, Original_DisablePhase, 
                        Original_Value1, Original_Value2, Original_Value3, Original_Value4, Original_FileName, Original_AllowTerm, Original_VerifyText, Original_ContainerWeight, 
                        Original_ContainerCapacity, Original_Value5, Original_UseDefTol, Original_ConvertWt);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteProject(string Original_ProjName) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[1];
            if ((Original_ProjName == null)) {
                throw new global::System.ArgumentNullException("Original_ProjName");
            }
            else {
                command.Parameters[0].Value = ((string)(Original_ProjName));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteRcpPhases(string Original_ProjName, string Original_TerminalName, string Original_RecipeName) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[2];
            if ((Original_ProjName == null)) {
                throw new global::System.ArgumentNullException("Original_ProjName");
            }
            else {
                command.Parameters[0].Value = ((string)(Original_ProjName));
            }
            if ((Original_TerminalName == null)) {
                throw new global::System.ArgumentNullException("Original_TerminalName");
            }
            else {
                command.Parameters[1].Value = ((string)(Original_TerminalName));
            }
            if ((Original_RecipeName == null)) {
                throw new global::System.ArgumentNullException("Original_RecipeName");
            }
            else {
                command.Parameters[2].Value = ((string)(Original_RecipeName));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteTerminal(string Original_ProjName, string Original_TerminalName) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[3];
            if ((Original_ProjName == null)) {
                throw new global::System.ArgumentNullException("Original_ProjName");
            }
            else {
                command.Parameters[0].Value = ((string)(Original_ProjName));
            }
            if ((Original_TerminalName == null)) {
                throw new global::System.ArgumentNullException("Original_TerminalName");
            }
            else {
                command.Parameters[1].Value = ((string)(Original_TerminalName));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        public int CommandTimeout {
            set {
                foreach (global::System.Data.SqlClient.SqlCommand sqlCommand in this.CommandCollection) {
                    sqlCommand.CommandTimeout = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
