/*
 * Wraps the reads and writes of the application's local SQLite database, whose file path comes
 * from application settings. Each database method opens its own connection from CONNECTION_STRING,
 * runs its statements and closes it, so no connection or transaction is shared between calls.
 * Reads go through the two getDataTable overloads and return a DataTable or its first DataRow.
 * Writes use SQLiteCommands with named parameters, except where a table or column name is spliced
 * into the SQL text. Excel files are stored as byte blobs in MasterData, SheetMasterData and
 * OutputTemp, whose rows are first inserted with only key, name and sort columns and later filled
 * by the matching Update methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;

namespace Cornucopia
{
    static class DBLocal
    {
        //ローカルDB名
        public static String DBFILENAME { 
            get {
                // The path is read from settings on every access, so a changed setting takes
                // effect on the next connection opened by any method here.
                String path = Properties.Settings.Default.LocalDBFilePath;

                //絶対パスの場合はそのまま、相対パスの場合はexeの実行パスを付加
                if (!Path.IsPathRooted(path))
                {
                    // A relative setting such as "db\local.sqlite" becomes BaseDirectory +
                    // "db\local.sqlite", so the database is found next to the executable whatever
                    // the current working directory is. Path.IsPathRooted also treats a path
                    // starting with a backslash as rooted, so such a value is used unchanged.
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
                }
                return path;
            } 
        }
        //接続文字列取得
        public static String CONNECTION_STRING
        {
            get
            {
                // Builds, for example, "Data Source=C:\app\local.sqlite;Version=3;", which tells
                // System.Data.SQLite to open the file in the SQLite 3 format.
                return "Data Source=" + DBFILENAME + ";Version=3;";
            }
        }
        //汎用的なデータテーブル取得メソッド
        public static DataTable getDataTable(string sql)
        {
            // Used by callers whose SQL has no parameters. A call with one string argument binds
            // to this overload rather than the params overload, because C# prefers the
            // non-expanded form.
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            // The connection is opened before Fill, and the finally block closes it even when Fill
            // throws, for example on a bad table name.
            conn.Open();

            SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, conn);
            DataTable table = new System.Data.DataTable();
            try
            {
                adapter.Fill(table);
            }
            finally
            {
                conn.Close();
            }

            return table;
        }
        //パラメータ付きのデータテーブル取得メソッド
        private static DataTable getDataTable(string sql, params SQLiteParameter[] parameters)
        {
            // Same flow as the unparameterised overload, but the SQL goes through a command so
            // that named parameters such as @masterName are bound. Callers in this class pass an
            // empty array when they add no filter, and AddRange accepts that.
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = sql;
            command.Parameters.AddRange(parameters);
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(command);
            DataTable table = new System.Data.DataTable();
            try
            {
                adapter.Fill(table);
            }
            finally
            {
                conn.Close();
            }

            return table;
        }
        //参照styleデータ配列の取得
        public static DataRow getCustomizes(bool sortFlag = true)
        {//画面から登録できるようにsql文をソート条件付きに変更
            string sql = "select * from Customizes";
            if (sortFlag) sql += " order by CustomizeNo DESC";
            // With the default descending sort, Rows[0] is the row with the highest CustomizeNo,
            // the same row UpdateCustomizes writes to. With sortFlag false the SQL gives no order,
            // so Rows[0] is whichever row SQLite returns first. An empty table makes Rows[0]
            // throw.
            return getDataTable(sql).Rows[0];
        }
        public static DataTable getTableCustomizes(bool sortFlag = false)
        {//セル位置取得のためDataTableを取得できるように変更
            string sql = "select * from Customizes";
            if (sortFlag) sql += " order by CustomizeNo DESC";
            // Returns every row, with the default sortFlag false meaning no ORDER BY, unlike
            // getCustomizes whose default is true.
            return getDataTable(sql);
        }
        //サイズ情報の取得
        public static DataRow getSizes()
        {
            // Only the first row is used; UpdateSizes has no WHERE clause and writes every row, so
            // the two stay consistent only while the table holds a single row. An empty table
            // makes Rows[0] throw.
            return getDataTable("select * from Sizes;").Rows[0];
        }
        //有効時間数の取得
        public static DataRow getEffectiveTime()
        {
            // As with Sizes, UpdateEffectiveTime writes every row of the table, and this read
            // returns only the first one.
            return getDataTable("select * from EffectiveTime;").Rows[0];
        }
        //グループ一覧の取得
        public static DataTable getGroups()
        {//ソート用に取得sql文を変更
            return getDataTable("select * from Groups order by SortGroupNo");
        }
        //指定された参照するマスタデータの取得
        public static DataTable getMasterData(string masterName = "")
        {//ソート用に取得sql文を変更
            string sql = "select * from MasterData";
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // An empty masterName returns all rows. A null one is not equal to "", so it reaches
            // the filter and produces the pattern ".xls%".
            if (masterName != "")
            {
                sql = sql + " where MasterName like @masterName";
                // The pattern makes "Items" match names such as "Items.xls" and "Items.xlsx".
                // SQLite LIKE ignores ASCII letter case by default, and any % or _ inside
                // masterName also acts as a wildcard.
                parameters.Add(new SQLiteParameter("@masterName", masterName + ".xls%"));
            }
            sql += " order by SortNo";
            return getDataTable(sql, parameters.ToArray());
        }
        //指定された参照するマスタデータの取得
        public static DataTable getSheetMasterData(string masterName = "")
        {//ソート用に取得sql文を変更
            string sql = "select * from SheetMasterData";
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // Same filtering rules as getMasterData, applied to the SheetMasterData table.
            if (masterName != "")
            {
                sql = sql + " where MasterName like @masterName";
                parameters.Add(new SQLiteParameter("@masterName", masterName + ".xls%"));
            }
            sql += " order by SortNo";
            return getDataTable(sql, parameters.ToArray());
        }
        //指定されたグループに紐づく出力テンプレートの取得
        public static DataTable getOutputTemp(string groupName)
        {//ソート用に取得sql文を変更
            // A null groupName becomes "", so it matches only rows whose GroupName is the empty
            // string. Rows with a NULL GroupName never match "=".
            return getDataTable("select * from OutputTemp where GroupName = @groupName order by SortNo"
                , new SQLiteParameter("@groupName", groupName ?? ""));
        }
        //指定された出力帳票の取得
        public static DataTable getOutputTempTable(string tempName = "", bool likeFlag = false)
        {
            string sql = "select * from OutputTemp";
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            //指定がある場合は指定条件で取得
            if (tempName != null && !"".Equals(tempName))
            {
                //like処理追加
                if (!likeFlag)
                {
                    // Exact match on the full stored name. UpdateOutputTempData stores only the
                    // file name, so the caller must pass a name such as "Report.xlsx" without a
                    // directory.
                    sql = sql + " where TempName = @tempName";
                    parameters.Add(new SQLiteParameter("@tempName", tempName));
                }
                else
                {
                    //テンプレート作成対応 "テンプレート作成用"
                    if (tempName == "テンプレート作成用")
                    {
                        // This literal is compared exactly even when likeFlag is set, so it never
                        // gets the ".xls%" suffix used for other names.
                        sql = sql + " where TempName = @tempName";
                        parameters.Add(new SQLiteParameter("@tempName", tempName));
                    }
                    else
                    {
                        sql = sql + " where TempName like @tempName";
                        // "Report" becomes "Report.xls%", which matches "Report.xls" and
                        // "Report.xlsx", as in getMasterData.
                        parameters.Add(new SQLiteParameter("@tempName", tempName + ".xls%"));
                    }
                }
            }
            return getDataTable(sql, parameters.ToArray());
        }
        //最大ソートNo取得
        public static long getMaxSortNo(string tableName, string sortNoColumn = "SortNo")
        {
            //存在しない場合は0で返る
            return (long)(getDataTable("select ifnull(max("+sortNoColumn+"), 0) from " + tableName).Rows[0][0]);
        }
        //Menus情報取得
        public static DataTable getMenus()
        {
            // The menu list is re-read after the insert below so the returned table includes the
            // new row in SortNo order.
            string sql = "select * from Menus order by SortNo";
            DataTable menus = getDataTable(sql);
            // Only a count of exactly 6 triggers the insert. With 7 rows the branch is skipped, so
            // a second call does not insert again; other counts are returned unchanged.
            if (menus.Rows.Count == 6)
            {
                //6件の場合=バージョンアップしたものは7件ない
                //データセット
                SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
                conn.Open();
                //insert
                SQLiteCommand command = conn.CreateCommand();
                // The insert names no columns, so the four values must follow the table's column
                // order: MenuNo, SortNo, Visible, InitialScreen.
                command.CommandText = "insert into Menus values(@MenuNo, @SortNo, @Visible, @InitialScreen)";
                command.Parameters.Add(new SQLiteParameter("@MenuNo", 7));//menu番号
                command.Parameters.Add(new SQLiteParameter("@SortNo", 7));//並び順
                command.Parameters.Add(new SQLiteParameter("@Visible", true));//表示フラグ
                command.Parameters.Add(new SQLiteParameter("@InitialScreen", false));//初期画面フラグ
                command.ExecuteNonQuery();
                conn.Close();
                // Reading again through getDataTable opens a fresh connection, after the one used
                // for the insert has been closed.
                menus = getDataTable(sql);
            }
            return menus;
        }
        public static DataTable getLicenseInfo()
        {
            // Returns all rows. UpdateLicenseInfo deletes before inserting, so after it succeeds
            // this table holds one row.
            return getDataTable("select * from LicenseInfo");
        }
        //データ更新
        public static void UpdateCustomizes(string BasicName1, string CellA1, string BasicName2, string CellA2
            , string BasicName3, string CellA3, string masterName, string templateName, string excelName, string customizeName
            , string systemName1, string systemName2, string systemNameFont1, string systemNameFont2, string systemNameFontSize1
            , string systemNameFontSize2, string systemNameForeColor, string systemNameBackColor, string bigFontSize, string smallFontSize
            , string buttonSize, string basicForeColor, string basicBackColor)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            // Writes 23 columns of the newest Customizes row in a single statement; the @ names
            // below must match those in the SQL text.
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // The subquery targets only the row with the highest CustomizeNo, the row
            // getCustomizes returns by default. On an empty table max() is NULL, nothing matches
            // and no row changes.
            command.CommandText = "update Customizes set BasicName1 = @BasicName1, CellA1 = @CellA1, BasicName2 = @BasicName2, CellA2 = @CellA2"
                + ", BasicName3 = @BasicName3, CellA3 = @CellA3, MasterName = @MasterName, TemplateName = @TemplateName, ExcelName = @ExcelName"
                + ", CustomizeName = @CustomizeName, SystemName1 = @SystemName1, SystemName2 = @SystemName2, SystemNameFont1 = @SystemNameFont1"
                + ", SystemNameFont2 = @SystemNameFont2, SystemNameFontSize1 = @SystemNameFontSize1, SystemNameFontSize2 = @SystemNameFontSize2"
                + ", SystemNameForeColor = @SystemNameForeColor, SystemNameBackColor = @SystemNameBackColor, BigFontSize = @BigFontSize, SmallFontSize = @SmallFontSize"
                + ", ButtonSize = @ButtonSize, BasicForeColor = @BasicForeColor, BasicBackColor = @BasicBackColor"
                + " where CustomizeNo = (select max(CustomizeNo) from Customizes)";
            command.Parameters.Add(new SQLiteParameter("@BasicName1", BasicName1));
            command.Parameters.Add(new SQLiteParameter("@CellA1", CellA1));
            command.Parameters.Add(new SQLiteParameter("@BasicName2", BasicName2));
            command.Parameters.Add(new SQLiteParameter("@CellA2", CellA2));
            command.Parameters.Add(new SQLiteParameter("@BasicName3", BasicName3));
            command.Parameters.Add(new SQLiteParameter("@CellA3", CellA3));
            command.Parameters.Add(new SQLiteParameter("@MasterName", masterName));
            command.Parameters.Add(new SQLiteParameter("@TemplateName", templateName));
            command.Parameters.Add(new SQLiteParameter("@ExcelName", excelName));
            command.Parameters.Add(new SQLiteParameter("@CustomizeName", customizeName));
            command.Parameters.Add(new SQLiteParameter("@SystemName1", systemName1));
            command.Parameters.Add(new SQLiteParameter("@SystemName2", systemName2));
            command.Parameters.Add(new SQLiteParameter("@SystemNameFont1", systemNameFont1));
            command.Parameters.Add(new SQLiteParameter("@SystemNameFont2", systemNameFont2));
            command.Parameters.Add(new SQLiteParameter("@SystemNameFontSize1", systemNameFontSize1));
            command.Parameters.Add(new SQLiteParameter("@SystemNameFontSize2", systemNameFontSize2));
            command.Parameters.Add(new SQLiteParameter("@SystemNameForeColor", systemNameForeColor));
            command.Parameters.Add(new SQLiteParameter("@SystemNameBackColor", systemNameBackColor));
            command.Parameters.Add(new SQLiteParameter("@BigFontSize", bigFontSize));
            command.Parameters.Add(new SQLiteParameter("@SmallFontSize", smallFontSize));
            command.Parameters.Add(new SQLiteParameter("@ButtonSize", buttonSize));
            command.Parameters.Add(new SQLiteParameter("@BasicForeColor", basicForeColor));
            command.Parameters.Add(new SQLiteParameter("@BasicBackColor", basicBackColor));
            command.ExecuteNonQuery();
            conn.Close();
        }
        public static void UpdateSizes(int posiX, int posiY, int width, int height, int[] distance)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            // The statement has no WHERE clause, so every row in Sizes gets the same values.
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = "update Sizes set posiX = @posiX, posiY = @posiY, width = @width, height = @height"
                + ", distance1 = @distance1, distance2 = @distance2, distance3 = @distance3, distance4 = @distance4"
                + ", distance5 = @distance5, distance6 = @distance6, distance7 = @distance7, distance8 = @distance8, distance9 = @distance9";
            command.Parameters.Add(new SQLiteParameter("@posiX", posiX));
            command.Parameters.Add(new SQLiteParameter("@posiY", posiY));
            command.Parameters.Add(new SQLiteParameter("@width", width));
            command.Parameters.Add(new SQLiteParameter("@height", height));
            // distance needs at least 9 elements; a shorter array throws IndexOutOfRangeException
            // before anything is written, and elements after index 8 are ignored.
            command.Parameters.Add(new SQLiteParameter("@distance1", distance[0]));
            command.Parameters.Add(new SQLiteParameter("@distance2", distance[1]));
            command.Parameters.Add(new SQLiteParameter("@distance3", distance[2]));
            command.Parameters.Add(new SQLiteParameter("@distance4", distance[3]));
            command.Parameters.Add(new SQLiteParameter("@distance5", distance[4]));
            command.Parameters.Add(new SQLiteParameter("@distance6", distance[5]));
            command.Parameters.Add(new SQLiteParameter("@distance7", distance[6]));
            command.Parameters.Add(new SQLiteParameter("@distance8", distance[7]));
            command.Parameters.Add(new SQLiteParameter("@distance9", distance[8]));
            command.ExecuteNonQuery();
            conn.Close();
        }
        //テンプレートの出力順に値を更新
        //画面操作へ合わせるため、一括タイから対象一件更新へ修正。呼び出し元で全更新したい場合は呼び出し元側を変更
        public static void UpdateTemplateOrder(string tempNo, int sortNo)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // Changes a single template identified by TempNo. Reordering several templates means
            // calling this once per template, each call opening its own connection.
            command.CommandText = "update OutputTemp set SortNo = @SortNo where TempNo = @tempNo";
            command.Parameters.Add(new SQLiteParameter("@tempNo", tempNo));
            command.Parameters.Add(new SQLiteParameter("@SortNo", sortNo));

            command.ExecuteNonQuery();
            conn.Close();
        }
        public static void UpdateGroups(string groupName, int sortGroupNo)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // Every Groups row with this exact GroupName gets the new sort position.
            command.CommandText = "update Groups set SortGroupNo = @SortGroupNo where GroupName = @GroupName";
            command.Parameters.Add(new SQLiteParameter("@GroupName", groupName));//アプリ名
            command.Parameters.Add(new SQLiteParameter("@SortGroupNo", sortGroupNo));//並べ変えによる更新位置

            command.ExecuteNonQuery();
            conn.Close();
        }
        public static void UpdateGroupName(string newGroupName, string oldGroupname)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // Only the Groups table is renamed. OutputTemp rows keep the old name in their
            // GroupName unless UpdateOutputTempGroupName(newName, null, oldName) is also called.
            command.CommandText = "update Groups set GroupName = @newGroupName where GroupName = @oldGroupname";
            command.Parameters.Add(new SQLiteParameter("@newGroupName", newGroupName));//更新する変更後アプリ名
            command.Parameters.Add(new SQLiteParameter("@oldGroupname", oldGroupname));//更新対象の変更前アプリ名

            command.ExecuteNonQuery();
            conn.Close();
        }
        public static void UpdateMasterSortNo(int sortNo, string masterName)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // Matches the stored name exactly, with no ".xls%" pattern as getMasterData uses.
            // SQLite column names ignore case, so masterName refers to MasterName.
            command.CommandText = "update MasterData set SortNo = @sortNo where masterName = @masterName";
            command.Parameters.Add(new SQLiteParameter("@sortNo", sortNo));
            command.Parameters.Add(new SQLiteParameter("@masterName", masterName));

            command.ExecuteNonQuery();
            conn.Close();
        }
        public static void UpdateSheetMasterSortNo(int sortNo, string masterName)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // Same exact-name match as UpdateMasterSortNo, on SheetMasterData.
            command.CommandText = "update SheetMasterData set SortNo = @sortNo where masterName = @masterName";
            command.Parameters.Add(new SQLiteParameter("@sortNo", sortNo));
            command.Parameters.Add(new SQLiteParameter("@masterName", masterName));

            command.ExecuteNonQuery();
            conn.Close();
        }
        //指定された情報で参照するマスタデータを更新
        public static void UpdateMasterData(string excelFileName, string masterName, string masterNo)
        {
            //Excelファイルの取得（byteデータで読み込む）
            FileStream fs = new FileStream(excelFileName, FileMode.OpenOrCreate
                , FileAccess.Read, FileShare.ReadWrite);//読み取りだと共有違反になる場合が有るのでReadWriteで取得
            // The whole file is read into memory and the stream closed before the database is
            // opened. Convert.ToInt32 throws OverflowException for a file longer than
            // Int32.MaxValue bytes.
            byte[] bs = new byte[fs.Length];
            fs.Read(bs, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // Replaces the name and blob of the row created earlier by InsertMasterData with the
            // same MasterNo; if no such row exists nothing changes.
            command.CommandText = "update MasterData set MasterName = @masterName, MasterData = @masterData"
                + ", RegistrationDate = @registrationDate where MasterNo = @masterNo";
            command.Parameters.Add(new SQLiteParameter("@masterData", bs));
            // The date is stored as text from DateTime.Now.ToString(), so its format follows the
            // current culture.
            command.Parameters.Add(new SQLiteParameter("@registrationDate", DateTime.Now.ToString()));
            command.Parameters.Add(new SQLiteParameter("@masterName", masterName));
            command.Parameters.Add(new SQLiteParameter("@masterNo", masterNo));
            command.ExecuteNonQuery();
            conn.Close();
        }
        //指定された情報で参照するマスタデータを更新
        public static void UpdateSheetMasterData(string excelFileName, string masterName, string genericName, string masterNo)
        {
            //Excelファイルの取得（byteデータで読み込む）
            FileStream fs = new FileStream(excelFileName, FileMode.OpenOrCreate
                , FileAccess.Read, FileShare.ReadWrite);//読み取りだと共有違反になる場合が有るのでReadWriteで取得
            // Same whole-file read as UpdateMasterData, done before ExcelIO reads the same path.
            byte[] bs = new byte[fs.Length];
            fs.Read(bs, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            //取得マスタの表示シート名の取得
            List<string> sheetNames = ExcelIO.getVisibleSheetName(excelFileName);
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = "update SheetMasterData set MasterName = @masterName, MasterData = @masterData"
                + ", RegistrationDate = @registrationDate, GenericName = @genericName, SheetName = @sheetName where MasterNo = @masterNo";
            command.Parameters.Add(new SQLiteParameter("@masterData", bs));
            command.Parameters.Add(new SQLiteParameter("@registrationDate", DateTime.Now.ToString()));
            command.Parameters.Add(new SQLiteParameter("@masterName", masterName));
            command.Parameters.Add(new SQLiteParameter("@genericName", genericName));
            // The sheet names are stored as one string, so a list of "Sheet1" and "Sheet2" becomes
            // "Sheet1/Sheet2"; a sheet name that itself contains "/" cannot be told apart when
            // splitting.
            command.Parameters.Add(new SQLiteParameter("@sheetName", string.Join("/", sheetNames.ToArray())));
            command.Parameters.Add(new SQLiteParameter("@masterNo", masterNo));
            command.ExecuteNonQuery();
            conn.Close();
        }
        //テンプレートの所属グループを更新
        public static void UpdateOutputTempGroupName(string groupName, string tempNo = null, string beforeGroupName = null)
        {//グループの並べ替え対応のため更新条件をパラメータで指定できるように変更

            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // The WHERE clause is built from whichever filters are non-null: tempNo alone moves
            // one template, beforeGroupName alone moves every template of that group, and both
            // together give "TempNo = @TempNo and GroupName = @beforeGroupName".
            string sql = "update OutputTemp set GroupName = @GroupName where";
            if (tempNo != null) sql += " TempNo = @TempNo";
            // The " and" is added only when the TempNo condition is already in the text, so the
            // clause stays valid with one filter or two.
            if (beforeGroupName != null) sql += (tempNo != null ? " and" : "") + " GroupName = @beforeGroupName";
            command.CommandText = sql;
            command.Parameters.Add(new SQLiteParameter("@GroupName", groupName));
            command.Parameters.Add(new SQLiteParameter("@TempNo", tempNo));
            command.Parameters.Add(new SQLiteParameter("@beforeGroupName", beforeGroupName));

            command.ExecuteNonQuery();
            conn.Close();
        }
        //指定された出力帳票の情報を更新
        public static void UpdateOutputTempData(string excelFileName, string groupName, string tempNo)
        {
            //Excelファイルの取得（byteデータで読み込む）
            FileStream fs = new FileStream(excelFileName, FileMode.OpenOrCreate
                , FileAccess.Read, FileShare.ReadWrite);//読み取りだと共有違反になる場合が有るのでReadWriteで取得
            byte[] bs = new byte[fs.Length];
            fs.Read(bs, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // Fills in the name and blob of a row created by InsertOutputTemp with the same
            // TempNo, and can also move it to another group.
            command.CommandText = "update OutputTemp set TempName = @tempName, TempData = @tempData, GroupName = @groupName where TempNo = @tempNo";
            // For "C:\work\Report.xlsx" this stores "Report.xlsx", the name form that
            // getOutputTempTable compares against.
            command.Parameters.Add(new SQLiteParameter("@tempName", Path.GetFileName(excelFileName)));//ファイル名だけ取得
            command.Parameters.Add(new SQLiteParameter("@tempData", bs));
            command.Parameters.Add(new SQLiteParameter("@groupName", groupName));
            command.Parameters.Add(new SQLiteParameter("@tempNo", tempNo));

            command.ExecuteNonQuery();

            conn.Close();
        }
        //基幹データの項目情報の変更
        public static void UpdateBasicDataColumns(int basicDataNumber, string format, bool searchCheck, bool dropDownCheck, string columnName)
        {//変更対象の更新条件は番号じゃないよね 名称に変更
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // The number selects the table, so 2 gives "BasicData2Columns". Every row with this
            // ColumnName is updated; a number without a matching table makes ExecuteNonQuery
            // throw.
            command.CommandText = "update BasicData" + basicDataNumber + "Columns set Format = @format, SearchCheck = @searchCheck"
                + ", DropDownCheck = @dropDownCheck where ColumnName = @columnName";
            command.Parameters.Add(new SQLiteParameter("@basicDataNumber", basicDataNumber));
            command.Parameters.Add(new SQLiteParameter("@format", format));
            command.Parameters.Add(new SQLiteParameter("@searchCheck", searchCheck));
            command.Parameters.Add(new SQLiteParameter("@dropDownCheck", dropDownCheck));
            command.Parameters.Add(new SQLiteParameter("@columnName", columnName));

            command.ExecuteNonQuery();
            conn.Close();
        }
        public static void UpdateBasicDataColumnsA1Cell(int basicDataNumber, string columnName)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // Always targets the row with ColumnNo 1, renaming it and resetting its format and
            // both flags to the fixed values in the SQL, whatever they were before.
            command.CommandText = "update BasicData" + basicDataNumber + "Columns set ColumnName = @columnName, Format = 'テキスト', SearchCheck = true, DropDownCheck = true where ColumnNo = 1";
            command.Parameters.Add(new SQLiteParameter("@basicDataNumber", basicDataNumber));
            command.Parameters.Add(new SQLiteParameter("@columnName", columnName));

            command.ExecuteNonQuery();
            conn.Close();
        }
        //Menusの値更新
        public static void UpdateMenus(string menuNo, int sortNo, bool visible, bool initialScreen)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = "update Menus set SortNo = @sortNo, Visible = @visible, InitialScreen = @initialScreen where MenuNo = @menuNo";
            command.Parameters.Add(new SQLiteParameter("@sortNo", sortNo));
            // menuNo arrives as a string and is parsed here; a non-numeric value throws
            // FormatException and null throws ArgumentNullException before the database is
            // touched.
            command.Parameters.Add(new SQLiteParameter("@menuNo", int.Parse(menuNo)));
            command.Parameters.Add(new SQLiteParameter("@visible", visible));
            command.Parameters.Add(new SQLiteParameter("@initialScreen", initialScreen));

            command.ExecuteNonQuery();
            conn.Close();
        }
        public static void UpdateEffectiveTime(int counts)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //upd
            SQLiteCommand command = conn.CreateCommand();
            // No WHERE clause, so every row of EffectiveTime gets the new count; getEffectiveTime
            // reads only the first.
            command.CommandText = "update EffectiveTime set Counts = @counts";
            command.Parameters.Add(new SQLiteParameter("@counts", counts));

            command.ExecuteNonQuery();
            conn.Close();
        }

        public static void UpdateLicenseInfo(string userid, string licensekey)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            // Delete and insert share one connection but no transaction, so if the insert fails
            // the table is left empty.
            conn.Open();
            //deleteAll
            DbCommand delCmd = conn.CreateCommand();
            delCmd.CommandText = "delete from LicenseInfo";
            delCmd.ExecuteNonQuery();
            //insert
            SQLiteCommand command = conn.CreateCommand();
            // The insert names no columns, so the two values must follow the table's column order.
            command.CommandText = "insert into LicenseInfo values(@Userid, @Licensekey)";
            command.Parameters.Add(new SQLiteParameter("@Userid", userid));
            command.Parameters.Add(new SQLiteParameter("@Licensekey", licensekey));

            command.ExecuteNonQuery();
            conn.Close();
        }

        //グループの行を追加
        public static void InsertGroups(string groupName, int sortNo)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //グループ情報
            SQLiteCommand command = new SQLiteCommand(conn);
            // Adds a group row with only its name and sort position; the group's templates are
            // linked by OutputTemp.GroupName, not by this table.
            command.CommandText = "insert into Groups(GroupName, SortGroupNo) Values(@GroupName, @SortNo)";
            command.Parameters.Add(new SQLiteParameter("@GroupName", groupName));
            command.Parameters.Add(new SQLiteParameter("@SortNo", sortNo));

            command.ExecuteNonQuery();
            conn.Close();
        }
        //帳票情報の行を追加
        public static void InsertOutputTemp(string tempNo, int sortNo, string groupName)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //出力帳票情報
            SQLiteCommand command = new SQLiteCommand(conn);
            // Creates a placeholder row with key, group and sort number only; TempName and
            // TempData stay unset until UpdateOutputTempData is called with the same TempNo.
            command.CommandText = "insert into OutputTemp(TempNo, GroupName, SortNo) Values(@TempNo, @GroupName, @SortNo)";
            command.Parameters.Add(new SQLiteParameter("@TempNo", tempNo));
            command.Parameters.Add(new SQLiteParameter("@GroupName", groupName));
            command.Parameters.Add(new SQLiteParameter("@SortNo", sortNo));

            command.ExecuteNonQuery();
            conn.Close();
        }
        //参照するマスタデータの行を追加
        public static void InsertMasterData(long masterNo, int sortNo, string masterName)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //参照するマスタデータ
            SQLiteCommand command = new SQLiteCommand(conn);
            // Creates the row that UpdateMasterData later fills with the file blob, matched
            // through the same MasterNo.
            command.CommandText = "insert into MasterData(MasterNo, MasterName, RegistrationDate, SortNo) "
                  + "Values(@MasterNo, @MasterName, @RegistrationDate, @SortNo)";

            command.Parameters.Add(new SQLiteParameter("@MasterNo", masterNo));
            command.Parameters.Add(new SQLiteParameter("@MasterName", masterName));
            command.Parameters.Add(new SQLiteParameter("@RegistrationDate", DateTime.Now.ToString()));
            command.Parameters.Add(new SQLiteParameter("@SortNo", sortNo));

            command.ExecuteNonQuery();
            conn.Close();
        }
        //新規シートマスタ対応
        //参照するマスタデータの項目情報の行を追加
        public static void InsertSheetMasterData(long masterNo, int sortNo, string masterName)
        {
            //データセット
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            //参照するマスタデータ
            SQLiteCommand command = new SQLiteCommand(conn);
            // Creates the row that UpdateSheetMasterData later fills with the blob, GenericName
            // and SheetName, matched through the same MasterNo.
            command.CommandText = "insert into SheetMasterData(MasterNo, MasterName, RegistrationDate, SortNo) "
                  + "Values(@MasterNo, @MasterName, @RegistrationDate, @SortNo)";

            command.Parameters.Add(new SQLiteParameter("@MasterNo", masterNo));
            command.Parameters.Add(new SQLiteParameter("@MasterName", masterName));
            command.Parameters.Add(new SQLiteParameter("@RegistrationDate", DateTime.Now.ToString()));
            command.Parameters.Add(new SQLiteParameter("@SortNo", sortNo));

            command.ExecuteNonQuery();
            conn.Close();
        }
        public static void InsertCustomizes(string BasicName1, string CellA1, string BasicName2, string CellA2, string BasicName3
            , string CellA3, string masterName, string templateName, string excelName, string customizeName, string systemName1
            , string systemName2, string systemNameFont1, string systemNameFont2, string systemNameFontSize1, string systemNameFontSize2
            , string systemNameForeColor, string systemNameBackColor, string bigFontSize, string smallFontSize, string buttonSize
            , string basicForeColor, string basicBackColor)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            SQLiteCommand command = conn.CreateCommand();
            // CustomizeNo is not in the column list, so its value comes from the table definition.
            // getCustomizes returns the new row only if that value is the highest CustomizeNo.
            command.CommandText = "insert into Customizes(BasicName1,CellA1,BasicName2,CellA2,BasicName3,CellA3,MasterName,TemplateName,ExcelName"
                + ",CustomizeName,SystemName1,SystemName2,SystemNameFont1,SystemNameFont2,SystemNameFontSize1,SystemNameFontSize2,SystemNameForeColor"
                + ",SystemNameBackColor,BigFontSize,SmallFontSize,ButtonSize,BasicForeColor,BasicBackColor)"
                + " Values(@BasicName1,@CellA1, @BasicName2, @CellA2, @BasicName3, @CellA3, @MasterName, @TemplateName, @ExcelName, @CustomizeName"
                +", @SystemName1, @SystemName2, @SystemNameFont1, @SystemNameFont2, @SystemNameFontSize1, @SystemNameFontSize2, @SystemNameForeColor, @SystemNameBackColor, @BigFontSize, @SmallFontSize, @ButtonSize, @BasicForeColor, @BasicBackColor)";
            //clm
            command.Parameters.Add(new SQLiteParameter("@BasicName1", BasicName1));
            command.Parameters.Add(new SQLiteParameter("@CellA1", CellA1));
            command.Parameters.Add(new SQLiteParameter("@BasicName2", BasicName2));
            command.Parameters.Add(new SQLiteParameter("@CellA2", CellA2));
            command.Parameters.Add(new SQLiteParameter("@BasicName3", BasicName3));
            command.Parameters.Add(new SQLiteParameter("@CellA3", CellA3));
            command.Parameters.Add(new SQLiteParameter("@MasterName", masterName));
            command.Parameters.Add(new SQLiteParameter("@TemplateName", templateName));
            command.Parameters.Add(new SQLiteParameter("@ExcelName", excelName));
            command.Parameters.Add(new SQLiteParameter("@CustomizeName", customizeName));
            command.Parameters.Add(new SQLiteParameter("@SystemName1", systemName1));
            command.Parameters.Add(new SQLiteParameter("@SystemName2", systemName2));
            command.Parameters.Add(new SQLiteParameter("@SystemNameFont1", systemNameFont1));
            command.Parameters.Add(new SQLiteParameter("@SystemNameFont2", systemNameFont2));
            command.Parameters.Add(new SQLiteParameter("@SystemNameFontSize1", systemNameFontSize1));
            command.Parameters.Add(new SQLiteParameter("@SystemNameFontSize2", systemNameFontSize2));
            command.Parameters.Add(new SQLiteParameter("@SystemNameForeColor", systemNameForeColor));
            command.Parameters.Add(new SQLiteParameter("@SystemNameBackColor", systemNameBackColor));
            command.Parameters.Add(new SQLiteParameter("@BigFontSize", bigFontSize));
            command.Parameters.Add(new SQLiteParameter("@SmallFontSize", smallFontSize));
            command.Parameters.Add(new SQLiteParameter("@ButtonSize", buttonSize));
            command.Parameters.Add(new SQLiteParameter("@BasicForeColor", basicForeColor));
            command.Parameters.Add(new SQLiteParameter("@BasicBackColor", basicBackColor));
            command.ExecuteNonQuery();
            conn.Close();

        }
        //指定されたCustomizeを削除
        public static void DeleteCustomizes(string CustomizeNo)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            SQLiteCommand command = conn.CreateCommand();
            command.CommandText = "delete from Customizes where CustomizeNo = @CustomizeNo";
            // A null CustomizeNo becomes "", which deletes only rows whose CustomizeNo equals the
            // empty string.
            command.Parameters.Add(new SQLiteParameter("@CustomizeNo", CustomizeNo ?? ""));
            command.ExecuteNonQuery();
            conn.Close();
        }
        //指定テーブルのデータ削除
        public static void DeleteData(string name, string outputWhere = "")
        {//del
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            conn.Open();
            SQLiteCommand command = conn.CreateCommand();
            // The table name is spliced into the text, so it cannot be a parameter. With the
            // default empty outputWhere every row of the table is deleted.
            command.CommandText = "delete from "+ name;
            // outputWhere is appended directly after " where", so it must begin with a space, as
            // in " TempNo = 3"; otherwise the keyword and the condition run together.
            if (outputWhere != "") command.CommandText += " where" + outputWhere;
            command.ExecuteNonQuery();
            conn.Close();
        }
    }
}
