/*
 * Covers template groups end to end: registering, renaming a group, moving a template between
 * groups, saving order, refused deletions, and checking after a restart that these changes were
 * stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cornucopia.Tests
{
    public class TemplateTests
    {
        private static string[] Items(object panel)
        {
            return TestEnvironment.Get<ListView>(panel, "listView1").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
        }

        /// <summary>
        /// Registers the named workbook as a template in the group typed into comboBox1.
        /// </summary>
        private static void Register(TestEnvironment env, FormMain form, string name, string group)
        {
            TestEnvironment.Set(form, "fileNameOutputTemp", env.CreateExcel(name, new object[] { name }));
            TestEnvironment.Get<ComboBox>(form, "comboBox1").Text = group;
            TestEnvironment.Call(form, "button12_Click", form, EventArgs.Empty);
        }

        /// <summary>
        /// Clears the old selection, then sets both FocusedItem and Selected, so a handler reading
        /// either one gets the same item.
        /// </summary>
        private static void Select(ListView list, string text)
        {
            list.SelectedItems.Clear();
            ListViewItem selected = list.Items.Cast<ListViewItem>().First(item => item.Text == text);
            list.FocusedItem = selected;
            selected.Selected = true;
        }

        [Fact]
        public void TemplatesAreGroupedRenamedMovedOrderedAndDeleted()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                TestEnvironment.Call(form, "buttonTemplate_Click", form, EventArgs.Empty);
                Register(env, form, "請求書.xlsx", "経理");
                Register(env, form, "見積書.xlsx", "経理");
                Register(env, form, "納品書.xlsx", "その他");
                UCTemplateC groups = TestEnvironment.Get<UCTemplateC>(form, "ucTemplateC");
                // "その他" is listed before "経理" although "経理" was registered first. It is also the
                // group that holds "テンプレート作成用".
                Assert.Equal(new[] { "その他", "経理" }, Items(groups));
                Assert.Equal(new[] { "その他", "経理" }, TestEnvironment.Get<ComboBox>(form, "comboBox1").Items.Cast<string>());

                Select(TestEnvironment.Get<ListView>(groups, "listView1"), "経理");
                TestEnvironment.Get<TextBox>(groups, "textBox2").Text = "会計";
                // Renames "経理" to "会計". Both of its templates must then be listed under "会計".
                TestEnvironment.Call(groups, "Button2_Click", groups, EventArgs.Empty);

                UCTemplateR templates = TestEnvironment.Get<UCTemplateR>(form, "ucTemplateR");
                templates.SetTemplateList("会計");
                Assert.Equal(new[] { "請求書", "見積書" }, Items(templates));
                Select(TestEnvironment.Get<ListView>(templates, "listView1"), "見積書");
                TestEnvironment.Get<ComboBox>(templates, "comboBox1").SelectedItem = "その他";
                // Moves "見積書" into "その他", after the existing entries.
                TestEnvironment.Call(templates, "ButtonMoveGroup_Click", templates, EventArgs.Empty);

                templates.SetTemplateList("その他");
                Assert.Equal(new[] { "テンプレート作成用", "見積書", "納品書" }, Items(templates));
                ListView list = TestEnvironment.Get<ListView>(templates, "listView1");
                // Puts "納品書", the third item, first and saves that order.
                ListViewItem moved = list.Items[2];
                list.Items.Remove(moved);
                list.Items.Insert(0, moved);
                TestEnvironment.Call(templates, "ButtonSaveOrder_Click", templates, EventArgs.Empty);

                // Deletes "テンプレート作成用", which must be refused with a message, and then deletes
                // "見積書".
                Select(list, "テンプレート作成用");
                TestEnvironment.Call(templates, "ButtonDelete_Click", templates, EventArgs.Empty);
                Select(list, "見積書");
                TestEnvironment.Call(templates, "ButtonDelete_Click", templates, EventArgs.Empty);
                Assert.Contains("「テンプレート作成用」は削除できません。", env.Messages);

                // After a restart, "その他" must read "納品書", "テンプレート作成用". This shows that the saved
                // order, the move and the deletion were all stored.
                form.Close();
                form = env.StartForm();
                TestEnvironment.Call(form, "buttonTemplate_Click", form, EventArgs.Empty);
                UCExcelC excel = TestEnvironment.Get<UCExcelC>(form, "ucExcelC");
                excel.SetListView("その他");
                Assert.Equal(new[] { "納品書", "テンプレート作成用" }, Items(excel));
                excel.SetListView("会計");
                Assert.Equal(new[] { "請求書" }, Items(excel));

                groups = TestEnvironment.Get<UCTemplateC>(form, "ucTemplateC");
                Select(TestEnvironment.Get<ListView>(groups, "listView1"), "会計");
                // Deleting the non-empty group "会計" must be refused, leaving both groups.
                TestEnvironment.Call(groups, "button1_Click", groups, EventArgs.Empty);
                Assert.Contains("選択したグループは空ではありません。\r\nテンプレートのグループ移動を行ってください。", env.Messages);
                Assert.Equal(2, DB.getGroups().Rows.Count);
            }
        }
    }
}
