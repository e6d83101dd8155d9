/*
 * xUnit tests for the Delegates and Users entities, each working on its own new database file. Two
 * helpers add delegates and users and return or leave the keys that the saves gave. The tests
 * cover adding, loading, changing and deleting rows. They also check how Where filters add up or
 * are dropped, a COUNT aggregate, an empty name stored as NULL, and the mapping between column and
 * property names.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using MyGeneration.dOOdads.sqlite;
using Xunit;

namespace RemoteOOF.Tests
{
	public class EntityTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test starts on an empty database and
		/// its keys do not depend on other tests.
		/// </summary>
		private readonly string _db = Database.Create();

		private long AddDelegate(string name)
		{
			Delegates delegates = new Delegates { ConnectionString = _db };
			delegates.AddNew();
			delegates.Name = name;
			delegates.Save();
			return delegates.DelegateID;
		}

		/// <summary>
		/// All rows are added first and then written by one Save.
		/// </summary>
		private void AddUsers(long delegateID, params string[] names)
		{
			Users users = new Users { ConnectionString = _db };
			foreach(string name in names)
			{
				users.AddNew();
				users.DelegateID = delegateID;
				users.s_Name = name;
			}
			users.Save();
		}

		/// <summary>
		/// Starts from the current row, so it lists every row only right after a load. An empty
		/// result gives an empty list.
		/// </summary>
		private static List<string> Names(Users users)
		{
			List<string> names = new List<string>();
			for(bool more = users.RowCount > 0; more; more = users.MoveNext())
			{
				names.Add(users.s_Name);
			}
			return names;
		}

		[Fact]
		public void DelegatesAreAddedLoadedChangedAndDeleted()
		{
			Delegates added = new Delegates { ConnectionString = _db };
			added.AddNew();
			// A new row reads as an empty name and false before anything is set.
			Assert.Equal("", added.Name);
			Assert.False(added.AllUserRights);
			added.Name = "Sales";
			added.AddNew();
			added.Name = "Support";
			added.AllUserRights = true;
			// One Save writes both added rows. DelegateID then reads the current row, which is
			// Support.
			added.Save();
			long support = added.DelegateID;

			Delegates all = new Delegates { ConnectionString = _db };
			Assert.True(all.LoadAll());
			Assert.Equal(2, all.RowCount);
			long sales = all.DelegateID;
			Assert.Equal("Sales", all.Name);
			Assert.True(all.MoveNext());
			Assert.Equal(support, all.DelegateID);
			Assert.NotEqual(sales, support);
			Assert.False(all.MoveNext());

			Delegates one = new Delegates { ConnectionString = _db };
			Assert.True(one.LoadByPrimaryKey(support));
			Assert.Equal(1, one.RowCount);
			Assert.True(one.AllUserRights);
			one.Name = "Help desk";
			one.DelegateID = sales; // an edited key: the save still changes the row as loaded
			one.Save();
			// support + sales matches neither key, for example 1 + 2 = 3, so this shows the save
			// made no row under a new key.
			Assert.False(new Delegates { ConnectionString = _db }.LoadByPrimaryKey(support + sales));

			Delegates changed = new Delegates { ConnectionString = _db };
			Assert.True(changed.LoadByPrimaryKey(support));
			// The name change landed on Support's row, the one that was loaded, while Sales keeps
			// its name.
			Assert.Equal("Help desk", changed.Name);
			changed.MarkAsDeleted();
			changed.Save();
			Assert.False(new Delegates { ConnectionString = _db }.LoadByPrimaryKey(support));
			Assert.True(new Delegates { ConnectionString = _db }.LoadByPrimaryKey(sales));
		}

		[Fact]
		public void UsersLoadByDelegateAreChangedAndAnEmptyNameIsStoredAsNull()
		{
			long sales = AddDelegate("Sales"), support = AddDelegate("Support");
			AddUsers(sales, "Ann", "Bob");
			AddUsers(support, "");

			Users users = new Users { ConnectionString = _db };
			users.Where.DelegateID.Value = sales;
			Assert.True(users.LoadAll());
			long ann = users.UserID;
			Assert.Equal(new[] { "Ann", "Bob" }, Names(users));

			// FlushData drops the rows and the where condition, so the next Where sets a new
			// filter instead of adding to the old one.
			users.FlushData();
			users.Where.DelegateID.Value = support;
			Assert.True(users.LoadAll());
			Assert.Equal("", users.s_Name);
			// Raw SQL shows the empty name was stored as NULL, although s_Name reads it back as
			// "".
			using(SQLiteConnection connection = new SQLiteConnection(_db))
			using(SQLiteCommand command = new SQLiteCommand("SELECT COUNT(*) FROM Users WHERE Name IS NULL", connection))
			{
				connection.Open();
				Assert.Equal(1L, command.ExecuteScalar());
			}

			// The key edited to Ann's: the save changes the loaded row, not Ann's.
			users.UserID = ann;
			users.s_Name = "Cy";
			users.Save();
			users.FlushData();
			users.Where.DelegateID.Value = sales;
			users.LoadAll();
			// Ann and Bob are unchanged; "Cy" went to the support user that was loaded.
			Assert.Equal(new[] { "Ann", "Bob" }, Names(users));
		}

		[Fact]
		public void AggregateCountsOneDelegatesUsers()
		{
			long sales = AddDelegate("Sales"), support = AddDelegate("Support");
			AddUsers(sales, "Ann", "Bob");
			AddUsers(support, "Cy");

			Users users = new Users { ConnectionString = _db };
			users.Where.DelegateID.Value = sales;
			users.Aggregate.UserID.Function = AggregateParameter.Func.Count;
			Assert.True(users.Query.Load());
			// The where condition leaves out support's Cy, so only Ann and Bob are counted.
			Assert.Equal(2L, users.UserID);
		}

		[Fact]
		public void CachedWhereAddsOneConditionTearOffOneARead_ResetAndFlushDropThem()
		{
			long sales = AddDelegate("Sales"), support = AddDelegate("Support");
			AddUsers(sales, "Ann", "Bob");
			AddUsers(support, "Cy");

			Users cached = new Users { ConnectionString = _db };
			cached.Where.DelegateID.Value = sales;
			// A plain Where keeps one condition per column, so the second value replaces the first
			// and only support's users load.
			cached.Where.DelegateID.Value = support;
			Assert.True(cached.LoadAll());
			Assert.Equal(new[] { "Cy" }, Names(cached));

			Users tornOff = new Users { ConnectionString = _db };
			tornOff.Where.TearOff.DelegateID.Value = sales;
			tornOff.Where.TearOff.DelegateID.Value = support;
			// Each TearOff read adds its own condition. The two are joined by AND, so no user can
			// match both.
			Assert.False(tornOff.LoadAll());

			tornOff.Where.DelegateID.Value = sales;
			// The reset drops all conditions, including the one just set, so all three users load.
			tornOff.Where.WhereClauseReset();
			Assert.True(tornOff.LoadAll());
			Assert.Equal(3, tornOff.RowCount);
			tornOff.Where.DelegateID.Value = support;
			tornOff.LoadAll();
			Assert.Equal(new[] { "Cy" }, Names(tornOff));

			// FlushData also drops cached's remaining condition, so every user loads again.
			cached.FlushData();
			Assert.True(cached.LoadAll());
			Assert.Equal(3, cached.RowCount);
			cached.Where.DelegateID.Value = sales;
			cached.LoadAll();
			Assert.Equal(new[] { "Ann", "Bob" }, Names(cached));
		}

		[Fact]
		public void ColumnAndPropertyNamesMapBothWays()
		{
			// The mapping is case-sensitive. Only the exact column or property name maps, and a
			// wrong case gives null.
			Assert.Equal("Settingid", _Settings.ColumnNames.ToPropertyName("settingid"));
			Assert.Equal("settingid", _Settings.PropertyNames.ToColumnName("Settingid"));
			Assert.Equal("DelegateID", _Delegates.ColumnNames.ToPropertyName("DelegateID"));
			Assert.Equal("UserID", _Users.PropertyNames.ToColumnName("UserID"));
			Assert.Null(_Settings.ColumnNames.ToPropertyName("Settingid"));
			Assert.Null(_Settings.PropertyNames.ToColumnName("settingid"));
			// s_Name is not a property name in this map, so it has no column.
			Assert.Null(_Delegates.PropertyNames.ToColumnName("s_Name"));
			Assert.Null(_Users.ColumnNames.ToPropertyName("Unknown"));
		}
	}
}
