namespace Batch_PC_Tool {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class BatchDB : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RecipePhasesDataTable : global::System.Data.TypedTableBase<RecipePhasesRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnProjName = new global::System.Data.DataColumn("ProjName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProjName);
                this.columnTerminalName = new global::System.Data.DataColumn("TerminalName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalName);
                this.columnRecipeName = new global::System.Data.DataColumn("RecipeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecipeName);
                this.columnPhsName = new global::System.Data.DataColumn("PhsName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhsName);
                this.columnPhsDescr = new global::System.Data.DataColumn("PhsDescr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhsDescr);
                this.columnRecType = new global::System.Data.DataColumn("RecType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRecType);
                this.columnTargetWeight = new global::System.Data.DataColumn("TargetWeight", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTargetWeight);
                this.columnOperRuntimeMsg = new global::System.Data.DataColumn("OperRuntimeMsg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperRuntimeMsg);
                this.columnParentRcpName = new global::System.Data.DataColumn("ParentRcpName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentRcpName);
                this.columnStepNumber = new global::System.Data.DataColumn("StepNumber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStepNumber);
                this.columnPhaseMode = new global::System.Data.DataColumn("PhaseMode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhaseMode);
                this.columnParallelSeq = new global::System.Data.DataColumn("ParallelSeq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParallelSeq);
                this.columnAdvRev = new global::System.Data.DataColumn("AdvRev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvRev);
                this.columnUnitProcName = new global::System.Data.DataColumn("UnitProcName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitProcName);
                this.columnEMName = new global::System.Data.DataColumn("EMName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMName);
                this.columnUnitProcInstance = new global::System.Data.DataColumn("UnitProcInstance", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitProcInstance);
                this.columnTypeReason = new global::System.Data.DataColumn("TypeReason", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypeReason);
                this.columnAuxCM = new global::System.Data.DataColumn("AuxCM", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuxCM);
                this.columnDelayTmBeforePulse = new global::System.Data.DataColumn("DelayTmBeforePulse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDelayTmBeforePulse);
                this.columnPulseOnTime = new global::System.Data.DataColumn("PulseOnTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPulseOnTime);
                this.columnTgtResclFactPulseStart = new global::System.Data.DataColumn("TgtResclFactPulseStart", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTgtResclFactPulseStart);
                this.columnTgtResclFactPulseStop = new global::System.Data.DataColumn("TgtResclFactPulseStop", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTgtResclFactPulseStop);
                this.columnStepNumA = new global::System.Data.DataColumn("StepNumA", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStepNumA);
                this.columnLowThreshWt = new global::System.Data.DataColumn("LowThreshWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLowThreshWt);
                this.columnHighThreshWt = new global::System.Data.DataColumn("HighThreshWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHighThreshWt);
                this.columnQiOLPFieldType = new global::System.Data.DataColumn("QiOLPFieldType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQiOLPFieldType);
                this.columnQiGrpNumber = new global::System.Data.DataColumn("QiGrpNumber", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQiGrpNumber);
                this.columnQiNumOLPFeeds = new global::System.Data.DataColumn("QiNumOLPFeeds", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQiNumOLPFeeds);
                this.columnMPName = new global::System.Data.DataColumn("MPName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMPName);
                this.columnResultVarName = new global::System.Data.DataColumn("ResultVarName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResultVarName);
                this.columnTgtRescaleFactor = new global::System.Data.DataColumn("TgtRescaleFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTgtRescaleFactor);
                this.columnPositiveTolerance = new global::System.Data.DataColumn("PositiveTolerance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPositiveTolerance);
                this.columnNegativeTolerance = new global::System.Data.DataColumn("NegativeTolerance", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNegativeTolerance);
                this.columnPotencyAdjFactor = new global::System.Data.DataColumn("PotencyAdjFactor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPotencyAdjFactor);
                this.columnMatlVerifyVarName = new global::System.Data.DataColumn("MatlVerifyVarName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatlVerifyVarName);
                this.columnLotNumVarName = new global::System.Data.DataColumn("LotNumVarName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLotNumVarName);
                this.columnHoldTime = new global::System.Data.DataColumn("HoldTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoldTime);
                this.columnMinLglVal = new global::System.Data.DataColumn("MinLglVal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinLglVal);
                this.columnMaxLglVal = new global::System.Data.DataColumn("MaxLglVal", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxLglVal);
                this.columnOperEntryFormat = new global::System.Data.DataColumn("OperEntryFormat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperEntryFormat);
                this.columnDefaultVal = new global::System.Data.DataColumn("DefaultVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultVal);
                this.columnComboSelList = new global::System.Data.DataColumn("ComboSelList", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComboSelList);
                this.columnFirstCompareVal = new global::System.Data.DataColumn("FirstCompareVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstCompareVal);
                this.columnCondition = new global::System.Data.DataColumn("Condition", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCondition);
                this.columnSecondCompareVal = new global::System.Data.DataColumn("SecondCompareVal", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondCompareVal);
                this.columnStepNumB = new global::System.Data.DataColumn("StepNumB", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStepNumB);
                this.columnStepID_A = new global::System.Data.DataColumn("StepID_A", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStepID_A);
                this.columnStepID_B = new global::System.Data.DataColumn("StepID_B", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStepID_B);
                this.columnFirstCustPrtNum = new global::System.Data.DataColumn("FirstCustPrtNum", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstCustPrtNum);
                this.columnSecondCustPrtNum = new global::System.Data.DataColumn("SecondCustPrtNum", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondCustPrtNum);
                this.columnPrtBatchSumReport = new global::System.Data.DataColumn("PrtBatchSumReport", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrtBatchSumReport);
                this.columnEmailAddress = new global::System.Data.DataColumn("EmailAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailAddress);
                this.columnEmailMsgContent = new global::System.Data.DataColumn("EmailMsgContent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailMsgContent);
                this.columnImageFileName = new global::System.Data.DataColumn("ImageFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageFileName);
                this.columnOperRuntimeMsg2 = new global::System.Data.DataColumn("OperRuntimeMsg2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOperRuntimeMsg2);
                this.columnWtTolResultVarName = new global::System.Data.DataColumn("WtTolResultVarName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWtTolResultVarName);
                this.columnPhsID = new global::System.Data.DataColumn("PhsID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhsID);
                this.columnGroupName = new global::System.Data.DataColumn("GroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupName);
                this.columnDisablePhase = new global::System.Data.DataColumn("DisablePhase", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisablePhase);
                this.columnValue1 = new global::System.Data.DataColumn("Value1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue1);
                this.columnValue2 = new global::System.Data.DataColumn("Value2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue2);
                this.columnValue3 = new global::System.Data.DataColumn("Value3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue3);
                this.columnValue4 = new global::System.Data.DataColumn("Value4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue4);
                this.columnFileName = new global::System.Data.DataColumn("FileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileName);
                this.columnAllowTerm = new global::System.Data.DataColumn("AllowTerm", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllowTerm);
                this.columnVerifyText = new global::System.Data.DataColumn("VerifyText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerifyText);
                this.columnContainerWeight = new global::System.Data.DataColumn("ContainerWeight", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContainerWeight);
                this.columnContainerCapacity = new global::System.Data.DataColumn("ContainerCapacity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContainerCapacity);
                this.columnValue5 = new global::System.Data.DataColumn("Value5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue5);
                this.columnUseDefTol = new global::System.Data.DataColumn("UseDefTol", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseDefTol);
                this.columnConvertWt = new global::System.Data.DataColumn("ConvertWt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConvertWt);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnProjName,
                                this.columnTerminalName,
                                this.columnRecipeName,
                                this.columnParentRcpName,
                                this.columnStepNumber}, true));
                this.columnProjName.AllowDBNull = false;
                this.columnProjName.MaxLength = 50;
                this.columnTerminalName.AllowDBNull = false;
                this.columnTerminalName.MaxLength = 50;
                this.columnRecipeName.AllowDBNull = false;
                this.columnRecipeName.MaxLength = 50;
                this.columnPhsName.AllowDBNull = false;
                this.columnPhsName.MaxLength = 41;
                this.columnPhsDescr.MaxLength = 41;
                this.columnRecType.AllowDBNull = false;
                this.columnRecType.MaxLength = 17;
                this.columnTargetWeight.AllowDBNull = false;
                this.columnTargetWeight.MaxLength = 17;
                this.columnOperRuntimeMsg.MaxLength = 41;
                this.columnParentRcpName.AllowDBNull = false;
                this.columnParentRcpName.MaxLength = 50;
                this.columnStepNumber.AllowDBNull = false;
                this.columnPhaseMode.MaxLength = 10;
                this.columnParallelSeq.MaxLength = 10;
                this.columnAdvRev.MaxLength = 10;
                this.columnUnitProcName.MaxLength = 50;
                this.columnEMName.MaxLength = 50;
                this.columnTypeReason.MaxLength = 50;
                this.columnAuxCM.MaxLength = 17;
                this.columnDelayTmBeforePulse.MaxLength = 17;
                this.columnPulseOnTime.MaxLength = 17;
                this.columnLowThreshWt.MaxLength = 17;
                this.columnHighThreshWt.MaxLength = 17;
                this.columnQiOLPFieldType.MaxLength = 17;
                this.columnMPName.MaxLength = 17;
                this.columnResultVarName.MaxLength = 17;
                this.columnTgtRescaleFactor.MaxLength = 17;
                this.columnPositiveTolerance.MaxLength = 17;
                this.columnNegativeTolerance.MaxLength = 17;
                this.columnPotencyAdjFactor.MaxLength = 17;
                this.columnMatlVerifyVarName.MaxLength = 17;
                this.columnLotNumVarName.MaxLength = 17;
                this.columnOperEntryFormat.MaxLength = 41;
                this.columnDefaultVal.MaxLength = 41;
                this.columnComboSelList.MaxLength = 241;
                this.columnFirstCompareVal.MaxLength = 17;
                this.columnCondition.MaxLength = 10;
                this.columnSecondCompareVal.MaxLength = 17;
                this.columnEmailAddress.MaxLength = 41;
                this.columnEmailMsgContent.MaxLength = 41;
                this.columnImageFileName.MaxLength = 100;
                this.columnOperRuntimeMsg2.MaxLength = 41;
                this.columnWtTolResultVarName.MaxLength = 17;
                this.columnPhsID.AllowDBNull = false;
                this.columnGroupName.MaxLength = 17;
                this.columnValue1.MaxLength = 17;
                this.columnValue2.MaxLength = 17;
                this.columnValue3.MaxLength = 17;
                this.columnValue4.MaxLength = 17;
                this.columnFileName.MaxLength = 41;
                this.columnVerifyText.MaxLength = 41;
                this.columnContainerWeight.MaxLength = 17;
                this.columnContainerCapacity.MaxLength = 17;
                this.columnValue5.MaxLength = 17;
                this.columnConvertWt.MaxLength = 17;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RecipePhasesRow NewRecipePhasesRow() {
                return ((RecipePhasesRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RecipePhasesRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RecipePhasesRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RecipePhasesRowChangedEvent != null)) {
                    this.RecipePhasesRowChangedEvent(this, new RecipePhasesRowChangeEvent(((RecipePhasesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RecipePhasesRowChangingEvent != null)) {
                    this.RecipePhasesRowChangingEvent(this, new RecipePhasesRowChangeEvent(((RecipePhasesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RecipePhasesRowDeletedEvent != null)) {
                    this.RecipePhasesRowDeletedEvent(this, new RecipePhasesRowChangeEvent(((RecipePhasesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RecipePhasesRowDeletingEvent != null)) {
                    this.RecipePhasesRowDeletingEvent(this, new RecipePhasesRowChangeEvent(((RecipePhasesRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRecipePhasesRow(RecipePhasesRow row) {
                this.Rows.Remove(((global::System.Data.DataRow)(row)));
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
                attribute2.FixedValue = "RecipePhasesDataTable";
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EquipmentModulesDataTable : global::System.Data.TypedTableBase<EquipmentModulesRow> {
            
            private global::System.Data.DataColumn columnProjName;

            private global::System.Data.DataColumn columnTerminalName;

            private global::System.Data.DataColumn columnEMName;

            private global::System.Data.DataColumn columnEMDescr;

            private global::System.Data.DataColumn columnRecType;

            private global::System.Data.DataColumn columnNodeNumber;

            private global::System.Data.DataColumn columnDeviceNumber;

            private global::System.Data.DataColumn columnWghInCM;

            private global::System.Data.DataColumn columnWghInTransportHdrCM;

            private global::System.Data.DataColumn columnWghOutCM;

            private global::System.Data.DataColumn columnWghOutTransportHdrCM;

            private global::System.Data.DataColumn columnAux1CM;

            private global::System.Data.DataColumn columnAux2CM;

            private global::System.Data.DataColumn columnAux3CM;

            private global::System.Data.DataColumn columnAux4CM;

            private global::System.Data.DataColumn columnManWghInCM;

            private global::System.Data.DataColumn columnManWghOutCM;

            private global::System.Data.DataColumn columnAux1OprActnCM;

            private global::System.Data.DataColumn columnAux2OprActnCM;

            private global::System.Data.DataColumn columnAux3OprActnCM;

            private global::System.Data.DataColumn columnAux4OprActnCM;

            private global::System.Data.DataColumn columnStorageType;

            private global::System.Data.DataColumn columnLevelIndCM;

            private global::System.Data.DataColumn columnStableScaleTime;

            private global::System.Data.DataColumn columnFeedOverrideTime;

            private global::System.Data.DataColumn columnMinSlowStepTime;

            private global::System.Data.DataColumn columnOVLPFeedAloneTime;

            private global::System.Data.DataColumn columnOVLPTimeTolerance;

            private global::System.Data.DataColumn columnZeroFlowThreshold;

            private global::System.Data.DataColumn columnUnstableDevFlowThresh;

            private global::System.Data.DataColumn columnMinimumAdd;

            private global::System.Data.DataColumn columnMaxUnitSize;

            private global::System.Data.DataColumn columnDumpTripPoint;

            private global::System.Data.DataColumn columnMinQiFlowRateThresh;

            private global::System.Data.DataColumn columnOprActionCM;

            private global::System.Data.DataColumn columnNodeNumPLCBrdgTerm;

            private global::System.Data.DataColumn columnSlotNumInPLCBridge;

            private global::System.Data.DataColumn columnUnits;

            private global::System.Data.DataColumn columnOperConsole;

            private global::System.Data.DataColumn columnSupvControlCM;

            private global::System.Data.DataColumn columnSupvStatusCM;

            private global::System.Data.DataColumn columnUnit;

            private global::System.Data.DataColumn columnKFactor;

            private global::System.Data.DataColumn columnConvFactor;

            private global::System.Data.DataColumn columnIncSize;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EquipmentModulesDataTable() {
                this.TableName = "EquipmentModules";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EquipmentModulesDataTable(global::System.Data.DataTable table) {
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
            protected EquipmentModulesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn EMNameColumn {
                get {
                    return this.columnEMName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EMDescrColumn {
                get {
                    return this.columnEMDescr;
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
            public global::System.Data.DataColumn WghInCMColumn {
                get {
                    return this.columnWghInCM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WghInTransportHdrCMColumn {
                get {
                    return this.columnWghInTransportHdrCM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WghOutCMColumn {
                get {
                    return this.columnWghOutCM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WghOutTransportHdrCMColumn {
                get {
                    return this.columnWghOutTransportHdrCM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Aux1CMColumn {
                get {
                    return this.columnAux1CM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Aux2CMColumn {
                get {
                    return this.columnAux2CM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Aux3CMColumn {
                get {
                    return this.columnAux3CM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Aux4CMColumn {
                get {
                    return this.columnAux4CM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManWghInCMColumn {
                get {
                    return this.columnManWghInCM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ManWghOutCMColumn {
                get {
                    return this.columnManWghOutCM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Aux1OprActnCMColumn {
                get {
                    return this.columnAux1OprActnCM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Aux2OprActnCMColumn {
                get {
                    return this.columnAux2OprActnCM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Aux3OprActnCMColumn {
                get {
                    return this.columnAux3OprActnCM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Aux4OprActnCMColumn {
                get {
                    return this.columnAux4OprActnCM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StorageTypeColumn {
                get {
                    return this.columnStorageType;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LevelIndCMColumn {
                get {
                    return this.columnLevelIndCM;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StableScaleTimeColumn {
                get {
                    return this.columnStableScaleTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FeedOverrideTimeColumn {
                get {
                    return this.columnFeedOverrideTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinSlowStepTimeColumn {
                get {
                    return this.columnMinSlowStepTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OVLPFeedAloneTimeColumn {
                get {
                    return this.columnOVLPFeedAloneTime;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OVLPTimeToleranceColumn {
                get {
                    return this.columnOVLPTimeTolerance;
                }
            }

            private EquipmentModulesRowChangeEventHandler EquipmentModulesRowChangingEvent;
            private EquipmentModulesRowChangeEventHandler EquipmentModulesRowChangedEvent;
            private EquipmentModulesRowChangeEventHandler EquipmentModulesRowDeletingEvent;
            private EquipmentModulesRowChangeEventHandler EquipmentModulesRowDeletedEvent;
        }
    }
}
