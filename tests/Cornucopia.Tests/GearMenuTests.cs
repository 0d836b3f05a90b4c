/*
 * Exercises the main form's deletion menu items, the trial counter, the licence dialog and the
 * database backup made on close. Each test calls private handlers through TestEnvironment's
 * reflection helpers and then checks the database. Message boxes are closed by the environment's
 * timer, which records their texts in env.Messages and uses queued answers before falling back to
 * OK or Yes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Cornucopia.Tests
{
    public class GearMenuTests
    {
        [Fact]
        public void DataDeletionEmptiesEachKindAfterConfirmation()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                // Registers one of each kind before anything is deleted: basic data with the
                // single row "C001", a master-data workbook, a template in group "経理", and search
                // items under ids "1" and "2".
                FormMain form = env.StartForm();
                TestEnvironment.Set(form, "fileNameBasicData1", env.CreateExcel("顧客.xlsx", new object[] { "顧客ID" }, new object[] { "C001" }));
                TestEnvironment.Call(form, "button8_Click", form, EventArgs.Empty);
                TestEnvironment.Set(form, "fileNameMasterData", env.CreateExcel("単価表.xlsx", new object[] { "品目" }));
                TestEnvironment.Call(form, "button10_Click", form, EventArgs.Empty);
                TestEnvironment.Set(form, "fileNameOutputTemp", env.CreateExcel("請求書.xlsx", new object[] { "請求書" }));
                TestEnvironment.Get<ComboBox>(form, "comboBox1").Text = "経理";
                TestEnvironment.Call(form, "button12_Click", form, EventArgs.Empty);
                DB.AddSearchItem("1", 1, 1, "顧客ID");
                DB.AddSearchItem("2", 1, 1, "顧客ID");

                // The first confirmation is answered Cancel, so the row stays. The later clicks
                // get no queued answer and are confirmed by the default Yes/OK.
                env.Answers.Enqueue(DialogResult.Cancel);
                TestEnvironment.Call(form, "基本データ1ToolStripMenuItem_Click", form, EventArgs.Empty);
                Assert.Equal(1, DB.getBasicData2(1).Rows.Count);

                TestEnvironment.Call(form, "基本データ1ToolStripMenuItem_Click", form, EventArgs.Empty);
                TestEnvironment.Call(form, "マスターデータToolStripMenuItem_Click", form, EventArgs.Empty);
                TestEnvironment.Call(form, "出力テンプレートToolStripMenuItem_Click", form, EventArgs.Empty);

                Assert.DoesNotContain("削除に失敗しました。", env.Messages);
                Assert.Equal(0, DB.getBasicData2(1).Rows.Count);
                Assert.Equal(0, DB.getBasicDataColumns(1, true).Rows.Count);
                Assert.Equal(0, DB.getMasterData().Rows.Count);
                // After the template deletion, "テンプレート作成用" is still expected as the first template
                // row, and one group is expected to remain.
                Assert.Equal("テンプレート作成用", DB.getOutputTempTable().Rows[0][(int)OutputTempRow.TempName]);
                Assert.Equal(1, DB.getGroups().Rows.Count);
                // The deletions are expected to keep search item "1" and remove "2".
                Assert.Equal(1, DB.getSearchItems("1").Rows.Count);
                Assert.Equal(0, DB.getSearchItems("2").Rows.Count);
                // The Excel screen opened afterwards must have the remaining "テンプレート作成用" selected
                // in ucExcelR.
                TestEnvironment.Call(form, "buttonExcel_Click", form, EventArgs.Empty);
                Assert.Equal("テンプレート作成用", TestEnvironment.Get<UCExcelR>(form, "ucExcelR").selectionName);
            }
        }

        [Fact]
        public void TrialCountRunsOutAndThenRefusesRegistration()
        {
            using (TestEnvironment env = new TestEnvironment(1))
            {
                // Starting from a trial count of 1, both availability checks pass, and afterwards
                // the registry and the EffectiveTime Counts column both read 0.
                Assert.True(CommonFunctions.IsAvailable(false));
                Assert.True(CommonFunctions.IsAvailable(true));
                Assert.Equal(0, CommonFunctions.ReadRegistry());
                Assert.Equal(0L, DBLocal.getEffectiveTime()[(int)EffectiveTimeRow.Counts]);

                // With the count used up, registering basic data must store no rows and show the
                // trial-ended message first.
                FormMain form = env.StartForm();
                TestEnvironment.Set(form, "fileNameBasicData1", env.CreateExcel("顧客.xlsx", new object[] { "顧客ID" }, new object[] { "C001" }));
                TestEnvironment.Call(form, "button8_Click", form, EventArgs.Empty);

                Assert.Equal(0, DB.getBasicData2(1).Rows.Count);
                Assert.StartsWith("試用期間が終了しました。", env.Messages[0]);
            }
        }

        [Fact]
        public void LicenceDialogRefusesEmptyAndUnacceptedKeys()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                // Pressing Register with both fields empty, then with a key that is not accepted,
                // must give these two messages in this order and store no licence row.
                FormLicenseKey dialog = new FormLicenseKey();
                TestEnvironment.Call(dialog, "ButtonRegister_Click", dialog, EventArgs.Empty);
                TestEnvironment.Get<TextBox>(dialog, "textBoxUserId").Text = "user01";
                TestEnvironment.Get<TextBox>(dialog, "textBoxLicenseKey").Text = "ABCD-EFGH-IJKL";
                TestEnvironment.Call(dialog, "ButtonRegister_Click", dialog, EventArgs.Empty);

                Assert.Equal(new[] { "ユーザーIDとライセンスキーを入力してください。", "ライセンスキーが認証されませんでした。" }, env.Messages);
                Assert.Equal(0, DBLocal.getLicenseInfo().Rows.Count);
            }
        }

        [Fact]
        public void CloseBacksUpDatabaseAndDeletesBackupsOlderThanThreeWeeks()
        {
            using (TestEnvironment env = new TestEnvironment())
            {
                // Relative paths such as the backup folder and DB.DBFILENAME are resolved against
                // the working directory. The test therefore moves into env.Folder and restores the
                // old directory in finally, because the setting is process-wide.
                string current = Directory.GetCurrentDirectory();
                Directory.SetCurrentDirectory(env.Folder);
                try
                {
                    string backups = Path.Combine(env.Folder, "バックアップ");
                    Directory.CreateDirectory(backups);
                    // Seeds empty backups dated 22 days ago, which is older than three weeks (21
                    // days), and 20 days ago. Closing must delete only the first and write today's
                    // file as a byte-for-byte copy of the database.
                    string old = Path.Combine(backups, "cornucopia3.0." + DateTime.Now.AddDays(-22).ToString("yyyyMMdd") + ".sqlite3");
                    string recent = Path.Combine(backups, "cornucopia3.0." + DateTime.Now.AddDays(-20).ToString("yyyyMMdd") + ".sqlite3");
                    File.WriteAllText(old, "");
                    File.WriteAllText(recent, "");

                    env.StartForm().Close();

                    Assert.False(File.Exists(old));
                    Assert.True(File.Exists(recent));
                    Assert.Equal(File.ReadAllBytes(DB.DBFILENAME), File.ReadAllBytes(Path.Combine(backups, "cornucopia3.0." + DateTime.Now.ToString("yyyyMMdd") + ".sqlite3")));
                }
                finally
                {
                    Directory.SetCurrentDirectory(current);
                }
            }
        }
    }
}
