/*
 * Covers the master-data screen: registering workbooks, saving a reordered list, downloading and
 * re-importing an edited file, deleting, and registering sheet masters with a generic name. Both
 * tests read and drive the panels' private listView1 fields through the two helpers below.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cornucopia.Tests
{
    public class MasterDataTests
    {
        /// <summary>
        /// Item texts of the panel's listView1 in display order, so order assertions can compare
        /// whole arrays.
        /// </summary>
        private static string[] Items(object panel)
        {
            return TestEnvironment.Get<ListView>(panel, "listView1").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        /// <summary>
        /// Selects the first item whose text matches. First throws if no item matches, which fails
        /// the test at that point.
        /// </summary>
        private static void Select(object panel, string text)
        {
            ListView list = TestEnvironment.Get<ListView>(panel, "listView1");
            list.Items.Cast<ListViewItem>().First(item => item.Text == text).Selected = true;
        }

        [Fact]
        public void MasterDataRegisterOrderDownloadReregisterAndDelete()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                TestEnvironment.Call(form, "buttonMasterData_Click", form, EventArgs.Empty);
                // Each workbook is registered through button10_Click. The list is expected to show
                // the names without ".xlsx", in registration order.
                foreach (string name in new[] { "単価表.xlsx", "取引先.xlsx" })
                {
                    TestEnvironment.Set(form, "fileNameMasterData", env.CreateExcel(name, new object[] { "コード", name }));
                    TestEnvironment.Call(form, "button10_Click", form, EventArgs.Empty);
                }
                UCMasterDataC list = TestEnvironment.Get<UCMasterDataC>(form, "ucMasterDataC");
                Assert.Equal(new[] { "単価表", "取引先" }, Items(list));

                // Moves the second item to the top and saves the order. The form is then closed
                // and restarted, so the new order must come from the database and not from the old
                // ListView.
                ListView view = TestEnvironment.Get<ListView>(list, "listView1");
                ListViewItem moved = view.Items[1];
                view.Items.Remove(moved);
                view.Items.Insert(0, moved);
                TestEnvironment.Call(list, "Button10_Click", list, EventArgs.Empty);
                form.Close();
                form = env.StartForm();
                TestEnvironment.Call(form, "buttonMasterData_Click", form, EventArgs.Empty);
                list = TestEnvironment.Get<UCMasterDataC>(form, "ucMasterDataC");
                Assert.Equal(new[] { "取引先", "単価表" }, Items(list));

                Select(list, "単価表");
                UCMasterDataR detail = TestEnvironment.Get<UCMasterDataR>(form, "ucMasterDataR");
                // The download must write exactly the stored bytes into the Downloads folder and
                // open that file once through the xdg-open stub.
                TestEnvironment.Call(detail, "ButtonDownload_Click", detail, EventArgs.Empty);
                string download = Path.Combine(env.Downloads, "単価表.xlsx");
                Assert.Equal(DB.getMasterDataExcel("単価表.xlsx"), File.ReadAllBytes(download));
                Assert.Equal(new[] { download }, env.Opened());
                // 開いたままで書き出せないファイルは、失敗を知らせる
                using (new FileStream(download, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    TestEnvironment.Call(detail, "ButtonDownload_Click", detail, EventArgs.Empty);
                }
                Assert.Contains("ダウンロードに失敗しました。", env.Messages);

                // Overwrites the downloaded file with an edited workbook. Its lastUpdateTimeList
                // entry is set an hour back before raising a rename from "~tmp.xlsx" to
                // "単価表.xlsx". The handler is then expected to store the new bytes.
                env.CreateExcel("changed.xlsx", new object[] { "コード", "改訂" });
                File.Copy(Path.Combine(env.Folder, "changed.xlsx"), download, true);
                TestEnvironment.Get<Dictionary<string, DateTime>>(form, "lastUpdateTimeList")["単価表.xlsx"] = DateTime.Now.AddHours(-1);
                TestEnvironment.Call(form, "watcher_Renamed", null, new RenamedEventArgs(WatcherChangeTypes.Renamed, env.Downloads, "単価表.xlsx", "~tmp.xlsx"));
                Assert.Equal(File.ReadAllBytes(download), DB.getMasterDataExcel("単価表.xlsx"));

                // Deleting "取引先" must leave only "単価表" in the list and report completion.
                Select(list, "取引先");
                TestEnvironment.Call(detail, "ButtonDelete_Click", detail, EventArgs.Empty);
                Assert.Equal(new[] { "単価表" }, Items(list));
                Assert.Contains("削除が完了しました。", env.Messages);
            }
        }

        [Fact]
        public void SheetMasterRegistersVisibleSheetsUnderGenericNameAndIsFoundBySearch()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                TestEnvironment.Call(form, "buttonSheetMasterData_Click", form, EventArgs.Empty);
                // Three sheets, with "作業用" hidden by CreateWorkbook. Only the two visible sheets
                // are expected in the record, joined with "/".
                Dictionary<string, object[][]> sheets = new Dictionary<string, object[][]>
                {
                    { "本社", new[] { new object[] { "東京" } } }, { "作業用", new[] { new object[] { "x" } } }, { "工場", new[] { new object[] { "静岡" } } }
                };
                TestEnvironment.Set(form, "fileNameSheetMasterData", env.CreateWorkbook("部署.xlsx", sheets, "作業用"));
                TestEnvironment.Get<ComboBox>(form, "comboBox2").Text = "部署一覧";
                // Registers the book with the generic name typed into comboBox2, which must also
                // appear among comboBox2's items afterwards.
                TestEnvironment.Call(form, "button28_Click", form, EventArgs.Empty);

                System.Data.DataRow row = DB.getSheetMasterData("部署").Rows[0];
                Assert.Equal("本社/工場", row[(int)SheetMasterDataRow.SheetName]);
                Assert.Equal("部署一覧", row[(int)SheetMasterDataRow.GenericName]);
                Assert.Contains("部署一覧", TestEnvironment.Get<ComboBox>(form, "comboBox2").Items.Cast<string>());

                UCSheetMasterDataC list = TestEnvironment.Get<UCSheetMasterDataC>(form, "ucSheetMasterDataC");
                // The wildcard pattern matches the registered name "部署". "本*" matches nothing even
                // though a sheet is called "本社", so the search does not look at sheet names.
                // Sort() with no argument lists everything again.
                list.Sort("部*");
                Assert.Equal(new[] { "部署" }, Items(list));
                list.Sort("本*");
                Assert.Empty(Items(list));

                list.Sort();
                Select(list, "部署");
                Label sheetNames = TestEnvironment.Get<Label>(TestEnvironment.Get<UCSheetMasterDataR>(form, "ucSheetMasterDataR"), "labelSheetName");
                // The detail label shows the stored "本社/工場" with one sheet name per line.
                Assert.Equal("本社\n工場", sheetNames.Text);
            }
        }
    }
}
