// Stand-in for Microsoft Excel's interop assembly (Microsoft.Office.Interop.Excel). Excel is a host
// program that is not available here, so this assembly does the part of Excel's work that the
// program relies on: it keeps every value written into a cell, and SaveAs writes the workbook as
// plain text, for each sheet its name on a line, then one line per non-empty cell: its A1-style
// address, a tab, its value. Workbooks.Open (and Workbooks.Add with a template path) reads such a
// file back. Formatting members only store their values. Only the types and members that the
// program's sources use are here; the numbers of the enums are Excel's own.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlBorderWeight { xlThin = 2, xlMedium = -4138 }
    public enum XlBordersIndex { xlEdgeBottom = 9 }
    public enum XlPageOrientation { xlLandscape = 2 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }
    public enum Constants { xlCenter = -4108, xlLeft = -4131 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public Window ActiveWindow { get; } = new Window();
        public bool DisplayAlerts { get; set; }
        public bool ScreenUpdating { get; set; }
        public bool Visible { get; set; }
        public void Quit() { }
    }

    public class Window
    {
        public bool DisplayGridlines { get; set; }
        public bool DisplayZeros { get; set; }
    }

    public class Workbooks
    {
        /// <summary>A new workbook with one empty sheet, or, given a file's path, a new workbook with its sheets.</summary>
        public Workbook Add(object Template = null)
        {
            if (Template is string path) return Open(path);
            var book = new Workbook();
            book.Sheets.Items.Add(new Worksheet(book, "Sheet1"));
            return book;
        }

        /// <summary>Reads a file that SaveAs wrote. The further arguments Excel takes are ignored.</summary>
        public Workbook Open(string Filename, params object[] Options)
        {
            var book = new Workbook();
            foreach (string line in File.ReadAllLines(Filename))
            {
                int tab = line.IndexOf('\t');
                if (tab < 0)
                    book.Sheets.Items.Add(new Worksheet(book, line));
                else
                    book.Sheets.Items.Last().Values[_Worksheet.Cell(line.Substring(0, tab))] = line.Substring(tab + 1);
            }
            return book;
        }
    }

    public class _Workbook
    {
        public Sheets Sheets { get; } = new Sheets();
        public Sheets Worksheets => Sheets;

        /// <summary>Writes the workbook to Filename as text. The further arguments Excel takes are ignored.</summary>
        public void SaveAs(object Filename, params object[] Options)
        {
            var lines = new List<string>();
            foreach (Worksheet sheet in Sheets.Items)
            {
                lines.Add(sheet.Name);
                foreach (var cell in sheet.Values)
                {
                    // A cell given an array (a chart point's YValues) shows its first element, as in Excel.
                    string text = Convert.ToString(cell.Value is Array a ? a.GetValue(0) : cell.Value, CultureInfo.InvariantCulture);
                    if (text != "") lines.Add(_Worksheet.Address(cell.Key.Row, cell.Key.Column) + "\t" + text);
                }
            }
            File.WriteAllLines((string)Filename, lines);
        }

        public void Close(params object[] Options) { }
    }

    public class Workbook : _Workbook { }

    public class Sheets
    {
        internal readonly List<Worksheet> Items = new List<Worksheet>();

        /// <summary>The sheet by its 1-based number.</summary>
        public dynamic this[object Index] => Items[Convert.ToInt32(Index) - 1];
    }

    public class _Worksheet
    {
        internal const int MaxRow = 1048576, MaxColumn = 16384;
        internal readonly _Workbook Book;
        /// <summary>The cells' values, in order of row, then column.</summary>
        internal readonly SortedDictionary<(int Row, int Column), object> Values = new SortedDictionary<(int Row, int Column), object>();

        internal _Worksheet(_Workbook book, string name) { Book = book; Name = name; }

        public string Name { get; set; }
        public PageSetup PageSetup { get; } = new PageSetup();
        public Range Cells => new Range(this, 1, 1, MaxRow, MaxColumn, false);
        public Range Rows => new Range(this, 1, 1, MaxRow, MaxColumn, false);
        public Range Columns => new Range(this, 1, 1, MaxRow, MaxColumn, true);
        /// <summary>Range["A1:H1"], Range["B:B"], Range["1:1"].</summary>
        public Range Range => Cells;
        public dynamic this[object Cell] => get_Range(Cell);
        public Range get_Range(object Cell1, object Cell2 = null) => Cells[Cell2 is string last ? Cell1 + ":" + last : Cell1];

        /// <summary>Saves the whole workbook, as Excel does.</summary>
        public void SaveAs(string Filename) => Book.SaveAs(Filename);

        /// <summary>"C12" → (12, 3); a part without digits or letters gives 0 there ("B" → (0, 2)).</summary>
        internal static (int Row, int Column) Cell(string address)
        {
            int row = 0, column = 0;
            foreach (char ch in address.ToUpperInvariant())
                if (char.IsDigit(ch)) row = row * 10 + ch - '0';
                else column = column * 26 + ch - 'A' + 1;
            return (row, column);
        }

        internal static string Address(int row, int column)
        {
            string letters = "";
            for (; column > 0; column = (column - 1) / 26)
                letters = (char)('A' + (column - 1) % 26) + letters;
            return letters + row;
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(_Workbook book, string name) : base(book, name) { }
    }

    public class Range
    {
        readonly _Worksheet sheet;
        readonly int row1, column1, row2, column2;
        readonly bool columns;   // Columns[n] is a column; Rows[n] a row

        internal Range(_Worksheet sheet, int row1, int column1, int row2, int column2, bool columns)
        {
            this.sheet = sheet; this.row1 = row1; this.column1 = column1; this.row2 = row2; this.column2 = column2; this.columns = columns;
        }

        /// <summary>[row, column] is one cell; ["A1:H1"] an address; [n] a row of Rows or a column of Columns.</summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get
            {
                if (RowIndex is string address)
                {
                    string[] parts = address.Split(':');
                    var first = _Worksheet.Cell(parts[0]);
                    var last = _Worksheet.Cell(parts[parts.Length - 1]);
                    return new Range(sheet, first.Row == 0 ? 1 : first.Row, first.Column == 0 ? 1 : first.Column,
                        last.Row == 0 ? _Worksheet.MaxRow : last.Row, last.Column == 0 ? _Worksheet.MaxColumn : last.Column, false);
                }
                int n = Convert.ToInt32(RowIndex);
                if (ColumnIndex is int c)
                    return new Range(sheet, row1 + n - 1, column1 + c - 1, row1 + n - 1, column1 + c - 1, false);
                return columns ? new Range(sheet, 1, n, _Worksheet.MaxRow, n, false) : new Range(sheet, n, 1, n, _Worksheet.MaxColumn, false);
            }
            set { ((Range)this[RowIndex, ColumnIndex]).Value = value; }
        }

        /// <summary>The first cell's value; setting it fills every cell of the range.</summary>
        public object Value
        {
            get => sheet.Values.TryGetValue((row1, column1), out object value) ? value : null;
            set
            {
                for (int row = row1; row <= row2; row++)
                    for (int column = column1; column <= column2; column++)
                        if (value == null) sheet.Values.Remove((row, column)); else sheet.Values[(row, column)] = value;
            }
        }

        public Font Font { get; } = new Font();
        public Borders Borders { get; } = new Borders();
        public Interior Interior { get; } = new Interior();
        public object HorizontalAlignment { get; set; }
        public object VerticalAlignment { get; set; }
        public object ColumnWidth { get; set; }
        public object RowHeight { get; set; }
        public void Merge(object Across = null) { }
        public Characters Characters(object Start = null, object Length = null) => new Characters();
    }

    public class Characters
    {
        public Font Font { get; } = new Font();
    }

    public class Font
    {
        public object Name { get; set; }
        public object Size { get; set; }
        public object Bold { get; set; }
        public object Subscript { get; set; }
    }

    public class Borders
    {
        readonly Dictionary<XlBordersIndex, Border> items = new Dictionary<XlBordersIndex, Border>();
        public object Weight { get; set; }
        public Border this[XlBordersIndex Index] => items.TryGetValue(Index, out Border border) ? border : items[Index] = new Border();
    }

    public class Border
    {
        public object Weight { get; set; }
    }

    public class Interior
    {
        public object Color { get; set; }
    }

    public class PageSetup
    {
        public XlPageOrientation Orientation { get; set; }
        public bool CenterHorizontally { get; set; }
        public double LeftMargin { get; set; }
        public double RightMargin { get; set; }
    }
}
