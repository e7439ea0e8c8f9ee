-- Schema of the program's database. The build runs sqlite3 on this file to make GARLETOR.mdb in the
-- program folder, and _GARLETOR.mdb and the data file of each edition in Include\<edition>\.
-- Every .mdb file of the program is an SQLite database (see stubs/OleDb). The tables and columns
-- follow GARLETORDataSet.Designer.cs.

CREATE TABLE [PLU] (
    [PLUID] INTEGER,
    [Sel] BOOLEAN,
    [Name] TEXT,
    [Price] DECIMAL,
    [Remark] INTEGER,
    [UnitID] INTEGER,
    [Tare] DECIMAL,
    [ClassID] INTEGER,
    [Cost] DECIMAL,
    [Index] TEXT,
    [TaxType] INTEGER,
    [Tax] DECIMAL,
    [LabelID1] INTEGER,
    [BarT1] INTEGER,
    [BarF1] INTEGER,
    [LabelID2] INTEGER,
    [BarT2] INTEGER,
    [BarF2] INTEGER,
    [Text1] TEXT,
    [Text2] TEXT,
    [Text3] TEXT,
    [Text4] TEXT,
    [Text5] TEXT,
    [Text6] TEXT,
    [Text7] TEXT,
    [Text8] TEXT,
    [Text9] TEXT,
    [PC_SD] INTEGER,
    [PC_ST] INTEGER,
    [PC_PD] INTEGER,
    [PC_PT] INTEGER,
    [PC_UD] INTEGER,
    [PS_SD] INTEGER,
    [PS_ST] INTEGER,
    [PS_PD] INTEGER,
    [PS_PT] INTEGER,
    [PS_UD] INTEGER,
    [PackDeviation] INTEGER,
    [Packtype] INTEGER,
    [DF_UN] DECIMAL,
    [DF_DN] DECIMAL,
    PRIMARY KEY ([PLUID])
);

CREATE TABLE [PLUX] (
    [PLUID] INTEGER,
    [DA_Sort5] INTEGER,
    [DA_Day5_0] BOOLEAN,
    [DA_Day5_1] BOOLEAN,
    [DA_Day5_2] BOOLEAN,
    [DA_Day5_3] BOOLEAN,
    [DA_Day5_4] BOOLEAN,
    [DA_Day5_5] BOOLEAN,
    [DA_Day5_6] BOOLEAN,
    [DA_Dn5] INTEGER,
    [DA_Up5] INTEGER,
    [DA_Num5] INTEGER,
    [DA_Sort6] INTEGER,
    [DA_Day6_0] BOOLEAN,
    [DA_Day6_1] BOOLEAN,
    [DA_Day6_2] BOOLEAN,
    [DA_Day6_3] BOOLEAN,
    [DA_Day6_4] BOOLEAN,
    [DA_Day6_5] BOOLEAN,
    [DA_Day6_6] BOOLEAN,
    [DA_Dn6] INTEGER,
    [DA_Up6] INTEGER,
    [DA_Num6] INTEGER,
    [Text21] TEXT,
    [Text22] TEXT,
    [Text23] TEXT,
    [Text24] TEXT,
    [Text25] TEXT,
    [Text26] TEXT,
    [Text27] TEXT,
    [Text28] TEXT,
    [Text29] TEXT,
    [Text30] TEXT,
    [Text31] TEXT,
    [Text32] TEXT,
    [Text33] TEXT,
    [Text34] TEXT,
    [Text35] TEXT,
    [Text36] TEXT,
    [Text37] TEXT,
    [Text38] TEXT,
    [Text39] TEXT,
    [Text40] TEXT,
    PRIMARY KEY ([PLUID])
);

CREATE TABLE [Unit] (
    [UnitID] INTEGER,
    [Name] TEXT,
    [punit] INTEGER,
    PRIMARY KEY ([UnitID])
);

CREATE TABLE [Class] (
    [ClassID] INTEGER,
    [Name] TEXT,
    PRIMARY KEY ([ClassID])
);

CREATE TABLE [Label] (
    [LabelID] INTEGER,
    [Name] TEXT,
    PRIMARY KEY ([LabelID])
);

CREATE TABLE [Barcode] (
    [BarID] INTEGER,
    [Name] TEXT,
    [Format] INTEGER,
    [Check] INTEGER,
    [Num1] INTEGER,
    [Num2] INTEGER,
    [TChar] TEXT,
    PRIMARY KEY ([BarID])
);

CREATE TABLE [Face] (
    [FaceID] INTEGER,
    [Face] INTEGER,
    [PLUID] INTEGER,
    [FaceType] INTEGER,
    PRIMARY KEY ([FaceID], [Face])
);

CREATE TABLE [Salesman] (
    [SalesmanID] INTEGER,
    [Name] TEXT,
    PRIMARY KEY ([SalesmanID])
);

CREATE TABLE [String] (
    [StringID] INTEGER,
    [Value] TEXT,
    [Valid] BOOLEAN,
    [Visible] BOOLEAN,
    PRIMARY KEY ([StringID])
);

CREATE TABLE [Image] (
    [IMGID] INTEGER,
    [FileName] TEXT,
    PRIMARY KEY ([IMGID])
);

CREATE TABLE [Dept] (
    [DeptID] INTEGER,
    [Name] TEXT,
    PRIMARY KEY ([DeptID])
);

CREATE TABLE [VIP] (
    [VIPID] INTEGER,
    [Name] TEXT,
    PRIMARY KEY ([VIPID])
);

CREATE TABLE [Password] (
    [Right] INTEGER,
    [Password] TEXT,
    PRIMARY KEY ([Right])
);

CREATE TABLE [Spec] (
    [SpecID] INTEGER,
    [Value] TEXT,
    [Valid] BOOLEAN,
    [Visible] BOOLEAN,
    PRIMARY KEY ([SpecID])
);


-- Stock receipts, read only through the view V_STCostPirce.
CREATE TABLE [ST] (
    [STID] INTEGER,
    [PLU] INTEGER,
    [Qty] DECIMAL,
    [Amount] DECIMAL,
    PRIMARY KEY ([STID])
);

-- Weighted average cost of each PLU: total receipt amount / total quantity received (as REAL, so
-- that SQLite does not divide whole numbers as integers).
CREATE VIEW [V_STCostPirce] AS
    SELECT [PLU], CAST(SUM([Amount]) AS REAL) / SUM([Qty]) AS [costprice]
    FROM [ST]
    GROUP BY [PLU]
    HAVING SUM([Qty]) <> 0;

-- Right 0 User, 1 Admin, 2 SuperAdmin (Config.Right); the passwords start empty.
INSERT INTO [Password] ([Right], [Password]) VALUES (0, ''), (1, ''), (2, '');

-- UnitID 4 is the default unit of a new PLU.
INSERT INTO [Unit] ([UnitID], [Name], [punit]) VALUES (1, 'kg', 0), (2, '100g', 0), (3, 'lb', 0), (4, 'g', 0), (5, 'pcs', 1);

INSERT INTO [Class] ([ClassID], [Name]) VALUES (1, 'Fruit'), (2, 'Vegetables'), (3, 'Meat');

INSERT INTO [Label] ([LabelID], [Name]) VALUES (1, 'Label 1'), (2, 'Label 2');

INSERT INTO [Barcode] ([BarID], [Name], [Format], [Check], [Num1], [Num2], [TChar]) VALUES
    (1, 'EAN-13 weight', 0, 0, 0, 0, ''),
    (2, 'EAN-13 price', 0, 0, 0, 0, '');

-- The StringIDs and SpecIDs that Include\<edition>\Tm.xml lists.
INSERT INTO [String] ([StringID], [Value], [Valid], [Visible]) VALUES
    (1, '', 0, 1), (2, '', 0, 1), (3, '', 0, 1), (4, '', 0, 1), (5, '', 0, 1),
    (6, '', 0, 1), (7, '', 0, 1), (8, '', 0, 1), (9, '', 0, 1), (10, '', 0, 1);

INSERT INTO [Spec] ([SpecID], [Value], [Valid], [Visible]) VALUES
    (1, '', 0, 1), (2, '', 0, 1), (3, '', 0, 1), (4, '', 0, 1), (5, '', 0, 1);
