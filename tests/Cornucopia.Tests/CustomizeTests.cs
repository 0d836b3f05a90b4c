/*
 * Checks the customize screens. Values saved there show on the main form at once and after a
 * restart, the Back button restores the saved values, and initialization restores the defaults.
 * The first-cell key field renames a column, and menu order, visibility and the first screen
 * persist. A restart is a form.Close followed by another env.StartForm on the same
 * TestEnvironment, so whatever survives was read back rather than kept by the first form. Handlers
 * and private controls are reached by name through TestEnvironment.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cornucopia.Tests
{
    public class CustomizeTests
    {
        /// <summary>
        /// Saves a system name, a menu label, a back color and a large font, and checks them on the
        /// form before and after a restart. It then checks that Back discards unsaved text and that
        /// initialization resets the color, the size and the stored large-font entry.
        /// </summary>
        [Fact]
        public void SavedCustomizingShowsAtOnceAndAfterRestartAndBackUndoesUnsavedChanges()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                TestEnvironment.Call(form, "buttonCustomize_Click", form, EventArgs.Empty);
                UCCustomizeR customize = TestEnvironment.Get<UCCustomizeR>(form, "ucCustomizeR");
                TestEnvironment.Get<TextBox>(customize, "textBoxSystemName1").Text = "販売管理";
                TestEnvironment.Get<TextBox>(customize, "textBoxMenu1").Text = "顧客";
                // SetBasicBackColor and SetLargeFont are reached by name, like the screen's
                // private handlers.
                TestEnvironment.Call(customize, "SetBasicBackColor", Color.FromArgb(255, 200, 0, 0));
                TestEnvironment.Call(customize, "SetLargeFont", new Font("IPAGothic", 12F, FontStyle.Bold));
                TestEnvironment.Call(customize, "ButtonSave_Click", customize, EventArgs.Empty);
                Assert.Equal(new[] { "保存しました。" }, env.Messages);

                // The saved system name is shown in the title, followed by " Cornucopia".
                Assert.Equal("販売管理 Cornucopia", form.Text);
                Assert.Equal("顧客", TestEnvironment.Get<Button>(form, "buttonBasicData1").Text);
                // The saved back color reaches buttonCustomize as well as the menu buttons checked
                // after the restart.
                Assert.Equal(Color.FromArgb(255, 200, 0, 0), TestEnvironment.Get<Button>(form, "buttonCustomize").BackColor);
                Assert.Equal(12F, TestEnvironment.Get<Button>(form, "buttonBasicData1").Font.Size);
                form.Close();

                form = env.StartForm();
                Assert.Equal("販売管理 Cornucopia", form.Text);
                Assert.Equal("顧客", TestEnvironment.Get<Button>(form, "buttonBasicData1").Text);
                Assert.Equal(12F, TestEnvironment.Get<Button>(form, "buttonBasicData1").Font.Size);
                // label3 keeps size 9, so the large font is not applied to every control.
                Assert.Equal(9F, TestEnvironment.Get<Label>(form, "label3").Font.Size);
                // Colors are compared with ToArgb because Color equality also compares how a color
                // was made, and the color read back after the restart need not match in that
                // respect.
                Assert.Equal(Color.FromArgb(255, 200, 0, 0).ToArgb(), TestEnvironment.Get<Button>(form, "buttonBasicData1").BackColor.ToArgb());

                customize = TestEnvironment.Get<UCCustomizeR>(form, "ucCustomizeR");
                TestEnvironment.Get<TextBox>(customize, "textBoxSystemName1").Text = "保存しない名前";
                TestEnvironment.Get<TextBox>(customize, "textBoxMenu1").Text = "保存しないメニュー";
                // Back puts the last saved values back into both boxes, dropping the text typed
                // since.
                TestEnvironment.Call(customize, "ButtonBack_Click", customize, EventArgs.Empty);
                Assert.Equal("販売管理", TestEnvironment.Get<TextBox>(customize, "textBoxSystemName1").Text);
                Assert.Equal("顧客", TestEnvironment.Get<TextBox>(customize, "textBoxMenu1").Text);

                // The handler is called by its Japanese name. Initialization sets the button color
                // to 150,133,143 and the large font to size 9.
                TestEnvironment.Call(form, "初期化ToolStripMenuItem_Click", form, EventArgs.Empty);
                Assert.Equal(Color.FromArgb(150, 133, 143).ToArgb(), TestEnvironment.Get<Button>(form, "buttonBasicData1").BackColor.ToArgb());
                Assert.Equal(9F, TestEnvironment.Get<Button>(form, "buttonBasicData1").Font.Size);
                // Replace swaps the form's font name for HG丸ｺﾞｼｯｸM-PRO, so the check holds whether
                // the stored entry names that font or the font the form uses. The entry must begin
                // with the name, size 9 and True.
                Assert.StartsWith("HG丸ｺﾞｼｯｸM-PRO,9,True", DBLocal.getCustomizes()[(int)CustomizesRow.BigFontSize].ToString().Replace(form.Font.Name, "HG丸ｺﾞｼｯｸM-PRO"));
            }
        }

        /// <summary>
        /// Registers a file whose columns are Code and Name, after which the first-cell key box
        /// lists only Code. Typing a new name and saving renames that column and leaves Name as it
        /// is.
        /// </summary>
        [Fact]
        public void A1KeyFieldOffersOnlyTheFirstColumnWhoseNameItSaves()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                // The file is given through the form's field rather than a drop, before button8
                // registers it.
                TestEnvironment.Set(form, "fileNameBasicData1", env.CreateExcel("顧客.xlsx", new object[] { "Code", "Name" }, new object[] { "C001", "山田" }));
                TestEnvironment.Call(form, "button8_Click", form, EventArgs.Empty);
                TestEnvironment.Call(form, "buttonCustomize_Click", form, EventArgs.Empty);
                UCCustomizeR customize = TestEnvironment.Get<UCCustomizeR>(form, "ucCustomizeR");
                ComboBox a1 = TestEnvironment.Get<ComboBox>(customize, "comboBoxA1Cell1");
                Assert.Equal(new[] { "Code" }, a1.Items.Cast<string>());

                a1.Text = "顧客コード";
                TestEnvironment.Call(customize, "ButtonSave_Click", customize, EventArgs.Empty);
                // The column names come back in order, with the first one renamed.
                Assert.Equal(new[] { "顧客コード", "Name" }, DB.getBasicDataColumns(1, false, false, true).Rows.Cast<DataRow>().Select(row => row[(int)BasicDataColumnRow.ColumnName].ToString()));
            }
        }

        /// <summary>
        /// Moves エクセル出力 to the top of the menu list, unchecks 基本データ2 and picks マスターデータ as the first
        /// screen. It then checks the menu at once and all three settings after a restart.
        /// </summary>
        [Fact]
        public void MenuOrderVisibilityAndInitialScreenHoldAfterRestart()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                FormMain form = env.StartForm();
                TestEnvironment.Call(form, "buttonCustomize_Click", form, EventArgs.Empty);
                UCCustomizeC menus = TestEnvironment.Get<UCCustomizeC>(form, "ucCustomizeC");
                ListView list = TestEnvironment.Get<ListView>(menus, "listView1");
                ListViewItem excel = list.Items.Cast<ListViewItem>().First(item => item.Text == "エクセル出力");
                // Removing the item and reinserting it at 0 is how the test reorders the ListView,
                // and saving reads the new order.
                list.Items.Remove(excel);
                list.Items.Insert(0, excel);
                list.Items.Cast<ListViewItem>().First(item => item.Text == "基本データ2").Checked = false;
                TestEnvironment.Get<ComboBox>(menus, "comboBoxInitialScreen").SelectedItem = "マスターデータ";
                TestEnvironment.Call(menus, "ButtonSave_Click", menus, EventArgs.Empty);

                FlowLayoutPanel menu = TestEnvironment.Get<FlowLayoutPanel>(form, "flowLayoutPanel1");
                Assert.Equal("エクセル出力", menu.Controls[0].Text);
                form.Close();

                form = env.StartForm();
                menu = TestEnvironment.Get<FlowLayoutPanel>(form, "flowLayoutPanel1");
                // Only visible controls are counted, so the unchecked 基本データ2 is skipped between
                // 基本データ1 and 基本データ3.
                Assert.Equal(new[] { "エクセル出力", "基本データ1", "基本データ3" }, menu.Controls.Cast<Control>().Where(c => c.Visible).Take(3).Select(c => c.Text));
                // The master data panel is shown on start, as the chosen first screen.
                Assert.True(TestEnvironment.Get<Panel>(form, "panelMasterData").Visible);
            }
        }
    }
}
