namespace RemoteOOF {
    using System;
    
    
    /// <summary>
    ///This is an auto generated business entity base class that provides functionality
    ///for the Settings table in the SQLite database.
    ///</summary>
    
    public abstract class _Settings : MyGeneration.dOOdads.sqlite.SQLiteEntity {
        
        private WhereClause _whereClause;
        private AggregateClause _aggregateClause;
        
        #region Constructor
        
        /// <summary>
        /// QuerySource and MappingName both name the table that the SQL text below writes as
        /// [Settings]. A rename has to change both places.
        /// </summary>
        public _Settings() {
            this.QuerySource = "Settings";
            this.MappingName = "Settings";
        }
        
        #endregion
        
        #region Columns Defaults Settings
        
        /// <summary>
        /// DataColumn.DefaultValue applies to rows added after it is set. A new row starts with ""
        /// for text columns, false for SendResponses, AutoDelete, RefreshSettings and ProxyAuth,
        /// and 0 for ProxyPort instead of DBNull. settingid is given no default here.
        /// </summary>
        protected override void SetColumnDefaults(System.Data.DataTable dataTable) {
            dataTable.Columns["ExchangeServer"].DefaultValue = ""; // From nullable
            dataTable.Columns["AdminMailboxName"].DefaultValue = ""; // From nullable
            dataTable.Columns["OofMailboxName"].DefaultValue = ""; // From nullable
            dataTable.Columns["SendResponses"].DefaultValue = false; // From nullable
            dataTable.Columns["AutoDelete"].DefaultValue = false; // From nullable
            dataTable.Columns["RefreshSettings"].DefaultValue = false; // From nullable
            dataTable.Columns["LicenseKey"].DefaultValue = ((object)("")); // From nullable
            dataTable.Columns["ProxyHost"].DefaultValue = ""; // From nullable
            // The int 0 matches the Int32 type of the ProxyPort column and parameter.
            dataTable.Columns["ProxyPort"].DefaultValue = 0; // From nullable
            dataTable.Columns["ProxyAuth"].DefaultValue = false; // From nullable
            dataTable.Columns["ProxyUserID"].DefaultValue = ""; // From nullable
            dataTable.Columns["ProxyPassword"].DefaultValue = ""; // From nullable
            dataTable.Columns["Version"].DefaultValue = ""; // From nullable
            dataTable.Columns["LastUpdate"].DefaultValue = ""; // From nullable
        }
        
        #endregion

        #region Overrides
        
        public override void AddNew() {
            base.AddNew();
        }
        
        
        /// <summary>
        /// Drops the where and aggregate clause objects before the base flush. The next access to
        /// Where or Aggregate then builds a new clause with an empty cache.
        /// </summary>
        public override void FlushData() {
            this._whereClause = null;
            this._aggregateClause = null;
            base.FlushData();
        }

        public override string GetAutoKeyColumns()
        {
            // The auto key is named by its lowercase column name. This matches
            // ColumnNames.Settingid and the DataTable column, while the property is spelled
            // Settingid.
            return "settingid"; 
        }
        #endregion
        
        #region Public Query Methods
        
       public bool LoadAll()
        {
           return base.Query.Load();
        }
      
        /// <summary>
        /// Uses the cached Where.Settingid, so a second call reuses the same condition and only
        /// changes its value. Other where conditions still set on this entity stay in the query
        /// alongside it. Call Where.WhereClauseReset first to load by key alone.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Int64 Settingid) {
            this.Where.Settingid.Value = Settingid;
            return base.Query.Load();
        }
        #endregion

        #region Public Properties
        
        /// <summary>
        /// Backed by the lowercase settingid column, which is the auto key.
        /// </summary>
        public virtual System.Int64 Settingid {
            get {
                return base.Getlong("settingid");
            }
            set {
                base.Setlong("settingid", value);
            }
        }
        
        public virtual System.String ExchangeServer {
            get {
                return base.Getstring("ExchangeServer");
            }
            set {
                base.Setstring("ExchangeServer", value);
            }
        }
        
        public virtual System.String AdminMailboxName {
            get {
                return base.Getstring("AdminMailboxName");
            }
            set {
                base.Setstring("AdminMailboxName", value);
            }
        }
        
        public virtual System.String OofMailboxName {
            get {
                return base.Getstring("OofMailboxName");
            }
            set {
                base.Setstring("OofMailboxName", value);
            }
        }
        
        public virtual System.Boolean SendResponses {
            get {
                return base.Getbool("SendResponses");
            }
            set {
                base.Setbool("SendResponses", value);
            }
        }
        
        public virtual System.Boolean AutoDelete {
            get {
                return base.Getbool("AutoDelete");
            }
            set {
                base.Setbool("AutoDelete", value);
            }
        }
        
        public virtual System.Boolean RefreshSettings {
            get {
                return base.Getbool("RefreshSettings");
            }
            set {
                base.Setbool("RefreshSettings", value);
            }
        }
        
        public virtual System.String LicenseKey {
            get {
                return base.Getstring("LicenseKey");
            }
            set {
                base.Setstring("LicenseKey", value);
            }
        }
        
        public virtual System.String ProxyHost {
            get {
                return base.Getstring("ProxyHost");
            }
            set {
                base.Setstring("ProxyHost", value);
            }
        }
        
        public virtual System.Int32 ProxyPort {
            get {
                return base.Getint("ProxyPort");
            }
            set {
                base.Setint("ProxyPort", value);
            }
        }
        
        public virtual System.Boolean ProxyAuth {
            get {
                return base.Getbool("ProxyAuth");
            }
            set {
                base.Setbool("ProxyAuth", value);
            }
        }
        
        public virtual System.String ProxyUserID {
            get {
                return base.Getstring("ProxyUserID");
            }
            set {
                base.Setstring("ProxyUserID", value);
            }
        }
        
        public virtual System.String ProxyPassword {
            get {
                return base.Getstring("ProxyPassword");
            }
            set {
                base.Setstring("ProxyPassword", value);
            }
        }
        
        /// <summary>
        /// Version is likewise plain text, so comparisons on it through Where are string
        /// comparisons.
        /// </summary>
        public virtual System.String Version {
            get {
                return base.Getstring("Version");
            }
            set {
                base.Setstring("Version", value);
            }
        }
        
        /// <summary>
        /// LastUpdate is a text column, read and written as a string. No date conversion happens in
        /// this class.
        /// </summary>
        public virtual System.String LastUpdate {
            get {
                return base.Getstring("LastUpdate");
            }
            set {
                base.Setstring("LastUpdate", value);
            }
        }
        
        /// <summary>
        /// Shared pattern of the s_ properties. The getter gives an empty string for a null column.
        /// The setter turns an empty string into a null column. Through these properties a stored
        /// "" and a null look the same, and "" can never be written as text.
        /// </summary>
        public virtual System.String s_Settingid {
            get {
                // IsColumnNull is checked first, so a null column yields an empty string and is
                // never read through the typed getter.
                return this.IsColumnNull("settingid") ? String.Empty : base.GetlongAsString("settingid");
            }
            set {
                // Only the exact empty string nulls the column. A null argument is not equal to
                // string.Empty, so it goes to the parse branch, as does whitespace such as " ".
                if(string.Empty == value)
                    this.SetColumnNull("settingid");
                else
                    this.Settingid = base.SetlongAsString("settingid", value);
            }
        }
        
        public virtual System.String s_ExchangeServer {
            get {
                return this.IsColumnNull("ExchangeServer") ? String.Empty : base.GetstringAsString("ExchangeServer");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("ExchangeServer");
                else
                    this.ExchangeServer = base.SetstringAsString("ExchangeServer", value);
            }
        }
        
        public virtual System.String s_AdminMailboxName {
            get {
                return this.IsColumnNull("AdminMailboxName") ? String.Empty : base.GetstringAsString("AdminMailboxName");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("AdminMailboxName");
                else
                    this.AdminMailboxName = base.SetstringAsString("AdminMailboxName", value);
            }
        }
        
        public virtual System.String s_OofMailboxName {
            get {
                return this.IsColumnNull("OofMailboxName") ? String.Empty : base.GetstringAsString("OofMailboxName");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("OofMailboxName");
                else
                    this.OofMailboxName = base.SetstringAsString("OofMailboxName", value);
            }
        }
        
        /// <summary>
        /// The flag is parsed by SetboolAsString and written through SendResponses. An empty string
        /// leaves the column null rather than false.
        /// </summary>
        public virtual System.String s_SendResponses {
            get {
                return this.IsColumnNull("SendResponses") ? String.Empty : base.GetboolAsString("SendResponses");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("SendResponses");
                else
                    this.SendResponses = base.SetboolAsString("SendResponses", value);
            }
        }
        
        public virtual System.String s_AutoDelete {
            get {
                return this.IsColumnNull("AutoDelete") ? String.Empty : base.GetboolAsString("AutoDelete");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("AutoDelete");
                else
                    this.AutoDelete = base.SetboolAsString("AutoDelete", value);
            }
        }
        
        public virtual System.String s_RefreshSettings {
            get {
                return this.IsColumnNull("RefreshSettings") ? String.Empty : base.GetboolAsString("RefreshSettings");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("RefreshSettings");
                else
                    this.RefreshSettings = base.SetboolAsString("RefreshSettings", value);
            }
        }
        
        public virtual System.String s_LicenseKey {
            get {
                return this.IsColumnNull("LicenseKey") ? String.Empty : base.GetstringAsString("LicenseKey");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("LicenseKey");
                else
                    this.LicenseKey = base.SetstringAsString("LicenseKey", value);
            }
        }
        
        public virtual System.String s_ProxyHost {
            get {
                return this.IsColumnNull("ProxyHost") ? String.Empty : base.GetstringAsString("ProxyHost");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("ProxyHost");
                else
                    this.ProxyHost = base.SetstringAsString("ProxyHost", value);
            }
        }
        
        public virtual System.String s_ProxyPort {
            get {
                return this.IsColumnNull("ProxyPort") ? String.Empty : base.GetintAsString("ProxyPort");
            }
            // The string is parsed to an int and stored through ProxyPort. For example, "8080"
            // stores 8080, "0" stores 0, and "" stores null.
            set {
                if(string.Empty == value)
                    this.SetColumnNull("ProxyPort");
                else
                    this.ProxyPort = base.SetintAsString("ProxyPort", value);
            }
        }
        
        public virtual System.String s_ProxyAuth {
            get {
                return this.IsColumnNull("ProxyAuth") ? String.Empty : base.GetboolAsString("ProxyAuth");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("ProxyAuth");
                else
                    this.ProxyAuth = base.SetboolAsString("ProxyAuth", value);
            }
        }
        
        public virtual System.String s_ProxyUserID {
            get {
                return this.IsColumnNull("ProxyUserID") ? String.Empty : base.GetstringAsString("ProxyUserID");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("ProxyUserID");
                else
                    this.ProxyUserID = base.SetstringAsString("ProxyUserID", value);
            }
        }
        
        public virtual System.String s_ProxyPassword {
            get {
                return this.IsColumnNull("ProxyPassword") ? String.Empty : base.GetstringAsString("ProxyPassword");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("ProxyPassword");
                else
                    this.ProxyPassword = base.SetstringAsString("ProxyPassword", value);
            }
        }
        
        public virtual System.String s_Version {
            get {
                return this.IsColumnNull("Version") ? String.Empty : base.GetstringAsString("Version");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("Version");
                else
                    this.Version = base.SetstringAsString("Version", value);
            }
        }
        
        public virtual System.String s_LastUpdate {
            get {
                return this.IsColumnNull("LastUpdate") ? String.Empty : base.GetstringAsString("LastUpdate");
            }
            set {
                if(string.Empty == value)
                    this.SetColumnNull("LastUpdate");
                else
                    this.LastUpdate = base.SetstringAsString("LastUpdate", value);
            }
        }
        
        #endregion

        #region Where Clause
        public class WhereClause {
            public WhereClause(MyGeneration.dOOdads.sqlite.BusinessEntity entity) {
                this._entity = entity;
            }
            
            /// <summary>
            /// The tear-off object is created once per clause and reused. It keeps no per-column
            /// state itself, since each of its properties adds a new parameter on every read.
            /// </summary>
            public TearOffWhereParameter TearOff {
                get {
                    if (_tearOff == null) {
                        _tearOff = new TearOffWhereParameter(this);
                    }

                    return _tearOff;
                }
            }

            #region WhereParameter TearOff's
            /// <summary>
            /// Every read of a property on this class builds a new parameter and adds it to the
            /// entity's query. Reading the same property twice therefore adds two conditions on
            /// that column. The cached properties on WhereClause give one condition per column.
            /// </summary>
            public class TearOffWhereParameter {
                public TearOffWhereParameter(WhereClause clause) {
                    this._clause = clause;
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter Settingid {
                    get {
                        // Creates a fresh parameter on every read. Parameters.Settingid also
                        // returns a new SQLiteParameter each time, so no instance is shared
                        // between conditions.
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("settingid", Parameters.Settingid);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter ExchangeServer {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("ExchangeServer", Parameters.ExchangeServer);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter AdminMailboxName {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("AdminMailboxName", Parameters.AdminMailboxName);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter OofMailboxName {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("OofMailboxName", Parameters.OofMailboxName);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter SendResponses {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("SendResponses", Parameters.SendResponses);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter AutoDelete {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("AutoDelete", Parameters.AutoDelete);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter RefreshSettings {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("RefreshSettings", Parameters.RefreshSettings);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter LicenseKey {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("LicenseKey", Parameters.LicenseKey);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter ProxyHost {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("ProxyHost", Parameters.ProxyHost);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter ProxyPort {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("ProxyPort", Parameters.ProxyPort);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter ProxyAuth {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("ProxyAuth", Parameters.ProxyAuth);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter ProxyUserID {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("ProxyUserID", Parameters.ProxyUserID);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter ProxyPassword {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("ProxyPassword", Parameters.ProxyPassword);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter Version {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("Version", Parameters.Version);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.WhereParameter LastUpdate {
                    get {
                        MyGeneration.dOOdads.sqlite.WhereParameter temp = new MyGeneration.dOOdads.sqlite.WhereParameter("LastUpdate", Parameters.LastUpdate);
                        this._clause._entity.Query.AddWhereParameter(temp);
                        return temp;
                    }
                }
                
                private WhereClause _clause;
            }
            #endregion
        
            #region WhereParameter Properties
            
            /// <summary>
            /// The first read adds a condition through TearOff. Later reads return the same object,
            /// so assigning its Value again changes that condition instead of adding another. The
            /// cache lasts until WhereClauseReset or FlushData.
            /// </summary>
            public MyGeneration.dOOdads.sqlite.WhereParameter Settingid {
                get {
                    if(_Settingid_W == null) {
                        _Settingid_W = TearOff.Settingid;
                    }
                    return _Settingid_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter ExchangeServer {
                get {
                    if(_ExchangeServer_W == null) {
                        _ExchangeServer_W = TearOff.ExchangeServer;
                    }
                    return _ExchangeServer_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter AdminMailboxName {
                get {
                    if(_AdminMailboxName_W == null) {
                        _AdminMailboxName_W = TearOff.AdminMailboxName;
                    }
                    return _AdminMailboxName_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter OofMailboxName {
                get {
                    if(_OofMailboxName_W == null) {
                        _OofMailboxName_W = TearOff.OofMailboxName;
                    }
                    return _OofMailboxName_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter SendResponses {
                get {
                    if(_SendResponses_W == null) {
                        _SendResponses_W = TearOff.SendResponses;
                    }
                    return _SendResponses_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter AutoDelete {
                get {
                    if(_AutoDelete_W == null) {
                        _AutoDelete_W = TearOff.AutoDelete;
                    }
                    return _AutoDelete_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter RefreshSettings {
                get {
                    if(_RefreshSettings_W == null) {
                        _RefreshSettings_W = TearOff.RefreshSettings;
                    }
                    return _RefreshSettings_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter LicenseKey {
                get {
                    if(_LicenseKey_W == null) {
                        _LicenseKey_W = TearOff.LicenseKey;
                    }
                    return _LicenseKey_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter ProxyHost {
                get {
                    if(_ProxyHost_W == null) {
                        _ProxyHost_W = TearOff.ProxyHost;
                    }
                    return _ProxyHost_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter ProxyPort {
                get {
                    if(_ProxyPort_W == null) {
                        _ProxyPort_W = TearOff.ProxyPort;
                    }
                    return _ProxyPort_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter ProxyAuth {
                get {
                    if(_ProxyAuth_W == null) {
                        _ProxyAuth_W = TearOff.ProxyAuth;
                    }
                    return _ProxyAuth_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter ProxyUserID {
                get {
                    if(_ProxyUserID_W == null) {
                        _ProxyUserID_W = TearOff.ProxyUserID;
                    }
                    return _ProxyUserID_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter ProxyPassword {
                get {
                    if(_ProxyPassword_W == null) {
                        _ProxyPassword_W = TearOff.ProxyPassword;
                    }
                    return _ProxyPassword_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter Version {
                get {
                    if(_Version_W == null) {
                        _Version_W = TearOff.Version;
                    }
                    return _Version_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.WhereParameter LastUpdate {
                get {
                    if(_LastUpdate_W == null) {
                        _LastUpdate_W = TearOff.LastUpdate;
                    }
                    return _LastUpdate_W;
                }
            }
            
            /// <summary>
            /// Clears the cached parameters and flushes the query's where parameters together.
            /// Clearing only the cache would leave the old conditions in the query. Flushing only
            /// the query would leave cached objects that are no longer in it, and later reads would
            /// return them without adding them back.
            /// </summary>
            public void WhereClauseReset() {
                
                this._Settingid_W = null;
                this._ExchangeServer_W = null;
                this._AdminMailboxName_W = null;
                this._OofMailboxName_W = null;
                this._SendResponses_W = null;
                this._AutoDelete_W = null;
                this._RefreshSettings_W = null;
                this._LicenseKey_W = null;
                this._ProxyHost_W = null;
                this._ProxyPort_W = null;
                this._ProxyAuth_W = null;
                this._ProxyUserID_W = null;
                this._ProxyPassword_W = null;
                this._Version_W = null;
                this._LastUpdate_W = null;

                // Runs after the cache is cleared, so no field still points at a parameter the
                // query has dropped.
                this._entity.Query.FlushWhereParameters();
            }
            #endregion
        
            private MyGeneration.dOOdads.sqlite.BusinessEntity _entity;
            private TearOffWhereParameter _tearOff;

            private MyGeneration.dOOdads.sqlite.WhereParameter _Settingid_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _ExchangeServer_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _AdminMailboxName_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _OofMailboxName_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _SendResponses_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _AutoDelete_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _RefreshSettings_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _LicenseKey_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _ProxyHost_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _ProxyPort_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _ProxyAuth_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _ProxyUserID_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _ProxyPassword_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _Version_W;
            private MyGeneration.dOOdads.sqlite.WhereParameter _LastUpdate_W;
        }

        /// <summary>
        /// Created on first access and kept until FlushData drops it. It holds this entity, so the
        /// conditions it adds go into this entity's query.
        /// </summary>
        public WhereClause Where {
            get {
                if(_whereClause == null) {
                    _whereClause = new WhereClause(this);
                }
        
                return _whereClause;
            }
        }
        #endregion
        
        #region Aggregate Clause
        public class AggregateClause {
            public AggregateClause(MyGeneration.dOOdads.sqlite.BusinessEntity entity) {
                this._entity = entity;
            }
            
            public TearOffAggregateParameter TearOff {
                get {
                    if(_tearOff == null) {
                        _tearOff = new TearOffAggregateParameter(this);
                    }
                    
                    return _tearOff;
                }
            }

            #region AggregateParameter TearOff's
            /// <summary>
            /// Same as the where tear-off: each property read builds a new aggregate parameter and
            /// adds it to the query. Two reads add two aggregates on the column.
            /// </summary>
            public class TearOffAggregateParameter {
                public TearOffAggregateParameter(AggregateClause clause) {
                    this._clause = clause;
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter Settingid {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("settingid", Parameters.Settingid);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter ExchangeServer {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("ExchangeServer", Parameters.ExchangeServer);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter AdminMailboxName {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("AdminMailboxName", Parameters.AdminMailboxName);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter OofMailboxName {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("OofMailboxName", Parameters.OofMailboxName);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter SendResponses {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("SendResponses", Parameters.SendResponses);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter AutoDelete {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("AutoDelete", Parameters.AutoDelete);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter RefreshSettings {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("RefreshSettings", Parameters.RefreshSettings);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter LicenseKey {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("LicenseKey", Parameters.LicenseKey);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter ProxyHost {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("ProxyHost", Parameters.ProxyHost);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter ProxyPort {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("ProxyPort", Parameters.ProxyPort);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter ProxyAuth {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("ProxyAuth", Parameters.ProxyAuth);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter ProxyUserID {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("ProxyUserID", Parameters.ProxyUserID);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter ProxyPassword {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("ProxyPassword", Parameters.ProxyPassword);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter Version {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("Version", Parameters.Version);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                public MyGeneration.dOOdads.sqlite.AggregateParameter LastUpdate {
                    get {
                        MyGeneration.dOOdads.sqlite.AggregateParameter temp = new MyGeneration.dOOdads.sqlite.AggregateParameter("LastUpdate", Parameters.LastUpdate);
                        this._clause._entity.Query.AddAggregateParameter(temp);
                        return temp;
                    }
                }
                
                private AggregateClause _clause;
            }
            #endregion
        
            #region AggregateParameter Properties
            
            /// <summary>
            /// Cached, so the first read adds the aggregate parameter and later reads return that
            /// same object until AggregateClauseReset or FlushData.
            /// </summary>
            public MyGeneration.dOOdads.sqlite.AggregateParameter Settingid {
                get {
                    if(_Settingid_W == null) {
                        _Settingid_W = TearOff.Settingid;
                    }
                    return _Settingid_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter ExchangeServer {
                get {
                    if(_ExchangeServer_W == null) {
                        _ExchangeServer_W = TearOff.ExchangeServer;
                    }
                    return _ExchangeServer_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter AdminMailboxName {
                get {
                    if(_AdminMailboxName_W == null) {
                        _AdminMailboxName_W = TearOff.AdminMailboxName;
                    }
                    return _AdminMailboxName_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter OofMailboxName {
                get {
                    if(_OofMailboxName_W == null) {
                        _OofMailboxName_W = TearOff.OofMailboxName;
                    }
                    return _OofMailboxName_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter SendResponses {
                get {
                    if(_SendResponses_W == null) {
                        _SendResponses_W = TearOff.SendResponses;
                    }
                    return _SendResponses_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter AutoDelete {
                get {
                    if(_AutoDelete_W == null) {
                        _AutoDelete_W = TearOff.AutoDelete;
                    }
                    return _AutoDelete_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter RefreshSettings {
                get {
                    if(_RefreshSettings_W == null) {
                        _RefreshSettings_W = TearOff.RefreshSettings;
                    }
                    return _RefreshSettings_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter LicenseKey {
                get {
                    if(_LicenseKey_W == null) {
                        _LicenseKey_W = TearOff.LicenseKey;
                    }
                    return _LicenseKey_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter ProxyHost {
                get {
                    if(_ProxyHost_W == null) {
                        _ProxyHost_W = TearOff.ProxyHost;
                    }
                    return _ProxyHost_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter ProxyPort {
                get {
                    if(_ProxyPort_W == null) {
                        _ProxyPort_W = TearOff.ProxyPort;
                    }
                    return _ProxyPort_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter ProxyAuth {
                get {
                    if(_ProxyAuth_W == null) {
                        _ProxyAuth_W = TearOff.ProxyAuth;
                    }
                    return _ProxyAuth_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter ProxyUserID {
                get {
                    if(_ProxyUserID_W == null) {
                        _ProxyUserID_W = TearOff.ProxyUserID;
                    }
                    return _ProxyUserID_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter ProxyPassword {
                get {
                    if(_ProxyPassword_W == null) {
                        _ProxyPassword_W = TearOff.ProxyPassword;
                    }
                    return _ProxyPassword_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter Version {
                get {
                    if(_Version_W == null) {
                        _Version_W = TearOff.Version;
                    }
                    return _Version_W;
                }
            }
            
            public MyGeneration.dOOdads.sqlite.AggregateParameter LastUpdate {
                get {
                    if(_LastUpdate_W == null) {
                        _LastUpdate_W = TearOff.LastUpdate;
                    }
                    return _LastUpdate_W;
                }
            }
            
            /// <summary>
            /// Clears the cached aggregate parameters and flushes them from the query together, for
            /// the same reason as WhereClauseReset.
            /// </summary>
            public void AggregateClauseReset() {
                
                this._Settingid_W = null;
                this._ExchangeServer_W = null;
                this._AdminMailboxName_W = null;
                this._OofMailboxName_W = null;
                this._SendResponses_W = null;
                this._AutoDelete_W = null;
                this._RefreshSettings_W = null;
                this._LicenseKey_W = null;
                this._ProxyHost_W = null;
                this._ProxyPort_W = null;
                this._ProxyAuth_W = null;
                this._ProxyUserID_W = null;
                this._ProxyPassword_W = null;
                this._Version_W = null;
                this._LastUpdate_W = null;

                this._entity.Query.FlushAggregateParameters();
            }
            #endregion
        
            private MyGeneration.dOOdads.sqlite.BusinessEntity _entity;
            private TearOffAggregateParameter _tearOff;

            private MyGeneration.dOOdads.sqlite.AggregateParameter _Settingid_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _ExchangeServer_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _AdminMailboxName_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _OofMailboxName_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _SendResponses_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _AutoDelete_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _RefreshSettings_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _LicenseKey_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _ProxyHost_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _ProxyPort_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _ProxyAuth_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _ProxyUserID_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _ProxyPassword_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _Version_W;
            private MyGeneration.dOOdads.sqlite.AggregateParameter _LastUpdate_W;
        }

        /// <summary>
        /// Created on first access and dropped by FlushData, like Where.
        /// </summary>
        public AggregateClause Aggregate {
            get {
                if(_aggregateClause == null) {
                    _aggregateClause = new AggregateClause(this);
                }
        
                return _aggregateClause;
            }
        }
        #endregion
        
        #region Query Logic
        protected override System.Data.IDbCommand GetInsertCommand() {
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            // The column list and the VALUES list must keep the same order and count. Parameters
            // bind by name, but each value lands in the column at its position in the lists.
            cmd.CommandText = "INSERT INTO [Settings]\r\n\t\t\t(\r\n\t\t\t\t[ExchangeServer],\r\n\t\t\t\t[AdminMailboxName],\r\n\t\t\t\t[OofMailboxName]," +
                "\r\n\t\t\t\t[SendResponses],\r\n\t\t\t\t[AutoDelete],\r\n\t\t\t\t[RefreshSettings],\r\n\t\t\t\t[Lice" +
                "nseKey],\r\n\t\t\t\t[ProxyHost],\r\n\t\t\t\t[ProxyPort],\r\n\t\t\t\t[ProxyAuth],\r\n\t\t\t\t[ProxyUs" +
                "erID],\r\n\t\t\t\t[ProxyPassword],\r\n\t\t\t\t[Version],\r\n\t\t\t\t[LastUpdate]\r\n\t\t\t)\r\n\t\t\tVAL" +
                "UES\r\n\t\t\t(\r\n\t\t\t\t@ExchangeServer,\r\n\t\t\t\t@AdminMailboxName,\r\n\t\t\t\t@OofMailboxName,\r\n\t\t\t\t" +
                "@SendResponses,\r\n\t\t\t\t@AutoDelete,\r\n\t\t\t\t@RefreshSettings,\r\n\t\t\t\t@LicenseKey,\r\n\t\t\t\t" +
                "@ProxyHost,\r\n\t\t\t\t@ProxyPort,\r\n\t\t\t\t@ProxyAuth,\r\n\t\t\t\t@ProxyUserID,\r\n\t\t\t\t@ProxyPas" +
                "sword,\r\n\t\t\t\t@Version,\r\n\t\t\t\t@LastUpdate\r\n\t\t\t)";
            // The insert text has no @settingid placeholder because settingid is the auto key
            // column and the database supplies its value. The parameter this call adds for it
            // binds nothing in this statement.
            this.CreateParameters(cmd);
            return cmd;
        }
        
        protected override System.Data.IDbCommand GetUpdateCommand() {
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            // Writes every column on every update, not only the changed ones. The row is found by
            // settingid alone. The line breaks and tabs in the text are only whitespace to SQLite.
            cmd.CommandText = "UPDATE [Settings] SET \r\n\t\t\t\t[ExchangeServer]=@ExchangeServer,\r\n\t\t\t\t[AdminMailboxN" +
                "ame]=@AdminMailboxName,\r\n\t\t\t\t[OofMailboxName]=@OofMailboxName,\r\n\t\t\t\t[SendResponses" +
                "]=@SendResponses,\r\n\t\t\t\t[AutoDelete]=@AutoDelete,\r\n\t\t\t\t[RefreshSettings]=@RefreshSetti" +
                "ngs,\r\n\t\t\t\t[LicenseKey]=@LicenseKey,\r\n\t\t\t\t[ProxyHost]=@ProxyHost,\r\n\t\t\t\t[ProxyPo" +
                "rt]=@ProxyPort,\r\n\t\t\t\t[ProxyAuth]=@ProxyAuth,\r\n\t\t\t\t[ProxyUserID]=@ProxyUserID,\r\n\t\t\t\t" +
                "[ProxyPassword]=@ProxyPassword,\r\n\t\t\t\t[Version]=@Version,\r\n\t\t\t\t[LastUpdate]=@LastUpdat" +
                "e\r\n\t\t\tWHERE\r\n\t\t\t\t[settingid]=@settingid";
            this.CreateParameters(cmd);
            return cmd;
        }
        
        protected override System.Data.IDbCommand GetDeleteCommand() {
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            // The row is matched on settingid alone, so the other columns play no part in the
            // delete.
            cmd.CommandText = "DELETE FROM [Settings] \r\n\t\t\tWHERE\r\n\t\t\t\t[settingid]=@settingid";
            // Only the key is bound because the command text has no other placeholder.
            int p = 0;
            p = cmd.Parameters.Add(Parameters.Settingid);
            cmd.Parameters[p].SourceColumn = "settingid";
            // The delete binds the Current version of settingid. The update command binds the
            // Original version for the same key.
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            return cmd;
        }

        /// <summary>
        /// Used by both the insert and the update command. Each Add must pair with a placeholder of
        /// the same name in the command text. Its SourceColumn must name the DataTable column
        /// exactly, including the lowercase "settingid". If a name drifts, a placeholder stays
        /// unbound or the wrong column is read.
        /// </summary>
        private System.Data.IDbCommand CreateParameters(System.Data.SQLite.SQLiteCommand cmd) {
            int p = 0;
            p = cmd.Parameters.Add(Parameters.Settingid);
            cmd.Parameters[p].SourceColumn = "settingid";
            // The key parameter reads the Original row version, so the UPDATE's WHERE matches the
            // row as it was loaded even if Settingid was changed in memory since. Every other
            // parameter reads Current, which is the value to be written.
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Original;
            p = cmd.Parameters.Add(Parameters.ExchangeServer);
            cmd.Parameters[p].SourceColumn = "ExchangeServer";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.AdminMailboxName);
            cmd.Parameters[p].SourceColumn = "AdminMailboxName";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.OofMailboxName);
            cmd.Parameters[p].SourceColumn = "OofMailboxName";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.SendResponses);
            cmd.Parameters[p].SourceColumn = "SendResponses";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.AutoDelete);
            cmd.Parameters[p].SourceColumn = "AutoDelete";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.RefreshSettings);
            cmd.Parameters[p].SourceColumn = "RefreshSettings";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.LicenseKey);
            cmd.Parameters[p].SourceColumn = "LicenseKey";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.ProxyHost);
            cmd.Parameters[p].SourceColumn = "ProxyHost";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.ProxyPort);
            cmd.Parameters[p].SourceColumn = "ProxyPort";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.ProxyAuth);
            cmd.Parameters[p].SourceColumn = "ProxyAuth";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.ProxyUserID);
            cmd.Parameters[p].SourceColumn = "ProxyUserID";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.ProxyPassword);
            cmd.Parameters[p].SourceColumn = "ProxyPassword";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.Version);
            cmd.Parameters[p].SourceColumn = "Version";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            p = cmd.Parameters.Add(Parameters.LastUpdate);
            cmd.Parameters[p].SourceColumn = "LastUpdate";
            cmd.Parameters[p].SourceVersion = System.Data.DataRowVersion.Current;
            
            return cmd;
        }
        #endregion
    
        #region Parameters
        /// <summary>
        /// Each property returns a new SQLiteParameter on every read, so each command gets its own
        /// instances. The names carry the "@" prefix used in the command text. The DbTypes follow
        /// the typed properties: Int64 for the key, Int32 for ProxyPort, Boolean for the four
        /// flags, and String for the rest.
        /// </summary>
        protected class Parameters {
            
            public static System.Data.SQLite.SQLiteParameter Settingid {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@settingid", System.Data.DbType.Int64);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter ExchangeServer {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@ExchangeServer", System.Data.DbType.String);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter AdminMailboxName {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@AdminMailboxName", System.Data.DbType.String);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter OofMailboxName {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@OofMailboxName", System.Data.DbType.String);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter SendResponses {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@SendResponses", System.Data.DbType.Boolean);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter AutoDelete {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@AutoDelete", System.Data.DbType.Boolean);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter RefreshSettings {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@RefreshSettings", System.Data.DbType.Boolean);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter LicenseKey {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@LicenseKey", System.Data.DbType.String);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter ProxyHost {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@ProxyHost", System.Data.DbType.String);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter ProxyPort {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@ProxyPort", System.Data.DbType.Int32);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter ProxyAuth {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@ProxyAuth", System.Data.DbType.Boolean);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter ProxyUserID {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@ProxyUserID", System.Data.DbType.String);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter ProxyPassword {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@ProxyPassword", System.Data.DbType.String);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter Version {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@Version", System.Data.DbType.String);
                }
            }
            
            public static System.Data.SQLite.SQLiteParameter LastUpdate {
                get {
                    return new System.Data.SQLite.SQLiteParameter("@LastUpdate", System.Data.DbType.String);
                }
            }
        }
        #endregion
        
        #region ColumnNames

        /// <summary>
        /// Column names as used by the DataTable, the SQL text and the SourceColumn settings. Only
        /// settingid differs in case from its property name.
        /// </summary>
        public class ColumnNames {
            public const string Settingid = "settingid";
            public const string ExchangeServer = "ExchangeServer";
            public const string AdminMailboxName = "AdminMailboxName";
            public const string OofMailboxName = "OofMailboxName";
            public const string SendResponses = "SendResponses";
            public const string AutoDelete = "AutoDelete";
            public const string RefreshSettings = "RefreshSettings";
            public const string LicenseKey = "LicenseKey";
            public const string ProxyHost = "ProxyHost";
            public const string ProxyPort = "ProxyPort";
            public const string ProxyAuth = "ProxyAuth";
            public const string ProxyUserID = "ProxyUserID";
            public const string ProxyPassword = "ProxyPassword";
            public const string Version = "Version";
            public const string LastUpdate = "LastUpdate";

            /// <summary>
            /// Builds the map on the first call and keeps it in the static field for later calls.
            /// Lookup is case-sensitive, and an unknown name returns null because the Hashtable
            /// indexer returns null for a missing key. For example, "settingid" maps to
            /// "Settingid", while "SettingID" gives null.
            /// </summary>
            static public string ToPropertyName(string columnName) {
                if(ht == null) {
                    ht = new System.Collections.Hashtable();
                    ht[Settingid] = _Settings.PropertyNames.Settingid;
                    ht[ExchangeServer] = _Settings.PropertyNames.ExchangeServer;
                    ht[AdminMailboxName] = _Settings.PropertyNames.AdminMailboxName;
                    ht[OofMailboxName] = _Settings.PropertyNames.OofMailboxName;
                    ht[SendResponses] = _Settings.PropertyNames.SendResponses;
                    ht[AutoDelete] = _Settings.PropertyNames.AutoDelete;
                    ht[RefreshSettings] = _Settings.PropertyNames.RefreshSettings;
                    ht[LicenseKey] = _Settings.PropertyNames.LicenseKey;
                    ht[ProxyHost] = _Settings.PropertyNames.ProxyHost;
                    ht[ProxyPort] = _Settings.PropertyNames.ProxyPort;
                    ht[ProxyAuth] = _Settings.PropertyNames.ProxyAuth;
                    ht[ProxyUserID] = _Settings.PropertyNames.ProxyUserID;
                    ht[ProxyPassword] = _Settings.PropertyNames.ProxyPassword;
                    ht[Version] = _Settings.PropertyNames.Version;
                    ht[LastUpdate] = _Settings.PropertyNames.LastUpdate;
                }
                // A cast of a null entry gives null rather than throwing.
                return (string)ht[columnName];
            }

            /// <summary>
            /// A single static table shared by all instances, filled on the first ToPropertyName
            /// call.
            /// </summary>
            static System.Collections.Hashtable ht = null;			 
        }
        #endregion
        
        #region PropertyNames

        /// <summary>
        /// Names of the typed properties. These must stay in step with the property declarations
        /// above for name-based lookups to find them.
        /// </summary>
        public class PropertyNames {
            public const string Settingid = "Settingid";
            public const string ExchangeServer = "ExchangeServer";
            public const string AdminMailboxName = "AdminMailboxName";
            public const string OofMailboxName = "OofMailboxName";
            public const string SendResponses = "SendResponses";
            public const string AutoDelete = "AutoDelete";
            public const string RefreshSettings = "RefreshSettings";
            public const string LicenseKey = "LicenseKey";
            public const string ProxyHost = "ProxyHost";
            public const string ProxyPort = "ProxyPort";
            public const string ProxyAuth = "ProxyAuth";
            public const string ProxyUserID = "ProxyUserID";
            public const string ProxyPassword = "ProxyPassword";
            public const string Version = "Version";
            public const string LastUpdate = "LastUpdate";

            /// <summary>
            /// The reverse of ColumnNames.ToPropertyName, built the same way on the first call. For
            /// example, "Settingid" maps to "settingid", and "s_Settingid" gives null because the
            /// string property names are not keys here.
            /// </summary>
            static public string ToColumnName(string propertyName) {
                if(ht == null) {
                    ht = new System.Collections.Hashtable();
                    ht[Settingid] = _Settings.ColumnNames.Settingid;
                    ht[ExchangeServer] = _Settings.ColumnNames.ExchangeServer;
                    ht[AdminMailboxName] = _Settings.ColumnNames.AdminMailboxName;
                    ht[OofMailboxName] = _Settings.ColumnNames.OofMailboxName;
                    ht[SendResponses] = _Settings.ColumnNames.SendResponses;
                    ht[AutoDelete] = _Settings.ColumnNames.AutoDelete;
                    ht[RefreshSettings] = _Settings.ColumnNames.RefreshSettings;
                    ht[LicenseKey] = _Settings.ColumnNames.LicenseKey;
                    ht[ProxyHost] = _Settings.ColumnNames.ProxyHost;
                    ht[ProxyPort] = _Settings.ColumnNames.ProxyPort;
                    ht[ProxyAuth] = _Settings.ColumnNames.ProxyAuth;
                    ht[ProxyUserID] = _Settings.ColumnNames.ProxyUserID;
                    ht[ProxyPassword] = _Settings.ColumnNames.ProxyPassword;
                    ht[Version] = _Settings.ColumnNames.Version;
                    ht[LastUpdate] = _Settings.ColumnNames.LastUpdate;
                }
                return (string)ht[propertyName];
            }

            /// <summary>
            /// A separate static table for the reverse direction, filled on the first ToColumnName
            /// call.
            /// </summary>
            static System.Collections.Hashtable ht = null;			 
        }
        #endregion
        
        #region StringPropertyNames

        /// <summary>
        /// Names of the s_ string properties, for code that addresses those properties by name.
        /// They are not column names and have no entry in either lookup map.
        /// </summary>
        public class StringPropertyNames {
            public const string Settingid = "s_Settingid";
            public const string ExchangeServer = "s_ExchangeServer";
            public const string AdminMailboxName = "s_AdminMailboxName";
            public const string OofMailboxName = "s_OofMailboxName";
            public const string SendResponses = "s_SendResponses";
            public const string AutoDelete = "s_AutoDelete";
            public const string RefreshSettings = "s_RefreshSettings";
            public const string LicenseKey = "s_LicenseKey";
            public const string ProxyHost = "s_ProxyHost";
            public const string ProxyPort = "s_ProxyPort";
            public const string ProxyAuth = "s_ProxyAuth";
            public const string ProxyUserID = "s_ProxyUserID";
            public const string ProxyPassword = "s_ProxyPassword";
            public const string Version = "s_Version";
            public const string LastUpdate = "s_LastUpdate";
        }
        #endregion
    }
}
