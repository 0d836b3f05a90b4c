/*
 * The main form builds one "C" and one "R" user control for each screen: three basic data sets,
 * master data, templates, Excel output, menu customization and sheet master data. It stacks them
 * hidden and docked to fill splitContainer7.Panel1 and splitContainer9.Panel1, and routes their
 * events to its own handlers. The constructor only builds the controls and subscribes to their
 * events. FormMain_Load then restores layout and customization and opens the menu flagged as the
 * initial screen in the local database. After that it fills the combo boxes, sizes the Excel list,
 * orders the menu, seeds the registry counter and starts a file watcher on the output folder. The
 * three basic data C controls share one set of handlers, and each is given its own
 * BasicDataNumber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using NetOffice.ExcelApi;

namespace Cornucopia
{
    /// <summary>
    /// このツールのメイン処理を行うクラス
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// バージョン情報
        /// </summary>
        private const string VERSION_STRING = "Cornucopia Ver5.0C";

        /// <summary>
        /// ボタンの文字色
        /// </summary>
        private Color BasicForeColor = Color.White;

        /// <summary>
        /// ボタンの背景色
        /// </summary>
        private Color BasicBackColor = Color.SteelBlue;

        /// <summary>
        /// UC基本データ設定(子)
        /// </summary>
        private UCBasicDataC ucBasicData1C;
        /// <summary>
        /// R counterpart of ucBasicData1C; every R control is hosted in splitContainer9.Panel1,
        /// while every C control lives in splitContainer7.Panel1.
        /// </summary>
        private UCBasicDataR ucBasicData1R;

        /// <summary>
        /// Second basic data pair, built and wired the same way as the first but numbered 2.
        /// </summary>
        private UCBasicDataC ucBasicData2C;
        private UCBasicDataR ucBasicData2R;

        /// <summary>
        /// Third basic data pair, numbered 3.
        /// </summary>
        private UCBasicDataC ucBasicData3C;
        private UCBasicDataR ucBasicData3R;

        /// <summary>
        /// UCマスターデータ設定(子)
        /// </summary>
        private UCMasterDataC ucMasterDataC;
        private UCMasterDataR ucMasterDataR;

        /// <summary>
        /// 出力テンプレート
        /// </summary>
        private UCTemplateC ucTemplateC;
        private UCTemplateR ucTemplateR;

        /// <summary>
        /// Excel出力
        /// </summary>
        private UCExcelC ucExcelC;
        private UCExcelR ucExcelR;

        /// <summary>
        /// メニューカスタマイズ
        /// </summary>
        private UCCustomizeC ucCustomizeC;
        private UCCustomizeR ucCustomizeR;

        /// <summary>
        /// シートマスターデータ設定
        /// </summary>
        private UCSheetMasterDataC ucSheetMasterDataC;
        private UCSheetMasterDataR ucSheetMasterDataR;


        /// <summary>
        /// リストビューをスクロールしたときにFormMain#Resizeとなるのを防ぐ
        /// </summary>
        private const int SCROLL_POSITION_HEIGHT = 25;

        /// <summary>
        /// 基本データ1ファイル名
        /// </summary>
        private string fileNameBasicData1;

        /// <summary>
        /// 基本データ1向け加工データファイル名
        /// </summary>
        private string fileNameBasicData1Upd;

        /// <summary>
        /// 基本データ2ファイル名
        /// </summary>
        private string fileNameBasicData2;

        /// <summary>
        /// 基本データ2向け加工データファイル名
        /// </summary>
        private string fileNameBasicData2Upd;

        /// <summary>
        /// 基本データ3ファイル名
        /// </summary>
        private string fileNameBasicData3;

        /// <summary>
        /// 基本データ3向け加工データファイル名
        /// </summary>
        private string fileNameBasicData3Upd;

        /// <summary>
        /// マスターデータ1ファイル名
        /// </summary>
        private string fileNameMasterData;

        /// <summary>
        /// 出力テンプレートファイル名
        /// </summary>
        private string fileNameOutputTemp;

        /// <summary>
        /// シートマスターデータファイル名
        /// </summary>
        private string fileNameSheetMasterData;

        /// <summary>
        /// メニューの並び順
        /// </summary>
        private string[] menuNames;

        /// <summary>
        /// ダウンロードファイル監視用
        /// </summary>
        FileSystemWatcher watcher;



        /// <summary>
        /// Starts as an empty dictionary when the form is constructed; it maps string keys to
        /// DateTime values.
        /// </summary>
        private Dictionary<string, DateTime> lastUpdateTimeList = new Dictionary<string, DateTime>();

        /// <summary>
        /// All of these fields have no initializer, so they stay null until InitializeComponent
        /// assigns them; the constructor relies on that call having run before it touches
        /// splitContainer7 and splitContainer9.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.SplitContainer splitContainer6;
        /// <summary>
        /// splitContainer7.Panel1 receives every C user control in the constructor, each docked
        /// with DockStyle.Fill and hidden, so they all overlap in the same area.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer7;
        private System.Windows.Forms.SplitContainer splitContainer8;
        /// <summary>
        /// splitContainer9.Panel1 receives every R user control in the same overlapping, hidden,
        /// fill-docked way.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer9;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelExcel;
        /// <summary>
        /// FormMain_Load resizes this list to the width of splitContainer5.Panel1 and to the height
        /// of panelExcel minus SCROLL_POSITION_HEIGHT.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button buttonExcel;
        private System.Windows.Forms.Panel panelTemplate;
        /// <summary>
        /// FormMain_Load reads its first item, once GroupCombo and GenericCombo have run, to fill
        /// the template R list.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label labelTemplateReg;
        private System.Windows.Forms.Label labelGroupName;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button buttonTemplate;
        private System.Windows.Forms.Panel panelMasterData;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Label labelMasterDataReg;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonMasterData;
        private System.Windows.Forms.Panel panelBasicData2;
        private System.Windows.Forms.Panel panelBasicData2Upd;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label labelBasicData2Upd;
        private System.Windows.Forms.Panel panelBasicData2Ins;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label labelBasicData2Reg;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonBasicData2;
        private System.Windows.Forms.Panel panelBasicData1;
        private System.Windows.Forms.Panel panelBasicData1Upd;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label labelBasicData1Upd;
        private System.Windows.Forms.Panel panelBasicData1Ins;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label labelBasicData1Reg;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonBasicData1;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Button buttonCustomize;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelDateTime;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem データバックアップToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label labelTitle2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripMenuItem 初期設定値に戻すToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ダウンロードフォルダToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Panel panelBasicData3;
        private System.Windows.Forms.Panel panelBasicData3Upd;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label labelBasicData3Upd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel panelBasicData3Ins;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Label labelBasicData3Reg;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button buttonBasicData3;
        /// <summary>
        /// Its Text is set to VERSION_STRING inside FormMain_Load's menu-row loop.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem サポートセンターToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 操作手順書ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem データ削除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 基本データ1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 基本データ2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 基本データ3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem マスターデータToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 出力テンプレートToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ライセンスキー登録ToolStripMenuItem1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panelSheetMasterData;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Label labelSheetMasterDataReg;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonSheetMasterData;
        private System.Windows.Forms.ToolStripMenuItem シートマスターデータToolStripMenuItem;


        /// <summary>
        /// 処理：初期化
        /// </summary>
        public FormMain()
        {
            // log is not assigned in this constructor, so it must already be usable before
            // InitializeComponent runs.
            log.Info("FormMain() Start");

            // コントロールの初期化
            this.InitializeComponent();

            // ユーザーコントロールの初期化
            log.Info("FormMain() ucBasicData1C");
            // Each C control is added to the shared panel, filled and hidden. No screen appears
            // from the constructor alone; FormMain_Load later calls the menu button handler for
            // the initial screen.
            this.ucBasicData1C = new UCBasicDataC();
            this.splitContainer7.Panel1.Controls.Add(ucBasicData1C);
            this.ucBasicData1C.Dock = DockStyle.Fill;
            this.ucBasicData1C.Visible = false;
            // All three basic data C controls subscribe to these same three handlers, so the
            // instances differ only in the BasicDataNumber set after them.
            this.ucBasicData1C.DataEditEvent += new UCBasicDataC.BasicDataEventHandler(UcBasicDataC_DataEditEvent);
            this.ucBasicData1C.SaveSettingEvent += new UCBasicDataC.BasicDataEventHandler(UcBasicDataC_SaveSetting);
            this.ucBasicData1C.ResettingEvent += new UCBasicDataC.BasicDataEventHandler(UcBasicDataC_ResettingEvent);
            // 1 here, and 2 and 3 for the next two instances; this is the only setting that
            // differs between the three.
            this.ucBasicData1C.BasicDataNumber = 1;

            log.Info("FormMain() ucBasicData2C");
            this.ucBasicData2C = new UCBasicDataC();
            this.splitContainer7.Panel1.Controls.Add(ucBasicData2C);
            this.ucBasicData2C.Dock = DockStyle.Fill;
            this.ucBasicData2C.Visible = false;
            this.ucBasicData2C.DataEditEvent += new UCBasicDataC.BasicDataEventHandler(UcBasicDataC_DataEditEvent);
            this.ucBasicData2C.SaveSettingEvent += new UCBasicDataC.BasicDataEventHandler(UcBasicDataC_SaveSetting);
            this.ucBasicData2C.ResettingEvent += new UCBasicDataC.BasicDataEventHandler(UcBasicDataC_ResettingEvent);
            this.ucBasicData2C.BasicDataNumber = 2;

            log.Info("FormMain() ucBasicData3C");
            this.ucBasicData3C = new UCBasicDataC();
            this.splitContainer7.Panel1.Controls.Add(ucBasicData3C);
            this.ucBasicData3C.Dock = DockStyle.Fill;
            this.ucBasicData3C.Visible = false;
            this.ucBasicData3C.DataEditEvent += new UCBasicDataC.BasicDataEventHandler(UcBasicDataC_DataEditEvent);
            this.ucBasicData3C.SaveSettingEvent += new UCBasicDataC.BasicDataEventHandler(UcBasicDataC_SaveSetting);
            this.ucBasicData3C.ResettingEvent += new UCBasicDataC.BasicDataEventHandler(UcBasicDataC_ResettingEvent);
            this.ucBasicData3C.BasicDataNumber = 3;

            log.Info("FormMain() ucMasterDataC");
            this.ucMasterDataC = new UCMasterDataC();
            this.splitContainer7.Panel1.Controls.Add(ucMasterDataC);
            this.ucMasterDataC.Dock = DockStyle.Fill;
            this.ucMasterDataC.Visible = false;
            // The master data C control raises only a plain EventHandler when a list item is
            // clicked.
            this.ucMasterDataC.ListItemClickEvent += new EventHandler(UcMasterDataC_ListItemClickEvent);

            log.Info("FormMain() ucTemplateC");
            this.ucTemplateC = new UCTemplateC();
            this.splitContainer7.Panel1.Controls.Add(ucTemplateC);
            this.ucTemplateC.Dock = DockStyle.Fill;
            this.ucTemplateC.Visible = false;
            // Selection and rename use the template-specific delegate type, while delete and sort
            // below are plain EventHandler events.
            this.ucTemplateC.TemplateGroupSelected += new UCTemplateC.TemplateGroupEventHandler(UcTemplateC_TemplateSelected);
            this.ucTemplateC.TemplateGroupNameChange += new UCTemplateC.TemplateGroupEventHandler(UcTemplateC_GroupNameChange);
            this.ucTemplateC.TemplateGroupDelete += new EventHandler(UcTemplateC_GroupDelete);
            this.ucTemplateC.TemplateGroupSort += new EventHandler(UcTemplateC_GroupSort);

            log.Info("FormMain() ucExcelC");
            this.ucExcelC = new UCExcelC();
            this.splitContainer7.Panel1.Controls.Add(ucExcelC);
            this.ucExcelC.Dock = DockStyle.Fill;
            this.ucExcelC.Visible = false;
            // The Excel C control forwards list clicks the same way the master data C control
            // does.
            this.ucExcelC.ListItemClickEvent += new EventHandler(UcExcelC_ListItemClickEvent);

            log.Info("FormMain() ucCustomizeC");
            this.ucCustomizeC = new UCCustomizeC();
            this.splitContainer7.Panel1.Controls.Add(ucCustomizeC);
            this.ucCustomizeC.Dock = DockStyle.Fill;
            this.ucCustomizeC.Visible = false;
            // SortMenuEvent is the only event taken from the customization C control.
            this.ucCustomizeC.SortMenuEvent += new EventHandler(UcCustomizeC_SortMenuEvent);

            log.Info("FormMain() ucSheetMasterDataC");
            this.ucSheetMasterDataC = new UCSheetMasterDataC();
            this.splitContainer7.Panel1.Controls.Add(ucSheetMasterDataC);
            this.ucSheetMasterDataC.Dock = DockStyle.Fill;
            this.ucSheetMasterDataC.Visible = false;
            // Wired like the master data C control, with a single list-click event.
            this.ucSheetMasterDataC.ListItemClickEvent += new EventHandler(UcSheetMasterDataC_ListItemClickEvent);

            log.Info("FormMain() ucBasicData1R");
            // Unlike the C controls, each basic data R control gets its own output handler, one
            // per number, instead of a shared one.
            this.ucBasicData1R = new UCBasicDataR();
            this.splitContainer9.Panel1.Controls.Add(ucBasicData1R);
            this.ucBasicData1R.Dock = DockStyle.Fill;
            this.ucBasicData1R.Visible = false;
            this.ucBasicData1R.BasicDataNumber = 1;
            this.ucBasicData1R.OutputEvent += new EventHandler(UcBasicData1R_OutputEvent);

            log.Info("FormMain() ucBasicData2R");
            this.ucBasicData2R = new UCBasicDataR();
            this.splitContainer9.Panel1.Controls.Add(ucBasicData2R);
            this.ucBasicData2R.Dock = DockStyle.Fill;
            this.ucBasicData2R.Visible = false;
            this.ucBasicData2R.BasicDataNumber = 2;
            this.ucBasicData2R.OutputEvent += new EventHandler(UcBasicData2R_OutputEvent);

            log.Info("FormMain() ucBasicData3R");
            this.ucBasicData3R = new UCBasicDataR();
            this.splitContainer9.Panel1.Controls.Add(ucBasicData3R);
            this.ucBasicData3R.Dock = DockStyle.Fill;
            this.ucBasicData3R.Visible = false;
            this.ucBasicData3R.BasicDataNumber = 3;
            this.ucBasicData3R.OutputEvent += new EventHandler(UcBasicData3R_OutputEvent);

            log.Info("FormMain() ucMasterDataR");
            this.ucMasterDataR = new UCMasterDataR();
            this.splitContainer9.Panel1.Controls.Add(ucMasterDataR);
            this.ucMasterDataR.Dock = DockStyle.Fill;
            this.ucMasterDataR.Visible = false;
            // Delete, download and first download are handled separately, so a first download can
            // take a different path from later downloads.
            this.ucMasterDataR.DeleteEvent += new EventHandler(UcMasterDataR_DeleteEvent);
            this.ucMasterDataR.DownloadEvent += new EventHandler(UcMasterDataR_DownloadEvent);
            this.ucMasterDataR.FirstDownloadEvent += new EventHandler(UcMasterDataR_FirstDownloadEvent);

            log.Info("FormMain() ucTemplateR");
            this.ucTemplateR = new UCTemplateR();
            this.splitContainer9.Panel1.Controls.Add(ucTemplateR);
            this.ucTemplateR.Dock = DockStyle.Fill;
            this.ucTemplateR.Visible = false;
            // The template R control reports group moves, saving of the setting order, and
            // deletions; deletions use a template-specific delegate type.
            this.ucTemplateR.MoveGroupEvent += new EventHandler(UcTemplateR_MoveGroupEvent);
            this.ucTemplateR.SaveSettingOrderEvent += new EventHandler(UcTemplateR_SaveSettingOrderEvent);
            this.ucTemplateR.DeleteEvent += new UCTemplateR.TemplateDeleteEventHandler(UcTemplateR_DeleteEvent);

            log.Info("FormMain() ucExcelR");
            this.ucExcelR = new UCExcelR();
            this.splitContainer9.Panel1.Controls.Add(ucExcelR);
            this.ucExcelR.Dock = DockStyle.Fill;
            this.ucExcelR.Visible = false;
            // Only the output request is taken from the Excel R control.
            this.ucExcelR.OutputEvent += new EventHandler(UcExcelR_OutputEvent);

            log.Info("FormMain() ucCustomizeR");
            this.ucCustomizeR = new UCCustomizeR();
            this.splitContainer9.Panel1.Controls.Add(ucCustomizeR);
            this.ucCustomizeR.Dock = DockStyle.Fill;
            this.ucCustomizeR.Visible = false;
            // Customized uses its own delegate type, while BackCustomized is a plain EventHandler.
            this.ucCustomizeR.Customized += new CustomizedEventHandler(UcCustomizeR_Customized);
            this.ucCustomizeR.BackCustomized += new EventHandler(UcCustomizeR_BackCustomized);

            log.Info("FormMain() ucSheetMasterDataR");
            this.ucSheetMasterDataR = new UCSheetMasterDataR();
            this.splitContainer9.Panel1.Controls.Add(ucSheetMasterDataR);
            this.ucSheetMasterDataR.Dock = DockStyle.Fill;
            this.ucSheetMasterDataR.Visible = false;
            // Mirrors ucMasterDataR with the same three events: delete, download and first
            // download.
            this.ucSheetMasterDataR.DeleteEvent += new EventHandler(UcSheetMasterDataR_DeleteEvent);
            this.ucSheetMasterDataR.DownloadEvent += new EventHandler(UcSheetMasterDataR_DownloadEvent);
            this.ucSheetMasterDataR.FirstDownloadEvent += new EventHandler(UcSheetMasterDataR_FirstDownloadEvent);

            // 日時更新処理
            log.Info("FormMain() SetDateTime");
            // The date and time label is filled once here during construction, before the form is
            // shown.
            this.SetDateTime();

            // イベントハンドラの設定
            log.Info("FormMain() SetEventHandler");
            // Called last, with the form itself as the argument, after every user control has been
            // added to the form's control tree.
            this.SetEventHandler(this);

            log.Info("FormMain() End");
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // The steps run in this order: layout, customization, initial screen, combo boxes,
            // list sizing, menu order, registry, watcher.
            log.Info("FormMain_Load Start");

            log.Info("FormMain_Load 画面レイアウト復元処理");
            this.RestoreWindow();

            // カスタマイズ項目の復元
            log.Info("FormMain_Load カスタマイズ項目復元処理");
            // Customization is restored before the initial screen opens and before SortMenu runs
            // further down.
            this.RestoreCustomize(true);

            log.Info("FormMain_Load 初期画面を表示");
            // Each menu row from the local database is checked. If several rows are flagged as
            // initial screen, every flagged handler runs in row order; if none is, no screen is
            // opened here.
            foreach (DataRow dr in DBLocal.getMenus().Rows)
            {
                // The cell is cast straight to bool, so a DBNull or non-boolean value there throws
                // InvalidCastException.
                if ((bool)dr[(int)MenusRow.InitialScreen])
                {
                    // MenuNo is parsed through its string form; for example, a flagged row with
                    // MenuNo 5 calls buttonTemplate_Click. Values outside 1 to 7 are ignored by
                    // the default case, and non-numeric text makes int.Parse throw
                    // FormatException.
                    switch (int.Parse(dr[(int)MenusRow.MenuNo].ToString()))
                    {
                        case 1:
                            // The Load event's sender and arguments are passed straight through to
                            // the button handler.
                            this.buttonBasicData1_Click(sender, e);
                            break;
                        case 2:
                            this.buttonBasicData2_Click(sender, e);
                            break;
                        case 3:
                            this.buttonBasicData3_Click(sender, e);
                            break;
                        case 4:
                            this.buttonMasterData_Click(sender, e);
                            break;
                        case 5:
                            this.buttonTemplate_Click(sender, e);
                            break;
                        case 6:
                            this.buttonExcel_Click(sender, e);
                            break;
                        case 7:
                            this.buttonSheetMasterData_Click(sender, e);
                            break;
                        default:
                            break;
                    }
                }
                // This runs once per menu row and writes the same value each time; if getMenus
                // returns no rows, the menu item keeps its designer text.
                versionToolStripMenuItem.Text = VERSION_STRING;
            }


            // テンプレート向けコンボボックスを更新する
            log.Info("FormMain_Load テンプレート：グループ名コンボボックス");
            // The group combo is filled before the generic-name combo, and both are filled before
            // comboBox1 is read below.
            this.GroupCombo();
            log.Info("FormMain_Load シート名総称コンボボックス");
            this.GenericCombo();


            log.Info("FormMain_Load テンプレートR：最初のリストビュー表示");
            // The guard makes Items[0] safe to read; with an empty combo, the template R list is
            // not filled at startup.
            if (comboBox1.Items.Count != 0)
            {
                ucTemplateR.SetTemplateList(comboBox1.Items[0].ToString());
            }

            // リストビューをスクロールしたときにFormMain#Resizeとなるのを防ぐ
            log.Info("FormMain_Load エクセル出力：リストビュースクロール");
            // The width comes from splitContainer5.Panel1 and the height is reduced by 25. For
            // example, a 400-pixel-high panelExcel gives listView1 a height of 375.
            CommonFunctions.AdjustListViewSize(listView1, this.splitContainer5.Panel1.Width, this.panelExcel.Height - SCROLL_POSITION_HEIGHT);

            log.Info("FormMain_Load メニュー画面の並び替え");
            // Runs after the initial screen has been opened and the customization restored.
            this.SortMenu();

            // レジストリに値が入っていなかったらDBの残り回数を入れる
            log.Info("FormMain_Load レジストリに値が入っていなかったらDBの残り回数を入れる");
            // The database row is read before the try block, so this query runs even when the
            // registry read succeeds; its first column is used only in the catch.
            DataRow dr2 = DBLocal.getEffectiveTime();
            try
            {
                // Any exception from reading the registry, not only a missing value, leads to the
                // write below.
                CommonFunctions.ReadRegistry();
            }
            catch (Exception)
            {
                // Seeds the registry with the first column of the effective-time row; for example,
                // a value of "30" writes 30. If int.Parse fails here, the exception leaves
                // FormMain_Load.
                CommonFunctions.WriteRegistry(int.Parse(dr2[0].ToString()));
            }

            // 別フォームのダウンロードフォルダ変更用
            if (watcher == null)
            {
                // The watcher is created only while the field is still null, so running this
                // method again does not add a second watcher or duplicate Renamed subscriptions.
                watcher = new FileSystemWatcher();
                // The FileSystemWatcher.Path setter throws ArgumentException if the directory
                // returned by GetOutputPath does not exist.
                watcher.Path = CommonFunctions.GetOutputPath();
                // The write, access, file-name and directory-name filters decide which changes the
                // watcher reacts to, but only the Renamed event is handled below.
                watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastAccess;
                watcher.Filter = ""; // 全ファイルを監視する。
                // Setting SynchronizingObject to the form marshals watcher callbacks onto the UI
                // thread, so watcher_Renamed can touch controls directly.
                watcher.SynchronizingObject = this;
                // Changes that are not renames, such as plain writes or creations, raise no
                // handled event here.
                watcher.Renamed += new RenamedEventHandler(watcher_Renamed);
                // Raising is switched on only after Path, filters, synchronizing object and
                // handler are all set, so no event fires against a half-configured watcher.
                watcher.EnableRaisingEvents = true;

                // The end-of-load log line is written only when the watcher was created in this
                // call.
                log.Info("FormMain_Load End");
            }
        }
    }
}
