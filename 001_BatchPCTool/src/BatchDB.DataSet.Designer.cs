#pragma warning disable 1591

namespace Batch_PC_Tool {
    
    
    public partial class BatchDB : global::System.Data.DataSet {
        
        private ProjectsDataTable tableProjects;
        
        private TerminalsDataTable tableTerminals;
        
        private EquipmentModulesDataTable tableEquipmentModules;
        
        private ControlModulesDataTable tableControlModules;
        
        private MaterialPathsDataTable tableMaterialPaths;
        
        private MasterRecipesDataTable tableMasterRecipes;
        
        private RecipePhasesDataTable tableRecipePhases;
        
        private OrdersDataTable tableOrders;
        
        private BatchHistoryDataTable tableBatchHistory;
        
        private BatchStatisticsDataTable tableBatchStatistics;
        
        private ChangeLogDataTable tableChangeLog;
        
        private IndAuditLogDataTable tableIndAuditLog;
        
        private IndChangeLogDataTable tableIndChangeLog;
        
        private IndErrorLogDataTable tableIndErrorLog;
        
        private UsersDataTable tableUsers;
        
        private AppConfigDataTable tableAppConfig;
        
        private CustomPhsCfgDataTable tableCustomPhsCfg;
        
        private CustomParamCfgDataTable tableCustomParamCfg;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BatchDB() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected BatchDB(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["Projects"] != null)) {
                    base.Tables.Add(new ProjectsDataTable(ds.Tables["Projects"]));
                }
                if ((ds.Tables["Terminals"] != null)) {
                    base.Tables.Add(new TerminalsDataTable(ds.Tables["Terminals"]));
                }
                if ((ds.Tables["EquipmentModules"] != null)) {
                    base.Tables.Add(new EquipmentModulesDataTable(ds.Tables["EquipmentModules"]));
                }
                if ((ds.Tables["ControlModules"] != null)) {
                    base.Tables.Add(new ControlModulesDataTable(ds.Tables["ControlModules"]));
                }
                if ((ds.Tables["MaterialPaths"] != null)) {
                    base.Tables.Add(new MaterialPathsDataTable(ds.Tables["MaterialPaths"]));
                }
                if ((ds.Tables["MasterRecipes"] != null)) {
                    base.Tables.Add(new MasterRecipesDataTable(ds.Tables["MasterRecipes"]));
                }
                if ((ds.Tables["RecipePhases"] != null)) {
                    base.Tables.Add(new RecipePhasesDataTable(ds.Tables["RecipePhases"]));
                }
                if ((ds.Tables["Orders"] != null)) {
                    base.Tables.Add(new OrdersDataTable(ds.Tables["Orders"]));
                }
                if ((ds.Tables["BatchHistory"] != null)) {
                    base.Tables.Add(new BatchHistoryDataTable(ds.Tables["BatchHistory"]));
                }
                if ((ds.Tables["BatchStatistics"] != null)) {
                    base.Tables.Add(new BatchStatisticsDataTable(ds.Tables["BatchStatistics"]));
                }
                if ((ds.Tables["ChangeLog"] != null)) {
                    base.Tables.Add(new ChangeLogDataTable(ds.Tables["ChangeLog"]));
                }
                if ((ds.Tables["IndAuditLog"] != null)) {
                    base.Tables.Add(new IndAuditLogDataTable(ds.Tables["IndAuditLog"]));
                }
                if ((ds.Tables["IndChangeLog"] != null)) {
                    base.Tables.Add(new IndChangeLogDataTable(ds.Tables["IndChangeLog"]));
                }
                if ((ds.Tables["IndErrorLog"] != null)) {
                    base.Tables.Add(new IndErrorLogDataTable(ds.Tables["IndErrorLog"]));
                }
                if ((ds.Tables["Users"] != null)) {
                    base.Tables.Add(new UsersDataTable(ds.Tables["Users"]));
                }
                if ((ds.Tables["AppConfig"] != null)) {
                    base.Tables.Add(new AppConfigDataTable(ds.Tables["AppConfig"]));
                }
                if ((ds.Tables["CustomPhsCfg"] != null)) {
                    base.Tables.Add(new CustomPhsCfgDataTable(ds.Tables["CustomPhsCfg"]));
                }
                if ((ds.Tables["CustomParamCfg"] != null)) {
                    base.Tables.Add(new CustomParamCfgDataTable(ds.Tables["CustomParamCfg"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ProjectsDataTable Projects {
            get {
                return this.tableProjects;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public TerminalsDataTable Terminals {
            get {
                return this.tableTerminals;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EquipmentModulesDataTable EquipmentModules {
            get {
                return this.tableEquipmentModules;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ControlModulesDataTable ControlModules {
            get {
                return this.tableControlModules;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MaterialPathsDataTable MaterialPaths {
            get {
                return this.tableMaterialPaths;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MasterRecipesDataTable MasterRecipes {
            get {
                return this.tableMasterRecipes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RecipePhasesDataTable RecipePhases {
            get {
                return this.tableRecipePhases;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OrdersDataTable Orders {
            get {
                return this.tableOrders;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BatchHistoryDataTable BatchHistory {
            get {
                return this.tableBatchHistory;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public BatchStatisticsDataTable BatchStatistics {
            get {
                return this.tableBatchStatistics;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ChangeLogDataTable ChangeLog {
            get {
                return this.tableChangeLog;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IndAuditLogDataTable IndAuditLog {
            get {
                return this.tableIndAuditLog;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IndChangeLogDataTable IndChangeLog {
            get {
                return this.tableIndChangeLog;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IndErrorLogDataTable IndErrorLog {
            get {
                return this.tableIndErrorLog;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UsersDataTable Users {
            get {
                return this.tableUsers;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AppConfigDataTable AppConfig {
            get {
                return this.tableAppConfig;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustomPhsCfgDataTable CustomPhsCfg {
            get {
                return this.tableCustomPhsCfg;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public CustomParamCfgDataTable CustomParamCfg {
            get {
                return this.tableCustomParamCfg;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            BatchDB cln = ((BatchDB)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            this.Reset();
            this.ReadXml(reader);
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableProjects = ((ProjectsDataTable)(base.Tables["Projects"]));
            if ((initTable == true)) {
                if ((this.tableProjects != null)) {
                    this.tableProjects.InitVars();
                }
            }
            this.tableTerminals = ((TerminalsDataTable)(base.Tables["Terminals"]));
            if ((initTable == true)) {
                if ((this.tableTerminals != null)) {
                    this.tableTerminals.InitVars();
                }
            }
            this.tableEquipmentModules = ((EquipmentModulesDataTable)(base.Tables["EquipmentModules"]));
            if ((initTable == true)) {
                if ((this.tableEquipmentModules != null)) {
                    this.tableEquipmentModules.InitVars();
                }
            }
            this.tableControlModules = ((ControlModulesDataTable)(base.Tables["ControlModules"]));
            if ((initTable == true)) {
                if ((this.tableControlModules != null)) {
                    this.tableControlModules.InitVars();
                }
            }
            this.tableMaterialPaths = ((MaterialPathsDataTable)(base.Tables["MaterialPaths"]));
            if ((initTable == true)) {
                if ((this.tableMaterialPaths != null)) {
                    this.tableMaterialPaths.InitVars();
                }
            }
            this.tableMasterRecipes = ((MasterRecipesDataTable)(base.Tables["MasterRecipes"]));
            if ((initTable == true)) {
                if ((this.tableMasterRecipes != null)) {
                    this.tableMasterRecipes.InitVars();
                }
            }
            this.tableRecipePhases = ((RecipePhasesDataTable)(base.Tables["RecipePhases"]));
            if ((initTable == true)) {
                if ((this.tableRecipePhases != null)) {
                    this.tableRecipePhases.InitVars();
                }
            }
            this.tableOrders = ((OrdersDataTable)(base.Tables["Orders"]));
            if ((initTable == true)) {
                if ((this.tableOrders != null)) {
                    this.tableOrders.InitVars();
                }
            }
            this.tableBatchHistory = ((BatchHistoryDataTable)(base.Tables["BatchHistory"]));
            if ((initTable == true)) {
                if ((this.tableBatchHistory != null)) {
                    this.tableBatchHistory.InitVars();
                }
            }
            this.tableBatchStatistics = ((BatchStatisticsDataTable)(base.Tables["BatchStatistics"]));
            if ((initTable == true)) {
                if ((this.tableBatchStatistics != null)) {
                    this.tableBatchStatistics.InitVars();
                }
            }
            this.tableChangeLog = ((ChangeLogDataTable)(base.Tables["ChangeLog"]));
            if ((initTable == true)) {
                if ((this.tableChangeLog != null)) {
                    this.tableChangeLog.InitVars();
                }
            }
            this.tableIndAuditLog = ((IndAuditLogDataTable)(base.Tables["IndAuditLog"]));
            if ((initTable == true)) {
                if ((this.tableIndAuditLog != null)) {
                    this.tableIndAuditLog.InitVars();
                }
            }
            this.tableIndChangeLog = ((IndChangeLogDataTable)(base.Tables["IndChangeLog"]));
            if ((initTable == true)) {
                if ((this.tableIndChangeLog != null)) {
                    this.tableIndChangeLog.InitVars();
                }
            }
            this.tableIndErrorLog = ((IndErrorLogDataTable)(base.Tables["IndErrorLog"]));
            if ((initTable == true)) {
                if ((this.tableIndErrorLog != null)) {
                    this.tableIndErrorLog.InitVars();
                }
            }
            this.tableUsers = ((UsersDataTable)(base.Tables["Users"]));
            if ((initTable == true)) {
                if ((this.tableUsers != null)) {
                    this.tableUsers.InitVars();
                }
            }
            this.tableAppConfig = ((AppConfigDataTable)(base.Tables["AppConfig"]));
            if ((initTable == true)) {
                if ((this.tableAppConfig != null)) {
                    this.tableAppConfig.InitVars();
                }
            }
            this.tableCustomPhsCfg = ((CustomPhsCfgDataTable)(base.Tables["CustomPhsCfg"]));
            if ((initTable == true)) {
                if ((this.tableCustomPhsCfg != null)) {
                    this.tableCustomPhsCfg.InitVars();
                }
            }
            this.tableCustomParamCfg = ((CustomParamCfgDataTable)(base.Tables["CustomParamCfg"]));
            if ((initTable == true)) {
                if ((this.tableCustomParamCfg != null)) {
                    this.tableCustomParamCfg.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "BatchDB";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/BatchDB.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableProjects = new ProjectsDataTable();
            base.Tables.Add(this.tableProjects);
            this.tableTerminals = new TerminalsDataTable();
            base.Tables.Add(this.tableTerminals);
            this.tableEquipmentModules = new EquipmentModulesDataTable();
            base.Tables.Add(this.tableEquipmentModules);
            this.tableControlModules = new ControlModulesDataTable();
            base.Tables.Add(this.tableControlModules);
            this.tableMaterialPaths = new MaterialPathsDataTable();
            base.Tables.Add(this.tableMaterialPaths);
            this.tableMasterRecipes = new MasterRecipesDataTable();
            base.Tables.Add(this.tableMasterRecipes);
            this.tableRecipePhases = new RecipePhasesDataTable();
            base.Tables.Add(this.tableRecipePhases);
            this.tableOrders = new OrdersDataTable();
            base.Tables.Add(this.tableOrders);
            this.tableBatchHistory = new BatchHistoryDataTable();
            base.Tables.Add(this.tableBatchHistory);
            this.tableBatchStatistics = new BatchStatisticsDataTable();
            base.Tables.Add(this.tableBatchStatistics);
            this.tableChangeLog = new ChangeLogDataTable();
            base.Tables.Add(this.tableChangeLog);
            this.tableIndAuditLog = new IndAuditLogDataTable();
            base.Tables.Add(this.tableIndAuditLog);
            this.tableIndChangeLog = new IndChangeLogDataTable();
            base.Tables.Add(this.tableIndChangeLog);
            this.tableIndErrorLog = new IndErrorLogDataTable();
            base.Tables.Add(this.tableIndErrorLog);
            this.tableUsers = new UsersDataTable();
            base.Tables.Add(this.tableUsers);
            this.tableAppConfig = new AppConfigDataTable();
            base.Tables.Add(this.tableAppConfig);
            this.tableCustomPhsCfg = new CustomPhsCfgDataTable();
            base.Tables.Add(this.tableCustomPhsCfg);
            this.tableCustomParamCfg = new CustomParamCfgDataTable();
            base.Tables.Add(this.tableCustomParamCfg);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeProjects() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeTerminals() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEquipmentModules() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeControlModules() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMaterialPaths() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeMasterRecipes() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeRecipePhases() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeOrders() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBatchHistory() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeBatchStatistics() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeChangeLog() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeIndAuditLog() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeIndChangeLog() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeIndErrorLog() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeUsers() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeAppConfig() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCustomPhsCfg() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeCustomParamCfg() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            BatchDB ds = new BatchDB();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            xs.Add(ds.GetSchemaSerializable());
            return type;
        }
        
        public delegate void ProjectsRowChangeEventHandler(object sender, ProjectsRowChangeEvent e);
        
        public delegate void TerminalsRowChangeEventHandler(object sender, TerminalsRowChangeEvent e);
        
        public delegate void EquipmentModulesRowChangeEventHandler(object sender, EquipmentModulesRowChangeEvent e);
        
        public delegate void ControlModulesRowChangeEventHandler(object sender, ControlModulesRowChangeEvent e);
        
        public delegate void MaterialPathsRowChangeEventHandler(object sender, MaterialPathsRowChangeEvent e);
        
        public delegate void MasterRecipesRowChangeEventHandler(object sender, MasterRecipesRowChangeEvent e);
        
        public delegate void RecipePhasesRowChangeEventHandler(object sender, RecipePhasesRowChangeEvent e);
        
        public delegate void OrdersRowChangeEventHandler(object sender, OrdersRowChangeEvent e);
        
        public delegate void BatchHistoryRowChangeEventHandler(object sender, BatchHistoryRowChangeEvent e);
        
        public delegate void BatchStatisticsRowChangeEventHandler(object sender, BatchStatisticsRowChangeEvent e);
        
        public delegate void ChangeLogRowChangeEventHandler(object sender, ChangeLogRowChangeEvent e);
        
        public delegate void IndAuditLogRowChangeEventHandler(object sender, IndAuditLogRowChangeEvent e);
        
        public delegate void IndChangeLogRowChangeEventHandler(object sender, IndChangeLogRowChangeEvent e);
        
        public delegate void IndErrorLogRowChangeEventHandler(object sender, IndErrorLogRowChangeEvent e);
        
        public delegate void UsersRowChangeEventHandler(object sender, UsersRowChangeEvent e);
        
        public delegate void AppConfigRowChangeEventHandler(object sender, AppConfigRowChangeEvent e);
        
        public delegate void CustomPhsCfgRowChangeEventHandler(object sender, CustomPhsCfgRowChangeEvent e);
        
        public delegate void CustomParamCfgRowChangeEventHandler(object sender, CustomParamCfgRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ProjectsRowChangeEvent : global::System.EventArgs {
            
            private ProjectsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectsRowChangeEvent(ProjectsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProjectsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class TerminalsRowChangeEvent : global::System.EventArgs {
            
            private TerminalsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TerminalsRowChangeEvent(TerminalsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TerminalsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class EquipmentModulesRowChangeEvent : global::System.EventArgs {
            
            private EquipmentModulesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EquipmentModulesRowChangeEvent(EquipmentModulesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EquipmentModulesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ControlModulesRowChangeEvent : global::System.EventArgs {
            
            private ControlModulesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlModulesRowChangeEvent(ControlModulesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ControlModulesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class MaterialPathsRowChangeEvent : global::System.EventArgs {
            
            private MaterialPathsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialPathsRowChangeEvent(MaterialPathsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MaterialPathsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class MasterRecipesRowChangeEvent : global::System.EventArgs {
            
            private MasterRecipesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterRecipesRowChangeEvent(MasterRecipesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MasterRecipesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class RecipePhasesRowChangeEvent : global::System.EventArgs {
            
            private RecipePhasesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RecipePhasesRowChangeEvent(RecipePhasesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RecipePhasesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class OrdersRowChangeEvent : global::System.EventArgs {
            
            private OrdersRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersRowChangeEvent(OrdersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class BatchHistoryRowChangeEvent : global::System.EventArgs {
            
            private BatchHistoryRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchHistoryRowChangeEvent(BatchHistoryRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchHistoryRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class BatchStatisticsRowChangeEvent : global::System.EventArgs {
            
            private BatchStatisticsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchStatisticsRowChangeEvent(BatchStatisticsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BatchStatisticsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ChangeLogRowChangeEvent : global::System.EventArgs {
            
            private ChangeLogRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChangeLogRowChangeEvent(ChangeLogRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ChangeLogRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class IndAuditLogRowChangeEvent : global::System.EventArgs {
            
            private IndAuditLogRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndAuditLogRowChangeEvent(IndAuditLogRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndAuditLogRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class IndChangeLogRowChangeEvent : global::System.EventArgs {
            
            private IndChangeLogRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndChangeLogRowChangeEvent(IndChangeLogRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndChangeLogRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class IndErrorLogRowChangeEvent : global::System.EventArgs {
            
            private IndErrorLogRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndErrorLogRowChangeEvent(IndErrorLogRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IndErrorLogRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class UsersRowChangeEvent : global::System.EventArgs {
            
            private UsersRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRowChangeEvent(UsersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class AppConfigRowChangeEvent : global::System.EventArgs {
            
            private AppConfigRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AppConfigRowChangeEvent(AppConfigRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AppConfigRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CustomPhsCfgRowChangeEvent : global::System.EventArgs {
            
            private CustomPhsCfgRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomPhsCfgRowChangeEvent(CustomPhsCfgRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomPhsCfgRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class CustomParamCfgRowChangeEvent : global::System.EventArgs {
            
            private CustomParamCfgRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomParamCfgRowChangeEvent(CustomParamCfgRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CustomParamCfgRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
