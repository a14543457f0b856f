#pragma warning disable 1591

namespace Batch_PC_Tool {
    public partial class BatchDB : global::System.Data.DataSet {
        public partial class BatchStatisticsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TotalNumber {
                get {
                    try {
                        return ((long)(this[this.tableBatchStatistics.TotalNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalNumber\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.TotalNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PercentError {
                get {
                    try {
                        return ((double)(this[this.tableBatchStatistics.PercentErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentError\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.PercentErrorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentWt {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.CurrentWtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentWt\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.CurrentWtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastDateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBatchStatistics.LastDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastDateTime\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.LastDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalWt {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.TotalWtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalWt\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.TotalWtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TotalSclWghInPhases {
                get {
                    try {
                        return ((long)(this[this.tableBatchStatistics.TotalSclWghInPhasesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalSclWghInPhases\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.TotalSclWghInPhasesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TotalSclWghOutPhases {
                get {
                    try {
                        return ((long)(this[this.tableBatchStatistics.TotalSclWghOutPhasesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalSclWghOutPhases\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.TotalSclWghOutPhasesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TotalAuxPhases {
                get {
                    try {
                        return ((long)(this[this.tableBatchStatistics.TotalAuxPhasesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalAuxPhases\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.TotalAuxPhasesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TotalDumpPhases {
                get {
                    try {
                        return ((long)(this[this.tableBatchStatistics.TotalDumpPhasesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDumpPhases\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.TotalDumpPhasesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastFeedWt {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.LastFeedWtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastFeedWt\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.LastFeedWtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastFeedError {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.LastFeedErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastFeedError\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.LastFeedErrorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentSclZero {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.CurrentSclZeroColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrentSclZero\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.CurrentSclZeroColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalWghInWt {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.TotalWghInWtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalWghInWt\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.TotalWghInWtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalWghOutWt {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.TotalWghOutWtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalWghOutWt\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.TotalWghOutWtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MatlName {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.MatlNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MatlName\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.MatlNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SrcEMName {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.SrcEMNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SrcEMName\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.SrcEMNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PerformPotencyAdj {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.PerformPotencyAdjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PerformPotencyAdj\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.PerformPotencyAdjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PotencyPercent {
                get {
                    try {
                        return ((double)(this[this.tableBatchStatistics.PotencyPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PotencyPercent\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.PotencyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StorageType {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.StorageTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StorageType\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.StorageTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ExpirationDateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBatchStatistics.ExpirationDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpirationDateTime\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.ExpirationDateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AvgFlwRtA {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.AvgFlwRtAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgFlwRtA\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.AvgFlwRtAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AvgSpillAA {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.AvgSpillAAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AvgSpillAA\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.AvgSpillAAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FlowAtLastCutoffQ {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.FlowAtLastCutoffQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FlowAtLastCutoffQ\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.FlowAtLastCutoffQColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpillAtLastCutoff {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.SpillAtLastCutoffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SpillAtLastCutoff\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.SpillAtLastCutoffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long ConsecGoodFdCount {
                get {
                    try {
                        return ((long)(this[this.tableBatchStatistics.ConsecGoodFdCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConsecGoodFdCount\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.ConsecGoodFdCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TotalGoodFdCount {
                get {
                    try {
                        return ((long)(this[this.tableBatchStatistics.TotalGoodFdCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalGoodFdCount\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.TotalGoodFdCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TotalBadFdCount {
                get {
                    try {
                        return ((long)(this[this.tableBatchStatistics.TotalBadFdCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalBadFdCount\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.TotalBadFdCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DiagStatusBits {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.DiagStatusBitsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DiagStatusBits\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.DiagStatusBitsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FastFdFlowRate {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.FastFdFlowRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FastFdFlowRate\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.FastFdFlowRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid RecID {
                get {
                    return ((global::System.Guid)(this[this.tableBatchStatistics.RecIDColumn]));
                }
                set {
                    this[this.tableBatchStatistics.RecIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AverageError {
                get {
                    try {
                        return ((string)(this[this.tableBatchStatistics.AverageErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AverageError\' in table \'BatchStatistics\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchStatistics.AverageErrorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescrNull() {
                return this.IsNull(this.tableBatchStatistics.DescrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescrNull() {
                this[this.tableBatchStatistics.DescrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecTypeNull() {
                return this.IsNull(this.tableBatchStatistics.RecTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecTypeNull() {
                this[this.tableBatchStatistics.RecTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNumberNull() {
                return this.IsNull(this.tableBatchStatistics.TotalNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNumberNull() {
                this[this.tableBatchStatistics.TotalNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentErrorNull() {
                return this.IsNull(this.tableBatchStatistics.PercentErrorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentErrorNull() {
                this[this.tableBatchStatistics.PercentErrorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentWtNull() {
                return this.IsNull(this.tableBatchStatistics.CurrentWtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentWtNull() {
                this[this.tableBatchStatistics.CurrentWtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastDateTimeNull() {
                return this.IsNull(this.tableBatchStatistics.LastDateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastDateTimeNull() {
                this[this.tableBatchStatistics.LastDateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalWtNull() {
                return this.IsNull(this.tableBatchStatistics.TotalWtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalWtNull() {
                this[this.tableBatchStatistics.TotalWtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalSclWghInPhasesNull() {
                return this.IsNull(this.tableBatchStatistics.TotalSclWghInPhasesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalSclWghInPhasesNull() {
                this[this.tableBatchStatistics.TotalSclWghInPhasesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalSclWghOutPhasesNull() {
                return this.IsNull(this.tableBatchStatistics.TotalSclWghOutPhasesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalSclWghOutPhasesNull() {
                this[this.tableBatchStatistics.TotalSclWghOutPhasesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalAuxPhasesNull() {
                return this.IsNull(this.tableBatchStatistics.TotalAuxPhasesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalAuxPhasesNull() {
                this[this.tableBatchStatistics.TotalAuxPhasesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDumpPhasesNull() {
                return this.IsNull(this.tableBatchStatistics.TotalDumpPhasesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDumpPhasesNull() {
                this[this.tableBatchStatistics.TotalDumpPhasesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastFeedWtNull() {
                return this.IsNull(this.tableBatchStatistics.LastFeedWtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastFeedWtNull() {
                this[this.tableBatchStatistics.LastFeedWtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastFeedErrorNull() {
                return this.IsNull(this.tableBatchStatistics.LastFeedErrorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastFeedErrorNull() {
                this[this.tableBatchStatistics.LastFeedErrorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentSclZeroNull() {
                return this.IsNull(this.tableBatchStatistics.CurrentSclZeroColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentSclZeroNull() {
                this[this.tableBatchStatistics.CurrentSclZeroColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalWghInWtNull() {
                return this.IsNull(this.tableBatchStatistics.TotalWghInWtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalWghInWtNull() {
                this[this.tableBatchStatistics.TotalWghInWtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalWghOutWtNull() {
                return this.IsNull(this.tableBatchStatistics.TotalWghOutWtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalWghOutWtNull() {
                this[this.tableBatchStatistics.TotalWghOutWtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMatlNameNull() {
                return this.IsNull(this.tableBatchStatistics.MatlNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMatlNameNull() {
                this[this.tableBatchStatistics.MatlNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSrcEMNameNull() {
                return this.IsNull(this.tableBatchStatistics.SrcEMNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSrcEMNameNull() {
                this[this.tableBatchStatistics.SrcEMNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPerformPotencyAdjNull() {
                return this.IsNull(this.tableBatchStatistics.PerformPotencyAdjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPerformPotencyAdjNull() {
                this[this.tableBatchStatistics.PerformPotencyAdjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPotencyPercentNull() {
                return this.IsNull(this.tableBatchStatistics.PotencyPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPotencyPercentNull() {
                this[this.tableBatchStatistics.PotencyPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStorageTypeNull() {
                return this.IsNull(this.tableBatchStatistics.StorageTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStorageTypeNull() {
                this[this.tableBatchStatistics.StorageTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpirationDateTimeNull() {
                return this.IsNull(this.tableBatchStatistics.ExpirationDateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpirationDateTimeNull() {
                this[this.tableBatchStatistics.ExpirationDateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgFlwRtANull() {
                return this.IsNull(this.tableBatchStatistics.AvgFlwRtAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgFlwRtANull() {
                this[this.tableBatchStatistics.AvgFlwRtAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvgSpillAANull() {
                return this.IsNull(this.tableBatchStatistics.AvgSpillAAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvgSpillAANull() {
                this[this.tableBatchStatistics.AvgSpillAAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlowAtLastCutoffQNull() {
                return this.IsNull(this.tableBatchStatistics.FlowAtLastCutoffQColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlowAtLastCutoffQNull() {
                this[this.tableBatchStatistics.FlowAtLastCutoffQColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpillAtLastCutoffNull() {
                return this.IsNull(this.tableBatchStatistics.SpillAtLastCutoffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpillAtLastCutoffNull() {
                this[this.tableBatchStatistics.SpillAtLastCutoffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConsecGoodFdCountNull() {
                return this.IsNull(this.tableBatchStatistics.ConsecGoodFdCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConsecGoodFdCountNull() {
                this[this.tableBatchStatistics.ConsecGoodFdCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalGoodFdCountNull() {
                return this.IsNull(this.tableBatchStatistics.TotalGoodFdCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalGoodFdCountNull() {
                this[this.tableBatchStatistics.TotalGoodFdCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalBadFdCountNull() {
                return this.IsNull(this.tableBatchStatistics.TotalBadFdCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalBadFdCountNull() {
                this[this.tableBatchStatistics.TotalBadFdCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiagStatusBitsNull() {
                return this.IsNull(this.tableBatchStatistics.DiagStatusBitsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiagStatusBitsNull() {
                this[this.tableBatchStatistics.DiagStatusBitsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFastFdFlowRateNull() {
                return this.IsNull(this.tableBatchStatistics.FastFdFlowRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFastFdFlowRateNull() {
                this[this.tableBatchStatistics.FastFdFlowRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAverageErrorNull() {
                return this.IsNull(this.tableBatchStatistics.AverageErrorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAverageErrorNull() {
                this[this.tableBatchStatistics.AverageErrorColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class BatchHistoryRow : global::System.Data.DataRow {
            private BatchHistoryDataTable tableBatchHistory;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BatchHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBatchHistory = ((BatchHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProjName {
                get {
                    return ((string)(this[this.tableBatchHistory.ProjNameColumn]));
                }
                set {
                    this[this.tableBatchHistory.ProjNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TerminalName {
                get {
                    return ((string)(this[this.tableBatchHistory.TerminalNameColumn]));
                }
                set {
                    this[this.tableBatchHistory.TerminalNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableBatchHistory.NameColumn]));
                }
                set {
                    this[this.tableBatchHistory.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Descr {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.DescrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Descr\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.DescrColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RecType {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.RecTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RecType\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.RecTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Seq_StepNumber {
                get {
                    try {
                        return ((int)(this[this.tableBatchHistory.Seq_StepNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Seq_StepNumber\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.Seq_StepNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterRcpName {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.MasterRcpNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MasterRcpName\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.MasterRcpNameColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
