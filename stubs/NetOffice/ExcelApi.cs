// NetOffice（NetOffice.ExcelApi）と Excel 本体の代替（stub）。
// NetOffice は配布されておらず Excel もここでは動かないため、本プロジェクトが呼び出すメンバーだけを
// ClosedXML による .xlsx の実際の読み書きで実装する。Excel のウィンドウは再現しない（ブックの表示はディスクに書いたファイル）。
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using NetOffice.ExcelApi.Enums;

namespace NetOffice.ExcelApi
{
    /// <summary>Excel アプリケーションの代替</summary>
    public class Application : IDisposable
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>確認メッセージを表示するか（代替は確認メッセージを表示しない）</summary>
        public bool DisplayAlerts { get; set; }

        public void Quit()
        {
            Workbooks.CloseAll();
        }

        public void Dispose()
        {
            Quit();
        }
    }

    /// <summary>開いているブックの一覧</summary>
    public class Workbooks
    {
        private readonly List<Workbook> books = new List<Workbook>();

        /// <summary>ブックを開く</summary>
        public Workbook Open(string fileName)
        {
            MemoryStream data = new MemoryStream();
            // The whole file is copied into memory and the stream is closed before ClosedXML reads
            // it, so the file is not kept open while the workbook is open, unlike Excel.
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                fs.CopyTo(data);
            }
            SetDefaultPatternType(data);
            data.Position = 0;
            return Register(new Workbook(new XLWorkbook(data)));
        }

        /// <summary>
        /// patternType の無い塗りつぶし（openpyxl などが書く。Excel は「なし」として開く）を「なし」にする。
        /// ClosedXML はこれを保存できないため
        /// </summary>
        private static void SetDefaultPatternType(MemoryStream data)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(data, true))
            {
                WorkbookStylesPart styles = document.WorkbookPart.WorkbookStylesPart;
                if (styles != null)
                {
                    foreach (PatternFill fill in styles.Stylesheet.Descendants<PatternFill>().Where(fill => fill.PatternType == null))
                    {
                        fill.PatternType = PatternValues.None;
                    }
                }
            }
        }

        /// <summary>新しいブック（シート1枚）を作成する</summary>
        public Workbook Add()
        {
            XLWorkbook book = new XLWorkbook();
            book.Worksheets.Add("Sheet1");
            return Register(new Workbook(book));
        }

        private Workbook Register(Workbook book)
        {
            books.Add(book);
            return book;
        }

        internal void CloseAll()
        {
            foreach (Workbook book in books.ToArray())
            {
                book.Close();
            }
            books.Clear();
        }
    }

    /// <summary>ブック</summary>
    public class Workbook
    {
        internal XLWorkbook Book;

        internal Workbook(XLWorkbook book)
        {
            Book = book;
            Worksheets = new Sheets(this);
        }

        public Sheets Worksheets { get; private set; }

        /// <summary>名前を付けて保存する</summary>
        public void SaveAs(object fileName)
        {
            Book.SaveAs(fileName.ToString());
        }

        public void Close()
        {
            if (Book != null)
            {
                Book.Dispose();
                Book = null;
            }
        }
    }

    /// <summary>シートの一覧（添字は 1 から、またはシート名）</summary>
    public class Sheets : IEnumerable
    {
        private readonly Workbook parent;

        internal Sheets(Workbook parent)
        {
            this.parent = parent;
        }

        public int Count
        {
            get { return parent.Book.Worksheets.Count; }
        }

        public object this[object index]
        {
            get
            {
                IXLWorksheet sheet;
                if (index is string)
                {
                    if (!parent.Book.Worksheets.TryGetWorksheet((string)index, out sheet))
                    {
                        // A missing sheet name throws ArgumentException here, whereas Excel raises
                        // a COM error through NetOffice.
                        throw new ArgumentException("シートがありません: " + index);
                    }
                }
                else
                {
                    sheet = parent.Book.Worksheet(Convert.ToInt32(index));
                }
                return new Worksheet(sheet);
            }
        }

        /// <summary>最後のシートの後ろにシートを追加する</summary>
        public object Add()
        {
            // The new sheet goes after the last sheet, whereas Excel, called with no arguments,
            // inserts it before the active sheet.
            string name;
            int no = Count + 1;
            while (parent.Book.Worksheets.Contains(name = "Sheet" + no))
            {
                no++;
            }
            return new Worksheet(parent.Book.Worksheets.Add(name));
        }

        public IEnumerator GetEnumerator()
        {
            return parent.Book.Worksheets.Select(sheet => new Worksheet(sheet)).ToList().GetEnumerator();
        }
    }

    /// <summary>ワークシート</summary>
    public class Worksheet
    {
        internal readonly IXLWorksheet Sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            Sheet = sheet;
        }

        public string Name
        {
            get { return Sheet.Name; }
            set { Sheet.Name = value; }
        }

        /// <summary>
        /// Visible can only be read here, while Excel also lets it be set.
        /// </summary>
        public XlSheetVisibility Visible
        {
            get
            {
                switch (Sheet.Visibility)
                {
                    case XLWorksheetVisibility.Hidden:
                        return XlSheetVisibility.xlSheetHidden;
                    case XLWorksheetVisibility.VeryHidden:
                        return XlSheetVisibility.xlSheetVeryHidden;
                    default:
                        return XlSheetVisibility.xlSheetVisible;
                }
            }
        }

        /// <summary>使用されているセル範囲（空のシートは A1）</summary>
        public Range UsedRange
        {
            get
            {
                IXLRange used = Sheet.RangeUsed();
                if (used == null)
                {
                    return new Range(Sheet, 1, 1, 1, 1);
                }
                return new Range(Sheet, used.RangeAddress.FirstAddress.RowNumber, used.RangeAddress.FirstAddress.ColumnNumber,
                    used.RangeAddress.LastAddress.RowNumber, used.RangeAddress.LastAddress.ColumnNumber);
            }
        }

        /// <summary>シートの全セル</summary>
        public Range Cells
        {
            get { return new Range(Sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber); }
        }
    }

    /// <summary>セル範囲</summary>
    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly int firstRow;
        private readonly int firstColumn;
        private readonly int lastRow;
        private readonly int lastColumn;

        internal Range(IXLWorksheet sheet, int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        /// <summary>範囲の左上を (1, 1) とするセル</summary>
        public Range this[object rowIndex, object columnIndex]
        {
            get
            {
                int row = firstRow + Convert.ToInt32(rowIndex) - 1;
                int column = firstColumn + Convert.ToInt32(columnIndex) - 1;
                return new Range(sheet, row, column, row, column);
            }
        }

        /// <summary>範囲の先頭行番号</summary>
        public int Row
        {
            get { return firstRow; }
        }

        /// <summary>範囲の先頭列番号</summary>
        public int Column
        {
            get { return firstColumn; }
        }

        /// <summary>
        /// 値。取得は Excel と同じく添字 1 からの object[,]、1セルの範囲はその値（空のセルは null、日付は DateTime）。
        /// 設定は範囲の全セルに同じ値を書き込む（null は消去）。
        /// </summary>
        public object Value
        {
            get
            {
                int rows = lastRow - firstRow + 1;
                int columns = lastColumn - firstColumn + 1;
                object[,] values = (object[,])Array.CreateInstance(typeof(object), new int[] { rows, columns }, new int[] { 1, 1 });
                for (int r = 1; r <= rows; r++)
                {
                    for (int c = 1; c <= columns; c++)
                    {
                        IXLCell cell = sheet.Cell(firstRow + r - 1, firstColumn + c - 1);
                        object value = cell.IsEmpty() ? null : cell.Value;
                        values[r, c] = value is string && (string)value == "" ? null : value;
                    }
                }
                return rows == 1 && columns == 1 ? values[1, 1] : values;
            }
            set
            {
                IXLRange range = sheet.Range(firstRow, firstColumn, lastRow, lastColumn);
                if (value == null)
                {
                    range.Clear(XLClearOptions.Contents);
                }
                else
                {
                    range.Value = value;
                }
            }
        }

        /// <summary>値を消去する（書式は残す）</summary>
        public object ClearContents()
        {
            sheet.Range(firstRow, firstColumn, lastRow, lastColumn).Clear(XLClearOptions.Contents);
            return true;
        }
    }
}

namespace NetOffice.ExcelApi.Enums
{
    /// <summary>シートの表示状態</summary>
    public enum XlSheetVisibility
    {
        xlSheetVisible = -1,
        xlSheetHidden = 0,
        xlSheetVeryHidden = 2
    }
}
