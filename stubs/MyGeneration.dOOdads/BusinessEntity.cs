// Stand-in for the dOOdads ORM's BusinessEntity: the rows of one table held in a DataTable, with
// a current row that the typed getters and setters read and write.
using System;
using System.Collections.Generic;
using System.Data;

namespace MyGeneration.dOOdads.sqlite
{
	public abstract class BusinessEntity
	{
		/// <summary>
		/// The table that a load reads.
		/// </summary>
		public string QuerySource { get; set; }

		public string MappingName { get; set; }

		public string ConnectionString { get; set; }

		public EntityQuery Query
		{
			get
			{
				if(_query == null)
				{
					_query = new EntityQuery(this);
				}

				return _query;
			}
		}

		public int RowCount
		{
			get { return _table == null ? 0 : _table.Rows.Count; }
		}

		public bool MoveNext()
		{
			if(_rowIndex + 1 >= RowCount)
			{
				return false;
			}

			_rowIndex++;
			return true;
		}

		protected virtual void SetColumnDefaults(DataTable dataTable)
		{
		}

		public virtual void AddNew()
		{
			if(_table == null)
			{
				_table = Fill("SELECT * FROM [" + QuerySource + "] WHERE 0 = 1", new IDataParameter[0]);
			}

			SetColumnDefaults(_table);
			_table.Rows.Add(_table.NewRow());
			_rowIndex = _table.Rows.Count - 1;
		}

		public virtual void FlushData()
		{
			_table = null;
			_rowIndex = -1;
			Query.FlushWhereParameters();
			Query.FlushAggregateParameters();
		}

		/// <summary>
		/// The current row goes at the next Save.
		/// </summary>
		public void MarkAsDeleted()
		{
			CurrentRow.Delete();
		}

		public abstract void Save();

		public virtual string GetAutoKeyColumns()
		{
			return string.Empty;
		}

		protected abstract IDbCommand GetInsertCommand();
		protected abstract IDbCommand GetUpdateCommand();
		protected abstract IDbCommand GetDeleteCommand();

		/// <summary>
		/// Runs a select and gives back its rows; SQLiteEntity does the database work.
		/// </summary>
		internal abstract DataTable Fill(string sql, IEnumerable<IDataParameter> parameters);

		internal void Load(DataTable table)
		{
			_table = table;
			_rowIndex = table.Rows.Count > 0 ? 0 : -1;
		}

		internal DataTable Table
		{
			get { return _table; }
		}

		#region Column access

		protected bool IsColumnNull(string columnName)
		{
			return CurrentRow.IsNull(columnName);
		}

		protected void SetColumnNull(string columnName)
		{
			CurrentRow[columnName] = DBNull.Value;
		}

		protected long Getlong(string columnName)
		{
			return Convert.ToInt64(CurrentRow[columnName]);
		}

		protected void Setlong(string columnName, long value)
		{
			CurrentRow[columnName] = value;
		}

		protected string GetlongAsString(string columnName)
		{
			return Getlong(columnName).ToString();
		}

		protected long SetlongAsString(string columnName, string value)
		{
			return long.Parse(value);
		}

		protected int Getint(string columnName)
		{
			return Convert.ToInt32(CurrentRow[columnName]);
		}

		protected void Setint(string columnName, int value)
		{
			CurrentRow[columnName] = value;
		}

		protected string GetintAsString(string columnName)
		{
			return Getint(columnName).ToString();
		}

		protected int SetintAsString(string columnName, string value)
		{
			return int.Parse(value);
		}

		protected bool Getbool(string columnName)
		{
			return Convert.ToBoolean(CurrentRow[columnName]);
		}

		protected void Setbool(string columnName, bool value)
		{
			CurrentRow[columnName] = value;
		}

		protected string GetboolAsString(string columnName)
		{
			return Getbool(columnName).ToString();
		}

		protected bool SetboolAsString(string columnName, string value)
		{
			return bool.Parse(value);
		}

		protected string Getstring(string columnName)
		{
			return (string)CurrentRow[columnName];
		}

		protected void Setstring(string columnName, string value)
		{
			CurrentRow[columnName] = value;
		}

		protected string GetstringAsString(string columnName)
		{
			return Getstring(columnName);
		}

		protected string SetstringAsString(string columnName, string value)
		{
			return value;
		}

		#endregion

		private DataRow CurrentRow
		{
			get { return _table.Rows[_rowIndex]; }
		}

		private DataTable _table;
		private int _rowIndex = -1;
		private EntityQuery _query;
	}
}
