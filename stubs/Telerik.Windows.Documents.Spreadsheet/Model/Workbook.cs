// Stand-in for the Telerik spreadsheet model's workbook and worksheets: they keep every value,
// format, style, width, height, merge and protection that the export code sets, for the xlsx
// provider to write.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Spreadsheet.Model.DataValidation;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Model.Protection;

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    public class Workbook : IDisposable
    {
        public Workbook()
        {
            this.Worksheets = new WorksheetCollection(this);
            this.Styles = new CellStyleCollection();
            this.History = new WorkbookHistory();
        }

        public WorksheetCollection Worksheets { get; private set; }

        public SheetCollection Sheets
        {
            get { return new SheetCollection(this.Worksheets); }
        }

        public CellStyleCollection Styles { get; private set; }

        public WorkbookHistory History { get; private set; }

        public string Name { get; set; }

        private Worksheet activeWorksheet;

        public Worksheet ActiveWorksheet
        {
            get { return this.activeWorksheet ?? this.Worksheets.FirstOrDefault(); }
            set { this.activeWorksheet = value; }
        }

        public Worksheet ActiveSheet
        {
            get { return this.ActiveWorksheet; }
            set { this.ActiveWorksheet = value; }
        }

        public void Dispose()
        {
            this.activeWorksheet = null;
            this.Worksheets.Clear();
        }
    }

    public class WorkbookHistory
    {
        /// <summary>
        /// This is only a flag in this stub and no change is ever recorded, unlike Telerik's
        /// workbook history, which keeps undo and redo steps while it is enabled.
        /// </summary>
        public bool IsEnabled { get; set; } = true;
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> worksheets = new List<Worksheet>();
        private readonly Workbook workbook;

        internal WorksheetCollection(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count
        {
            get { return this.worksheets.Count; }
        }

        public Worksheet this[int index]
        {
            get { return this.worksheets[index]; }
        }

        public Worksheet this[string name]
        {
            get { return this.GetByName(name); }
        }

        public Worksheet Add()
        {
            int number = this.worksheets.Count + 1;
            while (this.GetByName("Sheet" + number) != null)
            {
                number++;
            }

            return this.Add("Sheet" + number);
        }

        internal Worksheet Add(string name)
        {
            Worksheet worksheet = new Worksheet(this.workbook, name);
            this.worksheets.Add(worksheet);
            return worksheet;
        }

        public Worksheet Insert(int index)
        {
            Worksheet worksheet = this.Add();
            this.worksheets.Remove(worksheet);
            this.worksheets.Insert(index, worksheet);
            return worksheet;
        }

        internal void Clear()
        {
            this.worksheets.Clear();
        }

        public Worksheet GetByName(string name)
        {
            return this.worksheets.FirstOrDefault(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public bool Remove(Worksheet worksheet)
        {
            return this.worksheets.Remove(worksheet);
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return this.worksheets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public class SheetCollection : IEnumerable<Worksheet>
    {
        private readonly WorksheetCollection worksheets;

        internal SheetCollection(WorksheetCollection worksheets)
        {
            this.worksheets = worksheets;
        }

        public int Count
        {
            get { return this.worksheets.Count; }
        }

        public Worksheet this[int index]
        {
            get { return this.worksheets[index]; }
        }

        public IEnumerator<Worksheet> GetEnumerator()
        {
            return this.worksheets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<long, CellProperties> CellStore = new Dictionary<long, CellProperties>();
        internal readonly Dictionary<int, CellProperties> RowStore = new Dictionary<int, CellProperties>();
        internal readonly Dictionary<int, CellProperties> ColumnStore = new Dictionary<int, CellProperties>();
        internal readonly Dictionary<int, RowHeight> RowHeights = new Dictionary<int, RowHeight>();
        internal readonly Dictionary<int, ColumnWidth> ColumnWidths = new Dictionary<int, ColumnWidth>();
        internal readonly HashSet<int> HiddenRows = new HashSet<int>();
        internal readonly Dictionary<int, int> OutlineLevels = new Dictionary<int, int>();
        internal readonly HashSet<int> HiddenColumns = new HashSet<int>();
        internal readonly List<CellRange> MergedRanges = new List<CellRange>();
        internal readonly Dictionary<long, IDataValidationRule> ValidationRules = new Dictionary<long, IDataValidationRule>();

        internal Worksheet(Workbook workbook, string name)
        {
            this.Workbook = workbook;
            this.Name = name;
            this.Cells = new Cells(this);
            this.Rows = new Rows(this);
            this.Columns = new Columns(this);
            this.ViewState = new WorksheetViewState();
            this.DefaultColumnWidth = new ColumnWidth(SpreadsheetDefaultValues.DefaultColumnWidth, false);
            this.DefaultRowHeight = new RowHeight(SpreadsheetDefaultValues.DefaultRowHeight, false);
        }

        public Workbook Workbook { get; private set; }

        public string Name { get; set; }

        public Cells Cells { get; private set; }

        public Rows Rows { get; private set; }

        public Columns Columns { get; private set; }

        public WorksheetViewState ViewState { get; private set; }

        public ColumnWidth DefaultColumnWidth { get; set; }

        public RowHeight DefaultRowHeight { get; set; }

        internal bool IsProtected { get; private set; }

        internal string ProtectionPassword { get; private set; }

        internal WorksheetProtectionOptions ProtectionOptions { get; private set; }

        /// <summary>The range from A1 to the last cell that holds a value (formatting alone does not count).</summary>
        public CellRange UsedCellRange
        {
            get
            {
                int maxRow = 0;
                int maxColumn = 0;
                foreach (KeyValuePair<long, CellProperties> cell in this.CellStore)
                {
                    if (cell.Value.Value == null || cell.Value.Value.ValueType == CellValueType.Empty)
                    {
                        continue;
                    }

                    maxRow = Math.Max(maxRow, RowOf(cell.Key));
                    maxColumn = Math.Max(maxColumn, ColumnOf(cell.Key));
                }

                return new CellRange(0, 0, maxRow, maxColumn);
            }
        }

        public void Protect(string password, WorksheetProtectionOptions options)
        {
            this.IsProtected = true;
            this.ProtectionPassword = password;
            this.ProtectionOptions = options ?? WorksheetProtectionOptions.Default;
        }


        internal static long Key(int row, int column)
        {
            return ((long)row << 16) | (uint)column;
        }

        internal static int RowOf(long key)
        {
            return (int)(key >> 16);
        }

        internal static int ColumnOf(long key)
        {
            return (int)(key & 0xFFFF);
        }

        internal CellProperties GetCell(int row, int column, bool create)
        {
            CellProperties cell;
            long key = Key(row, column);
            if (!this.CellStore.TryGetValue(key, out cell) && create)
            {
                cell = new CellProperties();
                this.CellStore[key] = cell;
            }

            return cell;
        }

        /// <summary>The formatting a cell shows: its style's, then its column's, its row's and its own.</summary>
        internal CellProperties GetEffectiveFormatting(int row, int column)
        {
            CellProperties own = this.GetCell(row, column, false);
            CellProperties rowProperties;
            CellProperties columnProperties;
            this.RowStore.TryGetValue(row, out rowProperties);
            this.ColumnStore.TryGetValue(column, out columnProperties);
            return this.Resolve(columnProperties, rowProperties, own);
        }

        internal CellProperties Resolve(params CellProperties[] layers)
        {
            string styleName = null;
            foreach (CellProperties layer in layers)
            {
                if (layer != null && layer.StyleName != null)
                {
                    styleName = layer.StyleName;
                }
            }

            CellProperties result = new CellProperties();
            CellStyle style = styleName != null ? this.Workbook.Styles.GetByName(styleName) : null;
            if (style != null)
            {
                result.OverlayFormatting(style.Properties);
            }

            foreach (CellProperties layer in layers)
            {
                result.OverlayFormatting(layer);
            }

            result.StyleName = styleName;
            return result;
        }
    }

    public class WorksheetViewState
    {
        internal CellIndex FrozenPanesTopLeft { get; private set; }

        internal int FrozenRowsCount { get; private set; }

        internal int FrozenColumnsCount { get; private set; }

        public void FreezePanes(int frozenRowsCount, int frozenColumnsCount)
        {
            this.FrozenRowsCount = frozenRowsCount;
            this.FrozenColumnsCount = frozenColumnsCount;
        }

        public void FreezePanes(CellIndex topLeftCellIndex, int frozenRowsCount, int frozenColumnsCount)
        {
            this.FrozenPanesTopLeft = topLeftCellIndex;
            this.FreezePanes(frozenRowsCount, frozenColumnsCount);
        }
    }
}
