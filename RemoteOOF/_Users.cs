/*
 * Maps the SQLite table Users to a dOOdads entity with four columns: UserID, DelegateID, Name and
 * EmailType. Typed and string properties read and write the current row through the base entity's
 * Get/Set helpers. The Where and Aggregate members create parameters and register them on the base
 * Query, which LoadAll and LoadByPrimaryKey then run with Query.Load. Each clause caches one
 * parameter per column, and FlushData drops both clauses so later accesses start fresh. The
 * insert, update and delete command overrides bind their parameters to row columns by SourceColumn
 * and SourceVersion.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SQLite;
using System.Data.Common;

using MyGeneration.dOOdads.sqlite;

namespace RemoteOOF
{
	/// <summary>
	/// Abstract, so a concrete entity must derive from it to be used.
	/// </summary>
	public abstract class _Users : SQLiteEntity
	{
		/// <summary>
		/// Points both the query source and the mapping name at the Users table, so loading and
		/// saving go to the same table.
		/// </summary>
		public _Users()
		{
			this.QuerySource = "Users";
			this.MappingName = "Users";
		}

		#region protected internal Overides

		//=================================================================
		// protected internal void SetColumnDefaults(DataTable dataTable)
		//=================================================================
		//	Called from the constructor to set any default values that are
		//	to be applied to new rows when the AddNew() method is called.
		//=================================================================
		override protected void SetColumnDefaults(System.Data.DataTable dataTable)
		{
			// UserID gets no default, so on a row from AddNew it keeps the DataColumn default of
			// DBNull. DelegateID starts at 0 and Name and EmailType start as empty strings, so
			// none of the three is null on a new row.
			dataTable.Columns[_Users.ColumnNames.DelegateID].DefaultValue = 0;
			dataTable.Columns[_Users.ColumnNames.Name].DefaultValue = @"";
			dataTable.Columns[_Users.ColumnNames.EmailType].DefaultValue = @"";
		}
		

		//=================================================================
		// public override void AddNew()
		//=================================================================
		// Adds a new row to the entity.
		//=================================================================
		public override void AddNew()
		{
			// Adds nothing to the base behaviour; the defaults set in SetColumnDefaults are what
			// the new row starts with.
			base.AddNew();
		}


 

		//=================================================================
		// public override void FlushData()
		//=================================================================
		// Drops the cached where and aggregate clauses, then flushes the
		// data.
		//=================================================================
		override public void FlushData()
		{
			// Nulling both cached clauses means the next Where or Aggregate access builds a new
			// clause with empty per-column caches. No parameter object from before the flush is
			// handed out again.
			_whereClause = null;
			_aggregateClause = null;
			
			base.FlushData();
		}
		#endregion
		

		/// <summary>
		/// Matches the insert text below, which leaves UserID out and inserts only the other three
		/// columns.
		/// </summary>
		public override string GetAutoKeyColumns()
		{
			return @"UserID";
		}

		#region Public LoadAll/Primary Key Methods

		//=================================================================
		//  public Boolean LoadAll()
		//=================================================================
		//	Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// Loads through the same Query as the filtered loads, so any where parameters added
			// earlier and not reset are still on it.
			return base.Query.Load();
		}

		//=================================================================
		//  public Boolean LoadByPrimaryKey()
		//=================================================================
		//	Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(Int64 UserID)
		{
			// Goes through the cached Where.UserID parameter, so repeated calls reuse one
			// condition. For example, LoadByPrimaryKey(5) then LoadByPrimaryKey(7) leaves a single
			// UserID condition whose Value is 7. Other conditions added earlier stay on the Query.
			Where.UserID.Value = UserID;

			return base.Query.Load();
		}
		#endregion



		#region Public Properties		
		/// <summary>
		/// Each typed property reads and writes the current row through the base Get/Set helper for
		/// its type, keyed by the ColumnNames constant.
		/// </summary>
		public virtual Int64 UserID
		{
			get
			{
				return base.Getlong(ColumnNames.UserID);
			}
			
			set
			{
				 base.Setlong(ColumnNames.UserID, value);
			}
		}
		
		public virtual Int64 DelegateID
		{
			get
			{
				return base.Getlong(ColumnNames.DelegateID);
			}
			
			set
			{
				 base.Setlong(ColumnNames.DelegateID, value);
			}
		}
		
		public virtual string Name
		{
			get
			{
				return base.Getstring(ColumnNames.Name);
			}
			
			set
			{
				 base.Setstring(ColumnNames.Name, value);
			}
		}
		
		public virtual string EmailType
		{
			get
			{
				return base.Getstring(ColumnNames.EmailType);
			}
			
			set
			{
				 base.Setstring(ColumnNames.EmailType, value);
			}
		}

		/// <summary>
		/// String form of UserID. The getter returns "" when the column is null. The setter treats
		/// exactly "" as null and sends any other value, including null (string.Empty == null is
		/// false), through SetlongAsString and then the typed UserID setter.
		/// </summary>
		public virtual string s_UserID
		{
			get
			{
				return IsColumnNull(_Users.ColumnNames.UserID) ? string.Empty : base.GetlongAsString(_Users.ColumnNames.UserID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Users.ColumnNames.UserID);
				else
					this.UserID = base.SetlongAsString(_Users.ColumnNames.UserID, value);
			}
		}
		
		/// <summary>
		/// Same pattern as s_UserID: "" stores null in DelegateID, not the 0 default from
		/// SetColumnDefaults.
		/// </summary>
		public virtual string s_DelegateID
		{
			get
			{
				return IsColumnNull(_Users.ColumnNames.DelegateID) ? string.Empty : base.GetlongAsString(_Users.ColumnNames.DelegateID);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Users.ColumnNames.DelegateID);
				else
					this.DelegateID = base.SetlongAsString(_Users.ColumnNames.DelegateID, value);
			}
		}
		
		/// <summary>
		/// Assigning "" here stores null rather than an empty string, so s_Name cannot produce the
		/// empty default. The getter returns "" both for null and for an empty Name.
		/// </summary>
		public virtual string s_Name
		{
			get
			{
				return IsColumnNull(_Users.ColumnNames.Name) ? string.Empty : base.GetstringAsString(_Users.ColumnNames.Name);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Users.ColumnNames.Name);
				else
					this.Name = base.SetstringAsString(_Users.ColumnNames.Name, value);
			}
		}
		
		/// <summary>
		/// Same empty-means-null rule as s_Name, applied to EmailType.
		/// </summary>
		public virtual string s_EmailType
		{
			get
			{
				return IsColumnNull(_Users.ColumnNames.EmailType) ? string.Empty : base.GetstringAsString(_Users.ColumnNames.EmailType);
			}
			
			set
			{
				if(string.Empty == value)
					this.SetColumnNull(_Users.ColumnNames.EmailType);
				else
					this.EmailType = base.SetstringAsString(_Users.ColumnNames.EmailType, value);
			}
		}
		#endregion

		
		#region Where Clause
		/// <summary>
		/// Holds one cached WhereParameter per column for the entity passed in. Where creates it
		/// with the owning entity, whose Query receives every parameter.
		/// </summary>
		public class WhereClause
		{
			public WhereClause(BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first use and kept, so one clause has one tear-off.
			/// </summary>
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
			/// <summary>
			/// Each property read creates a new parameter and registers it at once. Reading
			/// TearOff.Name twice adds two Name conditions, while reading Where.Name twice yields
			/// one.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter UserID
				{
					get
					{
						WhereParameter where = new WhereParameter(_Users.ColumnNames.UserID, _Users.Parameters.UserID);
						// Registration happens on read, so merely reading the property adds the
						// parameter to the Query even if its Value is never set.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter DelegateID
				{
					get
					{
						WhereParameter where = new WhereParameter(_Users.ColumnNames.DelegateID, _Users.Parameters.DelegateID);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter Name
				{
					get
					{
						WhereParameter where = new WhereParameter(_Users.ColumnNames.Name, _Users.Parameters.Name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				public WhereParameter EmailType
				{
					get
					{
						WhereParameter where = new WhereParameter(_Users.ColumnNames.EmailType, _Users.Parameters.EmailType);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
		
				private WhereClause _clause;
			}
			#endregion

					
			/// <summary>
			/// The first read pulls a parameter from TearOff, which registers it; later reads
			/// return the same object until WhereClauseReset.
			/// </summary>
			public WhereParameter UserID
			{
				get
				{
					if(_UserID_W == null)
					{
						_UserID_W = TearOff.UserID;
					}

					return _UserID_W;
				}
			}
			
			public WhereParameter DelegateID
			{
				get
				{
					if(_DelegateID_W == null)
					{
						_DelegateID_W = TearOff.DelegateID;
					}

					return _DelegateID_W;
				}
			}
			
			public WhereParameter Name
			{
				get
				{
					if(_Name_W == null)
					{
						_Name_W = TearOff.Name;
					}

					return _Name_W;
				}
			}
			
			public WhereParameter EmailType
			{
				get
				{
					if(_EmailType_W == null)
					{
						_EmailType_W = TearOff.EmailType;
					}

					return _EmailType_W;
				}
			}

			/// <summary>
			/// The cache must be cleared together with the Query's where parameters. Otherwise
			/// Where.UserID would keep returning a parameter that is no longer on the Query, and
			/// setting its Value would filter nothing.
			/// </summary>
			public void WhereClauseReset()
			{
				_UserID_W = null;
				_DelegateID_W = null;
				_Name_W = null;
				_EmailType_W = null;
				this._entity.Query.FlushWhereParameters();
			}

			private TearOffWhereParameter _tearOff;
			
			private WhereParameter _UserID_W = null;
			private WhereParameter _DelegateID_W = null;
			private WhereParameter _Name_W = null;
			private WhereParameter _EmailType_W = null;
			
			private BusinessEntity _entity;
		};		
		#endregion

		/// <summary>
		/// Lazily created and kept until FlushData nulls it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}
		
		private WhereClause _whereClause = null;	

		#region Aggregate Clause
		/// <summary>
		/// Mirrors WhereClause, but registers AggregateParameter objects through
		/// AddAggregateParameter.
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
				
		
				public AggregateParameter UserID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Users.ColumnNames.UserID, _Users.Parameters.UserID);
						// As with the where tear-off, reading the property registers a new
						// aggregate parameter each time.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter DelegateID
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Users.ColumnNames.DelegateID, _Users.Parameters.DelegateID);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Name
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Users.ColumnNames.Name, _Users.Parameters.Name);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter EmailType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(_Users.ColumnNames.EmailType, _Users.Parameters.EmailType);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				private AggregateClause _clause;
			}
			#endregion

					
			/// <summary>
			/// Cached like the where parameters: one registered AggregateParameter per column until
			/// AggregateClauseReset.
			/// </summary>
			public AggregateParameter UserID
			{
				get
				{
					if(_UserID_W == null)
					{
						_UserID_W = TearOff.UserID;
					}

					return _UserID_W;
				}
			}
			
			public AggregateParameter DelegateID
			{
				get
				{
					if(_DelegateID_W == null)
					{
						_DelegateID_W = TearOff.DelegateID;
					}

					return _DelegateID_W;
				}
			}
			
			public AggregateParameter Name
			{
				get
				{
					if(_Name_W == null)
					{
						_Name_W = TearOff.Name;
					}

					return _Name_W;
				}
			}
			
			public AggregateParameter EmailType
			{
				get
				{
					if(_EmailType_W == null)
					{
						_EmailType_W = TearOff.EmailType;
					}

					return _EmailType_W;
				}
			}

			/// <summary>
			/// Clears the cache and the Query's aggregate parameters together, for the same reason
			/// as WhereClauseReset.
			/// </summary>
			public void AggregateClauseReset()
			{
				_UserID_W = null;
				_DelegateID_W = null;
				_Name_W = null;
				_EmailType_W = null;
				this._entity.Query.FlushAggregateParameters();
			}

			private TearOffAggregateParameter _tearOff;
			
			private AggregateParameter _UserID_W = null;
			private AggregateParameter _DelegateID_W = null;
			private AggregateParameter _Name_W = null;
			private AggregateParameter _EmailType_W = null;
			
			private BusinessEntity _entity;
		};		
		#endregion

		/// <summary>
		/// Lazily created and kept until FlushData nulls it.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}
		
		private AggregateClause _aggregateClause = null;	

		//=================================================================
		//  protected override IDbCommand GetInsertCommand()
		//=================================================================
		// Method called to get the Insert Command object
		//=================================================================
		override protected IDbCommand GetInsertCommand()
		{
			// The CRLF and tab characters in the text only lay out the SQL.
			System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = "INSERT INTO [Users]\r\n" +
				"\t\t\t(\r\n" +
				"\t\t\t\t[DelegateID],\r\n" +
				"\t\t\t\t[Name],\r\n" +
				"\t\t\t\t[EmailType]\r\n" +
				"\t\t\t)\r\n" +
				"\t\t\tVALUES\r\n" +
				"\t\t\t(\r\n" +
				"\t\t\t\t@DelegateID,\r\n" +
				"\t\t\t\t@Name,\r\n" +
				"\t\t\t\t@EmailType\r\n" +
				"\t\t\t)";

			// DelegateID, Name and EmailType are bound from the Current row version, so the values
			// as edited are written.
			CreateParameters(cmd);

			return cmd;
		}	
	
		//=================================================================
		//  protected override IDbCommand GetUpdateCommand()
		//=================================================================
		// Method called to get the Update Command object
		//=================================================================
		override protected IDbCommand GetUpdateCommand()
		{
			System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			// SET writes the Current values of the three non-key columns; UserID itself is never
			// updated by this statement.
			cmd.CommandText = "UPDATE [Users] SET \r\n" +
				"\t\t\t\t[DelegateID]=@DelegateID,\r\n" +
				"\t\t\t\t[Name]=@Name,\r\n" +
				"\t\t\t\t[EmailType]=@EmailType\r\n" +
				"\t\t\tWHERE\r\n" +
				"\t\t\t\t[UserID]=@UserID";

			// The WHERE on @UserID binds the Original row version, so it matches the key as it
			// was loaded, even when it was changed in memory since.
			CreateParameters(cmd);

			return cmd;
		}
		
		//=================================================================
		//  protected override IDbCommand GetDeleteCommand()
		//=================================================================
		// Method called to get the Delete Command object
		//=================================================================
		override protected IDbCommand GetDeleteCommand()
		{
			System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand();
			cmd.CommandType = CommandType.Text;
			// Only the key is needed to pick the row, so only @UserID is added, not the full set
			// from CreateParameters.
			cmd.CommandText = "DELETE FROM [Users] \r\n" +
				"\t\t\tWHERE\r\n" +
				"\t\t\t\t[UserID]=@UserID";

			// Delete binds only @UserID. The data adapter reads a deleted row's Original version
			// whatever SourceVersion says, so the key as it was loaded picks the row.
			int idx = cmd.Parameters.Add(_Users.Parameters.UserID);
			cmd.Parameters[idx].SourceColumn = @"UserID";
			cmd.Parameters[idx].SourceVersion = DataRowVersion.Current;

			return cmd;
		}
		
	
		//=================================================================
		// 	private IDbCommand CreateParameters(SQLiteCommand cmd)
		//=================================================================
		//  Create the Parameters for the Command
		//=================================================================
		private IDbCommand CreateParameters(SQLiteCommand cmd)
		{
			
			// Each Add receives a fresh SQLiteParameter from Parameters. SourceColumn strings
			// match the ColumnNames constants. The method returns the same command it was given,
			// which the callers ignore.
			int idx;
			
			idx = cmd.Parameters.Add(_Users.Parameters.UserID);
			cmd.Parameters[idx].SourceColumn = @"UserID";
			// Original is what lets the update's WHERE find the stored row; the other three use
			// Current so edits are sent.
			cmd.Parameters[idx].SourceVersion = DataRowVersion.Original;
			
			idx = cmd.Parameters.Add(_Users.Parameters.DelegateID);
			cmd.Parameters[idx].SourceColumn = @"DelegateID";
			cmd.Parameters[idx].SourceVersion = DataRowVersion.Current;
			
			idx = cmd.Parameters.Add(_Users.Parameters.Name);
			cmd.Parameters[idx].SourceColumn = @"Name";
			cmd.Parameters[idx].SourceVersion = DataRowVersion.Current;
			
			idx = cmd.Parameters.Add(_Users.Parameters.EmailType);
			cmd.Parameters[idx].SourceColumn = @"EmailType";
			cmd.Parameters[idx].SourceVersion = DataRowVersion.Current;
			

			return cmd;
		}

		#region Parameters
		/// <summary>
		/// Every property access builds a new SQLiteParameter, so no two commands share a parameter
		/// object. Names match the @ placeholders in the SQL; ids are Int64 and text columns
		/// String.
		/// </summary>
		protected class Parameters
		{
			public static SQLiteParameter UserID
			{
				get
				{
					return new SQLiteParameter(@"@UserID", DbType.Int64); 
				}
			}
			
			public static SQLiteParameter DelegateID
			{
				get
				{
					return new SQLiteParameter(@"@DelegateID", DbType.Int64); 
				}
			}
			
			public static SQLiteParameter Name
			{
				get
				{
					return new SQLiteParameter(@"@Name", DbType.String); 
				}
			}
			
			public static SQLiteParameter EmailType
			{
				get
				{
					return new SQLiteParameter(@"@EmailType", DbType.String); 
				}
			}
			
		}
		#endregion	

		#region ColumnNames
		public class ColumnNames
		{ 
            /// <summary>
            /// These strings are the Users column names and are also used as DataTable column keys
            /// and SourceColumn values.
            /// </summary>
            public const string UserID = "UserID";
            public const string DelegateID = "DelegateID";
            public const string Name = "Name";
            public const string EmailType = "EmailType";

			/// <summary>
			/// The table is filled on first call. A name not in it returns null, since the
			/// Hashtable indexer yields null for a missing key and the cast allows it. Keys compare
			/// case-sensitively, so ToPropertyName("Name") gives "Name" but ToPropertyName("name")
			/// gives null.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[UserID] = _Users.PropertyNames.UserID;
					ht[DelegateID] = _Users.PropertyNames.DelegateID;
					ht[Name] = _Users.PropertyNames.Name;
					ht[EmailType] = _Users.PropertyNames.EmailType;
				}

				return (string)ht[columnName];
			}

			static private Hashtable ht = null;
		}
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string UserID = "UserID";
            public const string DelegateID = "DelegateID";
            public const string Name = "Name";
            public const string EmailType = "EmailType";

			/// <summary>
			/// Reverse of ToPropertyName, with the same lazy fill, null for unknown names and
			/// case-sensitive lookup. Here the two name sets are identical, so a known name maps to
			/// itself.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[UserID] = _Users.ColumnNames.UserID;
					ht[DelegateID] = _Users.ColumnNames.DelegateID;
					ht[Name] = _Users.ColumnNames.Name;
					ht[EmailType] = _Users.ColumnNames.EmailType;
				}

				return (string)ht[propertyName];
			}

			static private Hashtable ht = null;
		}
		#endregion

		#region StringPropertyNames
		/// <summary>
		/// Names of the s_ string properties, paired with the typed property names above.
		/// </summary>
		public class StringPropertyNames
		{ 
            public const string UserID = "s_UserID";
            public const string DelegateID = "s_DelegateID";
            public const string Name = "s_Name";
            public const string EmailType = "s_EmailType";
		}
		#endregion
	}
}
