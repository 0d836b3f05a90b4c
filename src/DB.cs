/*
 * Provides the SQLite access for a Windows Forms application: it reads tables into DataTables,
 * stores Excel workbooks as blobs, imports sheet rows into numbered BasicDataN tables, and
 * maintains sort orders, groups and screen layout rows. Each database call opens its own
 * connection from CONNECTION_STRING, either directly or through getDataTable, and closes it when
 * finished. No transaction is opened anywhere. Writes either bind SQLiteParameters or build SQL
 * text, quoting strings with escapeSql. Imported sheet headers become definitions in
 * BasicDataNColumns. Their values land in physical columns named ColumnN, where N is the
 * definition's ColumnNo. getMaxSortNo supplies the next position for new masters and templates.
 */
using log4net;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using System.Data.SQLite;

namespace Cornucopia
{
    /// <summary>
    /// Static and holding no state besides the logger, so the database file is located through
    /// DBFILENAME anew on every call.
    /// </summary>
    static class DB
    {
        /// <summary>
        /// Logger keyed to the DB type. getDataTable writes each SELECT text at Info level, and the
        /// Excel import and log methods write caught SQLite errors at Error level.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// DBファイル名（ファイルパスを含む）
        /// </summary>
        public static string DBFILENAME
        {
            get
            {
                // The path is read from the settings on every access, so a changed setting affects
                // the next connection opened, not one already open.
                string dbFilePath = Properties.Settings.Default.DBFilePath;

                // A relative setting is resolved against the application's base directory rather
                // than the current working directory. For example, "data\app.db" becomes the base
                // directory joined with "data\app.db". A rooted path is returned unchanged.
                if (!Path.IsPathRooted(dbFilePath))
                {
                    dbFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbFilePath);
                }

                return dbFilePath;
            }
        }

        /// <summary>
        /// DBへの接続文字列
        /// </summary>
        public static string CONNECTION_STRING
        {
            get
            {
                // Rebuilt from DBFILENAME on each access. Version=3 selects the SQLite 3 file
                // format in System.Data.SQLite.
                return "Data Source=" + DBFILENAME + ";Version=3;";
            }
        }

        /// <summary>
        /// SQLの文字列リテラル用にシングルクォートをエスケープする
        /// </summary>
        /// <param name="value">対象の文字列</param>
        /// <returns>エスケープ後の文字列</returns>
        private static string escapeSql(string value)
        {
            // Doubles every single quote so the value can sit between quotes in a SQL literal; for
            // example, O'Neil becomes O''Neil. Null passes through as null, and concatenating null
            // between two quotes yields the literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// SQL文を引数にしてデータテーブルを返すメソッド
        /// </summary>
        /// <param name="sql">SQL文</param>
        /// <returns>データテーブル</returns>
        public static DataTable getDataTable(string sql)
        {
            // Every read in this class funnels through here, so these log lines record each SELECT
            // statement verbatim.
            log.Info("getDataTable Start");
            log.Info("getDataTable " + sql);

            // A new connection is created per call. Open sits outside the try, so if opening fails
            // the exception propagates straight to the caller and there is nothing to close.
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            //データアダプタのインスタンスを生成
            SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, conn);

            //帳票を格納するデータレコードを作成
            DataTable dataTable = new DataTable();

            // Fill runs the query and loads every row into the table. The finally closes the
            // connection whether or not Fill throws, and any exception still reaches the caller.
            // An empty result gives a table with its columns but zero rows.
            try
            {
                //帳票を取得
                adapter.Fill(dataTable);
            }
            finally
            {
                //コネクションをクローズ
                conn.Close();
            }

            log.Info("getDataTable End");

            // The returned table is disconnected, so callers can keep reading it after the
            // connection has been closed.
            return dataTable;
        }

        /// <summary>
        /// 現在設定しているListViewの位置・サイズ等を取得
        /// </summary>
        /// <returns>データテーブル</returns>
        public static DataRow getCustomizes(bool sortFlag = true)
        {
            // Returns the first row of the result. With sortFlag true, that is the row with the
            // highest CustomizeNo, the same row UpdateCustomizes writes to. With sortFlag false,
            // it is whichever row SQLite returns first.
            String sql = "select * from Customizes";

            if (sortFlag)
            {
                sql += " order by CustomizeNo DESC";
            }

            // On an empty Customizes table, Rows[0] throws IndexOutOfRangeException, so a layout
            // row must exist before this is called.
            return DB.getDataTable(sql).Rows[0];
        }

        /// <summary>
        /// 現在設定しているタブ3、タブ4のListView位置・サイズ等を取得
        /// </summary>
        /// <returns>データテーブル</returns>
        public static DataRow getCustomizes2(bool sortFlag = true)
        {
            // Same rule as getCustomizes, applied to Customizes2, including the exception when the
            // table has no rows.
            String sql = "select * from Customizes2";

            if (sortFlag)
            {
                sql += " order by CustomizeNo DESC";
            }

            return DB.getDataTable(sql).Rows[0];
        }

        /// <summary>
        /// Unlike getCustomizes, returns the whole table and defaults to no ordering, so callers
        /// see every saved layout row.
        /// </summary>
        public static DataTable getTableCustomizes(bool sortFlag = false)
        {
            String sql = "select * from Customizes";

            if (sortFlag)
            {
                sql += " order by CustomizeNo DESC";
            }

            return DB.getDataTable(sql);
        }

        /// <summary>
        /// グループを取得するメソッド
        /// </summary>
        /// <returns>グループ一覧</returns>
        public static DataTable getGroups()
        {
            // Groups come back in SortGroupNo order. GroupAdd uses the row count of this result to
            // number a new group.
            string sql = "select * from Groups order by SortGroupNo";
            return DB.getDataTable(sql);
        }

        /// <summary>
        /// 基本情報取得メソッド
        /// </summary>
        public static DataTable getBasicData(int basicDataNumber, List<string> columnName, string refineString = null)
        {
            // The result always begins with SerialNumber, RegistrationDate and FileName, followed
            // by the caller's columns in the order given. A null columnName list makes AddRange
            // throw ArgumentNullException.
            List<string> columnNames = new List<string>();

            columnNames.Add("SerialNumber");
            columnNames.Add("RegistrationDate");
            columnNames.Add("FileName");

            columnNames.AddRange(columnName);

            // For example, basicDataNumber 2 with columns Column1 and Column4 gives "select
            // SerialNumber,RegistrationDate,FileName,Column1,Column4 from BasicData2". Column
            // names and refineString are placed into the text as given.
            String sql = "select " + String.Join(",", columnNames.ToArray()) + " from BasicData" + basicDataNumber;
            if (refineString != null && refineString != "")
            {
                // refineString is the whole condition after the where keyword; the method supplies
                // the keyword and the surrounding spaces itself.
                sql += " where " + refineString;
            }

            // Newest serial numbers come first.
            sql += " order by SerialNumber Desc";

            return DB.getDataTable(sql);
        }

        public static DataTable getBasicDataName(int basicDataNumber, string columnNo = null)
        {
            // Reads all columns of the numbered table. When columnNo is given, it is compared as a
            // quoted string against a column named columnNo.
            String sql = "select * from BasicData" + basicDataNumber;

            if (columnNo != null && columnNo != "")
            {
                sql = sql + " where columnNo = '" + escapeSql(columnNo) + "'";
            }
            sql += " order by SerialNumber DESC";

            return DB.getDataTable(sql);
        }

        public static DataTable getBasicData2(int basicDataNumber, string whereSql = null, string orderName = null)
        {
            // whereSql is appended directly after the table name with no separator, so it must
            // begin with its own space and keyword, for example " where Column3 = 'x'".
            String sql = "select * from BasicData" + basicDataNumber;
            if (whereSql != null && whereSql != "")
            {
                sql += whereSql;
            }
            // orderName is used verbatim as the ORDER BY expression, for example "SerialNumber
            // DESC". Null means no ordering.
            if (orderName != null)
            {
                sql = sql + " order by " + orderName;
            }
            return DB.getDataTable(sql);
        }

        public static DataTable getBasicDataColumns(int basicDataNumber, bool with999, bool checkedOnly = false, bool deleteFlagCheck = false)
        {
            // "where 1=1" is always true and lets each optional filter below attach with " and",
            // without tracking whether a condition has already been written.
            string sql = "select * from BasicData" + basicDataNumber + "Columns where 1=1";
            if (checkedOnly)
            {
                // SearchCheck and DeleteFlag are compared with the text '1' here, while other
                // methods write them through bool parameters.
                sql += " and SearchCheck = '1'";
            }

            if (deleteFlagCheck)
            {
                sql += " and DeleteFlag <> '1'";
            }

            // with999 false drops the definition whose ColumnNo is -999, which AddBasicDataExcel
            // creates for the registration date. Both Excel import methods call this with false
            // when counting ordinary columns against the 100-column limit.
            if (!with999)
            {
                sql += " and ColumnNo <> '-999'";
            }

            // Sorting on the absolute value places -999 after the ordinary numbers: ColumnNo
            // values -999, 2 and 1 come back as 1, 2, -999.
            sql += " order by ABS(ColumnNo)";

            return DB.getDataTable(sql);
        }

        public static DataRow getBasicDataNotExistColumns(int columnCount, int basicDataNumber)
        {
            // One expression per physical column, numbered from 1. For example, columnCount 2
            // gives "select Max(coalesce(length(column1), 0)),Max(coalesce(length(column2), 0))
            // from BasicDataN".
            string[] sqlColumns = new string[columnCount];

            for (int i = 0; i < columnCount; i++)
            {
                sqlColumns[i] = "Max(coalesce(length(column" + (i + 1) + "), 0))";
            }

            string sql = "select " + String.Join(",", sqlColumns) + " from BasicData" + basicDataNumber;

            // An aggregate query always yields exactly one row. A value of 0 means that column is
            // null or empty in every row. On an empty table Max has nothing to aggregate, so every
            // value comes back as DBNull.
            return DB.getDataTable(sql).Rows[0];
        }

        /// <summary>
        /// マスタ取得メソッド
        /// </summary>
        /// <param name="masterName">マスタ名（指定しない場合は、全てのマスタ）</param>
        public static DataTable getMasterData(string masterName = "")
        {
            // masterName defaults to empty, which selects every master. Only the empty string is
            // checked, so a null argument takes the filtered branch.
            String sql = "select * from MasterData";
            if (masterName != "")
            {
                // The pattern is the name followed by ".xls%", so "Price" matches stored names
                // such as "Price.xls" and "Price.xlsx" but not a bare "Price".
                sql = sql + " where MasterName like '" + escapeSql(masterName) + ".xls%'";
            }
            sql += " order by SortNo";
            return DB.getDataTable(sql);
        }

        public static DataTable getSheetMasterData(string masterName = "")
        {
            // Same lookup as getMasterData against SheetMasterData, with the same ".xls%" pattern
            // and the same SortNo ordering.
            String sql = "select * from SheetMasterData";
            if (masterName != "")
            {
                sql = sql + " where MasterName like '" + escapeSql(masterName) + ".xls%'";
            }
            sql = sql + " order by SortNo";

            return DB.getDataTable(sql);
        }


        /// <summary>
        /// 帳票一覧取得メソッド
        /// </summary>
        /// <returns>帳票一覧</returns>
        public static DataTable getOutputTemp(string groupName)
        {
            // Exact match on the group name. The group's templates come back in SortNo order, the
            // order UpdateTemplateOrder maintains.
            String sql = "select * from OutputTemp where GroupName = '" + escapeSql(groupName) + "' order by SortNo";
            return DB.getDataTable(sql);
        }

        public static DataTable getOutputTempTable(string tempName = "", bool likeFlag = false)
        {
            String sql = "select * from OutputTemp";
            // A null or empty tempName returns every template with no ordering clause.
            if (tempName != null && tempName != "")
            {
                if (!likeFlag)
                {
                    sql = sql + " where TempName = '" + escapeSql(tempName) + "'";
                }
                else if (tempName == "テンプレート作成用")
                {
                    sql = sql + " where TempName = '" + escapeSql(tempName) + "'";
                }
                else
                {
                    sql = sql + " where TempName like '" + escapeSql(tempName) + ".xls%'";
                }
            }
            return DB.getDataTable(sql);
        }

        public static byte[] getOutputTempExcel(string tempName)
        {
            // Looks up the exact stored TempName, a file name with extension, and reads the blob
            // at the column position given by OutputTempRow.TempData. If several rows share the
            // name, the first one returned is used; if none match, the method returns null.
            DataTable dt = DB.getDataTable("select * from OutputTemp where TempName = '" + escapeSql(tempName) + "'");

            if (dt.Rows.Count > 0)
            {
                // The cast expects a byte array. A NULL blob comes back as DBNull, and the cast
                // then throws InvalidCastException.
                return (byte[])dt.Rows[0][(int)OutputTempRow.TempData];
            }
            else
            {
                return null;
            }
        }

        public static byte[] getMasterDataExcel(string masterName)
        {
            // Same pattern as getOutputTempExcel against MasterData, with the blob position taken
            // from MasterDataRow.MasterData.
            DataTable dt = DB.getDataTable("select * from MasterData where MasterName = '" + escapeSql(masterName) + "'");

            if (dt.Rows.Count > 0)
            {
                return (byte[])dt.Rows[0][(int)MasterDataRow.MasterData];
            }
            else
            {
                return null;
            }
        }

        public static byte[] getSheetMasterDataExcel(string masterName)
        {
            // Same pattern against SheetMasterData, using SheetMasterDataRow.MasterData for the
            // blob position.
            DataTable dt = DB.getDataTable("select * from SheetMasterData where MasterName = '" + escapeSql(masterName) + "'");

            if (dt.Rows.Count > 0)
            {
                return (byte[])dt.Rows[0][(int)SheetMasterDataRow.MasterData];
            }
            else
            {
                return null;
            }
        }

        public static long getMaxSortNo(string tableName, string sortNoColumn = "SortNo")
        {
            // ifnull turns the NULL that max gives on an empty table into 0, so callers adding 1
            // start numbering at 1. For example, SortNo values 1, 2 and 5 give 5, and the next
            // insert gets 6. tableName and sortNoColumn are placed into the text as identifiers.
            String sql = "select ifnull(max(" + sortNoColumn + "), 0) from " + tableName;

            // The cast to long expects max to return a SQLite integer; a text or real maximum
            // would make the cast throw.
            return (long)DB.getDataTable(sql).Rows[0][0];
        }

        ////////////////////logsのSQLメソッド

        /// <summary>
        /// ログテーブルのデータテーブルを取得するメソッド
        /// </summary>
        public static DataTable getLogs(int basicDataNumber = 0, string registrationDate = null, string serialNumber = null)
        {
            string sql = "select * from Logs";

            // whereFlag records whether a where clause has been written, so each later filter uses
            // " and" instead. basicDataNumber 0 and null strings mean no filter. For example, (2,
            // null, "15") gives "select * from Logs where BasicDataNumber = 2 and SerialNumber =
            // '15' order by registrationDate DESC".
            int whereFlag = 0;
            if (basicDataNumber != 0)
            {
                sql = (sql + " where BasicDataNumber = " + basicDataNumber);
                whereFlag = 1;
            }

            if (registrationDate != null)
            {
                if (whereFlag == 0)
                {
                    sql = (sql + " where registrationDate = '" + escapeSql(registrationDate) + "'");
                }
                else
                {
                    sql = (sql + " and registrationDate = '" + escapeSql(registrationDate) + "'");
                }
                whereFlag = 1;
            }

            if (serialNumber != null)
            {
                if (whereFlag == 0)
                {
                    sql = (sql + " where SerialNumber = '" + escapeSql(serialNumber) + "'");
                }
                else
                {
                    sql = (sql + " and SerialNumber = '" + escapeSql(serialNumber) + "'");
                }
            }

            sql += " order by registrationDate DESC";

            return DB.getDataTable(sql);
        }

        public static DataTable getSearchItems(string templateNo)
        {
            // Returns every search item of one template with no ordering clause, so a caller
            // needing SortNo order has to sort the result itself.
            String sql = "select * from SearchItems where TemplateNo = '" + escapeSql(templateNo) + "'";

            return DB.getDataTable(sql);
        }

        /// <summary>
        /// カスタマイズテーブルのListViewのレイアウトを更新
        /// </summary>
        public static void UpdateCustomizes(
            string BasicName1,
            string CellA1,
            string BasicName2,
            string CellA2,
            string BasicName3,
            string CellA3,
            string masterName,
            string templateName,
            string excelName,
            string customizeName,
            string systemName1,
            string systemName2,
            string systemNameFont1,
            string systemNameFont2,
            string systemNameFontSize1,
            string systemNameFontSize2,
            string systemNameForeColor,
            string systemNameBackColor,
            string bigFontSize,
            string smallFontSize,
            string buttonSize,
            string basicForeColor,
            string basicBackColor)
        {
            // Unlike the reads, this write binds every value as a parameter, so the strings need
            // no quoting.
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // Only the row with the highest CustomizeNo is updated, which is the row getCustomizes
            // returns by default. On an empty table the subquery yields NULL and nothing changes,
            // so a row must first exist, for example from InsertCustomizes.
            command.CommandText = "update Customizes set BasicName1 = @BasicName1, CellA1 = @CellA1, BasicName2 = @BasicName2, CellA2 = @CellA2, BasicName3 = @BasicName3, CellA3 = @CellA3, MasterName = @MasterName, TemplateName = @TemplateName, ExcelName = @ExcelName, CustomizeName = @CustomizeName, SystemName1 = @SystemName1, SystemName2 = @SystemName2, SystemNameFont1 = @SystemNameFont1, SystemNameFont2 = @SystemNameFont2, SystemNameFontSize1 = @SystemNameFontSize1, SystemNameFontSize2 = @SystemNameFontSize2, SystemNameForeColor = @SystemNameForeColor, SystemNameBackColor = @SystemNameBackColor, BigFontSize = @BigFontSize, SmallFontSize = @SmallFontSize, ButtonSize = @ButtonSize, BasicForeColor = @BasicForeColor, BasicBackColor = @BasicBackColor where CustomizeNo = (select max(CustomizeNo) from Customizes)";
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

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// ListViewのレイアウトを更新メソッド
        /// </summary>
        public static void UpdateTemplateOrder(string tempNo, int sortNo)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // Sets one template's position only. Nothing here shifts the SortNo of other
            // templates, so two templates end up with the same value unless the caller renumbers
            // them as well.
            command.CommandText = "update OutputTemp set SortNo = @SortNo where TempNo = @tempNo";
            command.Parameters.Add(new SQLiteParameter("@tempNo", tempNo));
            command.Parameters.Add(new SQLiteParameter("@SortNo", sortNo));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// グループの並び順を更新するメソッド
        /// </summary>
        /// <param name="sortGroupNo">グループの並び順</param>
        /// <param name="groupName">グループ名</param>
        public static void UpdateGroups(string groupName, int sortGroupNo)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // Every group row with that name receives the number. GroupAdd keeps names distinct
            // through its own duplicate check.
            command.CommandText = "update Groups set SortGroupNo = @SortGroupNo where GroupName = @GroupName";
            command.Parameters.Add(new SQLiteParameter("@GroupName", groupName));
            command.Parameters.Add(new SQLiteParameter("@SortGroupNo", sortGroupNo));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// グループ名を変更するメソッド
        /// </summary>
        /// <param name="newGroupName">変更後グループ名</param>
        /// <param name="oldGroupname">変更前グループ名</param>
        public static void UpdateGroupName(string newGroupName, string oldGroupname)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();
            //更新SQL文を作成
            command.CommandText = "update Groups set GroupName = @newGroupName where GroupName = @oldGroupname";
            command.Parameters.Add(new SQLiteParameter("@newGroupName", newGroupName));
            command.Parameters.Add(new SQLiteParameter("@oldGroupname", oldGroupname));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// ソード番号を更新するメソッド
        /// </summary>
        /// <param name="sortNo">並び順</param>
        /// <param name="masterName">マスタ名</param>
        public static void UpdateMasterSortNo(int sortNo, string masterName)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // Matches the master by its stored name, a file name with extension, not by MasterNo.
            command.CommandText = "update MasterData set SortNo = @sortNo where masterName = @masterName";
            command.Parameters.Add(new SQLiteParameter("@sortNo", sortNo));
            command.Parameters.Add(new SQLiteParameter("@masterName", masterName));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        public static void UpdateSheetMasterSortNo(int sortNo, string masterName)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // Same as UpdateMasterSortNo, applied to SheetMasterData.
            command.CommandText = "update SheetMasterData set SortNo = @sortNo where masterName = @masterName";
            command.Parameters.Add(new SQLiteParameter("@sortNo", sortNo));
            command.Parameters.Add(new SQLiteParameter("@masterName", masterName));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// マスタのテーブルを更新するメソッド
        /// </summary>
        /// <param name="excelFileName">選択したエクセル名</param>
        /// <param name="masterName">マスタ名</param>
        /// <param name="masterNo">管理変数</param>
        public static void UpdateMasterData(string excelFileName, string masterName, string masterNo)
        {
            // Reads the whole workbook into memory, in a buffer sized from the file length.
            // Convert.ToInt32 throws OverflowException for a file longer than int.MaxValue bytes.
            // FileShare.ReadWrite lets the file be read while another program still has it open
            // for writing.
            FileStream fs = new FileStream(excelFileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, Convert.ToInt32(fs.Length));
            fs.Close();

            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // Replaces the name, blob and registration time of the row with that MasterNo.
            // masterName is stored as passed, whereas ExcelToMasterData derives the name from the
            // file path.
            command.CommandText = "update MasterData set MasterName = @masterName, MasterData = @masterData, RegistrationDate = @registrationDate where MasterNo = @masterNo";
            command.Parameters.Add(new SQLiteParameter("@masterData", buffer));
            // The time is stored as text in the current culture's default date and time format.
            command.Parameters.Add(new SQLiteParameter("@registrationDate", DateTime.Now.ToString()));
            command.Parameters.Add(new SQLiteParameter("@masterName", masterName));
            command.Parameters.Add(new SQLiteParameter("@masterNo", masterNo));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        public static void UpdateSheetMasterData(string excelFileName, string masterName, string genericName, string masterNo)
        {
            FileStream fs = new FileStream(excelFileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, Convert.ToInt32(fs.Length));
            fs.Close();

            // Sheet names are read from the workbook on disk and stored joined with "/"; sheets
            // Price and Stock, for example, become "Price/Stock".
            List<string> sheetNameList = ExcelIO.getVisibleSheetName(excelFileName);

            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            command.CommandText = "update SheetMasterData set MasterName = @masterName, MasterData = @masterData, RegistrationDate = @registrationDate, GenericName = @genericName, SheetName = @sheetName where MasterNo = @masterNo";
            command.Parameters.Add(new SQLiteParameter("@masterData", buffer));
            command.Parameters.Add(new SQLiteParameter("@registrationDate", DateTime.Now.ToString()));
            command.Parameters.Add(new SQLiteParameter("@masterName", masterName));
            command.Parameters.Add(new SQLiteParameter("@genericName", genericName));
            command.Parameters.Add(new SQLiteParameter("@sheetName", String.Join("/", sheetNameList.ToArray())));
            command.Parameters.Add(new SQLiteParameter("@masterNo", masterNo));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// グループ名を更新するメソッド
        /// </summary>
        public static void UpdateOutputTempGroupName(string groupName, string tempNo = null, string beforeGroupName = null)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // tempNo and beforeGroupName choose the rows. With both set, only that template is
            // changed, and only if it is still in the old group. With only beforeGroupName, every
            // template of that group moves. At least one of the two must be non-null for the
            // statement to have a condition after where.
            String sql = "update OutputTemp set GroupName = @GroupName where";
            if (tempNo != null)
            {
                sql += " TempNo = @TempNo";
            }
            if (beforeGroupName != null)
            {
                sql += (tempNo != null ? " and" : "") + " GroupName = @beforeGroupName";
            }
            command.CommandText = sql;
            command.Parameters.Add(new SQLiteParameter("@GroupName", groupName));
            command.Parameters.Add(new SQLiteParameter("@TempNo", tempNo));
            command.Parameters.Add(new SQLiteParameter("@beforeGroupName", beforeGroupName));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// 帳票一覧テーブルを更新メソッド
        /// </summary>
        /// <param name="excelFileName">選択したエクセル名</param>
        /// <param name="groupName">グループ名</param>
        /// <param name="tempNo">管理変数</param>
        public static void UpdateOutputTempData(string excelFileName, string groupName, string tempNo)
        {
            FileStream fs = new FileStream(excelFileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, Convert.ToInt32(fs.Length));
            fs.Close();

            // Uses ExcelIO.getSheetName here, whereas the SheetMasterData methods use
            // ExcelIO.getVisibleSheetName.
            List<string> sheetNameList = ExcelIO.getSheetName(excelFileName);

            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            command.CommandText = "update OutputTemp set TempName = @tempName, TempData = @tempData, GroupName = @GroupName, SheetName = @SheetName where TempNo = @TempNo";
            // TempName becomes just the file name: "templates\Report.xlsx" stores "Report.xlsx",
            // the form getOutputTempExcel later looks up.
            command.Parameters.Add(new SQLiteParameter("@tempName", Path.GetFileName(excelFileName)));
            command.Parameters.Add(new SQLiteParameter("@tempData", buffer));
            command.Parameters.Add(new SQLiteParameter("@GroupName", groupName));
            command.Parameters.Add(new SQLiteParameter("@SheetName", String.Join("/", sheetNameList.ToArray())));
            command.Parameters.Add(new SQLiteParameter("@TempNo", tempNo));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }


        /// <summary>
        /// 基本情報のカラムを更新するメソッド
        /// </summary>
        /// <param name="format">変更後の文字列</param>
        public static void UpdateBasicDataColumns(int basicDataNumber, string format, bool updateKey, bool searchCheck, bool dropDownCheck, string columnName)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // basicDataNumber becomes part of the table name, so only that numbered Columns table
            // is touched. The row is found by ColumnName, so every definition with that name is
            // changed. The three flags are bound as bool parameters.
            command.CommandText = "update BasicData" + basicDataNumber + @"Columns set Format = @format, UpdateKey = @updateKey, SearchCheck = @searchCheck, DropDownCheck = @dropDownCheck where ColumnName = @columnName";
            command.Parameters.Add(new SQLiteParameter("@basicDataNumber", basicDataNumber));
            command.Parameters.Add(new SQLiteParameter("@format", format));
            command.Parameters.Add(new SQLiteParameter("@updateKey", updateKey));
            command.Parameters.Add(new SQLiteParameter("@searchCheck", searchCheck));
            command.Parameters.Add(new SQLiteParameter("@dropDownCheck", dropDownCheck));
            command.Parameters.Add(new SQLiteParameter("@columnName", columnName));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        public static void UpdateBasicDataColumnsA1Cell(int basicDataNumber, string columnName)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // Definition number 1 is renamed and set to text format, with search and drop-down
            // enabled.
            command.CommandText = "update BasicData" + basicDataNumber + @"Columns set ColumnName = @columnName, Format = 'テキスト', SearchCheck = true, DropDownCheck = true where ColumnNo = 1";
            command.Parameters.Add(new SQLiteParameter("@basicDataNumber", basicDataNumber));
            command.Parameters.Add(new SQLiteParameter("@columnName", columnName));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        public static void UpdateBasicDataColumns(int basicDataNumber, int columnNo = 0, bool flag = true)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // columnNo 0 flags every definition of the table as deleted, including the -999
            // registration date definition. Otherwise only that column gets the value of flag,
            // written into the text through bool.ToString as True or False.
            if (columnNo == 0)
            {
                command.CommandText = "update BasicData" + basicDataNumber + @"Columns set DeleteFlag = true";
            }
            else
            {
                command.CommandText = "update BasicData" + basicDataNumber + @"Columns set DeleteFlag = " + flag + @" where ColumnNo = '" + columnNo + @"'";
            }

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        public static void UpdateSqliteSequence(string name, int seq)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // sqlite_sequence keeps the last AUTOINCREMENT value per table. Setting seq makes the
            // next automatic rowid seq + 1, unless the table already holds a larger rowid.
            command.CommandText = "update sqlite_sequence set seq = @seq where name = @name";
            command.Parameters.Add(new SQLiteParameter("@name", name));
            command.Parameters.Add(new SQLiteParameter("@seq", seq));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }


        /// <summary>
        /// excelからマスタのインサートを行うメソッド
        /// </summary>
        /// <param name="excelFileName">選択したエクセル名</param>
        public static void ExcelToMasterData(string excelFileName)
        {
            FileStream fs = new FileStream(excelFileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            // The sort number is read on a separate connection before this one opens. It places
            // the new master after the current last one, or at 1 when there are none.
            long SortNo = DB.getMaxSortNo("MasterData") + 1;

            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = new SQLiteCommand(conn);

            command.CommandText = "insert into MasterData(MasterName, RegistrationDate, MasterData, SortNo) Values(@MasterName, @RegistrationDate, @MasterData, @SortNo)";
            // Only the file name is stored, so masters are later found, reordered and deleted by
            // that name.
            command.Parameters.Add(new SQLiteParameter("@MasterName", Path.GetFileName(excelFileName)));
            command.Parameters.Add(new SQLiteParameter("@RegistrationDate", DateTime.Now.ToString()));
            command.Parameters.Add(new SQLiteParameter("@MasterData", buffer));
            command.Parameters.Add(new SQLiteParameter("@SortNo", SortNo));
            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        public static void ExcelToSheetMasterData(string excelFileName, string genericName)
        {
            FileStream fs = new FileStream(excelFileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            // Visible sheet names are stored joined with "/", so the sheet list is known without
            // opening the blob.
            List<string> sheetNameList = ExcelIO.getVisibleSheetName(excelFileName);
            long SortNo = DB.getMaxSortNo("SheetMasterData") + 1;

            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = new SQLiteCommand(conn);

            command.CommandText = "insert into SheetMasterData(MasterName, RegistrationDate, MasterData, GenericName, SortNo, SheetName) Values(@MasterName, @RegistrationDate, @MasterData, @GenericName, @SortNo, @SheetName)";
            command.Parameters.Add(new SQLiteParameter("@MasterName", Path.GetFileName(excelFileName)));
            command.Parameters.Add(new SQLiteParameter("@RegistrationDate", DateTime.Now.ToString()));
            command.Parameters.Add(new SQLiteParameter("@MasterData", buffer));
            command.Parameters.Add(new SQLiteParameter("@GenericName", genericName));
            command.Parameters.Add(new SQLiteParameter("@SortNo", SortNo));
            command.Parameters.Add(new SQLiteParameter("@SheetName", String.Join("/", sheetNameList.ToArray())));
            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// excelから帳票一覧テーブルのインサートを行うメソッド
        /// </summary>
        /// <param name="groupName">追加するグループ名</param>
        public static void ExcelToOutputTemp(string excelFileName, string groupName)
        {
            FileStream fs = new FileStream(excelFileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            List<string> sheetNameList = ExcelIO.getSheetName(excelFileName);
            // The maximum SortNo is taken over the whole OutputTemp table, so a new template goes
            // after all others regardless of its group.
            long SortNo = DB.getMaxSortNo("OutputTemp") + 1;

            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = new SQLiteCommand(conn);

            //挿入SQL文を作成
            command.CommandText = "insert into OutputTemp(TempName, TempData, GroupName, SortNo, SheetName) Values(@TempName, @TempData, @GroupName, @SortNo, @SheetName)";
            command.Parameters.Add(new SQLiteParameter("@TempName", Path.GetFileName(excelFileName)));
            command.Parameters.Add(new SQLiteParameter("@TempData", buffer));
            command.Parameters.Add(new SQLiteParameter("@GroupName", groupName));
            command.Parameters.Add(new SQLiteParameter("@SortNo", SortNo));
            command.Parameters.Add(new SQLiteParameter("@SheetName", String.Join("/", sheetNameList.ToArray())));
            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// グループを挿入するメソッド
        /// </summary>
        /// <param name="groupName">追加するグループ名</param>
        public static void GroupAdd(string groupName)
        {
            DataTable dataTable = DB.getGroups();

            //重複チェック
            int sameCheckFlag = 0;
            // Exact, case-sensitive comparison against every existing name. The loop does not stop
            // at a match, but a single match is enough to skip the insert.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                if (groupName == dataTable.Rows[i][(int)GroupsRow.GroupName].ToString())
                {
                    sameCheckFlag = 1;
                }
            }

            //重複していなければ追加する。
            if (sameCheckFlag == 0)
            {
                SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
                //コネクションをオープン
                conn.Open();

                SQLiteCommand command = conn.CreateCommand();
                //挿入SQL文を作成
                int cnt = 0;
                // The new number comes from the row count, not from the largest SortGroupNo: three
                // groups give 4. The empty case gives 1, the same result as the general formula.
                if (dataTable.Rows.Count == 0)
                {
                    cnt = 1;
                }
                else
                {
                    cnt = dataTable.Rows.Count + 1;
                }
                // Values are positional, so Groups must have the name as its first column and the
                // sort number as its second.
                command.CommandText = "insert into Groups values('" + escapeSql(groupName) + "', " + cnt + ");";
                command.ExecuteNonQuery();

                //コネクションをクローズ
                conn.Close();
            }
        }

        /// <summary>
        /// 基本情報１のテーブルにエクセルデータをインサートする
        /// </summary>
        /// <param name="inputExcel">選択した帳票</param>
        public static void AddBasicDataExcel(object[,] inputExcel, int basicDataNumber, string fileName)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);

            // inputExcel is indexed from 1 to GetLength in both dimensions, as Excel range value
            // arrays are. Row 1 holds the headers and rows 2 onward hold data.
            int rowCnt = inputExcel.GetLength(0);
            //カラムの数
            int columnCnt = inputExcel.GetLength(1);

            //既にないカラムがあれば、追加する
            DataTable basicDataColumnDataTable = DB.getBasicDataColumns(basicDataNumber, true);

            //テーブルとプロジェクトを紐づけるカラムNo。
            List<string> idList = new List<string>();

            //コネクションをオープン
            conn.Open();

            try
            {
                // When the table has no definitions at all, the -999 registration date definition
                // is created first. This runs after basicDataColumnDataTable was read, so that
                // snapshot does not contain it.
                if (basicDataColumnDataTable.Rows.Count == 0)
                {
                    SQLiteCommand createColumnCommand = new SQLiteCommand("insert into BasicData" + basicDataNumber + "Columns (columnNo , columnName,Format) values (-999, '登録日','日付');", conn);
                    createColumnCommand.ExecuteNonQuery();
                }

                //カラムが無ければ追加する。
                for (int i = 1; i <= columnCnt; i++)
                {
                    // A missing header becomes the empty string, so a blank header can match or
                    // create a definition named "".
                    string columnName = inputExcel[1, i] != null ? inputExcel[1, i].ToString() : null;
                    if (columnName == null)
                    {
                        columnName = "";
                    }
                    int columnNo = 0;

                    //登録済みカラムにexcelのカラムが有るかどうかチェックする。
                    foreach (DataRow dr in basicDataColumnDataTable.Rows)
                    {
                        // The snapshot is scanned to the end without stopping, so if several
                        // definitions share the name, the last one in ABS(ColumnNo) order decides.
                        // A deleted definition resets the number to 0, which leads to a fresh
                        // definition being created below.
                        if (columnName == dr[(int)BasicDataColumnRow.ColumnName].ToString())
                        {
                            columnNo = int.Parse(dr[(int)BasicDataColumnRow.ColumnNo].ToString());

                            //登録済みのカラムが削除フラグが立っている場合の処置
                            if ((bool)dr[(int)BasicDataColumnRow.DeleteFlag])
                            {
                                columnNo = 0;
                            }
                        }
                    }

                    // New definitions are created only while fewer than 100 ordinary ones exist.
                    // The count is re-read from the database each time, so it includes definitions
                    // added earlier in this loop; past the limit, the header maps to Column0.
                    if (columnNo == 0 && (DB.getBasicDataColumns(basicDataNumber, false)).Rows.Count < 100)
                    {
                        SQLiteCommand createColumnCommand = new SQLiteCommand("insert into BasicData" + basicDataNumber + "Columns (columnName) values ('" + columnName.Replace("'", "''") + "');", conn);
                        createColumnCommand.ExecuteNonQuery();

                        // last_insert_rowid gives the rowid of the definition just inserted on
                        // this connection, and that rowid is taken as its column number. The
                        // snapshot is not refreshed, so a header repeated within the same sheet
                        // creates a second definition.
                        SQLiteCommand queryMaxCommand = new SQLiteCommand("select last_insert_rowid()", conn);
                        columnNo = int.Parse(queryMaxCommand.ExecuteScalar().ToString());
                    }

                    //カラムIDが有ったら追加。（無い列は Column0 として読み飛ばす）
                    if (columnNo != 0)
                    {
                        // idList holds one entry per sheet column in sheet order, so position j -
                        // 1 maps Excel column j to its physical ColumnN. Column0 holds the place
                        // of a column that is not stored.
                        idList.Add("Column" + columnNo);
                    }
                    else
                    {
                        idList.Add("Column0");
                    }

                }

                //UpdateKey = trueのカラム取得
                List<string> updateKeyList = new List<string>();
                // Keys come from the snapshot. Only definitions that existed before this import,
                // are not deleted, have UpdateKey set and appear in this sheet take part, so newly
                // created columns never act as keys.
                foreach (DataRow dr in basicDataColumnDataTable.Rows)
                {
                    if (!(bool)dr[(int)BasicDataColumnRow.DeleteFlag] && (bool)dr[(int)BasicDataColumnRow.UpdateKey] && idList.Contains("Column" + dr[(int)BasicDataColumnRow.ColumnNo]))
                    {
                        updateKeyList.Add("Column" + dr[(int)BasicDataColumnRow.ColumnNo]);
                    }
                }

                //全ての行をインサートする。
                for (int i = 2; i <= rowCnt; i++)
                {
                    // The three collections are rebuilt for each sheet row, so no value carries
                    // over from one row to the next.
                    List<string> sqlValuesList = new List<string>();
                    List<string> updateValues = new List<string>();

                    Dictionary<string, string> conditionsStringDictionary = new Dictionary<string, string>();

                    //excelの1行取得
                    for (int j = 1; j <= idList.Count; j++)
                    {
                        // Skipped columns contribute to none of the lists. This keeps
                        // sqlValuesList in the same order as the insert's column list, which also
                        // leaves out Column0.
                        if (idList[j - 1] == "Column0")
                        {
                            continue;
                        }

                        if (inputExcel[i, j] != null)
                        {
                            //エクセルシートの日付の値は、ただの数値扱いで取得されてしまう。データテーブルに挿入できないので修正する。
                            if (inputExcel[i, j].GetType() == typeof(DateTime))
                            {
                                // A date cell is reduced to the first ten characters of its
                                // culture-formatted text, which keeps the date part and drops the
                                // time under a yyyy/MM/dd style format.
                                inputExcel[i, j] = inputExcel[i, j].ToString().Substring(0, 10);
                            }

                            // Each value is quoted with its single quotes doubled and collected
                            // three ways: for the insert values, for the update's set clause, and
                            // keyed by ColumnN for the match conditions. If two sheet columns
                            // resolve to the same ColumnN, Dictionary.Add throws
                            // ArgumentException, which the SQLiteException handler below does not
                            // catch.
                            sqlValuesList.Add("'" + (inputExcel[i, j].ToString()).Replace("'", "''") + "'");
                            updateValues.Add(idList[j - 1] + " = '" + (inputExcel[i, j].ToString()).Replace("'", "''") + "'");
                            conditionsStringDictionary.Add(idList[j - 1], "'" + (inputExcel[i, j].ToString()).Replace("'", "''") + "'");
                        }
                        else
                        {
                            // A blank cell becomes an empty string, not NULL, in all three
                            // collections.
                            sqlValuesList.Add("''");
                            updateValues.Add(idList[j - 1] + " = ''");
                            conditionsStringDictionary.Add(idList[j - 1], "''");
                        }

                    }

                    List<string> conditionList = new List<string>();
                    int valueCount = 0;

                    // Every key adds a condition, but valueCount counts only non-empty ones. With
                    // keys Column3 and Column5 holding 'A' and '', the condition is "Column3 = 'A'
                    // AND Column5 = ''" with valueCount 1, so the update is tried. If both were
                    // empty, it would not be.
                    foreach (string key in updateKeyList)
                    {
                        conditionList.Add(key + " = " + conditionsStringDictionary[key]);
                        if (conditionsStringDictionary[key] != "''")
                        {
                            valueCount = valueCount + 1;
                        }
                    }

                    // updateCount stays 0 when no update is tried, so the insert check below
                    // treats "no usable keys" and "no matching row" alike.
                    int updateCount = 0;
                    if (conditionList.Count > 0 && valueCount > 0)
                    {
                        // Rewrites the registration time, file name and every mapped column of all
                        // rows matching the keys. The returned count of changed rows decides
                        // whether an insert follows.
                        SQLiteCommand checkUpdateCommand = new SQLiteCommand("update BasicData" + basicDataNumber + " set RegistrationDate = '" + DateTime.Now.ToString() + "',FileName = '" + escapeSql(Path.GetFileName(fileName)) + "'," + String.Join(", ", updateValues.ToArray()) + " where " + String.Join(" AND ", conditionList.ToArray()), conn);
                        updateCount = checkUpdateCommand.ExecuteNonQuery();
                    }

                    // A row is inserted only when no existing row was updated and the first stored
                    // column of the sheet is non-empty, so rows with a blank first stored value
                    // are skipped. FileName keeps only the name part of fileName.
                    if (updateCount == 0 && sqlValuesList[0] != "''")
                    {
                        SQLiteCommand createDataCommand = new SQLiteCommand("insert into BasicData" + basicDataNumber + "(RegistrationDate, FileName, " + String.Join(",", idList.Where(id => id != "Column0").ToArray()) + ") values ('" + DateTime.Now.ToString() + "', '" + escapeSql(Path.GetFileName(fileName)) + "', " + String.Join(",", sqlValuesList.ToArray()) + ");", conn);
                        createDataCommand.ExecuteNonQuery();
                    }
                }
                // Shown once all rows are processed. No explicit transaction is used, so rows
                // written before a SQLiteException stay in the table while the failure message is
                // shown.
                MessageBox.Show("登録が完了しました。");
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("登録に失敗しました。");
                log.Error(ex.ToString());
            }
            finally
            {
                //コネクションをクローズ
                conn.Close();
            }
        }

        /// <summary>
        /// 基本情報１の更新を行う
        /// </summary>
        /// <param name="inputExcel">選択した帳票</param>
        public static void UpdateBasicDataExcel(object[,] inputExcel, int basicDataNumber)
        {
            // The sheet layout is fixed. Column 1 is the serial number, column 4 is the action
            // marker, and columns 5 onward are data columns, mapped by header in the same way as
            // in AddBasicDataExcel.
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);

            //行数
            int rowCnt = inputExcel.GetLength(0);
            //カラムの数
            int columnCnt = inputExcel.GetLength(1);

            //既にないカラムがあれば、追加する
            DataTable basicDataColumnDataTable = DB.getBasicDataColumns(basicDataNumber, false);

            //テーブルとプロジェクトを紐づけるカラムNo。
            List<string> idList = new List<string>();

            //コネクションをオープン
            conn.Open();

            try
            {

                //エクセルのカラムが無ければ、追加する。
                for (int i = 5; i <= columnCnt; i++)
                {
                    string columnName = inputExcel[1, i] != null ? inputExcel[1, i].ToString() : null;
                    if (columnName == null)
                    {
                        columnName = "";
                    }
                    int columnNo = 0;

                    //登録済みカラムにexcelのカラムが有るかどうかチェックする。
                    foreach (DataRow dr in basicDataColumnDataTable.Rows)
                    {
                        // Deleted definitions are simply not matched here, and the -999 definition
                        // is absent from the snapshot. This differs from AddBasicDataExcel, where
                        // a deleted match resets the number; the last non-deleted match wins.
                        if (columnName == dr[(int)BasicDataColumnRow.ColumnName].ToString() && !(bool)dr[(int)BasicDataColumnRow.DeleteFlag])
                        {
                            columnNo = int.Parse(dr[(int)BasicDataColumnRow.ColumnNo].ToString());
                        }
                    }

                    //登録済みカラムに含まれていない場合、カラムIDを作成する
                    if (columnNo == 0 && (DB.getBasicDataColumns(basicDataNumber, false)).Rows.Count < 100)
                    {
                        // As in AddBasicDataExcel, an unknown header creates a definition while
                        // fewer than 100 ordinary ones exist, and the inserted rowid becomes its
                        // column number.
                        SQLiteCommand createColumnCommand = new SQLiteCommand("insert into BasicData" + basicDataNumber + "Columns (columnName) values ('" + columnName.Replace("'", "''") + "');", conn);
                        createColumnCommand.ExecuteNonQuery();

                        SQLiteCommand queryMaxCommand = new SQLiteCommand("select last_insert_rowid()", conn);
                        columnNo = int.Parse(queryMaxCommand.ExecuteScalar().ToString());
                    }

                    //カラムIDが有ったら追加。（無い列は Column0 として読み飛ばす）
                    if (columnNo != 0)
                    {
                        // idList index j - 5 corresponds to Excel column j, so idList[0] describes
                        // column 5.
                        idList.Add("Column" + columnNo);
                    }
                    else
                    {
                        idList.Add("Column0");
                    }

                }

                //全ての行をインサートする。
                for (int i = 2; i <= rowCnt; i++)
                {
                    // argument collects columns 1 to 4 as quoted text, and only argument[3], the
                    // fourth column, is read below. The serial number from column 1 is quoted
                    // separately, with its quotes doubled; an empty cell becomes ''.
                    List<string> argument = new List<string>();

                    List<string> sqlValuesList = new List<string>();

                    //シリアルナンバー
                    string serialNumber = "'" + Convert.ToString(inputExcel[i, 1]).Replace("'", "''") + "'";

                    //excelの1行取得
                    for (int j = 1; j < 5; j++)
                    {
                        //4
                        if (inputExcel[i, j] != null)
                        {
                            argument.Add("'" + inputExcel[i, j].ToString() + "'");
                        }
                        else
                        {
                            argument.Add("''");
                        }
                    }

                    //excelの1行取得
                    for (int j = 5; j < idList.Count + 5; j++)
                    {
                        // Unmapped columns are left out of the set clause entirely rather than
                        // being written as empty.
                        if (idList[j - 5] != "Column0")
                        {
                            if (inputExcel[i, j] != null)
                            {
                                //エクセルシートの日付の値は、ただの数値扱いで取得されてしまう。データテーブルに挿入できないので修正する。
                                if (inputExcel[i, j].GetType() == typeof(DateTime))
                                {
                                    inputExcel[i, j] = inputExcel[i, j].ToString().Substring(0, 10);
                                }

                                // Each entry is a complete "ColumnN = 'value'" assignment with
                                // quotes doubled, after the same date trimming as in
                                // AddBasicDataExcel. A blank cell sets the column to an empty
                                // string.
                                sqlValuesList.Add(idList[j - 5] + " = '" + (inputExcel[i, j].ToString()).Replace("'", "''") + "'");
                            }
                            else
                            {
                                sqlValuesList.Add(idList[j - 5] + " = ''");
                            }
                        }
                    }

                    String sql = "";
                    // The fourth column decides the action. 変更 updates the mapped columns of the
                    // row with that serial number, and 削除 deletes that row. Unlike
                    // AddBasicDataExcel, no rows are inserted, and RegistrationDate and FileName
                    // are left as they were.
                    if (argument[3] == "'変更'")
                    {
                        sql = "update BasicData" + basicDataNumber + " set " + String.Join(", ", sqlValuesList.ToArray()) + " where SerialNumber = " + serialNumber;
                    }
                    else if (argument[3] == "'削除'")
                    {
                        sql = "delete from BasicData" + basicDataNumber + " where SerialNumber = " + serialNumber;
                    }

                    // Any other marker leaves sql empty, so no statement runs for that row.
                    if (sql != "")
                    {
                        SQLiteCommand checkUpdateCommand = new SQLiteCommand(sql, conn);
                        checkUpdateCommand.ExecuteNonQuery();
                    }
                }
                // As in AddBasicDataExcel, there is no explicit transaction, so changes made
                // before a SQLiteException remain.
                MessageBox.Show("登録が完了しました。");
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("登録に失敗しました。");
                log.Error(ex.ToString());
            }
            finally
            {
                //コネクションをクローズ
                conn.Close();
            }
        }

        /// <summary>
        /// ログテーブルにエクセルデータをインサートする
        /// </summary>
        public static void AddLogs(string registrationDate, string excelFileName, int basicDataNumber, string mode)
        {
            // The whole workbook is stored as a blob under its file name. registrationDate is
            // stored exactly as passed, and getLogs compares it as text, so later lookups must use
            // the same string.
            FileStream fs = new FileStream(excelFileName, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite);
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, Convert.ToInt32(fs.Length));
            fs.Close();

            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            try
            {
                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = "insert into Logs(RegistrationDate, BasicDataNumber, Mode, FileName, ExcelData) values(@registrationDate, @basicDataNumber, @mode, @fileName, @excelData)";
                command.Parameters.Add(new SQLiteParameter("@registrationDate", registrationDate));
                command.Parameters.Add(new SQLiteParameter("@basicDataNumber", basicDataNumber));
                command.Parameters.Add(new SQLiteParameter("@mode", mode));
                command.Parameters.Add(new SQLiteParameter("@fileName", Path.GetFileName(excelFileName)));
                command.Parameters.Add(new SQLiteParameter("@excelData", buffer));

                command.ExecuteNonQuery();

                //コネクションをクローズ
                conn.Close();

            }
            catch (SQLiteException ex)
            {
                // Only SQLite errors are caught, shown and logged. Close runs in the try and again
                // in finally, and closing an already closed connection has no effect.
                MessageBox.Show("登録に失敗しました。");
                log.Error(ex.ToString());
            }
            finally
            {
                //コネクションをクローズ
                conn.Close();
            }
        }

        /// <summary>
        /// Customizesテーブルにインサートを行うメソッド
        /// </summary>
        public static void InsertCustomizes(
            string BasicName1,
            string CellA1,
            string BasicName2,
            string CellA2,
            string BasicName3,
            string CellA3,
            string masterName,
            string templateName,
            string excelName,
            string customizeName,
            string systemName1,
            string systemName2,
            string systemNameFont1,
            string systemNameFont2,
            string systemNameFontSize1,
            string systemNameFontSize2,
            string systemNameForeColor,
            string systemNameBackColor,
            string bigFontSize,
            string smallFontSize,
            string buttonSize,
            string basicForeColor,
            string basicBackColor)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // Adds a new layout row. getCustomizes and UpdateCustomizes both work on the highest
            // CustomizeNo, so this row becomes the current layout if its number is the highest.
            command.CommandText = "insert into Customizes(BasicName1,CellA1,BasicName2,CellA2,BasicName3,CellA3,MasterName,TemplateName,ExcelName,CustomizeName,SystemName1,SystemName2,SystemNameFont1,SystemNameFont2,SystemNameFontSize1,SystemNameFontSize2,SystemNameForeColor,SystemNameBackColor,BigFontSize,SmallFontSize,ButtonSize,BasicForeColor,BasicBackColor) Values(@BasicName1,@CellA1, @BasicName2, @CellA2, @BasicName3, @CellA3, @MasterName, @TemplateName, @ExcelName, @CustomizeName, @SystemName1, @SystemName2, @SystemNameFont1, @SystemNameFont2, @SystemNameFontSize1, @SystemNameFontSize2, @SystemNameForeColor, @SystemNameBackColor, @BigFontSize, @SmallFontSize, @ButtonSize, @BasicForeColor, @BasicBackColor)";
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

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// Customizes2テーブルにインサートを行うメソッド
        /// </summary>
        public static void InsertCustomizes2(string sheetMasterName)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // Only SheetMasterName is set; the remaining Customizes2 columns get their table
            // defaults.
            command.CommandText = "insert into Customizes2(SheetMasterName) Values(@SHeetMasterName)";
            command.Parameters.Add(new SQLiteParameter("@SHeetMasterName", sheetMasterName));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// 検索項目テーブルにインサートを行うメソッド
        /// </summary>
        /// <param name="templateNo"> テンプレートNo </param>
        /// <param name="basicDivision"> 基本情報区分 </param>
        /// <param name="sortNo"> ソート順 </param>
        /// <param name="item"> 項目名 </param>
        public static void AddSearchItem(string templateNo, int basicDivision, int sortNo, string item)
        {

            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            //挿入SQL文を作成
            command.CommandText = "insert into SearchItems values(@TemplateNo, @BasicDivision, @SortNo, @Item)";
            // Values are positional, so SearchItems must have TemplateNo, BasicDivision, SortNo
            // and Item as its columns in that order. DeleteSearchItems removes a template's whole
            // set, letting callers replace it.
            command.Parameters.Add(new SQLiteParameter("@TemplateNo", templateNo));
            command.Parameters.Add(new SQLiteParameter("@BasicDivision", basicDivision));
            command.Parameters.Add(new SQLiteParameter("@SortNo", sortNo));
            command.Parameters.Add(new SQLiteParameter("@Item", item));

            command.ExecuteNonQuery();

            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// 帳票一覧・マスタをDBから削除する
        /// </summary>
        public static void DeleteSelectedExcelData(string tableName, string columnName, string fileName)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();

            // Table and column names are placed into the text, and only the value to match is
            // bound, as @selectedItemName. Every row whose column equals fileName is deleted.
            command.CommandText = "delete from " + tableName + " where " + columnName + " = @selectedItemName";

            command.Parameters.Add(new SQLiteParameter("@tableName", tableName));
            command.Parameters.Add(new SQLiteParameter("@columnName", columnName));
            command.Parameters.Add(new SQLiteParameter("@selectedItemName", fileName));

            command.ExecuteNonQuery();
            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// グループを削除するメソッド
        /// </summary>
        /// <param name="name">削除するグループ名</param>
        public static void DeleteGroups(string name)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();
            // Removes the group row only. Templates in OutputTemp keep their GroupName, and the
            // remaining SortGroupNo values are not renumbered.
            command.CommandText = "delete from Groups where GroupName = '" + escapeSql(name) + "'";

            command.ExecuteNonQuery();
            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// Customizesテーブルのレコードを削除するメソッド
        /// </summary>
        public static void DeleteCustomizes(string CustomizeNo)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();
            // CustomizeNo arrives as a string and is compared as a quoted literal.
            command.CommandText = "delete from Customizes where CustomizeNo = '" + escapeSql(CustomizeNo) + "'";

            command.ExecuteNonQuery();
            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// Customizes2テーブルのレコードを削除するメソッド
        /// </summary>
        public static void DeleteCustomizes2(string CustomizeNo)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();
            // Same comparison as DeleteCustomizes, applied to Customizes2.
            command.CommandText = "delete from Customizes2 where CustomizeNo = '" + escapeSql(CustomizeNo) + "'";

            command.ExecuteNonQuery();
            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// 検索項目テーブルのレコードを削除するメソッド
        /// </summary>
        public static void DeleteSearchItems(string templateNo)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();
            // Removes every search item of the template in one statement.
            command.CommandText = "delete from SearchItems where templateNo = '" + escapeSql(templateNo) + "'";

            command.ExecuteNonQuery();
            //コネクションをクローズ
            conn.Close();
        }

        /// <summary>
        /// 基本情報のカラムを削除するメソッド
        /// </summary>
        public static void DeleteBasicDataColumns(int basicDataNumber, int columnNo)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();
            // Removes the definition itself, unlike the UpdateBasicDataColumns overload that only
            // flags it. The physical ColumnN in BasicDataN is not changed here.
            command.CommandText = "delete from BasicData" + basicDataNumber + "Columns where ColumnNo = '" + columnNo + "'";

            command.ExecuteNonQuery();
            //コネクションをクローズ
            conn.Close();
        }

        public static void DeleteData(string name, string outputWhere = "")
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();
            // An empty outputWhere deletes every row of the table. Otherwise it is appended right
            // after "where" with no space, so it must start with its own space, for example "
            // SerialNumber = '3'".
            command.CommandText = "delete from " + name;
            if (outputWhere != "")
            {
                command.CommandText += " where" + outputWhere;
            }

            command.ExecuteNonQuery();
            //コネクションをクローズ
            conn.Close();
        }

        public static void DeleteSequence(string name)
        {
            SQLiteConnection conn = new SQLiteConnection(CONNECTION_STRING);
            //コネクションをオープン
            conn.Open();

            SQLiteCommand command = conn.CreateCommand();
            // Removing the table's sqlite_sequence row resets its AUTOINCREMENT counter. The next
            // automatic rowid then follows the largest rowid still in the table, or is 1 if the
            // table is empty.
            command.CommandText = "delete from sqlite_sequence where name = '" + escapeSql(name) + "'";

            command.ExecuteNonQuery();
            //コネクションをクローズ
            conn.Close();
        }
    }
}
