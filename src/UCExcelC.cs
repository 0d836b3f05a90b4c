/*
 * Lists the output templates of one group in a single-column view and raises ListItemClickEvent on
 * every selection change. Sort order comes from the main database, except where the local database
 * holds a row with the same TempNo, whose SortNo replaces it. On load, the first group from
 * DB.getGroups is shown, and the list is resized each time the control's size changes. The last
 * selected name is cached so that callers still get it after the selection is cleared, until
 * setSelectedItemName replaces it.
 */
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Linq;
using NetOffice.ExcelApi.Tools;
using System.Data;

namespace Cornucopia
{
    public partial class UCExcelC : UCPanel
    {
        public event EventHandler ListItemClickEvent;

        /// <summary>
        /// Height kept free for the title button and the group label. For example, a control 410
        /// pixels high gets a list area of 330.
        /// </summary>
        private const int SCROLL_POSITION_HEIGHT = 80;

        protected override void SetBasicForeColor(Color color)
        {
            this.buttonMenuName.ForeColor = color;
        }

        protected override void SetBasicBackColor(Color color)
        {
            this.buttonMenuName.BackColor = color;
        }

        protected override void SetMenuTitle(string title)
        {
            this.buttonMenuName.Text = title;
        }

        protected override void SetLargeFont(Font font)
        {
            this.labelGroupNameTitle.Font = font;
            this.listView1.Font = font;
            this.buttonMenuName.Font = font;
        }

        protected override void SetSmallFont(Font font)
        {
        }

        protected override void SetButtonFont(Font font)
        {
        }

        public UCExcelC()
        {
            InitializeComponent();
        }

        private void UCExcelC_Load(object sender, EventArgs e)
        {
            // With no groups, the list stays empty and SetListSize is not called from here.
            DataTable hDt = DB.getGroups();
            if(hDt.Rows.Count == 0)
            {
                return;
            }
            SetListView(hDt.Rows[0][(int)GroupsRow.GroupName].ToString());
            SetListSize();
        }

        /// <summary>
        /// Holds the last name read from the list. It is changed only by getSelectedItemName when
        /// an item is selected, or by setSelectedItemName.
        /// </summary>
        private String selectedItemName = "";

        private void UCExcelC_SizeChanged(object sender, EventArgs e)
        {
            SetListSize();
        }

        /// <summary> リストサイズ調整 </summary>
        public void SetListSize()
        {
            CommonFunctions.AdjustListViewSize(this.listView1, Width, Height - SCROLL_POSITION_HEIGHT);
        }
        
        /// <summary> リストにマスタ書き出し項目を表示</summary>
        public void SetListView(string groupName)
        {
            listView1.Items.Clear();
            labelGroupNameTitle.Text = groupName;

            // 全件取得
            DataTable hDtAllData = DB.getOutputTemp(groupName);
            DataTable hDtAllDataLocal = DBLocal.getOutputTemp(groupName);
            foreach (int i in Enumerable.Range(0, hDtAllData.Rows.Count))
            {
                long TempNo = (long)hDtAllData.Rows[i][(int)OutputTempRow.TempNo];
                if (hDtAllDataLocal.Rows.Count > 0)
                {
                    // Matching is done per TempNo with a DataTable filter expression, and only the
                    // first match is used.
                    DataRow[] hRowLocal = hDtAllDataLocal.Select("TempNo = " + TempNo);
                    if (hRowLocal.Length > 0)
                    {
                        // The value is written only to this in-memory copy so that the Select
                        // below sorts by the local order.
                        hDtAllData.Rows[i][(int)OutputTempRow.SortNo] = hRowLocal[0][(int)OutputTempRow.SortNo].ToString();
                    }
                }
            } // ローカルDBにあればファイルパス上書き

            // SortNo順に取得
            DataRow[] hRow = hDtAllData.Select("", "SortNo");

            // リストに文字列表示
            foreach (int i in Enumerable.Range(0, hRow.Length))
            {
                // Text from the last dot onward is dropped. "Report.xlsx" shows as "Report" and
                // "a.b.xlsx" as "a.b", while names with no dot are shown unchanged.
                if (hRow[i][(int)OutputTempRow.TempName].ToString().LastIndexOf(".") == -1)
                {
                    listView1.Items.Add(hRow[i][(int)OutputTempRow.TempName].ToString());
                }
                else
                {
                    listView1.Items.Add(hRow[i][(int)OutputTempRow.TempName].ToString().Substring(0, hRow[i][(int)OutputTempRow.TempName].ToString().LastIndexOf(".")));
                }
            }

            SetListSize();
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when an item is deselected, so the handler can run
            // while nothing is selected.
            ListItemClickEvent(sender, e);
        }

        public string getSelectedItemName()
        {
            if (this.listView1.SelectedItems.Count != 0)
            {
                // The cache is updated only when an item is selected, so a cleared selection
                // returns the previous name.
                this.selectedItemName = this.listView1.SelectedItems[0].Text;
            }
            return this.selectedItemName;
        }

        public void setSelectedItemName(string name)
        {
            this.selectedItemName = name;
        }
    }
}
