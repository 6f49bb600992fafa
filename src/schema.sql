-- The database of the program (dpsfinance.mdb, a SQLite file read through the Jet stand-in in
-- stubs/). The build makes it beside the exe from this file.
CREATE TABLE SOLROTIAAbout (EditionType TEXT, CpuId TEXT, sn TEXT);
CREATE TABLE SOLROTIAUser (UserName TEXT, [Password] TEXT);
CREATE TABLE SOLROTIAOption (OptionName TEXT, OptionValue TEXT);
CREATE TABLE SOLROTIAAccountCategory (AccountCategory TEXT);
CREATE TABLE SOLROTIAAccount (AccountCode INTEGER PRIMARY KEY AUTOINCREMENT, AccountName TEXT, InitialAmount MONEY, AccountCategory TEXT);
CREATE TABLE SOLROTIACurrency (CurrencyCode TEXT, CurrencyName TEXT, ExchangeRate SINGLE, LocalCurrency TEXT);
CREATE TABLE SOLROTIAIncomeExpense (ID INTEGER PRIMARY KEY AUTOINCREMENT, ItemNo TEXT, ItemName TEXT, IncomeExpense INT, IsDetail TEXT, IsDisabled TEXT, ParentNo TEXT, CreateTime DATETIME, [ReadOnly] TEXT);
CREATE TABLE SOLROTIAIncome (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Date] DATETIME, Item TEXT, Money SINGLE, Currency TEXT, Account TEXT, [User] TEXT, Remark TEXT);
CREATE TABLE SOLROTIAExpense (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Date] DATETIME, Item TEXT, Money MONEY, Currency TEXT, Account TEXT, [User] TEXT, Remark TEXT);
CREATE TABLE SOLROTIATransfer (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Date] DATETIME, AccountOut TEXT, MoneyOut MONEY, CurrencyOut TEXT, AccountIn TEXT, MoneyIn TEXT, CurrencyIn TEXT, [User] TEXT, Remark TEXT);

-- A trial installation: no CpuId and no serial.
INSERT INTO SOLROTIAAbout VALUES ('Express', '', '');
-- admin with the MD5 of the empty password.
INSERT INTO SOLROTIAUser VALUES ('admin', 'd41d8cd98f00b204e9800998ecf8427e');
INSERT INTO SOLROTIAIncomeExpense (ItemNo, ItemName, IncomeExpense, IsDetail, IsDisabled, ParentNo, CreateTime, [ReadOnly]) VALUES ('1', 'Income', 1, '0', 'Enabled', '0', '2026-01-01 00:00:00', 'Yes');
INSERT INTO SOLROTIAIncomeExpense (ItemNo, ItemName, IncomeExpense, IsDetail, IsDisabled, ParentNo, CreateTime, [ReadOnly]) VALUES ('2', 'Expense', -1, '0', 'Enabled', '0', '2026-01-01 00:00:00', 'Yes');
