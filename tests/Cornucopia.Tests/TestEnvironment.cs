/*
 * Provides each test with its own temporary databases, an emptied download folder, a trial count,
 * a stub for xdg-open, and automatic answers to message boxes. The assembly attribute turns off
 * parallel tests, because settings, the registry, PATH, the working directory and
 * Application.OpenForms are shared by the whole process. Tests create the environment, start
 * FormMain through StartForm, and reach private members through Call, Get and Set.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cornucopia.Tests
{
    /// <summary>
    /// テスト用の環境：出荷時のスキーマから作ったデータベース（一時フォルダ）、空のダウンロードフォルダ、
    /// 試用回数、メッセージボックスへの応答（表示された文を記録し、指定がなければ OK/はい で閉じる）
    /// </summary>
    internal sealed class TestEnvironment : IDisposable
    {
        /// <summary>
        /// A new folder per instance, named with a GUID, holding both databases, the stub and its
        /// log.
        /// </summary>
        public readonly string Folder;
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Consumed in FIFO order, one answer per message box closed.
        /// </summary>
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>
        /// A Windows Forms timer, so ticks arrive on the UI thread while a modal message box runs
        /// its own message loop.
        /// </summary>
        private readonly Timer timer;

        public TestEnvironment(int trialCounts = 30)
        {
            Folder = Path.Combine(Path.GetTempPath(), "cornucopia-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // Points both database settings at new files built from the schema scripts in the
            // Schema folder next to the test binaries.
            Properties.Settings.Default["DBFilePath"] = CreateDatabase("DB.sql", "shared.sqlite3");
            Properties.Settings.Default["LocalDBFilePath"] = CreateDatabase("DBLocal.sql", "local.sqlite3");
            // Only files are deleted, so a download in an earlier test cannot satisfy a later
            // assertion.
            foreach (string file in Directory.GetFiles(CommonFunctions.GetOutputPath()))
            {
                File.Delete(file);
            }
            CommonFunctions.WriteRegistry(trialCounts);

            // デスクトップの xdg-open の代わりに、開いたファイルを記録するだけのコマンドを使う
            string bin = Path.Combine(Folder, "bin");
            Directory.CreateDirectory(bin);
            // The script appends its first argument to opened.log. Putting bin first on PATH,
            // using the Unix ":" separator, makes it win over any real xdg-open.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> \"" + Path.Combine(Folder, "opened.log") + "\"\n");
            // Waits for chmod so the script is executable before any test can open a file.
            System.Diagnostics.Process.Start("chmod", "755 \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));

            timer = new Timer();
            timer.Interval = 50;
            timer.Tick += AnswerMessageBox;
            timer.Start();
        }

        /// <summary>
        /// xdg-open で開いたもの
        /// </summary>
        public string[] Opened()
        {
            // The opener runs as a separate process, so this polls up to 100 × 50 ms (5 seconds)
            // for the log. If it never appears, an empty array is returned.
            for (int i = 0; i < 100 && !File.Exists(Path.Combine(Folder, "opened.log")); i++)
            {
                System.Threading.Thread.Sleep(50);
            }
            return File.Exists(Path.Combine(Folder, "opened.log")) ? File.ReadAllLines(Path.Combine(Folder, "opened.log")) : new string[0];
        }

        public string Downloads
        {
            get { return CommonFunctions.GetOutputPath(); }
        }

        /// <summary>
        /// Runs the whole schema script as one command. SQLite creates the file on Open, and the
        /// path is returned for the settings.
        /// </summary>
        private string CreateDatabase(string schema, string name)
        {
            string path = Path.Combine(Folder, name);
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + path + ";Version=3;"))
            {
                conn.Open();
                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema", schema));
                command.ExecuteNonQuery();
            }
            return path;
        }

        private void AnswerMessageBox(object sender, EventArgs e)
        {
            // Copies OpenForms with ToList, because setting DialogResult closes the box and
            // changes the collection. Boxes are found by type name, and their text and buttons are
            // read from private fields.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    MessageBoxButtons buttons = (MessageBoxButtons)form.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    // The fallback answer is Yes for YesNo and YesNoCancel boxes and OK for all
                    // others.
                    DialogResult positive = buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                    form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : positive;
                }
            }
        }

        /// <summary>
        /// FormMain を作って表示する（FormMain_Load まで行う）
        /// </summary>
        public FormMain StartForm()
        {
            FormMain form = new FormMain();
            form.Show();
            // Processes pending messages before returning, so the form's startup work has run when
            // the test continues.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// シートごとの行を持つブックを作る（行の最初の配列が1行目）
        /// </summary>
        public string CreateExcel(string name, params object[][] rows)
        {
            // Writes a single sheet named "Sheet1".
            return CreateWorkbook(name, new Dictionary<string, object[][]> { { "Sheet1", rows } });
        }

        public string CreateWorkbook(string name, Dictionary<string, object[][]> sheets, params string[] hiddenSheets)
        {
            string path = Path.Combine(Folder, name);
            using (XLWorkbook book = new XLWorkbook())
            {
                foreach (KeyValuePair<string, object[][]> sheet in sheets)
                {
                    IXLWorksheet worksheet = book.Worksheets.Add(sheet.Key);
                    // Cells are 1-based, so rows[0][1] goes to B1. Hidden sheets stay in the book
                    // but are marked hidden.
                    for (int r = 0; r < sheet.Value.Length; r++)
                    {
                        for (int c = 0; c < sheet.Value[r].Length; c++)
                        {
                            worksheet.Cell(r + 1, c + 1).Value = sheet.Value[r][c];
                        }
                    }
                    if (hiddenSheets.Contains(sheet.Key))
                    {
                        worksheet.Hide();
                    }
                }
                book.SaveAs(path);
            }
            return path;
        }

        /// <summary>
        /// ブックの1シートの値（空のセルは ""）
        /// </summary>
        public static string[][] ReadSheet(string path, string sheetName)
        {
            using (XLWorkbook book = new XLWorkbook(path))
            {
                IXLWorksheet sheet = book.Worksheet(sheetName);
                IXLRange used = sheet.RangeUsed();
                // RangeUsed returns null for an empty sheet, and an empty array is returned then.
                // Otherwise rows and columns start at 1, so leading empty cells appear as
                // formatted empty strings.
                if (used == null)
                {
                    return new string[0][];
                }
                int columns = used.RangeAddress.LastAddress.ColumnNumber;
                return Enumerable.Range(1, used.RangeAddress.LastAddress.RowNumber)
                    .Select(r => Enumerable.Range(1, columns).Select(c => sheet.Cell(r, c).GetFormattedString()).ToArray()).ToArray();
            }
        }

        public static object Call(object target, string method, params object[] args)
        {
            // Searches only the runtime type's instance methods. An unknown name makes GetMethod
            // return null and Invoke throw, and an exception from the handler arrives wrapped in
            // TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            // GetField with these flags does not return private fields declared in a base class.
            // Get also casts the value, so a wrong T throws.
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
        }

        public void Dispose()
        {
            // The timer is stopped first so no tick runs against disposed forms. Then every open
            // form is disposed and the whole folder is removed.
            timer.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Directory.Delete(Folder, true);
        }
    }
}
