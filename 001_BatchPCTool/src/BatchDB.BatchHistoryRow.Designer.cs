#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class BatchDB : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class BatchHistoryRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompletionStatus {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.CompletionStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompletionStatus\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.CompletionStatusColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PercentError {
                get {
                    try {
                        return ((double)(this[this.tableBatchHistory.PercentErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PercentError\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.PercentErrorColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeliveredWt {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.DeliveredWtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeliveredWt\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.DeliveredWtColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetWt {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.TargetWtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetWt\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.TargetWtColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScaleType {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.ScaleTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScaleType\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.ScaleTypeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RcpRescaleType {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.RcpRescaleTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RcpRescaleType\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.RcpRescaleTypeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Campaign {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.CampaignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Campaign\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.CampaignColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RescaleAmt {
                get {
                    try {
                        return ((double)(this[this.tableBatchHistory.RescaleAmtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RescaleAmt\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.RescaleAmtColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumBatches {
                get {
                    try {
                        return ((int)(this[this.tableBatchHistory.NumBatchesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumBatches\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.NumBatchesColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartDateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBatchHistory.StartDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartDateTime\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.StartDateTimeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndDateTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableBatchHistory.EndDateTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndDateTime\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.EndDateTimeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompletionStatusDescr {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.CompletionStatusDescrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompletionStatusDescr\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.CompletionStatusDescrColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.UserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserName\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.UserNameColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StartWeight {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.StartWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartWeight\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.StartWeightColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PosTolerance {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.PosToleranceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PosTolerance\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.PosToleranceColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NegTolerance {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.NegToleranceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NegTolerance\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.NegToleranceColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QiCmdCmpltStatus {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.QiCmdCmpltStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QiCmdCmpltStatus\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.QiCmdCmpltStatusColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string QiDiagnosticStatus {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.QiDiagnosticStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'QiDiagnosticStatus\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.QiDiagnosticStatusColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LotNumber {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.LotNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LotNumber\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.LotNumberColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MasterRcpMessage {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.MasterRcpMessageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MasterRcpMessage\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.MasterRcpMessageColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MatlVerification {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.MatlVerificationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MatlVerification\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.MatlVerificationColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Result {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.ResultColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Result\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.ResultColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ResultStepNum {
                get {
                    try {
                        return ((int)(this[this.tableBatchHistory.ResultStepNumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ResultStepNum\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.ResultStepNumColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OperData {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.OperDataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OperData\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.OperDataColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid RecID {
                get {
                    return ((global::System.Guid)(this[this.tableBatchHistory.RecIDColumn]));
                }
                set {
                    this[this.tableBatchHistory.RecIDColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MPName {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.MPNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MPName\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.MPNameColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OriginalTarget {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.OriginalTargetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OriginalTarget\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.OriginalTargetColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrigMasterRecipe {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.OrigMasterRecipeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrigMasterRecipe\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.OrigMasterRecipeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConvertRecipe {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.ConvertRecipeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConvertRecipe\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.ConvertRecipeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConvertWt {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.ConvertWtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConvertWt\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.ConvertWtColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileName {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.FileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FileName\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.FileNameColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Param1 {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.Param1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param1\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.Param1Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Param2 {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.Param2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param2\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.Param2Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Param3 {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.Param3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param3\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.Param3Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Param4 {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.Param4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param4\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.Param4Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Param5 {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.Param5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param5\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.Param5Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Param6 {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.Param6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param6\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.Param6Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Param7 {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.Param7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param7\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.Param7Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Param8 {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.Param8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Param8\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.Param8Column] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormDelivWt {
                get {
                    try {
                        return ((string)(this[this.tableBatchHistory.NormDelivWtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormDelivWt\' in table \'BatchHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBatchHistory.NormDelivWtColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescrNull() {
                return this.IsNull(this.tableBatchHistory.DescrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescrNull() {
                this[this.tableBatchHistory.DescrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRecTypeNull() {
                return this.IsNull(this.tableBatchHistory.RecTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRecTypeNull() {
                this[this.tableBatchHistory.RecTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSeq_StepNumberNull() {
                return this.IsNull(this.tableBatchHistory.Seq_StepNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSeq_StepNumberNull() {
                this[this.tableBatchHistory.Seq_StepNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMasterRcpNameNull() {
                return this.IsNull(this.tableBatchHistory.MasterRcpNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMasterRcpNameNull() {
                this[this.tableBatchHistory.MasterRcpNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompletionStatusNull() {
                return this.IsNull(this.tableBatchHistory.CompletionStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompletionStatusNull() {
                this[this.tableBatchHistory.CompletionStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPercentErrorNull() {
                return this.IsNull(this.tableBatchHistory.PercentErrorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPercentErrorNull() {
                this[this.tableBatchHistory.PercentErrorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeliveredWtNull() {
                return this.IsNull(this.tableBatchHistory.DeliveredWtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeliveredWtNull() {
                this[this.tableBatchHistory.DeliveredWtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetWtNull() {
                return this.IsNull(this.tableBatchHistory.TargetWtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetWtNull() {
                this[this.tableBatchHistory.TargetWtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScaleTypeNull() {
                return this.IsNull(this.tableBatchHistory.ScaleTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScaleTypeNull() {
                this[this.tableBatchHistory.ScaleTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRcpRescaleTypeNull() {
                return this.IsNull(this.tableBatchHistory.RcpRescaleTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRcpRescaleTypeNull() {
                this[this.tableBatchHistory.RcpRescaleTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCampaignNull() {
                return this.IsNull(this.tableBatchHistory.CampaignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCampaignNull() {
                this[this.tableBatchHistory.CampaignColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRescaleAmtNull() {
                return this.IsNull(this.tableBatchHistory.RescaleAmtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRescaleAmtNull() {
                this[this.tableBatchHistory.RescaleAmtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumBatchesNull() {
                return this.IsNull(this.tableBatchHistory.NumBatchesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumBatchesNull() {
                this[this.tableBatchHistory.NumBatchesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartDateTimeNull() {
                return this.IsNull(this.tableBatchHistory.StartDateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartDateTimeNull() {
                this[this.tableBatchHistory.StartDateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndDateTimeNull() {
                return this.IsNull(this.tableBatchHistory.EndDateTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndDateTimeNull() {
                this[this.tableBatchHistory.EndDateTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompletionStatusDescrNull() {
                return this.IsNull(this.tableBatchHistory.CompletionStatusDescrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompletionStatusDescrNull() {
                this[this.tableBatchHistory.CompletionStatusDescrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserNameNull() {
                return this.IsNull(this.tableBatchHistory.UserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserNameNull() {
                this[this.tableBatchHistory.UserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartWeightNull() {
                return this.IsNull(this.tableBatchHistory.StartWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartWeightNull() {
                this[this.tableBatchHistory.StartWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPosToleranceNull() {
                return this.IsNull(this.tableBatchHistory.PosToleranceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPosToleranceNull() {
                this[this.tableBatchHistory.PosToleranceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNegToleranceNull() {
                return this.IsNull(this.tableBatchHistory.NegToleranceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNegToleranceNull() {
                this[this.tableBatchHistory.NegToleranceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQiCmdCmpltStatusNull() {
                return this.IsNull(this.tableBatchHistory.QiCmdCmpltStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQiCmdCmpltStatusNull() {
                this[this.tableBatchHistory.QiCmdCmpltStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQiDiagnosticStatusNull() {
                return this.IsNull(this.tableBatchHistory.QiDiagnosticStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQiDiagnosticStatusNull() {
                this[this.tableBatchHistory.QiDiagnosticStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLotNumberNull() {
                return this.IsNull(this.tableBatchHistory.LotNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLotNumberNull() {
                this[this.tableBatchHistory.LotNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMasterRcpMessageNull() {
                return this.IsNull(this.tableBatchHistory.MasterRcpMessageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMasterRcpMessageNull() {
                this[this.tableBatchHistory.MasterRcpMessageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMatlVerificationNull() {
                return this.IsNull(this.tableBatchHistory.MatlVerificationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMatlVerificationNull() {
                this[this.tableBatchHistory.MatlVerificationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultNull() {
                return this.IsNull(this.tableBatchHistory.ResultColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultNull() {
                this[this.tableBatchHistory.ResultColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsResultStepNumNull() {
                return this.IsNull(this.tableBatchHistory.ResultStepNumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetResultStepNumNull() {
                this[this.tableBatchHistory.ResultStepNumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOperDataNull() {
                return this.IsNull(this.tableBatchHistory.OperDataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOperDataNull() {
                this[this.tableBatchHistory.OperDataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMPNameNull() {
                return this.IsNull(this.tableBatchHistory.MPNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMPNameNull() {
                this[this.tableBatchHistory.MPNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOriginalTargetNull() {
                return this.IsNull(this.tableBatchHistory.OriginalTargetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOriginalTargetNull() {
                this[this.tableBatchHistory.OriginalTargetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrigMasterRecipeNull() {
                return this.IsNull(this.tableBatchHistory.OrigMasterRecipeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrigMasterRecipeNull() {
                this[this.tableBatchHistory.OrigMasterRecipeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConvertRecipeNull() {
                return this.IsNull(this.tableBatchHistory.ConvertRecipeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConvertRecipeNull() {
                this[this.tableBatchHistory.ConvertRecipeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConvertWtNull() {
                return this.IsNull(this.tableBatchHistory.ConvertWtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConvertWtNull() {
                this[this.tableBatchHistory.ConvertWtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFileNameNull() {
                return this.IsNull(this.tableBatchHistory.FileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFileNameNull() {
                this[this.tableBatchHistory.FileNameColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
