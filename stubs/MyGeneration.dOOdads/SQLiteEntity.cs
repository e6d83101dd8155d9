// Stand-in for the dOOdads ORM's SQLiteEntity: the SQLite part of BusinessEntity, opening a
// connection from ConnectionString for each load and each save.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace MyGeneration.dOOdads.sqlite
{
	public abstract class SQLiteEntity : BusinessEntity
	{
		internal override DataTable Fill(string sql, IEnumerable<IDataParameter> parameters)
		{
			using(SQLiteConnection connection = new SQLiteConnection(ConnectionString))
			using(SQLiteCommand command = new SQLiteCommand(sql, connection))
			{
				foreach(IDataParameter parameter in parameters)
				{
					command.Parameters.Add(parameter);
				}

				DataTable table = new DataTable(MappingName);
				new SQLiteDataAdapter(command).Fill(table);
				return table;
			}
		}

		/// <summary>
		/// Writes every added, changed and deleted row through the entity's insert, update and
		/// delete commands. Each inserted row gets the key that the database gave it in the column
		/// that GetAutoKeyColumns names.
		/// </summary>
		public override void Save()
		{
			if(Table == null)
			{
				return;
			}

			using(SQLiteConnection connection = new SQLiteConnection(ConnectionString))
			using(SQLiteDataAdapter adapter = new SQLiteDataAdapter())
			{
				connection.Open();
				adapter.InsertCommand = (SQLiteCommand)GetInsertCommand();
				adapter.UpdateCommand = (SQLiteCommand)GetUpdateCommand();
				adapter.DeleteCommand = (SQLiteCommand)GetDeleteCommand();
				adapter.InsertCommand.Connection = adapter.UpdateCommand.Connection = adapter.DeleteCommand.Connection = connection;

				string autoKey = GetAutoKeyColumns();
				adapter.RowUpdated += delegate(object sender, RowUpdatedEventArgs e)
				{
					if(e.StatementType == StatementType.Insert && autoKey.Length > 0)
					{
						e.Row[autoKey] = connection.LastInsertRowId;
					}
				};
				adapter.Update(Table);
			}
		}
	}
}
