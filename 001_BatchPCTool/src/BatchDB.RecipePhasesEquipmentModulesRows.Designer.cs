namespace Batch_PC_Tool {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class BatchDB : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RecipePhasesRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitProcNameNull() {
                return this.IsNull(this.tableRecipePhases.UnitProcNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitProcNameNull() {
                this[this.tableRecipePhases.UnitProcNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMNameNull() {
                return this.IsNull(this.tableRecipePhases.EMNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMNameNull() {
                this[this.tableRecipePhases.EMNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitProcInstanceNull() {
                return this.IsNull(this.tableRecipePhases.UnitProcInstanceColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitProcInstanceNull() {
                this[this.tableRecipePhases.UnitProcInstanceColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTypeReasonNull() {
                return this.IsNull(this.tableRecipePhases.TypeReasonColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTypeReasonNull() {
                this[this.tableRecipePhases.TypeReasonColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuxCMNull() {
                return this.IsNull(this.tableRecipePhases.AuxCMColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuxCMNull() {
                this[this.tableRecipePhases.AuxCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDelayTmBeforePulseNull() {
                return this.IsNull(this.tableRecipePhases.DelayTmBeforePulseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDelayTmBeforePulseNull() {
                this[this.tableRecipePhases.DelayTmBeforePulseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPulseOnTimeNull() {
                return this.IsNull(this.tableRecipePhases.PulseOnTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPulseOnTimeNull() {
                this[this.tableRecipePhases.PulseOnTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTgtResclFactPulseStartNull() {
                return this.IsNull(this.tableRecipePhases.TgtResclFactPulseStartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTgtResclFactPulseStartNull() {
                this[this.tableRecipePhases.TgtResclFactPulseStartColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTgtResclFactPulseStopNull() {
                return this.IsNull(this.tableRecipePhases.TgtResclFactPulseStopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTgtResclFactPulseStopNull() {
                this[this.tableRecipePhases.TgtResclFactPulseStopColumn] = global::System.Convert.DBNull;
            }            
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStepNumANull() {
                return this.IsNull(this.tableRecipePhases.StepNumAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStepNumANull() {
                this[this.tableRecipePhases.StepNumAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLowThreshWtNull() {
                return this.IsNull(this.tableRecipePhases.LowThreshWtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLowThreshWtNull() {
                this[this.tableRecipePhases.LowThreshWtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHighThreshWtNull() {
                return this.IsNull(this.tableRecipePhases.HighThreshWtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHighThreshWtNull() {
                this[this.tableRecipePhases.HighThreshWtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQiOLPFieldTypeNull() {
                return this.IsNull(this.tableRecipePhases.QiOLPFieldTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQiOLPFieldTypeNull() {
                this[this.tableRecipePhases.QiOLPFieldTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQiGrpNumberNull() {
                return this.IsNull(this.tableRecipePhases.QiGrpNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQiGrpNumberNull() {
                this[this.tableRecipePhases.QiGrpNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQiNumOLPFeedsNull() {
                return this.IsNull(this.tableRecipePhases.QiNumOLPFeedsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQiNumOLPFeedsNull() {
                this[this.tableRecipePhases.QiNumOLPFeedsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMPNameNull() {
                return this.IsNull(this.tableRecipePhases.MPNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMPNameNull() {
                this[this.tableRecipePhases.MPNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultVarNameNull() {
                return this.IsNull(this.tableRecipePhases.ResultVarNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultVarNameNull() {
                this[this.tableRecipePhases.ResultVarNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTgtRescaleFactorNull() {
                return this.IsNull(this.tableRecipePhases.TgtRescaleFactorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTgtRescaleFactorNull() {
                this[this.tableRecipePhases.TgtRescaleFactorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPositiveToleranceNull() {
                return this.IsNull(this.tableRecipePhases.PositiveToleranceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPositiveToleranceNull() {
                this[this.tableRecipePhases.PositiveToleranceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNegativeToleranceNull() {
                return this.IsNull(this.tableRecipePhases.NegativeToleranceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNegativeToleranceNull() {
                this[this.tableRecipePhases.NegativeToleranceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPotencyAdjFactorNull() {
                return this.IsNull(this.tableRecipePhases.PotencyAdjFactorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPotencyAdjFactorNull() {
                this[this.tableRecipePhases.PotencyAdjFactorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMatlVerifyVarNameNull() {
                return this.IsNull(this.tableRecipePhases.MatlVerifyVarNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMatlVerifyVarNameNull() {
                this[this.tableRecipePhases.MatlVerifyVarNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotNumVarNameNull() {
                return this.IsNull(this.tableRecipePhases.LotNumVarNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotNumVarNameNull() {
                this[this.tableRecipePhases.LotNumVarNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHoldTimeNull() {
                return this.IsNull(this.tableRecipePhases.HoldTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHoldTimeNull() {
                this[this.tableRecipePhases.HoldTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinLglValNull() {
                return this.IsNull(this.tableRecipePhases.MinLglValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinLglValNull() {
                this[this.tableRecipePhases.MinLglValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxLglValNull() {
                return this.IsNull(this.tableRecipePhases.MaxLglValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxLglValNull() {
                this[this.tableRecipePhases.MaxLglValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperEntryFormatNull() {
                return this.IsNull(this.tableRecipePhases.OperEntryFormatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperEntryFormatNull() {
                this[this.tableRecipePhases.OperEntryFormatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultValNull() {
                return this.IsNull(this.tableRecipePhases.DefaultValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultValNull() {
                this[this.tableRecipePhases.DefaultValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComboSelListNull() {
                return this.IsNull(this.tableRecipePhases.ComboSelListColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComboSelListNull() {
                this[this.tableRecipePhases.ComboSelListColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstCompareValNull() {
                return this.IsNull(this.tableRecipePhases.FirstCompareValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstCompareValNull() {
                this[this.tableRecipePhases.FirstCompareValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConditionNull() {
                return this.IsNull(this.tableRecipePhases.ConditionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConditionNull() {
                this[this.tableRecipePhases.ConditionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondCompareValNull() {
                return this.IsNull(this.tableRecipePhases.SecondCompareValColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondCompareValNull() {
                this[this.tableRecipePhases.SecondCompareValColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStepNumBNull() {
                return this.IsNull(this.tableRecipePhases.StepNumBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStepNumBNull() {
                this[this.tableRecipePhases.StepNumBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStepID_ANull() {
                return this.IsNull(this.tableRecipePhases.StepID_AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStepID_ANull() {
                this[this.tableRecipePhases.StepID_AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStepID_BNull() {
                return this.IsNull(this.tableRecipePhases.StepID_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStepID_BNull() {
                this[this.tableRecipePhases.StepID_BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstCustPrtNumNull() {
                return this.IsNull(this.tableRecipePhases.FirstCustPrtNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstCustPrtNumNull() {
                this[this.tableRecipePhases.FirstCustPrtNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSecondCustPrtNumNull() {
                return this.IsNull(this.tableRecipePhases.SecondCustPrtNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSecondCustPrtNumNull() {
                this[this.tableRecipePhases.SecondCustPrtNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrtBatchSumReportNull() {
                return this.IsNull(this.tableRecipePhases.PrtBatchSumReportColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPrtBatchSumReportNull() {
                this[this.tableRecipePhases.PrtBatchSumReportColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailAddressNull() {
                return this.IsNull(this.tableRecipePhases.EmailAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailAddressNull() {
                this[this.tableRecipePhases.EmailAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailMsgContentNull() {
                return this.IsNull(this.tableRecipePhases.EmailMsgContentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailMsgContentNull() {
                this[this.tableRecipePhases.EmailMsgContentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImageFileNameNull() {
                return this.IsNull(this.tableRecipePhases.ImageFileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImageFileNameNull() {
                this[this.tableRecipePhases.ImageFileNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperRuntimeMsg2Null() {
                return this.IsNull(this.tableRecipePhases.OperRuntimeMsg2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperRuntimeMsg2Null() {
                this[this.tableRecipePhases.OperRuntimeMsg2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWtTolResultVarNameNull() {
                return this.IsNull(this.tableRecipePhases.WtTolResultVarNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWtTolResultVarNameNull() {
                this[this.tableRecipePhases.WtTolResultVarNameColumn] = global::System.Convert.DBNull;
            }
																					
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupNameNull() {
                return this.IsNull(this.tableRecipePhases.GroupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupNameNull() {
                this[this.tableRecipePhases.GroupNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisablePhaseNull() {
                return this.IsNull(this.tableRecipePhases.DisablePhaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisablePhaseNull() {
                this[this.tableRecipePhases.DisablePhaseColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValue1Null() {
                return this.IsNull(this.tableRecipePhases.Value1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValue1Null() {
                this[this.tableRecipePhases.Value1Column] = global::System.Convert.DBNull;
            }    
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValue2Null() {
                return this.IsNull(this.tableRecipePhases.Value2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValue2Null() {
                this[this.tableRecipePhases.Value2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValue3Null() {
                return this.IsNull(this.tableRecipePhases.Value3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValue3Null() {
                this[this.tableRecipePhases.Value3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValue4Null() {
                return this.IsNull(this.tableRecipePhases.Value4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValue4Null() {
                this[this.tableRecipePhases.Value4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFileNameNull() {
                return this.IsNull(this.tableRecipePhases.FileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFileNameNull() {
                this[this.tableRecipePhases.FileNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowTermNull() {
                return this.IsNull(this.tableRecipePhases.AllowTermColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowTermNull() {
                this[this.tableRecipePhases.AllowTermColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVerifyTextNull() {
                return this.IsNull(this.tableRecipePhases.VerifyTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVerifyTextNull() {
                this[this.tableRecipePhases.VerifyTextColumn] = global::System.Convert.DBNull;
            }  
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContainerWeightNull() {
                return this.IsNull(this.tableRecipePhases.ContainerWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContainerWeightNull() {
                this[this.tableRecipePhases.ContainerWeightColumn] = global::System.Convert.DBNull;
            }	
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContainerCapacityNull() {
                return this.IsNull(this.tableRecipePhases.ContainerCapacityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContainerCapacityNull() {
                this[this.tableRecipePhases.ContainerCapacityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValue5Null() {
                return this.IsNull(this.tableRecipePhases.Value5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValue5Null() {
                this[this.tableRecipePhases.Value5Column] = global::System.Convert.DBNull;
            }            
			
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseDefTolNull() {
                return this.IsNull(this.tableRecipePhases.UseDefTolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseDefTolNull() {
                this[this.tableRecipePhases.UseDefTolColumn] = global::System.Convert.DBNull;
            }
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConvertWtNull() {
                return this.IsNull(this.tableRecipePhases.ConvertWtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConvertWtNull() {
                this[this.tableRecipePhases.ConvertWtColumn] = global::System.Convert.DBNull;
            }
			
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EquipmentModulesRow : global::System.Data.DataRow {
            
            private EquipmentModulesDataTable tableEquipmentModules;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EquipmentModulesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEquipmentModules = ((EquipmentModulesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    return ((string)(this[this.tableEquipmentModules.ProjNameColumn]));
                }
                set {
                    this[this.tableEquipmentModules.ProjNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalName {
                get {
                    return ((string)(this[this.tableEquipmentModules.TerminalNameColumn]));
                }
                set {
                    this[this.tableEquipmentModules.TerminalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMName {
                get {
                    return ((string)(this[this.tableEquipmentModules.EMNameColumn]));
                }
                set {
                    this[this.tableEquipmentModules.EMNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMDescr {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.EMDescrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMDescr\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.EMDescrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecType {
                get {
                    return ((string)(this[this.tableEquipmentModules.RecTypeColumn]));
                }
                set {
                    this[this.tableEquipmentModules.RecTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short NodeNumber {
                get {
                    try {
                        return ((short)(this[this.tableEquipmentModules.NodeNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeNumber\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.NodeNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DeviceNumber {
                get {
                    try {
                        return ((short)(this[this.tableEquipmentModules.DeviceNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceNumber\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.DeviceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WghInCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.WghInCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WghInCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.WghInCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WghInTransportHdrCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.WghInTransportHdrCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WghInTransportHdrCM\' in table \'EquipmentModules\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.WghInTransportHdrCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WghOutCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.WghOutCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WghOutCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.WghOutCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WghOutTransportHdrCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.WghOutTransportHdrCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WghOutTransportHdrCM\' in table \'EquipmentModules\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.WghOutTransportHdrCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Aux1CM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.Aux1CMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aux1CM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.Aux1CMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Aux2CM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.Aux2CMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aux2CM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.Aux2CMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Aux3CM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.Aux3CMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aux3CM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.Aux3CMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Aux4CM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.Aux4CMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aux4CM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.Aux4CMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManWghInCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.ManWghInCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManWghInCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.ManWghInCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ManWghOutCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.ManWghOutCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ManWghOutCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.ManWghOutCMColumn] = value;
                }
            }                        

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Aux1OprActnCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.Aux1OprActnCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aux1OprActnCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.Aux1OprActnCMColumn] = value;
                }
            }
            
           [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Aux2OprActnCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.Aux2OprActnCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aux2OprActnCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.Aux2OprActnCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Aux3OprActnCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.Aux3OprActnCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aux3OprActnCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.Aux3OprActnCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Aux4OprActnCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.Aux4OprActnCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aux4OprActnCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.Aux4OprActnCMColumn] = value;
                }
            }                        																														                        
        }
    }
}
