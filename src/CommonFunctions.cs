/*
 * Holds list view, output path and file opening helpers, plus the trial gate. IsAvailable passes
 * when a stored license row verifies with LicenseServer. Otherwise it reads the remaining count
 * from the current user's registry through ReadRegistry and, when asked, decrements it through
 * WriteRegistry and DBLocal. GetOutputExcelFilePath builds on GetOutputPath, which creates the
 * Downloads folder under the user profile when it does not exist.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Cornucopia
{
    /// <summary>
    /// 画面・ファイル・試用回数の共通処理
    /// </summary>
    static class CommonFunctions
    {
        /// <summary>
        /// 試用回数を保存するレジストリキー（HKEY_CURRENT_USER 以下）
        /// </summary>
        private const string REGISTRY_KEY = @"Software\Cornucopia";

        /// <summary>
        /// 試用回数の値の名前
        /// </summary>
        private const string REGISTRY_VALUE = "Counts";

        /// <summary>
        /// リストビューの大きさと列幅を表示領域に合わせる（横スクロールバーを出さない）
        /// </summary>
        public static void AdjustListViewSize(ListView listView, int width, int height)
        {
            // Subtracting Left twice mirrors the left margin on the right: a width of 300 with
            // Left 4 gives 292, and negative results are clamped to 0.
            listView.Size = new System.Drawing.Size(Math.Max(width - listView.Left * 2, 0), Math.Max(height, 0));
            if (listView.Columns.Count > 0)
            {
                // Only the first column is sized, and it leaves room for a vertical scroll bar so
                // that no horizontal one appears.
                listView.Columns[0].Width = Math.Max(listView.ClientSize.Width - SystemInformation.VerticalScrollBarWidth, 0);
            }
        }

        /// <summary>
        /// ドラッグした項目をドロップした位置へ移動する（リストビューの並び替え）
        /// </summary>
        public static void MoveDroppedListViewItem(ListView listView, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                ListViewItem dragItem = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
                System.Drawing.Point pt = listView.PointToClient(new System.Drawing.Point(e.X, e.Y));
                // The index is read before the item is removed. In A,B,C,D, dragging A onto C
                // gives B,C,A,D and dragging D onto B gives A,D,B,C. A drop on empty space gives
                // -1, which appends the item at the end.
                int insertPos = listView.Items.IndexOf(listView.GetItemAt(pt.X, pt.Y));
                listView.Items.Remove(dragItem);
                listView.Items.Insert(insertPos == -1 ? listView.Items.Count : insertPos, dragItem).Selected = true;
            }
        }

        /// <summary>
        /// ダウンロードフォルダ（無ければ作成する）
        /// </summary>
        public static string GetOutputPath()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// 出力するエクセルファイルのパス（ダウンロードフォルダ＋テンプレート名）
        /// </summary>
        public static string GetOutputExcelFilePath(string templateName)
        {
            // "売上" becomes "売上.xlsx", while "a.xls" stays as it is, and "v1.2" counts as already
            // having the extension ".2".
            if (Path.GetExtension(templateName) == "")
            {
                templateName += ".xlsx";
            }
            return Path.Combine(GetOutputPath(), templateName);
        }

        /// <summary>
        /// フォルダ・ファイル・アドレスをデスクトップの既定のアプリケーションで開く
        /// （Mono の関連付けで開けない場合は xdg-open で開く）
        /// </summary>
        public static void Open(string path)
        {
            try
            {
                Process.Start(path);
            }
            catch (Win32Exception) when (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The filter catches the exception only on Unix; elsewhere it reaches the caller.
                // Quoting keeps a path that contains spaces as one argument.
                Process.Start("xdg-open", "\"" + path + "\"");
            }
        }

        /// <summary>
        /// 登録・出力ができるかどうか（ライセンス登録済み、または試用回数が残っている）
        /// </summary>
        /// <param name="countDown">true の場合は試用回数を1回分使う</param>
        public static bool IsAvailable(bool countDown)
        {
            DataTable license = DBLocal.getLicenseInfo();
            // The first two fields of row 0 are passed as the user ID and key, and a verified
            // license returns here without reading or changing the trial count.
            if (license.Rows.Count > 0 && LicenseServer.Verify(license.Rows[0][0].ToString(), license.Rows[0][1].ToString()))
            {
                return true;
            }

            int counts = ReadRegistry();
            if (counts <= 0)
            {
                MessageBox.Show("試用期間が終了しました。\r引き続きご利用いただくにはライセンスキーを登録してください。");
                return false;
            }

            if (countDown)
            {
                // The registry is written before DBLocal. With 1 left, the call stores 0 and still
                // returns true; the next call shows the message and returns false.
                counts--;
                WriteRegistry(counts);
                DBLocal.UpdateEffectiveTime(counts);
            }
            return true;
        }

        /// <summary>
        /// レジストリから試用の残り回数を読む（値が無い場合は例外）
        /// </summary>
        public static int ReadRegistry()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REGISTRY_KEY))
            {
                // IsAvailable does not catch this exception, so an absent key or value reaches its
                // caller; int.Parse also throws on a non-numeric value.
                if (key == null || key.GetValue(REGISTRY_VALUE) == null)
                {
                    throw new InvalidOperationException("試用回数がレジストリにありません。");
                }
                return int.Parse(key.GetValue(REGISTRY_VALUE).ToString());
            }
        }

        /// <summary>
        /// レジストリに試用の残り回数を書く
        /// </summary>
        public static void WriteRegistry(int counts)
        {
            // CreateSubKey opens the key or creates it, and an int value is stored as a DWORD.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REGISTRY_KEY))
            {
                key.SetValue(REGISTRY_VALUE, counts);
            }
        }
    }
}
