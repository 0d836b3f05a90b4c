/*
 * Checks that menu settings saved before start change the order and visibility of the menu buttons
 * and the first panel shown, and that closing saves the window size and splitter distance.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Cornucopia.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsCustomizedMenusAndInitialScreenAndCloseSavesSizes()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                // These stored settings are expected to put "マスターデータ" first, hide buttonBasicData3
                // and open panelMasterData.
                DBLocal.UpdateMenus("1", 2, true, false);
                DBLocal.UpdateMenus("4", 1, true, true);
                DBLocal.UpdateMenus("3", 3, false, false);

                FormMain form = env.StartForm();

                Assert.Equal("業務データ出力 Cornucopia", form.Text);
                FlowLayoutPanel menu = TestEnvironment.Get<FlowLayoutPanel>(form, "flowLayoutPanel1");
                Assert.Equal("マスターデータ", menu.Controls[0].Text);
                Assert.Equal("基本データ1", menu.Controls[1].Text);
                Assert.False(TestEnvironment.Get<Button>(form, "buttonBasicData3").Visible);
                Assert.True(TestEnvironment.Get<Panel>(form, "panelMasterData").Visible);
                Assert.Equal("Cornucopia Ver5.0C", TestEnvironment.Get<ToolStripMenuItem>(form, "versionToolStripMenuItem").Text);

                // The size is set just before Close, so the stored width must be 1200.
                form.Size = new System.Drawing.Size(1200, 700);
                form.Close();

                DataRow sizes = DBLocal.getSizes();
                Assert.Equal(1200L, sizes[(int)SizesRow.width]);
                Assert.True((long)sizes[(int)SizesRow.distance1] > 0);
            }
        }
    }
}
