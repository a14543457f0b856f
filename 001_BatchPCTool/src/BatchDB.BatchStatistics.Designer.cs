#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        public partial class BatchStatisticsDataTable : global::System.Data.TypedTableBase<BatchStatisticsRow> {
            
            private global::System.Data.DataColumn columnProjName;
            
            private global::System.Data.DataColumn columnTerminalName;
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnDescr;
            
            private global::System.Data.DataColumn columnRecType;
            
            private global::System.Data.DataColumn columnTotalNumber;
            
            private global::System.Data.DataColumn columnPercentError;
            
            private global::System.Data.DataColumn columnCurrentWt;
            
            private global::System.Data.DataColumn columnLastDateTime;
            
            private global::System.Data.DataColumn columnTotalWt;
            
            private global::System.Data.DataColumn columnTotalSclWghInPhases;
            
            private global::System.Data.DataColumn columnTotalSclWghOutPhases;
            
            private global::System.Data.DataColumn columnTotalAuxPhases;
            
            private global::System.Data.DataColumn columnTotalDumpPhases;
            
            private global::System.Data.DataColumn columnLastFeedWt;
            
            private global::System.Data.DataColumn columnLastFeedError;
            
            private global::System.Data.DataColumn columnCurrentSclZero;
            
            private global::System.Data.DataColumn columnTotalWghInWt;
            
            private global::System.Data.DataColumn columnTotalWghOutWt;
            
            private global::System.Data.DataColumn columnMatlName;
            
            private global::System.Data.DataColumn columnSrcEMName;
            
            private global::System.Data.DataColumn columnPerformPotencyAdj;
            
            private global::System.Data.DataColumn columnPotencyPercent;
            
            private global::System.Data.DataColumn columnStorageType;
            
            private global::System.Data.DataColumn columnExpirationDateTime;
            
            private global::System.Data.DataColumn columnAvgFlwRtA;
            
            private global::System.Data.DataColumn columnAvgSpillAA;
            
            private global::System.Data.DataColumn columnFlowAtLastCutoffQ;
            
            private global::System.Data.DataColumn columnSpillAtLastCutoff;
            
            private global::System.Data.DataColumn columnConsecGoodFdCount;
            
            private global::System.Data.DataColumn columnTotalGoodFdCount;
            
            private global::System.Data.DataColumn columnTotalBadFdCount;
            
            private global::System.Data.DataColumn columnDiagStatusBits;
            
            private global::System.Data.DataColumn columnFastFdFlowRate;
            
            private global::System.Data.DataColumn columnRecID;
            
            private global::System.Data.DataColumn columnAverageError;
            
            private BatchStatisticsRowChangeEventHandler bo;
            
            private BatchStatisticsRowChangeEventHandler bp;
            
            private BatchStatisticsRowChangeEventHandler bq;
            
            private BatchStatisticsRowChangeEventHandler br;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchStatisticsDataTable() {
                this.TableName = "BatchStatistics";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
    }
}

#pragma warning restore 1591
