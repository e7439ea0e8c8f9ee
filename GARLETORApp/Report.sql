-- Schema of the report database. The build runs sqlite3 on this file to make Report.mdb and
-- Report_en.mdb in the program folder (SQLite files, see stubs/OleDb). [Table] lists the report
-- tables (ReportDataSet, SelTableForm); the report tables ship empty.

CREATE TABLE [Table] (
    [TID] INTEGER,
    [Name] TEXT,
    PRIMARY KEY ([TID])
);

CREATE TABLE [PLUReport] (
    [PLUID] INTEGER,
    [Name] TEXT,
    [Qty] DECIMAL,
    [Amount] DECIMAL
);

CREATE TABLE [ClassReport] (
    [ClassID] INTEGER,
    [Name] TEXT,
    [Qty] DECIMAL,
    [Amount] DECIMAL
);

CREATE TABLE [SalesmanReport] (
    [SalesmanID] INTEGER,
    [Name] TEXT,
    [Qty] DECIMAL,
    [Amount] DECIMAL
);

INSERT INTO [Table] ([TID], [Name]) VALUES (1, 'PLUReport'), (2, 'ClassReport'), (3, 'SalesmanReport');
