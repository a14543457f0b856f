#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EquipmentModulesRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StorageType {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.StorageTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StorageType\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.StorageTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LevelIndCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.LevelIndCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LevelIndCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.LevelIndCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short StableScaleTime {
                get {
                    try {
                        return ((short)(this[this.tableEquipmentModules.StableScaleTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StableScaleTime\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.StableScaleTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short FeedOverrideTime {
                get {
                    try {
                        return ((short)(this[this.tableEquipmentModules.FeedOverrideTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FeedOverrideTime\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.FeedOverrideTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short MinSlowStepTime {
                get {
                    try {
                        return ((short)(this[this.tableEquipmentModules.MinSlowStepTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinSlowStepTime\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.MinSlowStepTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short OVLPFeedAloneTime {
                get {
                    try {
                        return ((short)(this[this.tableEquipmentModules.OVLPFeedAloneTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OVLPFeedAloneTime\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.OVLPFeedAloneTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short OVLPTimeTolerance {
                get {
                    try {
                        return ((short)(this[this.tableEquipmentModules.OVLPTimeToleranceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OVLPTimeTolerance\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.OVLPTimeToleranceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZeroFlowThreshold {
                get {
                    try {
                        return ((double)(this[this.tableEquipmentModules.ZeroFlowThresholdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZeroFlowThreshold\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.ZeroFlowThresholdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UnstableDevFlowThresh {
                get {
                    try {
                        return ((double)(this[this.tableEquipmentModules.UnstableDevFlowThreshColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnstableDevFlowThresh\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.UnstableDevFlowThreshColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MinimumAdd {
                get {
                    try {
                        return ((double)(this[this.tableEquipmentModules.MinimumAddColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumAdd\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.MinimumAddColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MaxUnitSize {
                get {
                    try {
                        return ((double)(this[this.tableEquipmentModules.MaxUnitSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaxUnitSize\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.MaxUnitSizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DumpTripPoint {
                get {
                    try {
                        return ((double)(this[this.tableEquipmentModules.DumpTripPointColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DumpTripPoint\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.DumpTripPointColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double MinQiFlowRateThresh {
                get {
                    try {
                        return ((double)(this[this.tableEquipmentModules.MinQiFlowRateThreshColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinQiFlowRateThresh\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.MinQiFlowRateThreshColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OprActionCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.OprActionCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OprActionCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.OprActionCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short NodeNumPLCBrdgTerm {
                get {
                    return ((short)(this[this.tableEquipmentModules.NodeNumPLCBrdgTermColumn]));
                }
                set {
                    this[this.tableEquipmentModules.NodeNumPLCBrdgTermColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short SlotNumInPLCBridge {
                get {
                    try {
                        return ((short)(this[this.tableEquipmentModules.SlotNumInPLCBridgeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SlotNumInPLCBridge\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.SlotNumInPLCBridgeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Units {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.UnitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Units\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.UnitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short OperConsole {
                get {
                    try {
                        return ((short)(this[this.tableEquipmentModules.OperConsoleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OperConsole\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.OperConsoleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupvControlCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.SupvControlCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupvControlCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.SupvControlCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SupvStatusCM {
                get {
                    try {
                        return ((string)(this[this.tableEquipmentModules.SupvStatusCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SupvStatusCM\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.SupvStatusCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Unit {
                get {
                    try {
                        return ((int)(this[this.tableEquipmentModules.UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.UnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KFactor {
                get {
                    try {
                        return ((int)(this[this.tableEquipmentModules.KFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KFactor\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.KFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ConvFactor {
                get {
                    try {
                        return ((double)(this[this.tableEquipmentModules.ConvFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConvFactor\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.ConvFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double IncSize {
                get {
                    try {
                        return ((double)(this[this.tableEquipmentModules.IncSizeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IncSize\' in table \'EquipmentModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEquipmentModules.IncSizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMDescrNull() {
                return this.IsNull(this.tableEquipmentModules.EMDescrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMDescrNull() {
                this[this.tableEquipmentModules.EMDescrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNodeNumberNull() {
                return this.IsNull(this.tableEquipmentModules.NodeNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNodeNumberNull() {
                this[this.tableEquipmentModules.NodeNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeviceNumberNull() {
                return this.IsNull(this.tableEquipmentModules.DeviceNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeviceNumberNull() {
                this[this.tableEquipmentModules.DeviceNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWghInCMNull() {
                return this.IsNull(this.tableEquipmentModules.WghInCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWghInCMNull() {
                this[this.tableEquipmentModules.WghInCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWghInTransportHdrCMNull() {
                return this.IsNull(this.tableEquipmentModules.WghInTransportHdrCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWghInTransportHdrCMNull() {
                this[this.tableEquipmentModules.WghInTransportHdrCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWghOutCMNull() {
                return this.IsNull(this.tableEquipmentModules.WghOutCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWghOutCMNull() {
                this[this.tableEquipmentModules.WghOutCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWghOutTransportHdrCMNull() {
                return this.IsNull(this.tableEquipmentModules.WghOutTransportHdrCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWghOutTransportHdrCMNull() {
                this[this.tableEquipmentModules.WghOutTransportHdrCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAux1CMNull() {
                return this.IsNull(this.tableEquipmentModules.Aux1CMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAux1CMNull() {
                this[this.tableEquipmentModules.Aux1CMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAux2CMNull() {
                return this.IsNull(this.tableEquipmentModules.Aux2CMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAux2CMNull() {
                this[this.tableEquipmentModules.Aux2CMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAux3CMNull() {
                return this.IsNull(this.tableEquipmentModules.Aux3CMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAux3CMNull() {
                this[this.tableEquipmentModules.Aux3CMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAux4CMNull() {
                return this.IsNull(this.tableEquipmentModules.Aux4CMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAux4CMNull() {
                this[this.tableEquipmentModules.Aux4CMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManWghInCMNull() {
                return this.IsNull(this.tableEquipmentModules.ManWghInCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManWghInCMNull() {
                this[this.tableEquipmentModules.ManWghInCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManWghOutCMNull() {
                return this.IsNull(this.tableEquipmentModules.ManWghOutCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManWghOutCMNull() {
                this[this.tableEquipmentModules.ManWghOutCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAux1OprActnCMNull() {
                return this.IsNull(this.tableEquipmentModules.Aux1OprActnCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAux1OprActnCMNull() {
                this[this.tableEquipmentModules.Aux1OprActnCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAux2OprActnCMNull() {
                return this.IsNull(this.tableEquipmentModules.Aux2OprActnCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAux2OprActnCMNull() {
                this[this.tableEquipmentModules.Aux2OprActnCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAux3OprActnCMNull() {
                return this.IsNull(this.tableEquipmentModules.Aux3OprActnCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAux3OprActnCMNull() {
                this[this.tableEquipmentModules.Aux3OprActnCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAux4OprActnCMNull() {
                return this.IsNull(this.tableEquipmentModules.Aux4OprActnCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAux4OprActnCMNull() {
                this[this.tableEquipmentModules.Aux4OprActnCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStorageTypeNull() {
                return this.IsNull(this.tableEquipmentModules.StorageTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStorageTypeNull() {
                this[this.tableEquipmentModules.StorageTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLevelIndCMNull() {
                return this.IsNull(this.tableEquipmentModules.LevelIndCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLevelIndCMNull() {
                this[this.tableEquipmentModules.LevelIndCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStableScaleTimeNull() {
                return this.IsNull(this.tableEquipmentModules.StableScaleTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStableScaleTimeNull() {
                this[this.tableEquipmentModules.StableScaleTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFeedOverrideTimeNull() {
                return this.IsNull(this.tableEquipmentModules.FeedOverrideTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFeedOverrideTimeNull() {
                this[this.tableEquipmentModules.FeedOverrideTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinSlowStepTimeNull() {
                return this.IsNull(this.tableEquipmentModules.MinSlowStepTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinSlowStepTimeNull() {
                this[this.tableEquipmentModules.MinSlowStepTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVLPFeedAloneTimeNull() {
                return this.IsNull(this.tableEquipmentModules.OVLPFeedAloneTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVLPFeedAloneTimeNull() {
                this[this.tableEquipmentModules.OVLPFeedAloneTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOVLPTimeToleranceNull() {
                return this.IsNull(this.tableEquipmentModules.OVLPTimeToleranceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOVLPTimeToleranceNull() {
                this[this.tableEquipmentModules.OVLPTimeToleranceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZeroFlowThresholdNull() {
                return this.IsNull(this.tableEquipmentModules.ZeroFlowThresholdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZeroFlowThresholdNull() {
                this[this.tableEquipmentModules.ZeroFlowThresholdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnstableDevFlowThreshNull() {
                return this.IsNull(this.tableEquipmentModules.UnstableDevFlowThreshColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnstableDevFlowThreshNull() {
                this[this.tableEquipmentModules.UnstableDevFlowThreshColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumAddNull() {
                return this.IsNull(this.tableEquipmentModules.MinimumAddColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumAddNull() {
                this[this.tableEquipmentModules.MinimumAddColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaxUnitSizeNull() {
                return this.IsNull(this.tableEquipmentModules.MaxUnitSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaxUnitSizeNull() {
                this[this.tableEquipmentModules.MaxUnitSizeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDumpTripPointNull() {
                return this.IsNull(this.tableEquipmentModules.DumpTripPointColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDumpTripPointNull() {
                this[this.tableEquipmentModules.DumpTripPointColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinQiFlowRateThreshNull() {
                return this.IsNull(this.tableEquipmentModules.MinQiFlowRateThreshColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinQiFlowRateThreshNull() {
                this[this.tableEquipmentModules.MinQiFlowRateThreshColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOprActionCMNull() {
                return this.IsNull(this.tableEquipmentModules.OprActionCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOprActionCMNull() {
                this[this.tableEquipmentModules.OprActionCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSlotNumInPLCBridgeNull() {
                return this.IsNull(this.tableEquipmentModules.SlotNumInPLCBridgeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSlotNumInPLCBridgeNull() {
                this[this.tableEquipmentModules.SlotNumInPLCBridgeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitsNull() {
                return this.IsNull(this.tableEquipmentModules.UnitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitsNull() {
                this[this.tableEquipmentModules.UnitsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperConsoleNull() {
                return this.IsNull(this.tableEquipmentModules.OperConsoleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperConsoleNull() {
                this[this.tableEquipmentModules.OperConsoleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupvControlCMNull() {
                return this.IsNull(this.tableEquipmentModules.SupvControlCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupvControlCMNull() {
                this[this.tableEquipmentModules.SupvControlCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSupvStatusCMNull() {
                return this.IsNull(this.tableEquipmentModules.SupvStatusCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSupvStatusCMNull() {
                this[this.tableEquipmentModules.SupvStatusCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitNull() {
                return this.IsNull(this.tableEquipmentModules.UnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitNull() {
                this[this.tableEquipmentModules.UnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKFactorNull() {
                return this.IsNull(this.tableEquipmentModules.KFactorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKFactorNull() {
                this[this.tableEquipmentModules.KFactorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConvFactorNull() {
                return this.IsNull(this.tableEquipmentModules.ConvFactorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConvFactorNull() {
                this[this.tableEquipmentModules.ConvFactorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncSizeNull() {
                return this.IsNull(this.tableEquipmentModules.IncSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncSizeNull() {
                this[this.tableEquipmentModules.IncSizeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ControlModulesRow : global::System.Data.DataRow {
            
            private ControlModulesDataTable tableControlModules;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ControlModulesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableControlModules = ((ControlModulesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    return ((string)(this[this.tableControlModules.ProjNameColumn]));
                }
                set {
                    this[this.tableControlModules.ProjNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalName {
                get {
                    return ((string)(this[this.tableControlModules.TerminalNameColumn]));
                }
                set {
                    this[this.tableControlModules.TerminalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CMName {
                get {
                    return ((string)(this[this.tableControlModules.CMNameColumn]));
                }
                set {
                    this[this.tableControlModules.CMNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CMDescr {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.CMDescrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CMDescr\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.CMDescrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecType {
                get {
                    return ((string)(this[this.tableControlModules.RecTypeColumn]));
                }
                set {
                    this[this.tableControlModules.RecTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short NodeNumber {
                get {
                    try {
                        return ((short)(this[this.tableControlModules.NodeNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NodeNumber\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.NodeNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short DeviceNumber {
                get {
                    try {
                        return ((short)(this[this.tableControlModules.DeviceNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeviceNumber\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.DeviceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Control {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.ControlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Control\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.ControlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Permissive {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.PermissiveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Permissive\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.PermissiveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Feedback {
                get {
                    try {
                        return ((string)(this[this.tableControlModules.FeedbackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Feedback\' in table \'ControlModules\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableControlModules.FeedbackColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
