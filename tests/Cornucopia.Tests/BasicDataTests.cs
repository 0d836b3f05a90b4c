/*
 * Exercises registration and editing of basic data through the main form's private handlers, which
 * TestEnvironment calls by name, then checks the stored result through DB and the workbooks
 * written to the downloads folder. Each test opens its own TestEnvironment in a using block,
 * starts the form from it and builds its input workbooks with CreateExcel. DropAndClick stands in
 * for a user dropping a file and pressing a register button, and Column reads one named column
 * back for the assertions. The cases are update keys, rejected input, edit-and-delete workbooks,
 * column settings and the limit of one hundred columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cornucopia.Tests
{
    public class BasicDataTests
    {
        /// <summary>
        /// Finds the settings row whose ColumnName matches and takes its first field as the
        /// column's number. It then reads the field "Column" plus that number from every row
        /// getBasicData2 returns, as strings. For example, if the settings row for 氏名 holds 2, the
        /// values come from Column2.
        /// </summary>
        private static string[] Column(int basicDataNumber, string columnName)
        {
            // When no column has that name, Select returns nothing and [0] throws, so a misspelled
            // name fails the test instead of giving an empty result.
            DataRow column = DB.getBasicDataColumns(basicDataNumber, false).Select("ColumnName = '" + columnName + "'")[0];
            return DB.getBasicData2(basicDataNumber, null, "SerialNumber").Rows.Cast<DataRow>().Select(dr => dr["Column" + column[0]].ToString()).ToArray();
        }

        /// <summary>
        /// ドロップしたファイルを登録ボタンで登録する
        /// </summary>
        private static void DropAndClick(FormMain form, string dropHandler, string file, string button)
        {
            // The drop carries one path as FileDrop data, with panel6 as sender, no key state,
            // position 0,0 and Copy as both allowed and current effect. The button call comes
            // after it, so its handler has the dropped file to register.
            TestEnvironment.Call(form, dropHandler, TestEnvironment.Get<Panel>(form, "panel6"), new DragEventArgs(new DataObject(DataFormats.FileDrop, new string[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            TestEnvironment.Call(form, button, form, EventArgs.Empty);
        }

        /// <summary>
        /// Registers three customers, then makes 顧客ID the matching key and registers two more
        /// files: a row with a known ID replaces its stored row, while a new ID and a file without
        /// that column are added.
        /// </summary>
        [Fact]
        public void RegisterShowsColumnsAndRowsAndUpdateKeyReplacesInsteadOfDuplicating()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                string first = env.CreateExcel("顧客.xlsx", new object[] { "顧客ID", "氏名", "契約日" },
                    new object[] { "C001", "山田", new DateTime(2026, 4, 1) }, new object[] { "C002", "佐藤", new DateTime(2026, 5, 1) }, new object[] { "C003", "鈴木", new DateTime(2026, 6, 1) });

                DropAndClick(form, "textBox_DragDrop1", first, "button8_Click");

                Assert.Equal(new[] { "C001", "C002", "C003" }, Column(1, "顧客ID"));
                // The DateTime in the first row is stored as text in year/month/day form with
                // slashes.
                Assert.Equal("2026/04/01", Column(1, "契約日")[0]);
                // The registered headers appear as control texts in the column panel's table
                // layout, so 氏名 must be among them.
                TableLayoutPanel table = TestEnvironment.Get<TableLayoutPanel>(TestEnvironment.Get<UCBasicDataC>(form, "ucBasicData1C"), "tableLayoutPanel1");
                Assert.Contains(table.Controls.Cast<Control>(), c => c.Text == "氏名");
                // One registration leaves exactly one log row for basic data 1.
                Assert.Equal(1, DB.getLogs(1).Rows.Count);

                // After this call, a file holding 顧客ID updates the row with the same value instead
                // of adding a new one, as the checks below show.
                DB.UpdateBasicDataColumns(1, "テキスト", true, true, false, "顧客ID");
                string second = env.CreateExcel("顧客2.xlsx", new object[] { "顧客ID", "氏名" }, new object[] { "C002", "佐藤花子" }, new object[] { "C004", "高橋" });
                DropAndClick(form, "textBox_DragDrop1", second, "button8_Click");

                // C002 keeps its place as the second row and only C004 is added at the end, giving
                // four rows, not five.
                Assert.Equal(new[] { "C001", "C002", "C003", "C004" }, Column(1, "顧客ID"));
                // Index 1 is the C002 row, whose name the second file replaced.
                Assert.Equal("佐藤花子", Column(1, "氏名")[1]);

                // 更新キーの列が無いファイルは追加として登録する
                DropAndClick(form, "textBox_DragDrop1", env.CreateExcel("顧客3.xlsx", new object[] { "氏名" }, new object[] { "伊藤" }), "button8_Click");
                // 伊藤 is added as the fifth row, and the earlier names stay, including 佐藤花子 from
                // the update.
                Assert.Equal(new[] { "山田", "佐藤花子", "鈴木", "高橋", "伊藤" }, Column(1, "氏名"));
            }
        }

        /// <summary>
        /// Tries to register first without a dropped file, then with a dropped text file. Each
        /// attempt ends in its own message, and nothing is registered for basic data 2.
        /// </summary>
        [Fact]
        public void RegisterRefusesMissingFileAndTextFile()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                // No file has been dropped for this button yet, which yields the first message.
                TestEnvironment.Call(form, "button7_Click", form, EventArgs.Empty);
                string text = Path.Combine(env.Folder, "memo.txt");
                File.WriteAllText(text, "x");
                DropAndClick(form, "textBox_DragDrop2", text, "button7_Click");

                // env.Messages holds one message per attempt, in the order the attempts were made.
                Assert.Equal(new[] { "ファイルを選択してください。", "エクセルファイルではありません。" }, env.Messages);
                // Basic data 2 has no column settings, so neither attempt registered anything.
                Assert.Equal(0, DB.getBasicDataColumns(2, true).Rows.Count);
            }
        }

        /// <summary>
        /// Writes the edit-and-delete workbook for basic data 3, marks one row changed and one
        /// deleted, adds a row with no SerialNumber, and loads the workbook back. The changed price
        /// is stored, the deleted row is gone and the added row is ignored.
        /// </summary>
        [Fact]
        public void DownloadedUpdateFileChangesAndDeletesMarkedRows()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                DropAndClick(form, "textBox_DragDrop7", env.CreateExcel("商品.xlsx", new object[] { "商品", "価格" },
                    new object[] { "りんご", 100 }, new object[] { "みかん", 80 }, new object[] { "ぶどう", 300 }), "button25_Click");

                TestEnvironment.Call(form, "UcBasicData3R_OutputEvent", form, EventArgs.Empty);

                string download = Path.Combine(env.Downloads, "基本データ3_変更削除.xlsx");
                string[][] rows = TestEnvironment.ReadSheet(download, "Sheet1");
                // Four fixed columns come before the data columns 商品 and 価格.
                Assert.Equal(new[] { "SerialNumber", "登録日", "ファイル名", "処理区分", "商品", "価格" }, rows[0]);
                // One header row plus the three registered products.
                Assert.Equal(4, rows.Length);
                // The output records the workbook's file name in the form's lastUpdateTimeList.
                Assert.Contains("基本データ3_変更削除.xlsx", TestEnvironment.Get<Dictionary<string, DateTime>>(form, "lastUpdateTimeList").Keys);

                // Copies every cell as object, so the edited rows can be passed back to
                // CreateExcel.
                object[][] edited = rows.Select(r => r.Cast<object>().ToArray()).ToArray();
                // Index 4 is 商品 in that header. The indices found in rows also fit edited, because
                // the extra row is only inserted after the edits.
                int apple = Array.FindIndex(rows, r => r[4] == "りんご");
                int grape = Array.FindIndex(rows, r => r[4] == "ぶどう");
                // Column 3 is 処理区分 and column 5 is 価格, so りんご becomes 120 and ぶどう is marked for
                // deletion.
                edited[apple][3] = "変更";
                edited[apple][5] = "120";
                edited[grape][3] = "削除";
                // SerialNumber の無い行（追加した行）は読み飛ばす
                edited = edited.Take(1).Concat(new[] { new object[] { "", "", "", "", "なし", "50" } }).Concat(edited.Skip(1)).ToArray();
                // The edited workbook is handed to the form by setting its field directly instead
                // of by a drop, then button4 applies it.
                TestEnvironment.Set(form, "fileNameBasicData3Upd", env.CreateExcel("基本データ3_変更削除.xlsx", edited));
                TestEnvironment.Call(form, "button4_Click", form, EventArgs.Empty);

                // ぶどう is gone and なし was not added, leaving two rows, and みかん keeps 80.
                Assert.Equal(new[] { "りんご", "みかん" }, Column(3, "商品"));
                Assert.Equal(new[] { "120", "80" }, Column(3, "価格"));
            }
        }

        /// <summary>
        /// Here the edit workbook comes from the column control's data-edit button. The changes are
        /// applied when a rename event for that file reaches the form and the user is asked to
        /// confirm.
        /// </summary>
        [Fact]
        public void SavedDataEditDownloadIsOfferedAndApplied()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                DropAndClick(form, "textBox_DragDrop2", env.CreateExcel("部署.xlsx", new object[] { "部署" }, new object[] { "総務" }, new object[] { "経理" }), "button7_Click");
                UCBasicDataC columns = TestEnvironment.Get<UCBasicDataC>(form, "ucBasicData2C");
                // This writes 基本データ2_変更削除.xlsx into the downloads folder, which the next lines
                // read.
                TestEnvironment.Call(columns, "ButtonDataEdit_Click", columns, EventArgs.Empty);

                string download = Path.Combine(env.Downloads, "基本データ2_変更削除.xlsx");
                object[][] edited = TestEnvironment.ReadSheet(download, "Sheet1").Select(r => r.Cast<object>().ToArray()).ToArray();
                // Marks the 総務 row for deletion. Index 4 holds 部署, after the four fixed columns.
                edited.First(r => (string)r[4] == "総務")[3] = "削除";
                // Overwrites the downloaded workbook with the edited copy, keeping the file name
                // the form recorded.
                File.Copy(env.CreateExcel("edited.xlsx", edited), download, true);
                // Moves the recorded time for this file to an hour before now, earlier than the
                // copy just written.
                TestEnvironment.Get<Dictionary<string, DateTime>>(form, "lastUpdateTimeList")["基本データ2_変更削除.xlsx"] = DateTime.Now.AddHours(-1);
                // Calls the rename handler directly, with the download as the new name and
                // ~tmp.xlsx as the old name in the downloads folder.
                TestEnvironment.Call(form, "watcher_Renamed", null, new RenamedEventArgs(WatcherChangeTypes.Renamed, env.Downloads, "基本データ2_変更削除.xlsx", "~tmp.xlsx"));

                Assert.Equal(new[] { "経理" }, Column(2, "部署"));
                Assert.Contains("基本データ2に変更・削除の更新をしますか？", env.Messages);
            }
        }

        /// <summary>
        /// Saves column settings that make 地域 searchable with a drop-down and flag 支店 as deleted.
        /// It then checks that the searchable column list and a refined download both reflect them.
        /// </summary>
        [Fact]
        public void ColumnSettingsAreSavedAndLimitRefinedDownload()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                DropAndClick(form, "textBox_DragDrop1", env.CreateExcel("支店.xlsx", new object[] { "支店", "地域" },
                    new object[] { "新宿", "東京" }, new object[] { "梅田", "大阪" }, new object[] { "渋谷", "東京" }), "button8_Click");

                UCBasicDataC columns = TestEnvironment.Get<UCBasicDataC>(form, "ucBasicData1C");
                DataTable settings = TestEnvironment.Get<DataTable>(columns, "columnTable");
                DataRow region = settings.Select("ColumnName = '地域'")[0];
                // Editing the control's columnTable in place is enough, because ButtonSave_Click
                // stores these values, as the checks below show.
                region[(int)BasicDataColumnRow.SearchCheck] = true;
                region[(int)BasicDataColumnRow.DropDownCheck] = true;
                settings.Select("ColumnName = '支店'")[0][(int)BasicDataColumnRow.DeleteFlag] = true;
                TestEnvironment.Call(columns, "ButtonSave_Click", columns, EventArgs.Empty);

                // With these arguments, the list includes 地域 and leaves out the deleted 支店.
                DataTable searchable = DB.getBasicDataColumns(1, true, true, true);
                Assert.Contains(searchable.Rows.Cast<DataRow>(), dr => dr[1].ToString() == "地域");
                Assert.DoesNotContain(searchable.Rows.Cast<DataRow>(), dr => dr[1].ToString() == "支店");

                UCBasicDataR refine = TestEnvironment.Get<UCBasicDataR>(form, "ucBasicData1R");
                // Uses the first condition panel of the basic data 1 refine control.
                UCExcelFlowLayoutPanel condition = TestEnvironment.Get<List<UCExcelFlowLayoutPanel>>(refine, "refinePanelList")[0];
                condition.SetSearchItem("地域");
                condition.SetComboboxText("東京");
                TestEnvironment.Call(form, "UcBasicData1R_OutputEvent", form, EventArgs.Empty);

                string[][] rows = TestEnvironment.ReadSheet(Path.Combine(env.Downloads, "基本データ1_変更削除.xlsx"), "Sheet1");
                // The download holds the four fixed columns and 地域 only, leaving out 支店, which is
                // flagged as deleted.
                Assert.Equal(new[] { "SerialNumber", "登録日", "ファイル名", "処理区分", "地域" }, rows[0]);
                // Only 新宿 and 渋谷 are in 東京, so two rows follow the header.
                Assert.Equal(new[] { "東京", "東京" }, rows.Skip(1).Select(r => r[4]));
            }
        }

        /// <summary>
        /// The first file has 105 columns, of which only the first one hundred are registered.
        /// Later files that name an unregistered column must still put each other value under its
        /// own column, both when adding and when updating by SerialNumber.
        /// </summary>
        [Fact]
        public void RegistrationStopsAtOneHundredColumns()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                object[] header = Enumerable.Range(1, 105).Select(i => (object)("項目" + i)).ToArray();
                object[] values = Enumerable.Range(1, 105).Select(i => (object)i).ToArray();
                FormMain form = env.StartForm();
                DropAndClick(form, "textBox_DragDrop1", env.CreateExcel("大量.xlsx", header, values), "button8_Click");

                // 項目101 to 項目105 get no column, leaving one hundred settings rows.
                Assert.Equal(100, DB.getBasicDataColumns(1, false).Rows.Count);
                // The single data row holds i under 項目i, so 項目100 is "100".
                Assert.Equal("100", Column(1, "項目100")[0]);

                // 登録できなかった列の後ろの値は、それぞれの列に入る
                DropAndClick(form, "textBox_DragDrop1", env.CreateExcel("追加.xlsx", new object[] { "新項目", "項目2" }, new object[] { "x", "2b" }), "button8_Click");
                // 新項目 has no column, yet 2b lands under 項目2 in the second row.
                Assert.Equal(new[] { "2", "2b" }, Column(1, "項目2"));
                // Rows[1] is the row added from 追加.xlsx, which the update file then changes.
                string serial = DB.getBasicData2(1, null, "SerialNumber").Rows[1]["SerialNumber"].ToString();
                TestEnvironment.Set(form, "fileNameBasicData1Upd", env.CreateExcel("更新.xlsx", new object[] { "SerialNumber", "登録日", "ファイル名", "処理区分", "新項目", "項目3" },
                    new object[] { serial, "", "", "変更", "y", "3c" }));
                // button20 applies the update workbook set just before. Its one row is marked 変更
                // and also names 新項目, which has no column.
                TestEnvironment.Call(form, "button20_Click", form, EventArgs.Empty);
                // The first row keeps 3, and the row with that SerialNumber now holds 3c.
                Assert.Equal(new[] { "3", "3c" }, Column(1, "項目3"));
            }
        }
    }
}
