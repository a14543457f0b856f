#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        public partial class MaterialPathsDataTable : global::System.Data.TypedTableBase<MaterialPathsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MaterialPathsRowChanging != null)) {
                    this.MaterialPathsRowChanging(this, new MaterialPathsRowChangeEvent(((MaterialPathsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MaterialPathsRowDeleted != null)) {
                    this.MaterialPathsRowDeleted(this, new MaterialPathsRowChangeEvent(((MaterialPathsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MaterialPathsRowDeleting != null)) {
                    this.MaterialPathsRowDeleting(this, new MaterialPathsRowChangeEvent(((MaterialPathsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMaterialPathsRow(MaterialPathsRow row) {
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
                attribute2.FixedValue = "MaterialPathsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                xs.Add(ds.GetSchemaSerializable());
                return type;
            }
        }
        
        public partial class MaterialPathsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AvgFlwHighLimit {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.AvgFlwHighLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgFlwHighLimit\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.AvgFlwHighLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AvgSpillLowLimit {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.AvgSpillLowLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgSpillLowLimit\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.AvgSpillLowLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AvgSpillHighLimit {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.AvgSpillHighLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgSpillHighLimit\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.AvgSpillHighLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double AlgUpdParam {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.AlgUpdParamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AlgUpdParam\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.AlgUpdParamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short FlwRateFilterSampPeriod {
                get {
                    try {
                        return ((short)(this[this.tableMaterialPaths.FlwRateFilterSampPeriodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlwRateFilterSampPeriod\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.FlwRateFilterSampPeriodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaxFlwRateAlmVal {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.MaxFlwRateAlmValColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxFlwRateAlmVal\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.MaxFlwRateAlmValColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double FastFeedCutoffWt {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.FastFeedCutoffWtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FastFeedCutoffWt\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.FastFeedCutoffWtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short AutoJogMode {
                get {
                    try {
                        return ((short)(this[this.tableMaterialPaths.AutoJogModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AutoJogMode\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.AutoJogModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short AutoJogOnTime {
                get {
                    try {
                        return ((short)(this[this.tableMaterialPaths.AutoJogOnTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AutoJogOnTime\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.AutoJogOnTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short AutoJogOffTime {
                get {
                    try {
                        return ((short)(this[this.tableMaterialPaths.AutoJogOffTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AutoJogOffTime\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.AutoJogOffTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InitAvgFlowRateA {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.InitAvgFlowRateAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InitAvgFlowRateA\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.InitAvgFlowRateAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InitAvgSpillAA {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.InitAvgSpillAAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InitAvgSpillAA\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.InitAvgSpillAAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IncAverages {
                get {
                    try {
                        return ((int)(this[this.tableMaterialPaths.IncAveragesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncAverages\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.IncAveragesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RstRunVars {
                get {
                    try {
                        return ((int)(this[this.tableMaterialPaths.RstRunVarsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RstRunVars\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.RstRunVarsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Density {
                get {
                    try {
                        return ((double)(this[this.tableMaterialPaths.DensityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Density\' in table \'MaterialPaths\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMaterialPaths.DensityColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
