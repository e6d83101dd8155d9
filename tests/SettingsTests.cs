/*
 * Tests one Settings row in a fresh database: it is saved, reloaded by key, changed while its key
 * is edited in memory, found changed under its original key, and then deleted.
 */
using Xunit;

namespace RemoteOOF.Tests
{
	public class SettingsTests
	{
		private readonly string _db = Database.Create();

		[Fact]
		public void SettingsAreSavedChangedAndDeleted()
		{
			Settings settings = new Settings { ConnectionString = _db };
			settings.AddNew();
			settings.ExchangeServer = "mail.test";
			settings.AdminMailboxName = "admin";
			settings.OofMailboxName = "oof";
			settings.ProxyHost = "proxy.test";
			settings.ProxyPort = 8080;
			settings.AutoDelete = true;
			settings.Save();
			long id = settings.Settingid;

			Settings loaded = new Settings { ConnectionString = _db };
			Assert.True(loaded.LoadByPrimaryKey(id));
			Assert.Equal("mail.test", loaded.ExchangeServer);
			Assert.Equal("oof", loaded.OofMailboxName);
			Assert.Equal(8080, loaded.ProxyPort);
			Assert.True(loaded.AutoDelete);
			// SendResponses was never set, yet it reads as false.
			Assert.False(loaded.SendResponses);
			loaded.ProxyPort = 3128;
			loaded.SendResponses = true;
			loaded.Settingid = id + 1; // an edited key: the save still changes the row as loaded
			loaded.Save();

			Settings changed = new Settings { ConnectionString = _db };
			Assert.True(changed.LoadByPrimaryKey(id));
			Assert.Equal(3128, changed.ProxyPort);
			Assert.True(changed.SendResponses);
			changed.MarkAsDeleted();
			changed.Save();
			// After the delete, loading by the key finds no row.
			Assert.False(new Settings { ConnectionString = _db }.LoadByPrimaryKey(id));
		}
	}
}
