/*
 * Maps the Delegates SQLite table onto an entity class with typed and string-valued column
 * accessors, query filters and insert, update and delete commands. Callers build a filter through
 * Where or Aggregate, whose parameter objects are registered on the base Query, then call LoadAll
 * or LoadByPrimaryKey to run it. Edited rows are written back through the commands from
 * GetInsertCommand, GetUpdateCommand and GetDeleteCommand, whose parameters take their values from
 * the row columns of the same name. FlushData drops the cached where and aggregate clauses, so the
 * next access starts new ones. ColumnNames and PropertyNames translate between the two name sets.
 */
using System;
using System.Data;
using MyGeneration.dOOdads.sqlite;
using System.Data.SQLite;
using System.Collections;

namespace RemoteOOF {
	/// <summary>
	/// Abstract, so callers work through a subclass; every column here is read and written by its
	/// name string, and those strings must match the table's column names exactly.
	/// </summary>
	public abstract class _Delegates : SQLiteEntity {
		public _Delegates() {
			// The SQL text in the command builders below also names [Delegates] directly, so
			// renaming the table means changing both places.
			this.QuerySource = "Delegates";
			this.MappingName = "Delegates";
		}

		protected override void SetColumnDefaults(DataTable dataTable) {
			// New rows get an empty string and false instead of null for these three columns;
			// DelegateID gets no default, because the INSERT leaves it for the database to assign.
			dataTable.Columns["Name"].DefaultValue = @"";
			dataTable.Columns["EmailType"].DefaultValue = @"";
			dataTable.Columns["AllUserRights"].DefaultValue = false;
		}

		public override void AddNew() {
			base.AddNew();
		}

		public override void FlushData() {
			// Nulling the clauses makes the next Where or Aggregate access build a new clause with
			// empty per-column caches, instead of reusing parameter objects that were registered
			// before the flush.
			this._whereClause = null;
			this._aggregateClause = null;
			base.FlushData();
		}


		public override string GetAutoKeyColumns() {
			return "DelegateID";
		}


		/// <summary>
		/// Makes the same Query.Load call as LoadByPrimaryKey; the only difference is that no key
		/// filter is set here first.
		/// </summary>
		public bool LoadAll() {
			return base.Query.Load();
		}

		public virtual bool LoadByPrimaryKey(long DelegateID) {
			// Where.DelegateID registers its parameter on the first access and then returns the
			// cached one. A second call on the same object overwrites the value rather than adding
			// a second condition: LoadByPrimaryKey(5) followed by LoadByPrimaryKey(7) filters on 7
			// only.
			Where.DelegateID.Value = DelegateID; 
			
			return base.Query.Load();
		}
				
		#region Column Properties
		
		public virtual long DelegateID { 
			get { return base.Getlong("DelegateID"); } 
			set { base.Setlong("DelegateID", value); }
		} 
		
		public virtual string Name { 
			get { return base.Getstring("Name"); } 
			set { base.Setstring("Name", value); }
		} 
		
		public virtual string EmailType { 
			get { return base.Getstring("EmailType"); } 
			set { base.Setstring("EmailType", value); }
		} 
		
		public virtual bool AllUserRights { 
			get { return base.Getbool("AllUserRights"); } 
			set { base.Setbool("AllUserRights", value); }
		} 
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// The s_ properties map between null and the empty string in both directions. Setting
		/// s_Name to "" stores a null column, and reading a null column gives "". Any other text
		/// goes through the SetXAsString helper and is then assigned through the typed property.
		/// </summary>
		public virtual string s_DelegateID { 
			get { return (this.IsColumnNull("DelegateID")) ? string.Empty : base.GetlongAsString("DelegateID"); } 
			set { if(string.Empty == value) this.SetColumnNull("DelegateID"); else this.DelegateID = base.SetlongAsString("DelegateID", value); }
		} 
		
		public virtual string s_Name { 
			get { return (this.IsColumnNull("Name")) ? string.Empty : base.GetstringAsString("Name"); } 
			set { if(string.Empty == value) this.SetColumnNull("Name"); else this.Name = base.SetstringAsString("Name", value); }
		} 
		
		public virtual string s_EmailType { 
			get { return (this.IsColumnNull("EmailType")) ? string.Empty : base.GetstringAsString("EmailType"); } 
			set { if(string.Empty == value) this.SetColumnNull("EmailType"); else this.EmailType = base.SetstringAsString("EmailType", value); }
		} 
		
		public virtual string s_AllUserRights { 
			get { return (this.IsColumnNull("AllUserRights")) ? string.Empty : base.GetboolAsString("AllUserRights"); } 
			set { if(string.Empty == value) this.SetColumnNull("AllUserRights"); else this.AllUserRights = base.SetboolAsString("AllUserRights", value); }
		} 
		
		#endregion

		#region WhereParameter TearOff's
		/// <summary>
		/// Created on first use and kept until FlushData, so repeated Where.X accesses on one
		/// entity share one clause and its cache.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if (this._whereClause == null)
				{
					this._whereClause = new WhereClause(this);
				}

				return this._whereClause;
			}
		}
		
		public AggregateClause Aggregate
		{
			get
			{
				if (this._aggregateClause == null)
				{
					this._aggregateClause = new AggregateClause(this);
				}

				return this._aggregateClause;
			}
		}
		

		private WhereClause _whereClause = null;
		/// <summary>
		/// The per-column properties return one cached WhereParameter per column. TearOff creates
		/// and registers a new parameter on every access, so it is the way to put two conditions on
		/// the same column.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
	
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}
	
			#region WhereParameter TearOff's
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
	
				public WhereParameter DelegateID
				{
					get
					{
						// Every read of this property adds another parameter to the entity's
						// query. Reading TearOff.DelegateID twice therefore adds two DelegateID
						// conditions.
						WhereParameter where = new WhereParameter("DelegateID", _Delegates.Parameters.DelegateID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter("Name", _Delegates.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter EmailType
				{
					get
					{
						WhereParameter where = new WhereParameter("EmailType", _Delegates.Parameters.EmailType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter AllUserRights
				{
					get
					{
						WhereParameter where = new WhereParameter("AllUserRights", _Delegates.Parameters.AllUserRights);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
			
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Clears the four cached parameters and also the query's registered where parameters.
			/// After this, the next per-column access creates and registers a new parameter instead
			/// of returning one that was registered before the reset.
			/// </summary>
			public void WhereClauseReset()
			{
				this._DelegateID_W = null;
		
				this._Name_W = null;
		
				this._EmailType_W = null;
		
				this._AllUserRights_W = null;
				this._entity.Query.FlushWhereParameters();
			}
			

			/// <summary>
			/// The first access creates the parameter through TearOff, which also registers it.
			/// Later accesses return the same object, so setting its Value changes the existing
			/// condition.
			/// </summary>
			public WhereParameter DelegateID
			{
				get
				{
					if(this._DelegateID_W == null)
					{
						this._DelegateID_W = TearOff.DelegateID;
					}
					
					return this._DelegateID_W;
				}
			}

			public WhereParameter Name
			{
				get
				{
					if(this._Name_W == null)
					{
						this._Name_W = TearOff.Name;
					}
					
					return this._Name_W;
				}
			}

			public WhereParameter EmailType
			{
				get
				{
					if(this._EmailType_W == null)
					{
						this._EmailType_W = TearOff.EmailType;
					}
					
					return this._EmailType_W;
				}
			}

			public WhereParameter AllUserRights
			{
				get
				{
					if(this._AllUserRights_W == null)
					{
						this._AllUserRights_W = TearOff.AllUserRights;
					}
					
					return this._AllUserRights_W;
				}
			}

			private WhereParameter _DelegateID_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _EmailType_W = null;
			private WhereParameter _AllUserRights_W = null;

			private BusinessEntity _entity;
			private TearOffWhereParameter _tearOff;
		}
		#endregion
		
		#region AggregateParameter TearOff's
		
		private AggregateClause _aggregateClause = null;
		/// <summary>
		/// Works like WhereClause, but for aggregate parameters: the per-column properties are
		/// cached, while TearOff adds a new AggregateParameter to the query on every access.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
	
			public TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffAggregateParameter(this);
					}

					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
	
				public AggregateParameter DelegateID
				{
					get
					{
						// Every read adds another aggregate parameter to the entity's query, so
						// two reads put two DelegateID aggregates in the query.
						AggregateParameter aggregate = new AggregateParameter("DelegateID", _Delegates.Parameters.DelegateID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("Name", _Delegates.Parameters.Name);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter EmailType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("EmailType", _Delegates.Parameters.EmailType);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				public AggregateParameter AllUserRights
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter("AllUserRights", _Delegates.Parameters.AllUserRights);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
			
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Clears the cached aggregate parameters together with the query's aggregate list.
			/// Without this, the next per-column access would return a parameter registered before
			/// the flush.
			/// </summary>
			public void AggregateClauseReset()
			{
				this._DelegateID_W = null;
		
				this._Name_W = null;
		
				this._EmailType_W = null;
		
				this._AllUserRights_W = null;
				this._entity.Query.FlushAggregateParameters();
			}
			
	
			public AggregateParameter DelegateID
			{
				get
				{
					if(this._DelegateID_W == null)
					{
						this._DelegateID_W = TearOff.DelegateID;
					}
					
					return this._DelegateID_W;
				}
			}

			public AggregateParameter Name
			{
				get
				{
					if(this._Name_W == null)
					{
						this._Name_W = TearOff.Name;
					}
					
					return this._Name_W;
				}
			}

			public AggregateParameter EmailType
			{
				get
				{
					if(this._EmailType_W == null)
					{
						this._EmailType_W = TearOff.EmailType;
					}
					
					return this._EmailType_W;
				}
			}

			public AggregateParameter AllUserRights
			{
				get
				{
					if(this._AllUserRights_W == null)
					{
						this._AllUserRights_W = TearOff.AllUserRights;
					}
					
					return this._AllUserRights_W;
				}
			}

			private AggregateParameter _DelegateID_W = null;
			private AggregateParameter _Name_W = null;
			private AggregateParameter _EmailType_W = null;
			private AggregateParameter _AllUserRights_W = null;

			private BusinessEntity _entity;
			private TearOffAggregateParameter _tearOff;
		}
		#endregion
	
		/// <summary>
		/// DelegateID is left out of the column list, matching GetAutoKeyColumns, so the database
		/// supplies the key. The other three values are bound by name through CreateParameters.
		/// </summary>
		protected override IDbCommand GetInsertCommand(){
		
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText =
					
						"INSERT INTO [Delegates]\r\n" +
						"\t\t\t(\r\n" +
						"\t\t\t\t[Name],\r\n" +
						"\t\t\t\t[EmailType],\r\n" +
						"\t\t\t\t[AllUserRights]\r\n" +
						"\t\t\t)\r\n" +
						"\t\t\tVALUES\r\n" +
						"\t\t\t(\r\n" +
						"\t\t\t\t@Name,\r\n" +
						"\t\t\t\t@EmailType,\r\n" +
						"\t\t\t\t@AllUserRights\r\n" +
						"\t\t\t)";
			
			// Create the Parameters
			CreateParameters(cmd);		
			
			return cmd;
		}	
		
		
		/// <summary>
		/// The WHERE matches on the Original value of DelegateID, as set in CreateParameters, while
		/// the three data columns take their Current values. So if a row's key was edited in
		/// memory, the update still targets the row stored under the old key.
		/// </summary>
		protected override IDbCommand GetUpdateCommand(){
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText =
					
						"UPDATE [Delegates] SET \r\n" +
						"\t\t\t\t[Name]=@Name,\r\n" +
						"\t\t\t\t[EmailType]=@EmailType,\r\n" +
						"\t\t\t\t[AllUserRights]=@AllUserRights\r\n" +
						"\t\t\tWHERE\r\n" +
						"\t\t\t\t[DelegateID]=@DelegateID";
			
			// Create the Parameters
			CreateParameters(cmd);		
			
			return cmd;
		}	
		
		
		/// <summary>
		/// Unlike insert and update, this command does not use CreateParameters and binds only the
		/// key parameter.
		/// </summary>
		protected override IDbCommand GetDeleteCommand(){
			SQLiteCommand cmd = new SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = 
						"DELETE FROM [Delegates] \r\n" +
						"\t\t\tWHERE\r\n" +
						"\t\t\t\t[DelegateID]=@DelegateID";
			SQLiteParameter p;
			// Delete binds only the key; the data adapter reads it from the deleted row's Original
			// version. The row is matched by DelegateID alone.
			p = Parameters.DelegateID;
			cmd.Parameters.Add(p);
			p.SourceColumn = "DelegateID";
			p.SourceVersion = DataRowVersion.Current;
			
			
			return cmd;
		}


		/// <summary>
		/// Each getter builds a new SQLiteParameter. Because of that, every command gets its own
		/// objects, and setting SourceColumn or SourceVersion on one leaves the others unchanged.
		/// The DbTypes Int64, String and Boolean match the long, string and bool column properties.
		/// </summary>
		protected class Parameters 
		{	
			public static SQLiteParameter DelegateID
			{
				get { return new SQLiteParameter("@DelegateID", DbType.Int64); }
			}
			
			public static SQLiteParameter Name
			{
				get { return new SQLiteParameter("@Name", DbType.String); }
			}
			
			public static SQLiteParameter EmailType
			{
				get { return new SQLiteParameter("@EmailType", DbType.String); }
			}
			
			public static SQLiteParameter AllUserRights
			{
				get { return new SQLiteParameter("@AllUserRights", DbType.Boolean); }
			}
		}
		
		
		/// <summary>
		/// This method creates the Parameters For the Query.
		/// </summary>
		/// <param name="cmd">The SQLiteCommand to add the parameters to.</param>
		private IDbCommand CreateParameters(SQLiteCommand cmd){

			// All four parameters are added, each mapped to the row column of the same name with
			// its Current value, but the key, which the UPDATE matches with its Original value. The
			// SQL text matches them by name, such as @Name.
			SQLiteParameter p;
			p = Parameters.DelegateID;
			cmd.Parameters.Add(p);
			p.SourceColumn = "DelegateID";
			p.SourceVersion = DataRowVersion.Original;
			
			p = Parameters.Name;
			cmd.Parameters.Add(p);
			p.SourceColumn = "Name";
			p.SourceVersion = DataRowVersion.Current;
			
			p = Parameters.EmailType;
			cmd.Parameters.Add(p);
			p.SourceColumn = "EmailType";
			p.SourceVersion = DataRowVersion.Current;
			
			p = Parameters.AllUserRights;
			cmd.Parameters.Add(p);
			p.SourceColumn = "AllUserRights";
			p.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		#region ColumnNames
			
		public class ColumnNames
		{
			public const string DelegateID = "DelegateID";
			public const string Name = "Name";
			public const string EmailType = "EmailType";
			public const string AllUserRights = "AllUserRights";

			/// <summary>
			/// Builds the lookup table on the first call and reuses it afterwards. For a name not
			/// in the table the result is null, because the Hashtable indexer returns null for a
			/// missing key. Here the four column names equal their property names, so for example
			/// "EmailType" maps to "EmailType".
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
			
					ht[DelegateID] = _Delegates.PropertyNames.DelegateID;
					ht[Name] = _Delegates.PropertyNames.Name;
					ht[EmailType] = _Delegates.PropertyNames.EmailType;
					ht[AllUserRights] = _Delegates.PropertyNames.AllUserRights;
				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
			
		public class PropertyNames
		{
			public const string DelegateID = "DelegateID";
			public const string Name = "Name";
			public const string EmailType = "EmailType";
			public const string AllUserRights = "AllUserRights";

			/// <summary>
			/// The reverse of ColumnNames.ToPropertyName, with the same lazily built table and the
			/// same null result for an unknown name.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
			
					ht[DelegateID] = _Delegates.ColumnNames.DelegateID;
					ht[Name] = _Delegates.ColumnNames.Name;
					ht[EmailType] = _Delegates.ColumnNames.EmailType;
					ht[AllUserRights] = _Delegates.ColumnNames.AllUserRights;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region StringPropertyNames
			
		/// <summary>
		/// These hold the names of the s_ string properties, for example "s_Name" for the Name
		/// column, rather than column names.
		/// </summary>
		public class StringPropertyNames
		{
			public const string DelegateID = "s_DelegateID";
			public const string Name = "s_Name";
			public const string EmailType = "s_EmailType";
			public const string AllUserRights = "s_AllUserRights";
		}
		#endregion
	}
}
