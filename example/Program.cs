/*
 * Takes the path of a SQLite file and creates its tables from Schema.sql when the file does not
 * exist. It then adds two delegates with two users each, lists all delegates, and lists and counts
 * the first delegate's users. It saves a Settings row, changes it and reloads it, then deletes one
 * user. Each step uses a new entity with the same connection string, so every read shows what the
 * database holds.
 */
using System;
using System.Data.SQLite;
using System.IO;
using MyGeneration.dOOdads.sqlite;

namespace RemoteOOF.Example
{
	/// <summary>
	/// Adds delegates, their users and a Settings row to a SQLite file, then reads them back.
	/// </summary>
	class Program
	{
		static int Main(string[] args)
		{
			// Any other argument count prints the usage and exits with code 1.
			if(args.Length != 1)
			{
				Console.WriteLine("Usage: mono Example.exe DATABASE-FILE (made from Schema.sql when it does not exist)");
				return 1;
			}

			string db = "Data Source=" + args[0];
			// The schema runs only for a missing file, so an existing file is used as it stands.
			if(!File.Exists(args[0]))
			{
				// Schema.sql is read from the program's base directory, not from the working
				// directory.
				using(SQLiteConnection connection = new SQLiteConnection(db))
				using(SQLiteCommand command = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql")), connection))
				{
					connection.Open();
					command.ExecuteNonQuery();
				}
				Console.WriteLine("Created the tables in " + args[0]);
			}

			// Zero means not yet set; both values are taken on the first delegate's pass only.
			long first = 0;
			long firstUser = 0;
			foreach(string name in new[] { "Sales", "Support" })
			{
				Delegates added = new Delegates { ConnectionString = db };
				added.AddNew();
				added.Name = name;
				added.EmailType = "SMTP";
				added.Save();
				Console.WriteLine("Added delegate {0}: {1}", added.DelegateID, added.Name);

				// One Users object holds both rows. Each AddNew makes the new row current, so the
				// setters and UserID after Save refer to it.
				Users users = new Users { ConnectionString = db };
				foreach(string user in new[] { "Ann", "Bob" })
				{
					users.AddNew();
					users.DelegateID = added.DelegateID;
					users.Name = user + " of " + name;
					users.Save();
					Console.WriteLine("  with user {0}: {1}", users.UserID, users.Name);
				}

				if(first == 0)
				{
					first = added.DelegateID;
					// The current row is the last one added, so this keeps Bob of Sales, who is
					// deleted at the end.
					firstUser = users.UserID;
				}
			}

			Delegates all = new Delegates { ConnectionString = db };
			Console.WriteLine("Every delegate:");
			// LoadAll reports whether any row came back and MoveNext whether another follows, so
			// an empty table prints nothing.
			for(bool more = all.LoadAll(); more; more = all.MoveNext())
			{
				Console.WriteLine("  {0}: {1}", all.DelegateID, all.Name);
			}

			Users ofFirst = new Users { ConnectionString = db };
			ofFirst.Where.DelegateID.Value = first;
			Console.WriteLine("Users of delegate {0}:", first);
			for(bool more = ofFirst.LoadAll(); more; more = ofFirst.MoveNext())
			{
				Console.WriteLine("  {0}: {1}", ofFirst.UserID, ofFirst.Name);
			}

			Users count = new Users { ConnectionString = db };
			count.Where.DelegateID.Value = first;
			// The count is read back through UserID: 2 here, for the two users just added to this
			// delegate.
			count.Aggregate.UserID.Function = AggregateParameter.Func.Count;
			count.Query.Load();
			Console.WriteLine("Delegate {0} has {1} users", first, count.UserID);

			Settings settings = new Settings { ConnectionString = db };
			settings.AddNew();
			settings.ExchangeServer = "mail.example";
			settings.ProxyHost = "proxy.example";
			settings.ProxyPort = 8080;
			settings.Save();
			Console.WriteLine("Saved settings {0}: proxy {1}:{2}", settings.Settingid, settings.ProxyHost, settings.ProxyPort);
			// Saving again changes the row just inserted rather than adding a second Settings row.
			settings.ProxyPort = 3128;
			settings.SendResponses = true;
			settings.Save();
			Settings reloaded = new Settings { ConnectionString = db };
			reloaded.LoadByPrimaryKey(settings.Settingid);
			Console.WriteLine("Changed settings {0}: proxy port {1}, send responses {2}", reloaded.Settingid, reloaded.ProxyPort, reloaded.SendResponses);

			Users deleted = new Users { ConnectionString = db };
			deleted.LoadByPrimaryKey(firstUser);
			deleted.MarkAsDeleted();
			deleted.Save();
			// A fresh object is used so the check reads the database and not the deleted row held
			// in memory.
			Console.WriteLine("Deleted user {0}; it is {1}", firstUser, new Users { ConnectionString = db }.LoadByPrimaryKey(firstUser) ? "still there" : "gone");
			return 0;
		}
	}
}
