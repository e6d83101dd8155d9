using System;
using System.Data.SQLite;
using System.IO;

namespace RemoteOOF.Tests
{
	/// <summary>
	/// A fresh SQLite file made from the shipped schema, for one test.
	/// </summary>
	static class Database
	{
		public static string Create()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
			string connectionString = "Data Source=" + file;
			using(SQLiteConnection connection = new SQLiteConnection(connectionString))
			using(SQLiteCommand command = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")), connection))
			{
				connection.Open();
				command.ExecuteNonQuery();
			}
			return connectionString;
		}
	}
}
