CREATE TABLE Delegates (
	DelegateID INTEGER PRIMARY KEY AUTOINCREMENT,
	Name TEXT,
	EmailType TEXT,
	AllUserRights BOOLEAN
);

CREATE TABLE Users (
	UserID INTEGER PRIMARY KEY AUTOINCREMENT,
	DelegateID INTEGER,
	Name TEXT,
	EmailType TEXT
);

CREATE TABLE Settings (
	settingid INTEGER PRIMARY KEY AUTOINCREMENT,
	ExchangeServer TEXT,
	AdminMailboxName TEXT,
	OofMailboxName TEXT,
	SendResponses BOOLEAN,
	AutoDelete BOOLEAN,
	RefreshSettings BOOLEAN,
	LicenseKey TEXT,
	ProxyHost TEXT,
	ProxyPort INT,
	ProxyAuth BOOLEAN,
	ProxyUserID TEXT,
	ProxyPassword TEXT,
	Version TEXT,
	LastUpdate TEXT
);
