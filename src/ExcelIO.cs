/*
 * Reads and writes Excel workbooks through NetOffice automation. It lists a workbook's sheet
 * names, fills a copy of a stored template with basic data, master data and sheet-master data,
 * builds a new workbook for authoring templates, and exports basic data for editing. Each public
 * method starts its own Excel application and calls Quit and Dispose in a finally block. Basic
 * data is fetched through GetBasicData and laid out on sheets. Stored master workbooks arrive as
 * bytes, and CopySheetValues opens them in the caller's Excel instance and copies one sheet's
 * values cell by cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Excel = NetOffice.ExcelApi;
using NetOffice.ExcelApi.Enums;

namespace Cornucopia
{
    /// <summary>
    /// エクセルファイルの読み書きを行うクラス
    /// </summary>
    static class ExcelIO
    {
        /// <summary>
        /// ブックの全シート名を取得する
        /// </summary>
        public static List<string> getSheetName(string excelFileName)
        {
            return getSheetNameList(excelFileName, false);
        }

        /// <summary>
        /// ブックの表示されているシート名を取得する
        /// </summary>
        public static List<string> getVisibleSheetName(string excelFileName)
        {
            return getSheetNameList(excelFileName, true);
        }

        private static List<string> getSheetNameList(string excelFileName, bool visibleOnly)
        {
            List<string> sheetNameList = new List<string>();
            Excel.Application application = new Excel.Application();
            try
            {
                // The workbook stays open until Quit in the finally block ends the application,
                // and that also happens when Open or the enumeration throws.
                Excel.Workbook book = application.Workbooks.Open(excelFileName);
                foreach (Excel.Worksheet sheet in book.Worksheets)
                {
                    // When visibleOnly is false the first test short-circuits and every worksheet
                    // is listed; otherwise hidden and very hidden sheets are skipped.
                    if (!visibleOnly || sheet.Visible == XlSheetVisibility.xlSheetVisible)
                    {
                        sheetNameList.Add(sheet.Name);
                    }
                }
            }
            finally
            {
                application.Quit();
                application.Dispose();
            }
            // The list is returned only after Excel has quit, and any exception propagates after
            // that cleanup.
            return sheetNameList;
        }

        /// <summary>
        /// テンプレートに基本データ・マスターデータ・シートマスターデータを書き込んで出力する
        /// </summary>
        /// <param name="templateName">テンプレート名</param>
        /// <param name="pathName">出力先</param>
        /// <param name="basicNameArray">基本データを書き込むシート名（空文字は書き込まない）</param>
        /// <param name="masterNameList">マスターデータを書き込むシート名（マスター名）</param>
        /// <param name="refineWhereArray">基本データごとの絞り込み条件</param>
        /// <param name="refineKeyArray">基本データごとの絞り込みキー（カラムNo→値）</param>
        /// <param name="sheetMasterNameList">シートマスター名（「名前」または「名前⇒シート名」）</param>
        /// <param name="sheetNameSelectedList">シートマスターごとに選択したシート名</param>
        /// <param name="basicTitleArray">基本データ1～3の名前</param>
        public static void OutputExcel(string templateName, string pathName, string[] basicNameArray, List<string> masterNameList, string[] refineWhereArray, Dictionary<string, string>[] refineKeyArray, List<string> sheetMasterNameList, List<string> sheetNameSelectedList, string[] basicTitleArray)
        {
            // The template bytes are written to pathName first, so the workbook is opened from,
            // and later saved back to, this copy rather than the stored template.
            File.WriteAllBytes(pathName, DB.getOutputTempExcel(templateName));

            Excel.Application application = new Excel.Application();
            // 上書きの確認を表示しない（非表示の Excel では応答できない）
            application.DisplayAlerts = false;
            try
            {
                Excel.Workbook book = application.Workbooks.Open(pathName);

                // 基本データ（シート名の先頭が基本データ名）
                for (int i = 0; i < basicNameArray.Length; i++)
                {
                    if (basicNameArray[i] != "")
                    {
                        // FindIndex gives -1 when no title matches, so the number becomes 0;
                        // otherwise it is 1 to 3. Example: titles {"Sales","Stock","Staff"} and
                        // sheet "Stock【Q1】" match index 1 through the 【 prefix, giving 2.
                        int basicDataNumber = Array.FindIndex(basicTitleArray, title => basicNameArray[i] == title || basicNameArray[i].StartsWith(title + "【")) + 1;
                        // The template must contain a sheet with exactly this name, and
                        // refineWhereArray and refineKeyArray are read at the same index i.
                        WriteBasicData((Excel.Worksheet)book.Worksheets[basicNameArray[i]], basicDataNumber, refineWhereArray[i], refineKeyArray[i]);
                    }
                }

                // マスターデータ（先頭シート）
                foreach (string masterName in masterNameList)
                {
                    // Only the first row of the master table is read, and a null sheet name copies
                    // the stored workbook's first sheet into the template sheet named after the
                    // master.
                    CopySheetValues(application, (byte[])DB.getMasterData(masterName).Rows[0][(int)MasterDataRow.MasterData], null, (Excel.Worksheet)book.Worksheets[masterName]);
                }

                // シートマスターデータ（選択したシート）
                for (int i = 0; i < sheetMasterNameList.Count; i++)
                {
                    // Example: "Price⇒Tokyo" gives master "Price" and template sheet
                    // "Price⇒Tokyo"; plain "Price" gives master "Price" and template sheet
                    // "Price⇒".
                    string masterName = sheetMasterNameList[i].Split('⇒')[0];
                    string sheetName = sheetMasterNameList[i].Contains("⇒") ? sheetMasterNameList[i] : sheetMasterNameList[i] + "⇒";
                    // sheetNameSelectedList is indexed in parallel with sheetMasterNameList, so
                    // both lists need the same length.
                    CopySheetValues(application, (byte[])DB.getSheetMasterData(masterName).Rows[0][(int)SheetMasterDataRow.MasterData], sheetNameSelectedList[i], (Excel.Worksheet)book.Worksheets[sheetName]);
                }

                book.SaveAs(pathName);
            }
            finally
            {
                application.Quit();
                application.Dispose();
            }
        }

        /// <summary>
        /// テンプレート作成用のブック（基本データ・マスターデータを1シートずつ）を出力して表示する
        /// </summary>
        public static void OutputCreateTempExcel(string pathName, string[] basicNameArray, List<string> masterNameList, string[] refineWhereArray, Dictionary<string, string>[] refineKeyArray)
        {
            Excel.Application application = new Excel.Application();
            // Without this, SaveAs over an existing file would wait on a prompt that a hidden
            // Excel cannot answer.
            application.DisplayAlerts = false;
            try
            {
                Excel.Workbook book = application.Workbooks.Add();
                // Counts the sheets filled so far, so that the first one reuses the new workbook's
                // existing sheet.
                int sheetCount = 0;

                // The loop always runs three times, so basicNameArray and both refine arrays need
                // at least three entries; i + 1 is used directly as the basic data number.
                for (int i = 0; i < 3; i++)
                {
                    if (basicNameArray[i] != "")
                    {
                        Excel.Worksheet sheet = NextSheet(book, sheetCount++);
                        sheet.Name = basicNameArray[i];
                        WriteBasicData(sheet, i + 1, refineWhereArray[i], refineKeyArray[i]);
                    }
                }

                foreach (string masterName in masterNameList)
                {
                    Excel.Worksheet sheet = NextSheet(book, sheetCount++);
                    sheet.Name = masterName;
                    CopySheetValues(application, (byte[])DB.getMasterData(masterName).Rows[0][(int)MasterDataRow.MasterData], null, sheet);
                }

                book.SaveAs(pathName);
            }
            finally
            {
                application.Quit();
                application.Dispose();
            }

            // 作成したブックを表示する
            CommonFunctions.Open(pathName);
        }

        /// <summary>
        /// 新しいブックの書き込み先シート（最初は既存の1枚目、以降は追加）
        /// </summary>
        private static Excel.Worksheet NextSheet(Excel.Workbook book, int sheetCount)
        {
            // Example: a count of 0 returns Worksheets[1] (COM indexes are 1-based), and any later
            // count adds a sheet; Add with no arguments inserts it before the active sheet.
            if (sheetCount == 0)
            {
                return (Excel.Worksheet)book.Worksheets[1];
            }
            return (Excel.Worksheet)book.Worksheets.Add();
        }

        /// <summary>
        /// 基本データをシートに書き込む（A1：絞り込みキー、2行目：項目名、3行目以降：データ）
        /// </summary>
        private static void WriteBasicData(Excel.Worksheet sheet, int basicDataNumber, string refineWhere, Dictionary<string, string> refineKey)
        {
            DataTable columns;
            DataTable data = GetBasicData(basicDataNumber, refineWhere, out columns);

            // ClearContents removes values but keeps formatting, so a template's layout survives a
            // rewrite.
            sheet.Cells.ClearContents();

            string a1Value;
            // The value for refine key "1" goes into A1; without that key, A1 stays empty after
            // clearing.
            if (refineKey.TryGetValue("1", out a1Value))
            {
                sheet.Cells[1, 1].Value = a1Value;
            }

            // Row 2 holds the column names and rows 3 and below hold data; each cell is a separate
            // COM write.
            for (int j = 0; j < columns.Rows.Count; j++)
            {
                sheet.Cells[2, j + 1].Value = columns.Rows[j][(int)BasicDataColumnRow.ColumnName].ToString();
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    // Data column j + 3 skips the three leading columns. Example: j = 0 reads data
                    // column 3 and writes sheet column 1.
                    sheet.Cells[i + 3, j + 1].Value = data.Rows[i][j + 3].ToString();
                }
            }
        }

        /// <summary>
        /// 基本データを変更・削除用のブックに出力する
        /// （1列目:SerialNumber、2列目:登録日、3列目:ファイル名、4列目:処理区分（変更・削除）、5列目以降:データ。1行目は項目名）
        /// </summary>
        public static void OutputUpdateExcel(string pathName, int basicDataNumber, string refineWhere)
        {
            DataTable columns;
            DataTable data = GetBasicData(basicDataNumber, refineWhere, out columns);

            Excel.Application application = new Excel.Application();
            application.DisplayAlerts = false;
            try
            {
                Excel.Workbook book = application.Workbooks.Add();
                Excel.Worksheet sheet = (Excel.Worksheet)book.Worksheets[1];

                // These four headers fill A1:D1; column D is left blank in the data rows.
                string[] titles = { "SerialNumber", "登録日", "ファイル名", "処理区分" };
                for (int j = 0; j < titles.Length; j++)
                {
                    sheet.Cells[1, j + 1].Value = titles[j];
                }
                for (int j = 0; j < columns.Rows.Count; j++)
                {
                    // Data headers start at column E, after the four fixed columns.
                    sheet.Cells[1, j + 5].Value = columns.Rows[j][(int)BasicDataColumnRow.ColumnName].ToString();
                }

                for (int i = 0; i < data.Rows.Count; i++)
                {
                    // SerialNumber is written without ToString, unlike the other cells.
                    sheet.Cells[i + 2, 1].Value = data.Rows[i][(int)BasicDataRow.SerialNumber];
                    sheet.Cells[i + 2, 2].Value = data.Rows[i][(int)BasicDataRow.RegistrationDate].ToString();
                    sheet.Cells[i + 2, 3].Value = data.Rows[i][(int)BasicDataRow.FileName].ToString();
                    for (int j = 0; j < columns.Rows.Count; j++)
                    {
                        // Example: j = 0 reads data column 3 and writes column E, in the same
                        // order as the header loop.
                        sheet.Cells[i + 2, j + 5].Value = data.Rows[i][j + 3].ToString();
                    }
                }

                book.SaveAs(pathName);
            }
            finally
            {
                application.Quit();
                application.Dispose();
            }
        }

        /// <summary>
        /// 基本データの削除していない項目と、絞り込み条件に合う行（先頭3列は SerialNumber・登録日・ファイル名）
        /// </summary>
        private static DataTable GetBasicData(int basicDataNumber, string refineWhere, out DataTable columns)
        {
            // The column definitions are returned to the caller through the out parameter, so its
            // header loops match the data columns.
            columns = DB.getBasicDataColumns(basicDataNumber, false, false, true);
            List<string> columnNames = new List<string>();
            foreach (DataRow dr in columns.Rows)
            {
                // Example: ColumnNo 7 becomes "Column7"; the names keep the order of columns.Rows,
                // which the writers rely on when they read data at j + 3.
                columnNames.Add("Column" + dr[(int)BasicDataColumnRow.ColumnNo]);
            }
            return DB.getBasicData(basicDataNumber, columnNames, refineWhere);
        }

        /// <summary>
        /// 登録済みのブックのシート（null は先頭シート）の値を、同じ位置にシートへ書き込む
        /// </summary>
        private static void CopySheetValues(Excel.Application application, byte[] excelData, string sheetName, Excel.Worksheet target)
        {
            // A GUID name keeps each temporary copy apart from other files in the temp folder.
            string tempFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".xlsx");
            File.WriteAllBytes(tempFile, excelData);
            // Stays null if Open throws, so the finally block closes only a workbook that actually
            // opened.
            Excel.Workbook book = null;
            try
            {
                book = application.Workbooks.Open(tempFile);
                // A null sheetName falls back to index 1, the first sheet; otherwise the sheet is
                // looked up by name.
                Excel.Worksheet source = (Excel.Worksheet)book.Worksheets[sheetName ?? (object)1];
                // UsedRange need not start at A1, so its Row and Column are kept to place the
                // values at their original addresses.
                Excel.Range used = source.UsedRange;
                object value = used.Value;
                // A multi-cell range returns a 1-based object[,].
                object[,] values = value as object[,];
                if (values == null)
                {
                    // 1セル（空のシートを含む）の値は配列でない
                    values = (object[,])Array.CreateInstance(typeof(object), new int[] { 1, 1 }, new int[] { 1, 1 });
                    // The array is built with lower bounds of 1, so the copy loop below uses the
                    // same indices for both cases.
                    values[1, 1] = value;
                }

                target.Cells.ClearContents();
                for (int r = 1; r <= values.GetLength(0); r++)
                {
                    for (int c = 1; c <= values.GetLength(1); c++)
                    {
                        // Example: with a used range starting at B3 (Row 3, Column 2), values[1,1]
                        // goes to target cell (3,2).
                        target.Cells[used.Row + r - 1, used.Column + c - 1].Value = values[r, c];
                    }
                }
            }
            finally
            {
                if (book != null)
                {
                    book.Close();
                }
                // The temporary file is deleted only after the workbook is closed.
                File.Delete(tempFile);
            }
        }
    }
}
