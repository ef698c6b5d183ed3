// Stand-in for the Excel interop types that part 021's export calls beyond those Excel.cs declares
// (Application, Workbook, Worksheet and a worksheet's cell ranges). Excel is not driven: the cells
// written are kept here, and making the application visible writes the workbook to a real .xlsx
// file with the served DocumentFormat.OpenXml package and opens it with the program the system
// has for .xlsx files.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly WorkbookList workbooks = new WorkbookList();
        private bool visible;

        public bool DisplayAlerts { get; set; }

        public Workbooks Workbooks => workbooks;

        public bool Visible
        {
            get { return visible; }
            set
            {
                bool show = value && !visible;
                visible = value;
                if (show)
                {
                    foreach (Workbook workbook in workbooks.Items)
                    {
                        string path = Path.Combine(Path.GetTempPath(), "Book" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".xlsx");
                        XlsxWriter.Write(workbook, path);
                        Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
                    }
                }
            }
        }

        private sealed class WorkbookList : Workbooks
        {
            public readonly List<Workbook> Items = new List<Workbook>();

            public Workbook Add(object Template)
            {
                var workbook = new Workbook();
                Items.Add(workbook);
                return workbook;
            }

            public IEnumerator GetEnumerator() => Items.GetEnumerator();
        }
    }

    public class Workbook
    {
        internal Worksheet Sheet { get; } = new Worksheet();

        public object ActiveSheet => Sheet;
    }

    public class Worksheet : _Worksheet
    {
        /// <summary>Cell values by (row, column), both 1-based.</summary>
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();

        internal readonly Dictionary<Tuple<int, int>, XlHAlign> Alignments = new Dictionary<Tuple<int, int>, XlHAlign>();

        internal readonly Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();

        public Range Columns => new WorksheetRange(this, 1, 0, int.MaxValue, 0);

        Range _Worksheet.this[object Cell1, object Cell2] => get_Range(Cell1, Cell2);

        /// <summary>
        /// The range between two addresses such as "A1" and "D1", or the columns of "A:D"; a missing
        /// second address gives the first one's range.
        /// </summary>
        public WorksheetRange get_Range(object Cell1, object Cell2)
        {
            WorksheetRange first = Parse(Convert.ToString(Cell1));
            string second = Cell2 as string;
            if (string.IsNullOrEmpty(second))
            {
                return first;
            }
            WorksheetRange last = Parse(second);
            return new WorksheetRange(this, Math.Min(first.FirstColumn, last.FirstColumn), Math.Min(first.FirstRow, last.FirstRow),
                Math.Max(first.LastColumn, last.LastColumn), Math.Max(first.LastRow, last.LastRow));
        }

        private WorksheetRange Parse(string address)
        {
            string[] parts = address.Replace("$", string.Empty).ToUpperInvariant().Split(':');
            Tuple<int, int> start = ParseCell(parts[0]);
            Tuple<int, int> end = parts.Length > 1 ? ParseCell(parts[1]) : start;
            return new WorksheetRange(this, start.Item2, start.Item1, end.Item2, end.Item1);
        }

        /// <summary>(row, column) of "B3"; row 0 where the address names a whole column.</summary>
        private static Tuple<int, int> ParseCell(string cell)
        {
            int column = 0;
            int i = 0;
            for (; i < cell.Length && char.IsLetter(cell[i]); i++)
            {
                column = column * 26 + (cell[i] - 'A' + 1);
            }
            int row = i < cell.Length ? int.Parse(cell.Substring(i)) : 0;
            return Tuple.Create(row, column);
        }
    }

    /// <summary>A rectangle of cells; row 0 means every row of the columns.</summary>
    public class WorksheetRange : Range
    {
        private readonly Worksheet sheet;

        internal WorksheetRange(Worksheet sheet, int firstColumn, int firstRow, int lastColumn, int lastRow)
        {
            this.sheet = sheet;
            FirstColumn = firstColumn;
            FirstRow = firstRow;
            LastColumn = lastColumn;
            LastRow = lastRow;
        }

        internal int FirstColumn { get; }
        internal int FirstRow { get; }
        internal int LastColumn { get; }
        internal int LastRow { get; }

        public object this[object RowIndex, object ColumnIndex]
        {
            get { return sheet.Values.TryGetValue(Tuple.Create(FirstRow + Convert.ToInt32(RowIndex) - 1, FirstColumn + Convert.ToInt32(ColumnIndex) - 1), out object value) ? value : null; }
            set { sheet.Values[Tuple.Create(FirstRow + Convert.ToInt32(RowIndex) - 1, FirstColumn + Convert.ToInt32(ColumnIndex) - 1)] = value; }
        }

        /// <summary>Value of the range's first cell; setting it sets every cell of the range.</summary>
        public object Value2
        {
            get { return sheet.Values.TryGetValue(Tuple.Create(FirstRow, FirstColumn), out object value) ? value : null; }
            set
            {
                foreach (Tuple<int, int> cell in Cells())
                {
                    sheet.Values[cell] = value;
                }
            }
        }

        /// <summary>Width of the range's columns, in characters.</summary>
        public object ColumnWidth
        {
            get { return sheet.ColumnWidths.TryGetValue(FirstColumn, out double width) ? (object)width : null; }
            set
            {
                double width = Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture);
                for (int column = FirstColumn; column <= LastColumn && column < 16385; column++)
                {
                    sheet.ColumnWidths[column] = width;
                }
            }
        }

        public RangeStyle Style => new RangeStyle(this);

        object Range.Style
        {
            get { return Style; }
            set { }
        }

        internal void SetAlignment(XlHAlign alignment)
        {
            foreach (Tuple<int, int> cell in Cells())
            {
                sheet.Alignments[cell] = alignment;
            }
        }

        private IEnumerable<Tuple<int, int>> Cells()
        {
            if (FirstRow == 0)
            {
                yield break;
            }
            for (int row = FirstRow; row <= LastRow; row++)
            {
                for (int column = FirstColumn; column <= LastColumn; column++)
                {
                    yield return Tuple.Create(row, column);
                }
            }
        }

        public IEnumerator GetEnumerator() => Cells().Select(cell => new WorksheetRange(sheet, cell.Item2, cell.Item1, cell.Item2, cell.Item1)).GetEnumerator();
    }

    /// <summary>The formatting of a range's cells.</summary>
    public class RangeStyle
    {
        private readonly WorksheetRange range;

        internal RangeStyle(WorksheetRange range)
        {
            this.range = range;
        }

        public XlHAlign HorizontalAlignment
        {
            get { return XlHAlign.xlHAlignGeneral; }
            set { range.SetAlignment(value); }
        }
    }
}
