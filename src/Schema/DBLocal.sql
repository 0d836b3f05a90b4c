-- この PC のデータベース（DBLocal.cs）のスキーマと初期データ
CREATE TABLE Customizes (CustomizeNo INTEGER PRIMARY KEY AUTOINCREMENT, BasicName1 TEXT, CellA1 TEXT, BasicName2 TEXT, CellA2 TEXT, BasicName3 TEXT, CellA3 TEXT, MasterName TEXT, TemplateName TEXT, ExcelName TEXT, CustomizeName TEXT, SystemName1 TEXT, SystemName2 TEXT, SystemNameFont1 TEXT, SystemNameFont2 TEXT, SystemNameFontSize1 TEXT, SystemNameFontSize2 TEXT, SystemNameForeColor TEXT, SystemNameBackColor TEXT, BigFontSize TEXT, SmallFontSize TEXT, ButtonSize TEXT, BasicForeColor TEXT, BasicBackColor TEXT);
CREATE TABLE Sizes (posiX INTEGER, posiY INTEGER, width INTEGER, height INTEGER, distance1 INTEGER, distance2 INTEGER, distance3 INTEGER, distance4 INTEGER, distance5 INTEGER, distance6 INTEGER, distance7 INTEGER, distance8 INTEGER, distance9 INTEGER);
CREATE TABLE EffectiveTime (Counts INTEGER);
CREATE TABLE Groups (GroupName TEXT, SortGroupNo INTEGER);
CREATE TABLE MasterData (MasterNo INTEGER, MasterName TEXT, RegistrationDate TEXT, MasterData BLOB, SortNo INTEGER);
CREATE TABLE SheetMasterData (MasterNo INTEGER, MasterName TEXT, RegistrationDate TEXT, MasterData BLOB, GenericName TEXT, SortNo INTEGER, SheetName TEXT);
CREATE TABLE OutputTemp (TempNo INTEGER, TempName TEXT, TempData BLOB, GroupName TEXT, SortNo INTEGER, SheetName TEXT);
CREATE TABLE Menus (MenuNo INTEGER, SortNo INTEGER, Visible BOOLEAN, InitialScreen BOOLEAN);
CREATE TABLE LicenseInfo (userid TEXT, licensekey TEXT);

INSERT INTO Customizes (BasicName1, CellA1, BasicName2, CellA2, BasicName3, CellA3, MasterName, TemplateName, ExcelName, CustomizeName, SystemName1, SystemName2, SystemNameFont1, SystemNameFont2, SystemNameFontSize1, SystemNameFontSize2, SystemNameForeColor, SystemNameBackColor, BigFontSize, SmallFontSize, ButtonSize, BasicForeColor, BasicBackColor) VALUES ('基本データ1', '', '基本データ2', '', '基本データ3', '', 'マスターデータ', '出力テンプレート', 'エクセル出力', '業務カスタマイズ', '業務データ出力', 'Cornucopia', 'HG丸ｺﾞｼｯｸM-PRO,8,False,False', 'HG正楷書体-PRO,20,True,False', '8', '20', '255,255,255,255', '255,109,121,147', 'HG丸ｺﾞｼｯｸM-PRO,9,True,False', 'HG丸ｺﾞｼｯｸM-PRO,9,False,False', 'HG丸ｺﾞｼｯｸM-PRO,8,False,False', '255,255,255,255', '255,150,133,143');
INSERT INTO Sizes VALUES (0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO EffectiveTime VALUES (30);
INSERT INTO Menus VALUES (1, 1, 1, 1);
INSERT INTO Menus VALUES (2, 2, 1, 0);
INSERT INTO Menus VALUES (3, 3, 1, 0);
INSERT INTO Menus VALUES (4, 4, 1, 0);
INSERT INTO Menus VALUES (5, 5, 1, 0);
INSERT INTO Menus VALUES (6, 6, 1, 0);
INSERT INTO Menus VALUES (7, 7, 1, 0);
