/*
 * Keeps the main form's look, layout and menu names in step with two stores, a shared database DB
 * and a per-machine database DBLocal, and reacts to workbook files being renamed in a watched
 * folder. On startup-style paths, RestoreWindow and RestoreCustomize read saved rows and push
 * colors, fonts and names into controls through the Set* helpers. UpdateCustomizes and UpdateSizes
 * go the other way, reading the current control state back and writing it to both stores, so the
 * Set* calls must run before them. The menuNames array written by SetMenuName is what
 * watcher_Renamed matches file names against to decide which import to offer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Cornucopia
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Handles a rename event for a watched file. Only names already recorded in
        /// lastUpdateTimeList are considered, and the entry is removed once a real change is seen,
        /// so each recorded file triggers at most one prompt until it is recorded again.
        /// </summary>
        private void watcher_Renamed(object source, RenamedEventArgs e)
        {
            if (!lastUpdateTimeList.ContainsKey(e.Name)) return;
            DateTime lastupdatetime = lastUpdateTimeList[e.Name];
            DateTime nowUpdatetime = File.GetLastWriteTime(e.FullPath);
            // The recorded time is compared with the file's current last-write time in either
            // direction. For example, a recorded time 3 seconds away gives |3| < 10, so the event
            // is treated as no change and the entry is kept for a later event.
            TimeSpan difference = lastupdatetime - nowUpdatetime;
            if (Math.Abs(difference.TotalSeconds) < 10)
            {
                Console.WriteLine("更新されていません。:" + e.Name);
                return;
            }

            Console.WriteLine( "更新されました。:" + e.Name );
            lastUpdateTimeList.Remove(e.Name );
            //form windows top
            TopMost = true;
            TopMost = false;
            // Matches basic data 1 when the name without extension equals menuNames[0] or starts
            // with menuNames[0] followed by "【". Because this check runs first, a name such as
            // menuNames[0] + "_変更削除.xlsx" does not match here and falls through to the update
            // branch below.
            if (Path.GetFileNameWithoutExtension(e.Name) == menuNames[0] || Path.GetFileNameWithoutExtension(e.Name).StartsWith(menuNames[0] + "【"))
            {
                // Button2 makes No the default answer, so pressing Enter does not import.
                if (MessageBox.Show(menuNames[0] + "に登録しますか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Cursor cursors = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    // AddData runs before the column settings are written and the panels reload,
                    // so the panels read the newly added data. The CellA1 value for this slot
                    // comes from the shared customize row.
                    AddData(e.FullPath, 1);
                    DataRow _customize = DB.getCustomizes();
                    DB.UpdateBasicDataColumns(1, "テキスト", false, true, true, _customize[(int)CustomizesRow.CellA1].ToString());
                    // Both the C and R panels for this slot are reloaded, because each keeps its
                    // own copy of the data layout.
                    ucBasicData1C.SetTableLayout();   // Data1情報の再取得
                    ucBasicData1R.SetUCExcelFlowLayoutPanel();     // Data1情報の再取得
                    Cursor.Current = cursors;
                }
            }
            else if (Path.GetFileNameWithoutExtension(e.Name) == menuNames[1] || Path.GetFileNameWithoutExtension(e.Name).StartsWith(menuNames[1] + "【"))
            {
                if (MessageBox.Show(menuNames[1] + "に登録しますか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Cursor cursors = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    // Same flow as slot 1, using slot number 2 and the CellA2 setting.
                    AddData(e.FullPath, 2);
                    DataRow _customize = DB.getCustomizes();
                    DB.UpdateBasicDataColumns(2, "テキスト", false, true, true, _customize[(int)CustomizesRow.CellA2].ToString());
                    ucBasicData2C.SetTableLayout();   // Data2情報の再取得
                    ucBasicData2R.SetUCExcelFlowLayoutPanel();     // Data2情報の再取得
                    Cursor.Current = cursors;
                }
            }
            else if (Path.GetFileNameWithoutExtension(e.Name) == menuNames[2] || Path.GetFileNameWithoutExtension(e.Name).StartsWith(menuNames[2] + "【"))
            {
                if (MessageBox.Show(menuNames[2] + "に登録しますか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Cursor cursors = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    // Same flow as slot 1, using slot number 3 and the CellA3 setting.
                    AddData(e.FullPath, 3);
                    DataRow _customize = DB.getCustomizes();
                    DB.UpdateBasicDataColumns(3, "テキスト", false, true, true, _customize[(int)CustomizesRow.CellA3].ToString());
                    ucBasicData3C.SetTableLayout();   // Data3情報の再取得
                    ucBasicData3R.SetUCExcelFlowLayoutPanel();     // Data3情報の再取得
                    Cursor.Current = cursors;
                }
            }
            else if (e.Name == menuNames[0] + "_変更削除.xlsx")
            {
                if (MessageBox.Show(menuNames[0] + "に変更・削除の更新をしますか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Cursor cursors = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    UpdateData(e.FullPath, 1);
                    ucBasicData1R.SetUCExcelFlowLayoutPanel();     // Data1情報の再取得
                    Cursor.Current = cursors;
                }
            }
            else if (e.Name == menuNames[1] + "_変更削除.xlsx")
            {
                if (MessageBox.Show(menuNames[1] + "に変更・削除の更新をしますか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Cursor cursors = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    // UpdateData receives the slot number 2, and the slot-2 R panel is refreshed
                    // afterwards.
                    UpdateData(e.FullPath, 2);
                    ucBasicData2R.SetUCExcelFlowLayoutPanel();     // Data2情報の再取得
                    Cursor.Current = cursors;
                }
            }
            else if (e.Name == menuNames[2] + "_変更削除.xlsx")
            {
                if (MessageBox.Show(menuNames[2] + "に変更・削除の更新をしますか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    Cursor cursors = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;
                    // UpdateData receives the slot number 3, and the slot-3 R panel is refreshed
                    // afterwards.
                    UpdateData(e.FullPath, 3);
                    ucBasicData3R.SetUCExcelFlowLayoutPanel();     // Data3情報の再取得
                    Cursor.Current = cursors;
                }
            }
            else
            {
                // マスターデータの取込
                foreach (DataRow dr in DB.getMasterData().Rows)
                {                    
                    // Master data is matched by the full file name, extension included, against
                    // each stored MasterName.
                    string _fname = dr[(int)MasterDataRow.MasterName].ToString();
                    if (e.Name == _fname) 
                    {
                        if (MessageBox.Show(menuNames[3] + "に登録しますか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // マスタ更新
                            Cursor cursors = Cursor.Current;
                            Cursor.Current = Cursors.WaitCursor;

                            string _fullpath = e.FullPath;

                            // The lookup key is the file name with everything from the last dot
                            // removed. For example, a path ending in "items.xlsx" yields "items".
                            // Rows[0] is the row whose MasterNo is reused when the file's content
                            // is stored again.
                            string _masterNo = DB.getMasterData(Path.GetFileName(_fullpath.Substring(0, _fullpath.LastIndexOf(".")))).Rows[0][(int)MasterDataRow.MasterNo].ToString();

                            DB.UpdateMasterData(_fullpath, Path.GetFileName(_fullpath), _masterNo);

                            // The master list panel is re-sorted so the updated entry shows in its
                            // place.
                            ucMasterDataC.Sort();
                            MessageBox.Show("登録が完了しました。");
                            Cursor.Current = cursors;
                        }
                        // Returns after the first matching name whether the user answered Yes or
                        // No, so the sheet master loop below is never reached for a master data
                        // file.
                        return;
                    }

                }

                // シートマスターデータの取込
                foreach (DataRow dr in DB.getSheetMasterData().Rows)
                {
                    // Same matching rule as master data, run only when no master data name
                    // matched.
                    string _fname = dr[(int)SheetMasterDataRow.MasterName].ToString();
                    if (e.Name == _fname )
                    {
                        if (MessageBox.Show(menuNames[6] + "に登録しますか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // マスタ更新
                            Cursor cursors = Cursor.Current;
                            Cursor.Current = Cursors.WaitCursor;

                            string _fullpath = e.FullPath;
                            DataTable _dtSheetMaster = DB.getSheetMasterData(Path.GetFileName(_fullpath.Substring(0, _fullpath.LastIndexOf("."))));
                           
                            // Both the number and the generic name are taken from the existing row
                            // and passed back unchanged, so the update replaces the stored file
                            // content but keeps how the entry is grouped.
                            string _masterNo = _dtSheetMaster.Rows[0][(int)SheetMasterDataRow.MasterNo].ToString();
                            string _genericName = _dtSheetMaster.Rows[0][(int)SheetMasterDataRow.GenericName].ToString();

                            DB.UpdateSheetMasterData(_fullpath, Path.GetFileName(_fullpath), _genericName , _masterNo );

                            ucSheetMasterDataC.Sort();
                            MessageBox.Show("登録が完了しました。");
                            Cursor.Current = cursors;
                        }
                        // Stops at the first matching sheet master name, as in the master data
                        // loop.
                        return;
                    }

                    
                }


            }

        }

        /// <summary>
        /// Applies the saved window position, size and nine splitter distances from the local
        /// store. int.Parse throws if any saved value is not an integer.
        /// </summary>
        private void RestoreWindow()
        {
            DataRow sizes = DBLocal.getSizes();
            int[] split = new int[9];
            int invalidSize = 0;
            int x;
            int y;
            int w;
            int h;
            x = int.Parse(sizes[(int)SizesRow.posiX].ToString());
            y = int.Parse(sizes[(int)SizesRow.posiY].ToString());
            w = int.Parse(sizes[(int)SizesRow.width].ToString());
            h = int.Parse(sizes[(int)SizesRow.height].ToString());
            for (int i = 0; i < split.Length; i++)
            {
                // Reads nine consecutive columns starting at SizesRow.distance1, so the enum must
                // keep those columns adjacent and in splitter order.
                split[i] = int.Parse(sizes[(int)SizesRow.distance1 + i].ToString());
                // One value of zero or less flags the whole saved layout as unusable, and then
                // none of it is applied.
                if (split[i] <= 0)
                {
                    invalidSize = 1;
                }
            }
            if (invalidSize == 0)
            {
                // Manual start position is needed for the assigned Location to be honoured when
                // the form is first shown.
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(x, y);
                this.Size = new Size(w, h);
                splitContainer1.SplitterDistance = split[0];
                splitContainer2.SplitterDistance = split[1];
                splitContainer3.SplitterDistance = split[2];
                splitContainer4.SplitterDistance = split[3];
                splitContainer5.SplitterDistance = split[4];
                splitContainer6.SplitterDistance = split[5];
                splitContainer7.SplitterDistance = split[6];
                splitContainer8.SplitterDistance = split[7];
                splitContainer9.SplitterDistance = split[8];
            }

        }
        /// <summary>
        /// Reloads saved customizations and applies them to the form. Names come from the shared
        /// customize rows, while colors and fonts come from the local row, so each machine keeps
        /// its own appearance. loadFlag is passed through as the argument to each getter.
        /// </summary>
        private void RestoreCustomize(bool loadFlag = true)
        {
            DataRow customize;
            DataRow customize2;
            DataRow customizeLocal;
            if (loadFlag)
            {
                customize = DB.getCustomizes();
                customize2 = DB.getCustomizes2();
                customizeLocal = DBLocal.getCustomizes();
            }
            else
            {
                customize = DB.getCustomizes(false);
                customize2 = DB.getCustomizes2(false);
                customizeLocal = DBLocal.getCustomizes(false);
            }

            #region "Customize set"

            string[] systemName = { customize[(int)CustomizesRow.SystemName1].ToString(), customize[(int)CustomizesRow.SystemName2].ToString() };
            // Colors are stored as "A,R,G,B" text, the same order UpdateCustomizes writes. For
            // example, "255,109,121,147" becomes an opaque color with R=109, G=121, B=147.
            string[] systemForeArgb = customizeLocal[(int)CustomizesRow.SystemNameForeColor].ToString().Split(',');
            Color systemForeColor = Color.FromArgb(int.Parse(systemForeArgb[0]), int.Parse(systemForeArgb[1]), int.Parse(systemForeArgb[2]), int.Parse(systemForeArgb[3]));
            string[] systemBackArgb = customizeLocal[(int)CustomizesRow.SystemNameBackColor].ToString().Split(',');
            Color systemBackColor = Color.FromArgb(int.Parse(systemBackArgb[0]), int.Parse(systemBackArgb[1]), int.Parse(systemBackArgb[2]), int.Parse(systemBackArgb[3]));

            // Fonts are stored as "name,size,bold,italic" text and turned into a Font by
            // SetNewFont.
            string[] systemNameFont1 = customizeLocal[(int)CustomizesRow.SystemNameFont1].ToString().Split(',');
            Font SystemNameFont1 = SetNewFont(systemNameFont1);

            string[] systemNameFont2 = customizeLocal[(int)CustomizesRow.SystemNameFont2].ToString().Split(',');
            Font SystemNameFont2 = SetNewFont(systemNameFont2);

            this.SetSystemName(systemName[0], systemName[1], systemForeColor, systemBackColor, SystemNameFont1, SystemNameFont2);

            string[] basicForeArgb = customizeLocal[(int)CustomizesRow.BasicForeColor].ToString().Split(',');
            Color basicForeColor = Color.FromArgb(int.Parse(basicForeArgb[0]), int.Parse(basicForeArgb[1]), int.Parse(basicForeArgb[2]), int.Parse(basicForeArgb[3]));
            string[] basicBackArgb = customizeLocal[(int)CustomizesRow.BasicBackColor].ToString().Split(',');
            Color basicBackColor = Color.FromArgb(int.Parse(basicBackArgb[0]), int.Parse(basicBackArgb[1]), int.Parse(basicBackArgb[2]), int.Parse(basicBackArgb[3]));

            SetBasicColor(basicForeColor, basicBackColor);
 
            string[] basicLarge = customizeLocal[(int)CustomizesRow.BigFontSize].ToString().Split(',');
            Font BasicLarge = SetNewFont(basicLarge);
            SetBasicBoxLarge(BasicLarge);

            string[] basicSmall = customizeLocal[(int)CustomizesRow.SmallFontSize].ToString().Split(',');
            Font BasicSmall = SetNewFont(basicSmall);
            SetBasicBoxSmall(BasicSmall);

            string[] buttonBasic = customizeLocal[(int)CustomizesRow.ButtonSize].ToString().Split(',');
            Font ButtonBasic = SetNewFont(buttonBasic);
            SetButtonFont(ButtonBasic);

            // The order of this array sets the menu slot indexes used everywhere: 0–2 basic data,
            // 3 master data, 4 template, 5 workbook output, 6 sheet master, 7 customize. The sheet
            // master name is the only one taken from the second customize row.
            string[] Menus = { customize[(int)CustomizesRow.BasicName1].ToString(), customize[(int)CustomizesRow.BasicName2].ToString(), customize[(int)CustomizesRow.BasicName3].ToString(), customize[(int)CustomizesRow.MasterName].ToString(), customize[(int)CustomizesRow.TemplateName].ToString(), customize[(int)CustomizesRow.ExcelName].ToString(), customize2[(int)Customizes2Row.SheetMasterName].ToString(), customize[(int)CustomizesRow.CustomizeName].ToString() };
            SetMenuName(Menus);
            // SetMenuName already calls ResetListView with the same array, so the list view gets
            // the names twice.
            ucCustomizeC.ResetListView(Menus);

            #endregion
        }

        /// <summary>
        /// Builds a Font from the four-part "name,size,bold,italic" array. Bold and italic are set
        /// only by the exact text "True", which is what bool.ToString writes. For example, { name,
        /// "10.5", "True", "False" } gives a bold 10.5 point font.
        /// </summary>
        private Font SetNewFont(string[] newFont)
        {
            FontFamily _fontFamily = new FontFamily(newFont[0]);
            FontStyle _fontStyle;

            if (newFont[2] == "True" && newFont[3] == "True")
            {
                _fontStyle = FontStyle.Bold | FontStyle.Italic;
            }
            else if (newFont[2] == "True")
            {
                _fontStyle = FontStyle.Bold;
            }
            else if (newFont[3] == "True")
            {
                _fontStyle = FontStyle.Italic;
            }
            else
            {
                _fontStyle = FontStyle.Regular;
            }

            // float.Parse uses the current culture, matching how Font.Size.ToString wrote the
            // value in UpdateCustomizes.
            return new Font(_fontFamily, float.Parse(newFont[1]), _fontStyle);
        }

        /// <summary>
        /// Runs on close: saves the window layout to the local store, then, if the BackupDB setting
        /// is on, copies the shared database file into a backup folder and prunes old copies.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            //終了処理
            UpdateSizes();
            

            if ( Properties.Settings.Default.BackupDB)
            {
                // backupデータベースデータ抽出
                string sqliteFile = DB.DBFILENAME;


                // Backupフォルダが無ければ作成
                string saveDir = Path.Combine(Directory.GetCurrentDirectory(), "バックアップ");
                if (Directory.Exists(saveDir) == false)
                {
                    Directory.CreateDirectory(saveDir);
                }

                // One backup name per day, in the form cornucopia3.0.yyyyMMdd.sqlite3. The
                // overwrite flag means a later close on the same day replaces that day's copy.
                string backup = Path.Combine(saveDir, "cornucopia3.0." + DateTime.Now.ToString("yyyyMMdd") + ".sqlite3");

                File.Copy(sqliteFile, backup, true);


                // 21日以前のファイルdelete
                string[] filePaths = Directory.GetFiles(Path.Combine(Directory.GetCurrentDirectory(), "バックアップ"));

                DateTime dt = DateTime.Now;

                dt = dt.AddDays(-21);
                // The cutoff name uses the date 21 days ago. With the fixed yyyyMMdd part,
                // comparing names orders backups by date.
                string tago = "cornucopia3.0." + dt.ToString("yyyyMMdd") + ".sqlite3";

                for (int i = 0; i < filePaths.Length; i++)
                {
                    // Deletes every file in the folder whose name does not compare after the
                    // cutoff name, so the backup exactly 21 days old is removed too. The test
                    // looks only at the name, so it applies to any file placed in this folder.
                    if (Path.GetFileName(filePaths[i]).CompareTo(tago) != 1)
                    {
                        File.Delete(filePaths[i]);
                    }
                }
            }

           



        }
        /// <summary>
        /// Saves the current appearance and menu names into both stores by reading them back from
        /// the controls, not from stored fields. Callers must therefore apply new settings to the
        /// controls before calling it.
        /// </summary>
        private void UpdateCustomizes()
        {
            #region "temp変数"
            string menu1 = buttonBasicData1.Text;
            string menu2 = buttonBasicData2.Text;
            string menu3 = buttonBasicData3.Text;
            string menu4 = buttonMasterData.Text;
            string menu5 = buttonTemplate.Text;
            string menu6 = buttonExcel.Text;
            string menu7 = buttonCustomize.Text;
            string menu8 = buttonSheetMasterData.Text;
            // The A1 cell keys for the three basic data slots come from the customize panel, in
            // slot order.
            string[] cellA1Keys = ucCustomizeR.CellA1Keys();
            string a1key1 = cellA1Keys[0];
            string a1key2 = cellA1Keys[1];
            string a1key3 = cellA1Keys[2];

            string systemName1 = labelTitle.Text;
            string systemName2 = labelTitle2.Text;

            // Fonts are written as "name,size,bold,italic", the format SetNewFont parses.
            string[] systemFont1 = { labelTitle.Font.Name, labelTitle.Font.Size.ToString(), labelTitle.Font.Bold.ToString(), labelTitle.Font.Italic.ToString() };
            string SystemNameFont1 = string.Join(",", systemFont1);
            string[] systemFont2 = { labelTitle2.Font.Name, labelTitle2.Font.Size.ToString(), labelTitle2.Font.Bold.ToString(), labelTitle2.Font.Italic.ToString() };
            string SystemNameFont2 = string.Join(",", systemFont2);
            string systemNameFontSize1 = labelTitle.Font.Size.ToString();
            string systemNameFontSize2 = labelTitle2.Font.Size.ToString();
            string[] systemForeArgb = { labelTitle.ForeColor.A.ToString(), labelTitle.ForeColor.R.ToString(), labelTitle.ForeColor.G.ToString(), labelTitle.ForeColor.B.ToString() };
            string systemForeColor = string.Join(",", systemForeArgb);
            string[] systemBackArgb = { panelTitle.BackColor.A.ToString(), panelTitle.BackColor.R.ToString(), panelTitle.BackColor.G.ToString(), panelTitle.BackColor.B.ToString() };
            string systemBackColor = string.Join(",", systemBackArgb);
            // One control stands in for each font group, since SetBasicBoxLarge, SetBasicBoxSmall
            // and SetButtonFont give every control in a group the same font.
            string[] basicLarge = { buttonBasicData1.Font.Name, buttonBasicData1.Font.Size.ToString(), buttonBasicData1.Font.Bold.ToString(), buttonBasicData1.Font.Italic.ToString() };
            string basicLargef = string.Join(",", basicLarge);
            string[] basicSmall = { label3.Font.Name, label3.Font.Size.ToString(), label3.Font.Bold.ToString(), label3.Font.Italic.ToString() };
            string basicSmallf = string.Join(",", basicSmall);
            string[] buttonBasic = { button8.Font.Name, button8.Font.Size.ToString(), button8.Font.Bold.ToString(), button8.Font.Italic.ToString() };
            string buttonBasicf = string.Join(",", buttonBasic);
            // The basic colors come from the BasicForeColor and BasicBackColor fields that
            // SetBasicColor keeps, not from a control.
            string[] basicForeArgb = { BasicForeColor.A.ToString(), BasicForeColor.R.ToString(), BasicForeColor.G.ToString(), BasicForeColor.B.ToString() };
            string basicForeColor = string.Join(",", basicForeArgb);
            string[] basicBackArgb = { BasicBackColor.A.ToString(), BasicBackColor.R.ToString(), BasicBackColor.G.ToString(), BasicBackColor.B.ToString() };
            string basicBackColor = string.Join(",", basicBackArgb);
            #endregion

            //customize 古いデータがあるので削除
            DataTable _dt = DB.getTableCustomizes(false);
            _dt.Select("", "CustomizeNo");
            // With two or more saved rows, the row at index 0 is deleted before the insert, which
            // keeps the table from growing with every save. In the shared store that number is
            // removed from both customize tables.
            if (_dt.Rows.Count >= 2)
            {
                string _customizeNo = _dt.Rows[0][(int)CustomizesRow.CustomizeNo].ToString();
                DB.DeleteCustomizes(_customizeNo);
                DB.DeleteCustomizes2(_customizeNo);
            }

            _dt = DBLocal.getTableCustomizes(false);
            _dt.Select("", "CustomizeNo");
            if (_dt.Rows.Count >= 2)
            {
                string _customizeNo = _dt.Rows[0][(int)CustomizesRow.CustomizeNo].ToString();
                DBLocal.DeleteCustomizes(_customizeNo);
            }


            // Argument order must match InsertCustomizes. Note that menu7 here is the customize
            // button's name, while the sheet master name (menu8) goes to the second table.
            DB.InsertCustomizes(menu1,
                a1key1,
                menu2,
                a1key2,
                menu3,
                a1key3,
                menu4,
                menu5,
                menu6,
                menu7,
                systemName1,
                systemName2,
                SystemNameFont1,
                SystemNameFont2,
                systemNameFontSize1,
                systemNameFontSize2,
                systemForeColor,
                systemBackColor,
                basicLargef,
                basicSmallf,
                buttonBasicf,
                basicForeColor,
                basicBackColor
                );
            DB.InsertCustomizes2(menu8);

            // The local store gets the same values. RestoreCustomize reads only the colors and
            // fonts back from here.
            DBLocal.InsertCustomizes(menu1,
                a1key1,
                menu2,
                a1key2,
                menu3,
                a1key3,
                menu4,
                menu5,
                menu6,
                menu7,
                systemName1,
                systemName2,
                SystemNameFont1,
                SystemNameFont2,
                systemNameFontSize1,
                systemNameFontSize2,
                systemForeColor,
                systemBackColor,
                basicLargef,
                basicSmallf,
                buttonBasicf,
                basicForeColor,
                basicBackColor
                );
        }

        /// <summary>
        /// Saves the form's position, size and nine splitter distances in the same order
        /// RestoreWindow reads them back.
        /// </summary>
        private void UpdateSizes()
        {


            int locationx = this.Location.X;
            int locationy = this.Location.Y;
            int sizewidth = this.Size.Width;
            int sizeheight = this.Size.Height;
            int[] split = new int[9];
            split[0] = splitContainer1.SplitterDistance;
            split[1] = splitContainer2.SplitterDistance;
            split[2] = splitContainer3.SplitterDistance;
            split[3] = splitContainer4.SplitterDistance;
            split[4] = splitContainer5.SplitterDistance;
            split[5] = splitContainer6.SplitterDistance;
            split[6] = splitContainer7.SplitterDistance;
            split[7] = splitContainer8.SplitterDistance;
            split[8] = splitContainer9.SplitterDistance;
            DBLocal.UpdateSizes(locationx, locationy, sizewidth, sizeheight, split);
        }

        /// <summary>
        /// Applies settings chosen in the customize panel to the live controls first, then persists
        /// them. UpdateCustomizes reads from those controls, so this order is needed.
        /// </summary>
        private void UcCustomizeR_Customized(object sender, CustomizedEventArgs e)
        {
            // Customizeを適用する
            // 色
            SetBasicColor(e.BasicForeColor, e.BasicBackColor);
            // 大きいボックスのフォント
            SetBasicBoxLarge(e.LargeFont);
            // 小さいボックスのフォント
            SetBasicBoxSmall(e.SmallFont);
            // ボタンのフォント
            SetButtonFont(e.ButtonFont);
            // システム名の反映
            SetSystemName(e.SystemName1, e.SystemName2, e.SystemForeColor, e.SystemBackColor, e.SystemNameFont1, e.SystemNameFont2);
            // メニュー名
            string[] Menus = { e.MenuBasicData1, e.MenuBasicData2, e.MenuBasicData3, e.MenuMasterData, e.MenuTemplate, e.MenuExcel, e.MenuSheetMasterData, e.MenuCustomize };
            SetMenuName(Menus);

            // The output panel shows slot titles in its own labels, so they are updated here as
            // well as through SetMenuName.
            ucExcelR.BasicData1TitleLabel = e.MenuBasicData1;
            ucExcelR.BasicData2TitleLabel = e.MenuBasicData2;
            ucExcelR.BasicData3TitleLabel = e.MenuBasicData3;
            ucExcelR.SheetMasterDataLabel = e.MenuSheetMasterData;

            try
            {



                UpdateCustomizes();

                // A1Cellの再取得
                DB.UpdateBasicDataColumnsA1Cell(1, e.BasicData1A1Cell);
                DB.UpdateBasicDataColumnsA1Cell(2, e.BasicData2A1Cell);
                DB.UpdateBasicDataColumnsA1Cell(3, e.BasicData3A1Cell);

                                
                ucBasicData1C.SetTableLayout();   // Data1情報の再取得
                ucBasicData1R.SetUCExcelFlowLayoutPanel();     // Data1情報の再取得
                ucBasicData2C.SetTableLayout();   // Data2情報の再取得
                ucBasicData2R.SetUCExcelFlowLayoutPanel();     // Data2情報の再取得
                ucBasicData3C.SetTableLayout();   // Data3情報の再取得
                ucBasicData3R.SetUCExcelFlowLayoutPanel();     // Data3情報の再取得

                MessageBox.Show("保存しました。");
            }
            catch (Exception ex)
            {
                // A failure while saving is shown to the user and logged. Controls keep the values
                // already applied above.
                MessageBox.Show("保存に失敗しました。");
                log.Error(ex.ToString());
            }

         
            // Runs whether or not the save succeeded.
            ucCustomizeC.SetComboItem();

        }
        /// <summary>
        /// デフォルトの値に戻す
        /// </summary>
        private void RestoreInitialValue()
        {
            // Resets colors and fonts to fixed defaults while keeping the current title texts and
            // menu names, then saves the result through UpdateCustomizes.
            SetBasicColor(Color.FromArgb(255, 255, 255), Color.FromArgb(150, 133, 143));
            SetMenuColor(Color.FromArgb(255, 255, 255), Color.FromArgb(150, 133, 143));
            SetBasicBoxLarge(new Font("HG丸ｺﾞｼｯｸM-PRO", 9F, FontStyle.Bold));
            SetBasicBoxSmall(new Font("HG丸ｺﾞｼｯｸM-PRO", 9F, FontStyle.Regular));
            SetButtonFont(new Font("HG丸ｺﾞｼｯｸM-PRO", 8F, FontStyle.Regular));

            SetSystemName(labelTitle.Text, labelTitle2.Text, Color.FromArgb(255, 255, 255), Color.FromArgb(109, 121, 147),
                  new Font("HG丸ｺﾞｼｯｸM-PRO", 8F, FontStyle.Regular),
                new Font("HG正楷書体-PRO", 20F, FontStyle.Bold));

            UpdateCustomizes();

            // The output and master data lists resize to fit the reset fonts.
            ucExcelC.SetListSize();
            ucMasterDataC.SetListSize();
        }
        /// <summary>
        /// メニュー色反映
        /// </summary>
        private void SetMenuColor(Color menuForeColor, Color menuBackColor)
        {
            // Only the first visible panel in this order gets its menu button recolored. The
            // customize button is also set to white on gray. If none of these panels is visible,
            // nothing changes.
            if (panelBasicData1Ins.Visible)
            {
                buttonBasicData1.ForeColor = menuForeColor;
                buttonBasicData1.BackColor = menuBackColor;
                buttonCustomize.ForeColor = Color.White;
                buttonCustomize.BackColor = Color.Gray;
            }
            else if (panelBasicData2Ins.Visible)
            {
                buttonBasicData2.ForeColor = menuForeColor;
                buttonBasicData2.BackColor = menuBackColor;
                buttonCustomize.ForeColor = Color.White;
                buttonCustomize.BackColor = Color.Gray;
            }
            else if (panelBasicData3Ins.Visible)
            {
                buttonBasicData3.ForeColor = menuForeColor;
                buttonBasicData3.BackColor = menuBackColor;
                buttonCustomize.ForeColor = Color.White;
                buttonCustomize.BackColor = Color.Gray;
            }
            else if (panelMasterData.Visible)
            {
                buttonMasterData.ForeColor = menuForeColor;
                buttonMasterData.BackColor = menuBackColor;
                buttonCustomize.ForeColor = Color.White;
                buttonCustomize.BackColor = Color.Gray;
            }
            else if (panelTemplate.Visible)
            {
                buttonTemplate.ForeColor = menuForeColor;
                buttonTemplate.BackColor = menuBackColor;
                buttonCustomize.ForeColor = Color.White;
                buttonCustomize.BackColor = Color.Gray;
            }
            else if (panelExcel.Visible)
            {
                buttonExcel.ForeColor = menuForeColor;
                buttonExcel.BackColor = menuBackColor;
                buttonCustomize.ForeColor = Color.White;
                buttonCustomize.BackColor = Color.Gray;
            }
        }
        /// <summary>
        /// システム名およびそのスタイルを反映する
        /// </summary>
        private void SetSystemName(string systemName1, string systemName2, Color systemForeColor, Color systemBackColor, Font systemNameFont1 = null, Font systemNameFont2 = null)
        {
            // システム名の書式設定反映
            labelTitle.ForeColor = systemForeColor;
            // The same fore color is used for both title labels, the title panel and the gear
            // button.
            labelTitle2.ForeColor = systemForeColor;
            panelTitle.ForeColor = systemForeColor;
            panelTitle.BackColor = systemBackColor;

            SetGearColor(systemForeColor);

            labelTitle.Font = systemNameFont1;
            labelTitle2.Font = systemNameFont2;

            // formのテキスト
            this.Text = systemName1 + " " + systemName2;

            // プログラムタイトルの反映
            labelTitle.Text = systemName1;
            // An empty name hides its label, so a single-line title takes no extra space.
            labelTitle.Visible = (systemName1 != "");
            labelTitle2.Text = systemName2;
            labelTitle2.Visible = (systemName2 != "");

            // システム名の左上そろえ
            labelTitle.AutoSize = true;
            labelTitle2.AutoSize = true;
            if (labelTitle.Width > labelTitle2.Width)
            {
                int _h = labelTitle2.Height;
                labelTitle2.AutoSize = false;
                labelTitle2.Width = labelTitle.Width;
                labelTitle2.Height = _h;
            }
            else
            {
                int _h = labelTitle.Height;
                labelTitle.AutoSize = false;
                labelTitle.Width = labelTitle2.Width;
                labelTitle.Height = _h;
            }


            // The customize panel is given the same values so its preview matches the form.
            ucCustomizeR.SetSystemName(systemName1, systemName2, systemForeColor, systemBackColor, systemNameFont1, systemNameFont2);

        }
        /// <summary>
        /// ボックスの色変更
        /// </summary>
        private void SetBasicColor(Color basicForeColor, Color basicBackColor)
        {
            // グローバル変数値を変更
            BasicForeColor = basicForeColor;
            // These fields are what UpdateCustomizes later saves, so they must be set here rather
            // than only on the controls.
            BasicBackColor = basicBackColor;

            // The customize button takes the basic colors, and each of the sixteen panels gets
            // both colors.
            buttonCustomize.ForeColor = BasicForeColor;
            buttonCustomize.BackColor = BasicBackColor;

            ucBasicData1C.BasicBackColor = BasicBackColor;
            ucBasicData1C.BasicForeColor = BasicForeColor;
            ucBasicData1R.BasicBackColor = BasicBackColor;
            ucBasicData1R.BasicForeColor = BasicForeColor;
            ucBasicData2C.BasicBackColor = BasicBackColor;
            ucBasicData2C.BasicForeColor = BasicForeColor;
            ucBasicData2R.BasicBackColor = BasicBackColor;
            ucBasicData2R.BasicForeColor = BasicForeColor;
            ucBasicData3C.BasicBackColor = BasicBackColor;
            ucBasicData3C.BasicForeColor = BasicForeColor;
            ucBasicData3R.BasicBackColor = BasicBackColor;
            ucBasicData3R.BasicForeColor = BasicForeColor;
            ucMasterDataC.BasicBackColor = BasicBackColor;
            ucMasterDataC.BasicForeColor = BasicForeColor;
            ucMasterDataR.BasicBackColor = BasicBackColor;
            ucMasterDataR.BasicForeColor = BasicForeColor;
            ucTemplateC.BasicBackColor = BasicBackColor;
            ucTemplateC.BasicForeColor = BasicForeColor;
            ucTemplateR.BasicBackColor = BasicBackColor;
            ucTemplateR.BasicForeColor = BasicForeColor;
            ucExcelC.BasicBackColor = BasicBackColor;
            ucExcelC.BasicForeColor = BasicForeColor;
            ucExcelR.BasicBackColor = BasicBackColor;
            ucExcelR.BasicForeColor = BasicForeColor;
            ucCustomizeC.BasicBackColor = BasicBackColor;
            ucCustomizeC.BasicForeColor = BasicForeColor;
            ucCustomizeR.BasicBackColor = BasicBackColor;
            ucCustomizeR.BasicForeColor = BasicForeColor;
            ucSheetMasterDataC.BasicBackColor = BasicBackColor;
            ucSheetMasterDataC.BasicForeColor = BasicForeColor;
            ucSheetMasterDataR.BasicBackColor = BasicBackColor;
            ucSheetMasterDataR.BasicForeColor = BasicForeColor;
        }
        /// <summary>
        /// メニュー名反映
        /// </summary>
        private void SetMenuName(string[] menuName)
        {
            // Expects at least eight names in the slot order set up in RestoreCustomize. Each
            // slot's name goes to its panel title, its menu button and, for slots 0–4 and 6, its
            // menu strip item.
            ucBasicData1C.MenuTitle = menuName[0];
            ucBasicData2C.MenuTitle = menuName[1];
            ucBasicData3C.MenuTitle = menuName[2];
            ucMasterDataC.MenuTitle = menuName[3];
            ucTemplateC.MenuTitle = menuName[4];
            ucExcelC.MenuTitle = menuName[5];
            ucSheetMasterDataC.MenuTitle = menuName[6];
            ucCustomizeC.MenuTitle = menuName[7];
            buttonBasicData1.Text = menuName[0];
            buttonBasicData2.Text = menuName[1];
            buttonBasicData3.Text = menuName[2];
            buttonMasterData.Text = menuName[3];
            buttonTemplate.Text = menuName[4];
            buttonExcel.Text = menuName[5];
            buttonSheetMasterData.Text = menuName[6];
            buttonCustomize.Text = menuName[7];
            ucCustomizeC.ResetListView(menuName);

            基本データ1ToolStripMenuItem.Text = menuName[0];
            基本データ2ToolStripMenuItem.Text = menuName[1];
            基本データ3ToolStripMenuItem.Text = menuName[2];
            マスターデータToolStripMenuItem.Text = menuName[3];
            シートマスターデータToolStripMenuItem.Text = menuName[6];
            出力テンプレートToolStripMenuItem.Text = menuName[4];

            // The array is kept by reference, and watcher_Renamed matches incoming file names
            // against it.
            menuNames = menuName;
        }
        /// <summary>
        /// 大きいフォントの反映
        /// </summary>
        public void SetBasicBoxLarge(Font fontLarge)
        {
            // All eight menu buttons, including the customize button, and every panel share the
            // large font.
            buttonBasicData1.Font = fontLarge;
            buttonBasicData2.Font = fontLarge;
            buttonBasicData3.Font = fontLarge;
            buttonMasterData.Font = fontLarge;
            buttonTemplate.Font = fontLarge;
            buttonExcel.Font = fontLarge;
            buttonCustomize.Font = fontLarge;
            buttonSheetMasterData.Font = fontLarge;

            ucBasicData1C.LargeFont = fontLarge;
            ucBasicData1R.LargeFont = fontLarge;
            ucBasicData2C.LargeFont = fontLarge;
            ucBasicData2R.LargeFont = fontLarge;
            ucBasicData3C.LargeFont = fontLarge;
            ucBasicData3R.LargeFont = fontLarge;
            ucMasterDataC.LargeFont = fontLarge;
            ucMasterDataR.LargeFont = fontLarge;
            ucTemplateC.LargeFont = fontLarge;
            ucTemplateR.LargeFont = fontLarge;
            ucExcelC.LargeFont = fontLarge;
            ucExcelR.LargeFont = fontLarge;
            ucCustomizeC.LargeFont = fontLarge;
            ucCustomizeR.LargeFont = fontLarge;
            ucSheetMasterDataC.LargeFont = fontLarge;
            ucSheetMasterDataR.LargeFont = fontLarge;
        }
        /// <summary>
        /// 小さいフォントの反映
        /// </summary>
        public void SetBasicBoxSmall(Font fontSmall)
        {
            // Labels, combo boxes and the group list take the small font, and each panel from
            // GetPanels gets it too.
            Control[] controls = { label3, label14, label2, label15, label17, label6, label4, label5, label8, labelGroupName, label7, comboBox1, comboBox2,
                labelBasicData1Reg, labelBasicData1Upd, labelBasicData2Reg, labelBasicData2Upd, labelBasicData3Reg, labelBasicData3Upd,
                labelMasterDataReg, labelTemplateReg, labelSheetMasterDataReg, listView1 };
            foreach (Control control in controls)
            {
                control.Font = fontSmall;
            }
            foreach (UCPanel panel in GetPanels())
            {
                panel.SmallFont = fontSmall;
            }
        }
        /// <summary>
        /// ボタンのフォントの反映
        /// </summary>
        public void SetButtonFont(Font fontButton)
        {
            // The fixed list of form buttons plus every panel take the button font.
            // UpdateCustomizes saves button8's font as the value for this group.
            Button[] buttons = { button8, button9, button14, button19, button20, button21, button15, button7, button6, button22, button23, button24,
                button18, button25, button26, button3, button4, button5, button16, button10, button11, button17, button12, button13, button27, button28, button29 };
            foreach (Button button in buttons)
            {
                button.Font = fontButton;
            }
            foreach (UCPanel panel in GetPanels())
            {
                panel.ButtonFont = fontButton;
            }
        }
        /// <summary>
        /// 画面のユーザーコントロール
        /// </summary>
        private UCPanel[] GetPanels()
        {
            // Sixteen panels, one C and one R for each of the eight menus. The Set* helpers push
            // shared settings to all of them through this list.
            return new UCPanel[] { ucBasicData1C, ucBasicData1R, ucBasicData2C, ucBasicData2R, ucBasicData3C, ucBasicData3R, ucMasterDataC, ucMasterDataR,
                ucTemplateC, ucTemplateR, ucExcelC, ucExcelR, ucCustomizeC, ucCustomizeR, ucSheetMasterDataC, ucSheetMasterDataR };
        }
        /// <summary>
        /// 歯車ボタンの色をシステム名の文字色にする
        /// </summary>
        private void SetGearColor(Color gearColor)
        {
            button1.ForeColor = gearColor;
        }
        /// <summary>
        /// メニューボタンを Menus の並び順に並べ、表示しないメニューを隠す
        /// </summary>
        private void SortMenu()
        {
            // Seven buttons are listed, without the customize button. MenuNo is 1-based, so MenuNo
            // 1 to 7 selects index 0 to 6.
            Button[] menuButtons = { buttonBasicData1, buttonBasicData2, buttonBasicData3, buttonMasterData, buttonTemplate, buttonExcel, buttonSheetMasterData };
            DataTable menus = DBLocal.getMenus();
            for (int i = 0; i < menus.Rows.Count; i++)
            {
                // Rows are taken in table order. For example, if the first row has MenuNo 4,
                // buttonMasterData is moved to position 0 in the flow panel.
                Button button = menuButtons[int.Parse(menus.Rows[i][(int)MenusRow.MenuNo].ToString()) - 1];
                flowLayoutPanel1.Controls.SetChildIndex(button, i);
                // The Visible column is cast straight to bool, so it must hold a non-null boolean.
                button.Visible = (bool)menus.Rows[i][(int)MenusRow.Visible];
            }
        }
        private void UcCustomizeC_SortMenuEvent(object sender, EventArgs e)
        {
            SortMenu();
        }
        /// <summary>
        /// 保存していないカスタマイズを元に戻す
        /// </summary>
        private void UcCustomizeR_BackCustomized(object sender, EventArgs e)
        {
            // Reloads the saved values over anything changed but not yet saved, then refreshes the
            // customize panel's own view.
            RestoreCustomize();
            ucCustomizeR.SetCustomizeView();
        }
        /// <summary>
        /// 日時を表示し、1秒ごとに更新する
        /// </summary>
        private void SetDateTime()
        {
            labelDateTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            // Enabling the timer on every call has no effect once it is running. Each tick calls
            // back here to redraw the clock.
            timer1.Enabled = true;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            SetDateTime();
        }
        /// <summary>
        /// ファイルをドロップできるパネルにドラッグ開始の処理を設定する
        /// </summary>
        private void SetEventHandler(Control parent)
        {
            // Walks the whole control tree recursively, so drop-enabled panels nested at any depth
            // get the DragEnter handler.
            foreach (Control control in parent.Controls)
            {
                if (control is Panel && control.AllowDrop)
                {
                    control.DragEnter += new DragEventHandler(textBox_DragEnter);
                }
                SetEventHandler(control);
            }
        }
        /// <summary>
        /// グループ名（この PC の並び順を優先）
        /// </summary>
        private List<string> GetGroupNames()
        {
            DataTable groups = DB.getGroups();
            DataTable localGroups = DBLocal.getGroups();
            foreach (DataRow dr in groups.Rows)
            {
                // Single quotes are doubled to escape them in DataTable.Select filter syntax. For
                // example, a name A'B becomes the filter GroupName = 'A''B'.
                DataRow[] local = localGroups.Select("GroupName = '" + dr[(int)GroupsRow.GroupName].ToString().Replace("'", "''") + "'");
                if (local.Length != 0)
                {
                    // A group found in the local store takes this machine's sort number. Other
                    // groups keep the shared number.
                    dr[(int)GroupsRow.SortGroupNo] = local[0][(int)GroupsRow.SortGroupNo];
                }
            }
            // Rows are sorted by SortGroupNo, which now mixes local and shared numbers, and only
            // the names are returned.
            return groups.Select("", "SortGroupNo").Select(dr => dr[(int)GroupsRow.GroupName].ToString()).ToList();
        }
        /// <summary>
        /// 出力テンプレート登録のグループ名コンボボックス
        /// </summary>
        private void GroupCombo()
        {
            comboBox1.Items.Clear();
            comboBox1.Items.AddRange(GetGroupNames().ToArray());
        }
        /// <summary>
        /// シートマスターデータ登録の総称コンボボックス
        /// </summary>
        private void GenericCombo()
        {
            // Fills the combo with each non-empty generic name once, in table order.
            comboBox2.Items.Clear();
            foreach (DataRow dr in DB.getSheetMasterData().Rows)
            {
                string genericName = dr[(int)SheetMasterDataRow.GenericName].ToString();
                if (genericName != "" && !comboBox2.Items.Contains(genericName))
                {
                    comboBox2.Items.Add(genericName);
                }
            }
        }
        /// <summary>
        /// エクセル出力画面のグループ一覧と、選択中のグループのテンプレート一覧
        /// </summary>
        private void SetListView()
        {
            // The selection is captured before the list is cleared, so it can be restored for the
            // output panel.
            string selected = listView1.SelectedItems.Count > 0 ? listView1.SelectedItems[0].Text : "";
            List<string> groups = GetGroupNames();
            listView1.Items.Clear();
            foreach (string group in groups)
            {
                listView1.Items.Add(group);
            }
            // Falls back to the first group when the previous selection is gone or there was none.
            ucExcelC.SetListView(groups.Contains(selected) ? selected : groups[0]);
        }
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when the selection is cleared. In that case the count is zero and the
            // output panel keeps its current list.
            if (listView1.SelectedItems.Count > 0)
            {
                ucExcelC.SetListView(listView1.SelectedItems[0].Text);
            }
        }
    }
}
