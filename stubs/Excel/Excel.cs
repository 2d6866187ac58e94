// Stand-in for Microsoft Excel (a host program driven through Microsoft.Office.Interop.Excel), which cannot run here.
// Only the members that ServoPro's ExcelIO calls. A workbook lives in memory and is saved to the given path as plain
// text: a line "[sheet name]" per sheet, then one line per row, cells separated by tabs (tab, newline and backslash
// escaped). Text that reads as a number is kept as a double, as Excel does.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public class Application
    {
        readonly List<_Workbook> open = new List<_Workbook>();

        public Application() { Workbooks = new Workbooks(open); }

        public bool DisplayAlerts { get; set; }
        public bool AlertBeforeOverwriting { get; set; }
        public bool ScreenUpdating { get; set; }
        public Workbooks Workbooks { get; }

        _Workbook Active { get { return open[open.Count - 1]; } }

        /// <summary>The sheets of the active workbook.</summary>
        public Sheets Worksheets { get { return Active.Sheets; } }

        /// <summary>The cells of the active sheet.</summary>
        public Range Cells { get { return new Range(Active.Sheets.ActiveSheet, 1, 1, int.MaxValue, int.MaxValue); } }

        /// <summary>
        /// Quit here only forgets the open workbooks; there is no application process to end.
        /// </summary>
        public void Quit() { open.Clear(); }
    }

    public class Workbooks
    {
        readonly List<_Workbook> open;

        internal Workbooks(List<_Workbook> open) { this.open = open; }

        public _Workbook Add(object template)
        {
            var book = new _Workbook(null);
            book.Sheets.Add(null, null, null, null);
            open.Add(book);
            return book;
        }

        public _Workbook Open(string path, object updateLinks, object readOnly, object format, object password, object writeResPassword,
            object ignoreReadOnlyRecommended, object origin, object delimiter, object editable, object notify, object converter,
            object addToMru, object local, object corruptLoad)
        {
            var book = new _Workbook(path);
            _Worksheet sheet = null;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    sheet = book.Sheets.Add(null, null, null, null);
                    sheet.Name = line.Substring(1, line.Length - 2);
                    continue;
                }
                int row = sheet.RowCount() + 1;
                string[] cells = line.Split('\t');
                for (int c = 0; c < cells.Length; c++)
                {
                    if (cells[c].Length > 0)
                        sheet.Set(row, c + 1, Unescape(cells[c]));
                }
                if (line.Length == 0)
                    sheet.Set(row, 1, null);
            }
            open.Add(book);
            return book;
        }

        static string Unescape(string text)
        {
            return text.Replace("\\t", "\t").Replace("\\n", "\n").Replace("\\\\", "\\");
        }
    }

    public class _Workbook
    {
        string path;

        internal _Workbook(string path) { this.path = path; Sheets = new Sheets(); }

        public Sheets Sheets { get; }

        public void SaveAs(object filename, object fileFormat, object password, object writeResPassword, object readOnlyRecommended,
            object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution, object addToMru, object textCodepage,
            object textVisualLayout, object local)
        {
            // The fileFormat argument, and every argument other than the file name, is ignored;
            // the text format described above is always written.
            path = (string)filename;
            Save();
        }

        public void Save()
        {
            var text = new StringBuilder();
            foreach (_Worksheet sheet in Sheets)
            {
                text.Append('[').Append(sheet.Name).Append("]\n");
                for (int r = 1; r <= sheet.RowCount(); r++)
                {
                    var cells = new List<string>();
                    for (int c = 1; c <= sheet.ColumnCount(); c++)
                        cells.Add(Escape(sheet.Get(r, c)));
                    text.Append(string.Join("\t", cells).TrimEnd('\t')).Append('\n');
                }
            }
            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// Close does nothing in this stub: the workbook stays in the open list and remains the one
        /// that Worksheets and Cells use. In Excel, Close removes the workbook from Workbooks.
        /// </summary>
        public void Close(object saveChanges, object filename, object routeWorkbook) { }

        static string Escape(object value)
        {
            if (value == null)
                return "";
            string text = value is double ? ((double)value).ToString("R", CultureInfo.InvariantCulture) : value.ToString();
            return text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");
        }
    }

    public class Sheets : IEnumerable<_Worksheet>
    {
        readonly List<_Worksheet> list = new List<_Worksheet>();

        internal _Worksheet ActiveSheet { get; private set; }

        /// <summary>Adds a sheet before the others and makes it the active one.</summary>
        public dynamic Add(object before, object after, object count, object type)
        {
            var sheet = new _Worksheet("Sheet" + (list.Count + 1));
            list.Insert(0, sheet);
            ActiveSheet = sheet;
            return sheet;
        }

        public IEnumerator<_Worksheet> GetEnumerator() { return list.GetEnumerator(); }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class _Worksheet
    {
        readonly Dictionary<long, object> cells = new Dictionary<long, object>();

        internal _Worksheet(string name) { Name = name; Hyperlinks = new Hyperlinks(); }

        public string Name { get; set; }
        public Hyperlinks Hyperlinks { get; }

        public Range Cells { get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); } }

        /// <summary>From A1 to the last used row and column (A1 alone on an empty sheet).</summary>
        public Range UsedRange { get { return new Range(this, 1, 1, Math.Max(1, RowCount()), Math.Max(1, ColumnCount())); } }

        public Counter Columns { get { return UsedRange.Columns; } }

        public RangeIndexer Range { get { return new RangeIndexer(this); } }

        internal object Get(int row, int col)
        {
            object value;
            return cells.TryGetValue(Key(row, col), out value) ? value : null;
        }

        internal void Set(int row, int col, object value)
        {
            double number;
            var text = value as string;
            if (text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                value = number;
            if (value == null || (text != null && text.Length == 0))
                cells.Remove(Key(row, col));
            else
                cells[Key(row, col)] = value;
            if (row > rows) rows = row;
        }

        int rows;

        internal int RowCount() { return rows; }

        internal int ColumnCount()
        {
            int max = 0;
            foreach (long key in cells.Keys)
                max = Math.Max(max, (int)(key & 0xFFFFFFFF));
            return max;
        }

        static long Key(int row, int col) { return ((long)row << 32) | (uint)col; }
    }

    /// <summary>Worksheet.Range["A1", Type.Missing] or Range[cell1, cell2].</summary>
    public class RangeIndexer
    {
        readonly _Worksheet sheet;

        internal RangeIndexer(_Worksheet sheet) { this.sheet = sheet; }

        public Range this[object cell1, object cell2]
        {
            get
            {
                Range first = ToRange(cell1);
                Range last = cell2 is Range || cell2 is string ? ToRange(cell2) : first;
                return new Range(sheet, first.Row, first.Column, last.Row, last.Column);
            }
        }

        Range ToRange(object cell)
        {
            var range = cell as Range;
            if (range != null)
                return range;
            string address = ((string)cell).ToUpperInvariant();
            int col = 0, i = 0;
            for (; i < address.Length && char.IsLetter(address[i]); i++)
                col = col * 26 + (address[i] - 'A' + 1);
            int row = int.Parse(address.Substring(i), CultureInfo.InvariantCulture);
            return new Range(sheet, row, col, row, col);
        }
    }

    public class Range
    {
        readonly _Worksheet sheet;

        internal Range(_Worksheet sheet, int row, int col, int lastRow, int lastCol)
        {
            this.sheet = sheet;
            Row = row;
            Column = col;
            LastRow = lastRow;
            LastColumn = lastCol;
        }

        internal int Row { get; }
        internal int Column { get; }
        internal int LastRow { get; }
        internal int LastColumn { get; }

        public Counter Rows { get { return new Counter(LastRow - Row + 1); } }

        public Counter Columns { get { return new Counter(LastColumn - Column + 1); } }

        /// <summary>Cells[r, c] relative to this range's corner; setting it sets the cell's value.</summary>
        public dynamic this[object row, object col]
        {
            get
            {
                int r = Row + Convert.ToInt32(row) - 1, c = Column + Convert.ToInt32(col) - 1;
                return new Range(sheet, r, c, r, c);
            }
            set
            {
                sheet.Set(Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(col) - 1, value is Range ? ((Range)value).Value2 : value);
            }
        }

        /// <summary>A single cell's value, or a 1-based object[,] for several cells.</summary>
        public dynamic Value2
        {
            get
            {
                if (Row == LastRow && Column == LastColumn)
                    return sheet.Get(Row, Column);
                var data = (object[,])Array.CreateInstance(typeof(object), new[] { LastRow - Row + 1, LastColumn - Column + 1 }, new[] { 1, 1 });
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++)
                        data[r - Row + 1, c - Column + 1] = sheet.Get(r, c);
                return data;
            }
            set
            {
                var data = value as Array;
                if (data == null)
                {
                    sheet.Set(Row, Column, value);
                    return;
                }
                int r0 = data.GetLowerBound(0), c0 = data.GetLowerBound(1);
                for (int r = 0; r < data.GetLength(0); r++)
                    for (int c = 0; c < data.GetLength(1); c++)
                        sheet.Set(Row + r, Column + c, data.GetValue(r0 + r, c0 + c));
            }
        }

        public override string ToString() { return Convert.ToString(sheet.Get(Row, Column), CultureInfo.InvariantCulture); }
    }

    public class Counter
    {
        internal Counter(int count) { Count = count; }

        public int Count { get; }

        /// <summary>
        /// AutoFit changes no column width in this stub, whereas Excel fits the widths to the cell
        /// contents.
        /// </summary>
        public object AutoFit() { return true; }
    }

    public class Hyperlinks
    {
        public dynamic Add(object anchor, string address, object subAddress, object screenTip, object textToDisplay)
        {
            // Hyperlinks.Add puts no link on the sheet in this stub and returns a detached object,
            // whereas Excel adds a hyperlink to the anchor cell.
            return new Hyperlink();
        }
    }

    public class Hyperlink
    {
        public string TextToDisplay { get; set; }
    }
}
