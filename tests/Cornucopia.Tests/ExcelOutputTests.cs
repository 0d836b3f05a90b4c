/*
 * Exercises the Excel output screen. Prepare registers customers, a master table, a multi-sheet
 * master and a template through the form's handlers, then opens the output screen. Most tests then
 * select a template and run output into the downloads folder. Outputs are read back with
 * ReadSheet, opened files are listed by env.Opened, and the trial counter is read with
 * CommonFunctions.ReadRegistry. The last test builds refine panels directly and checks the filter
 * text they produce and the rows it selects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;

namespace Cornucopia.Tests
{
    public class ExcelOutputTests
    {
        /// <summary>
        /// 基本データ1（顧客）、マスターデータ（単価表）、シートマスターデータ（部署）、テンプレート（請求書）を登録してエクセル出力画面を開く
        /// </summary>
        private static FormMain Prepare(TestEnvironment env)
        {
            FormMain form = env.StartForm();
            TestEnvironment.Set(form, "fileNameBasicData1", env.CreateExcel("顧客.xlsx", new object[] { "顧客ID", "氏名", "地域" },
                new object[] { "C001", "山田", "東京" }, new object[] { "C002", "佐藤", "大阪" }, new object[] { "C003", "O'Brien", "東京" }));
            TestEnvironment.Call(form, "button8_Click", form, EventArgs.Empty);
            // The same settings are applied to 地域 and 氏名, which the tests later pick as search
            // items.
            DB.UpdateBasicDataColumns(1, "テキスト", false, true, false, "地域");
            DB.UpdateBasicDataColumns(1, "テキスト", false, true, false, "氏名");

            TestEnvironment.Set(form, "fileNameMasterData", env.CreateExcel("単価表.xlsx", new object[] { "品目", "単価" }, new object[] { "A", 100 }));
            TestEnvironment.Call(form, "button10_Click", form, EventArgs.Empty);

            // The sheet master has two sheets, 本社 and 工場, each with one address cell. comboBox2
            // supplies the name 部署 before button28 registers it.
            TestEnvironment.Set(form, "fileNameSheetMasterData", env.CreateWorkbook("部署.xlsx", new Dictionary<string, object[][]>
            {
                { "本社", new[] { new object[] { "本社住所" } } }, { "工場", new[] { new object[] { "工場住所" } } }
            }));
            TestEnvironment.Get<ComboBox>(form, "comboBox2").Text = "部署";
            TestEnvironment.Call(form, "button28_Click", form, EventArgs.Empty);

            // The template keeps 表紙 as its own sheet, holds stale text in 基本データ1, and leaves 単価表
            // and 部署⇒ empty for the output to fill.
            string template = env.CreateWorkbook("請求書.xlsx", new Dictionary<string, object[][]>
            {
                { "表紙", new[] { new object[] { "請求書" } } }, { "基本データ1", new[] { new object[] { "古いデータ" } } },
                { "単価表", new object[0][] }, { "部署⇒", new object[0][] }
            });
            // openpyxl などが書く、patternType の無い塗りつぶしを持つテンプレートにする
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(template, true))
            {
                // Removes patternType from the first fill, so the saved template holds a fill
                // without one.
                document.WorkbookPart.WorkbookStylesPart.Stylesheet.Descendants<PatternFill>().First().PatternType = null;
            }
            TestEnvironment.Set(form, "fileNameOutputTemp", template);
            // comboBox1 gives the template kind その他 before button12 registers the template.
            TestEnvironment.Get<ComboBox>(form, "comboBox1").Text = "その他";
            TestEnvironment.Call(form, "button12_Click", form, EventArgs.Empty);

            // Opens the output screen, which lists the registered template.
            TestEnvironment.Call(form, "buttonExcel_Click", form, EventArgs.Empty);
            return form;
        }

        private static void SelectTemplate(FormMain form, string name)
        {
            ListView list = TestEnvironment.Get<ListView>(TestEnvironment.Get<UCExcelC>(form, "ucExcelC"), "listView1");
            list.Items.Cast<ListViewItem>().First(item => item.Text == name).Selected = true;
        }

        /// <summary>
        /// Outputs with 地域 = 東京 and the sheet 工場 chosen, then checks each template sheet, the trial
        /// count and the opened file.
        /// </summary>
        [Fact]
        public void OutputWritesMatchingRowsMasterAndChosenSheetAndUsesOneTrial()
        {
            // The environment starts with 5, and one output brings ReadRegistry down to 4.
            using (TestEnvironment env = new TestEnvironment(5))
            {
                FormMain form = Prepare(env);
                SelectTemplate(form, "請求書");
                UCExcelR excel = TestEnvironment.Get<UCExcelR>(form, "ucExcelR");
                // Index 1 is the second condition panel; the first panel takes a key value in the
                // next test.
                UCExcelFlowLayoutPanel condition = TestEnvironment.Get<List<UCExcelFlowLayoutPanel>>(excel, "refinePanelList1")[1];
                condition.SetSearchItem("地域");
                condition.SetComboboxText("東京");
                // Picks 工場 for the first sheet-name choice, so that sheet's contents go to 部署⇒.
                TestEnvironment.Get<List<ComboBox>>(excel, "sheetNameComboList")[0].SelectedItem = "工場";

                TestEnvironment.Call(excel, "ButtonExcel_Click", excel, EventArgs.Empty);

                string output = Path.Combine(env.Downloads, "請求書.xlsx");
                string[][] basic = TestEnvironment.ReadSheet(output, "基本データ1");
                // Row 1 holds the headers, and the customer rows start at row 2.
                Assert.Equal(new[] { "顧客ID", "氏名", "地域" }, basic[1]);
                // Only the 東京 customers C003 and C001 are written, in that order.
                Assert.Equal(new[] { "C003", "C001" }, basic.Skip(2).Select(r => r[0]));
                Assert.Equal(new[] { "品目", "単価" }, TestEnvironment.ReadSheet(output, "単価表")[0]);
                // The 工場 address, not the 本社 one, lands in 部署⇒.
                Assert.Equal("工場住所", TestEnvironment.ReadSheet(output, "部署⇒")[0][0]);
                // 表紙, which no data fills, keeps its text.
                Assert.Equal("請求書", TestEnvironment.ReadSheet(output, "表紙")[0][0]);
                Assert.Equal(4, CommonFunctions.ReadRegistry());
                // The finished workbook is the only file opened.
                Assert.Equal(new[] { output }, env.Opened());
            }
        }

        /// <summary>
        /// Fills three condition panels, the third one made with the add button, and saves them.
        /// After a restart it reopens the template and finds the same key and search items.
        /// </summary>
        [Fact]
        public void SavedSearchItemsComeBackAfterRestart()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = Prepare(env);
                SelectTemplate(form, "請求書");
                UCExcelR excel = TestEnvironment.Get<UCExcelR>(form, "ucExcelR");
                TestEnvironment.Get<List<UCExcelFlowLayoutPanel>>(excel, "refinePanelList1")[0].SetComboboxText("C002");
                TestEnvironment.Get<List<UCExcelFlowLayoutPanel>>(excel, "refinePanelList1")[1].SetSearchItem("氏名");
                // ClickButtonAdd creates the third panel that the next line fills.
                TestEnvironment.Get<List<UCExcelFlowLayoutPanel>>(excel, "refinePanelList1")[1].ClickButtonAdd();
                TestEnvironment.Get<List<UCExcelFlowLayoutPanel>>(excel, "refinePanelList1")[2].SetSearchItem("地域");
                TestEnvironment.Call(excel, "ButtonSaveSearchItem_Click", excel, EventArgs.Empty);
                form.Close();

                form = env.StartForm();
                TestEnvironment.Call(form, "buttonExcel_Click", form, EventArgs.Empty);
                SelectTemplate(form, "請求書");
                List<UCExcelFlowLayoutPanel> restored = TestEnvironment.Get<List<UCExcelFlowLayoutPanel>>(TestEnvironment.Get<UCExcelR>(form, "ucExcelR"), "refinePanelList1");
                // All three panels are rebuilt for the template, not only the first.
                Assert.Equal(3, restored.Count);
                Assert.Equal("C002", restored[0].GetRefineKey());
                Assert.Equal("氏名", restored[1].GetSearchItemName());
                Assert.Equal("地域", restored[2].GetSearchItemName());
            }
        }

        /// <summary>
        /// テンプレート作成用 writes every basic data set and master table. 基本データ1 has five rows for its
        /// three customers, and 基本データ3, with nothing registered, is empty.
        /// </summary>
        [Fact]
        public void TemplateCreationWorkbookHasBasicDataAndMasterSheets()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = Prepare(env);
                SelectTemplate(form, "テンプレート作成用");
                UCExcelR excel = TestEnvironment.Get<UCExcelR>(form, "ucExcelR");
                TestEnvironment.Call(excel, "ButtonExcel_Click", excel, EventArgs.Empty);

                string output = Path.Combine(env.Downloads, "テンプレート作成用.xlsx");
                Assert.Equal(5, TestEnvironment.ReadSheet(output, "基本データ1").Length);
                Assert.Empty(TestEnvironment.ReadSheet(output, "基本データ3"));
                // The master table's data follows its header, so row 1 starts with A.
                Assert.Equal("A", TestEnvironment.ReadSheet(output, "単価表")[1][0]);
                Assert.Equal(new[] { output }, env.Opened());
            }
        }

        /// <summary>
        /// Clearing selectionName leaves no template chosen, so output stops with a request to pick
        /// one.
        /// </summary>
        [Fact]
        public void OutputWithoutTemplateAsksForOne()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                UCExcelR excel = TestEnvironment.Get<UCExcelR>(form, "ucExcelR");
                excel.selectionName = "";
                TestEnvironment.Call(excel, "ButtonExcel_Click", excel, EventArgs.Empty);
                Assert.Equal(new[] { "テンプレートを選択してください。" }, env.Messages);
            }
        }

        /// <summary>
        /// Builds refine panels outside the form and checks the filter text for a text column, a
        /// date column, a cleared panel and the first-cell key panel. Each filter is run through
        /// DB.getBasicData.
        /// </summary>
        [Fact]
        public void RefineConditionsFollowFormatAndEscapeQuotes()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = Prepare(env);
                // Sets 登録日 to the date type, which turns its condition into a prefix match on
                // RegistrationDate.
                DB.UpdateBasicDataColumns(1, "日付", false, true, false, "登録日");
                DataTable columns = DB.getBasicDataColumns(1, true, true, false);
                UCExcelFlowLayoutPanel panel = new UCExcelFlowLayoutPanel();
                panel.setBasicDataNumber(1);
                panel.SetComboBox(columns);
                // The filters are checked by running them with only SerialNumber selected.
                List<string> names = new List<string> { "SerialNumber" };

                panel.SetSearchItem("氏名");
                panel.SetComboboxText("O'B");
                // 氏名 is Column2. The quote in O'B is doubled and the value is wrapped in % for a
                // contains match, which selects O'Brien alone.
                Assert.Equal("Column2 like '%O''B%'", panel.GetRefineWhereText());
                Assert.Single(DB.getBasicData(1, names, panel.GetRefineWhereText()).Rows);

                panel.SetSearchItem("登録日");
                panel.SetComboboxText(DateTime.Now.ToString("yyyy/MM/dd"));
                // The date gets % only at the end, so it matches values that start with today's
                // date.
                Assert.Equal("RegistrationDate like '" + DateTime.Now.ToString("yyyy/MM/dd") + "%'", panel.GetRefineWhereText());
                // All three customers were registered today, so all three match.
                Assert.Equal(3, DB.getBasicData(1, names, panel.GetRefineWhereText()).Rows.Count);

                panel.ClearText();
                // A cleared panel yields an empty filter.
                Assert.Equal("", panel.GetRefineWhereText());

                UCExcelFlowLayoutPanel a1 = new UCExcelFlowLayoutPanel();
                // The first-cell panel for basic data 1 compares Column1 with = instead of like.
                a1.SetFirstCellPanel(1);
                a1.SetA1CellComboBoxDropDown();
                a1.SetComboboxText("C00");
                Assert.Equal("Column1 = 'C00'", a1.GetRefineWhereText());
                // No ID equals C00 exactly, so no row matches, although all three IDs start with
                // it.
                Assert.Empty(DB.getBasicData(1, names, a1.GetRefineWhereText()).Rows);
            }
        }
    }
}
