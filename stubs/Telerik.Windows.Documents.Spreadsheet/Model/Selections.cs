// Stand-in for the Telerik spreadsheet model's cell, row and column selections (worksheet.Cells[...],
// worksheet.Rows[...], worksheet.Columns[...]): each Set... call stores its value on the cells, rows
// or columns selected, and each Get... call reads it back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Telerik.Windows.Documents.Spreadsheet.Model.DataValidation;

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    public abstract class SelectionBase
    {
        internal SelectionBase(Worksheet worksheet, IEnumerable<CellRange> ranges)
        {
            this.Worksheet = worksheet;
            this.CellRanges = ranges.ToList();
        }

        public Worksheet Worksheet { get; private set; }

        public IEnumerable<CellRange> CellRanges { get; private set; }

        /// <summary>The property stores that a Set... call writes to.</summary>
        internal abstract IEnumerable<CellProperties> Targets();

        /// <summary>The property stores a Get... call reads, without adding any (an empty store stands for a cell never set).</summary>
        internal virtual IEnumerable<CellProperties> ReadTargets()
        {
            return this.Targets();
        }

        /// <summary>Calls <paramref name="apply"/> on each store, and for rows and columns also on the cells already in them.</summary>
        internal virtual void Apply(Action<CellProperties> apply)
        {
            foreach (CellProperties target in this.Targets())
            {
                apply(target);
            }
        }

        internal RangePropertyValue<T> Read<T>(Func<CellProperties, T> read)
        {
            List<T> values = this.ReadTargets().Select(read).Distinct().Take(2).ToList();
            return values.Count == 1 ? new RangePropertyValue<T>(false, values[0]) : new RangePropertyValue<T>(values.Count > 1, values.Count > 0 ? values[0] : default(T));
        }

        public void SetIsBold(bool value)
        {
            this.Apply(p => p.IsBold = value);
        }

        public void SetFontSize(double value)
        {
            this.Apply(p => p.FontSize = value);
        }

        public void SetFontFamily(ThemableFontFamily value)
        {
            this.Apply(p => p.FontFamily = value);
        }

        public void SetForeColor(ThemableColor value)
        {
            this.Apply(p => p.ForeColor = value);
        }

        public void SetFill(IFill value)
        {
            this.Apply(p => p.Fill = value);
        }

        public void SetUnderline(UnderlineType value)
        {
            this.Apply(p => p.Underline = value);
        }

        public void SetHorizontalAlignment(RadHorizontalAlignment value)
        {
            this.Apply(p => p.HorizontalAlignment = value);
        }

        public void SetVerticalAlignment(RadVerticalAlignment value)
        {
            this.Apply(p => p.VerticalAlignment = value);
        }

        public void SetIsWrapped(bool value)
        {
            this.Apply(p => p.IsWrapped = value);
        }

        public void SetIsLocked(bool value)
        {
            this.Apply(p => p.IsLocked = value);
        }

        public void SetFormat(CellValueFormat value)
        {
            this.Apply(p => p.Format = value);
        }

        public void SetStyleName(string value)
        {
            this.Apply(p => p.StyleName = value);
        }

        public void SetBorders(CellBorders value)
        {
            this.ApplyBorders(value);
        }

        internal virtual void ApplyBorders(CellBorders value)
        {
            this.Apply(p =>
            {
                p.LeftBorder = value.Left;
                p.TopBorder = value.Top;
                p.RightBorder = value.Right;
                p.BottomBorder = value.Bottom;
                p.DiagonalUpBorder = value.DiagonalUp;
                p.DiagonalDownBorder = value.DiagonalDown;
            });
        }

        public RangePropertyValue<CellValueFormat> GetFormat()
        {
            return this.Read(p => p.Format ?? CellValueFormat.GeneralFormat);
        }

    }

    public class CellSelection : SelectionBase
    {
        internal CellSelection(Worksheet worksheet, IEnumerable<CellRange> ranges)
            : base(worksheet, ranges)
        {
        }

        internal IEnumerable<CellIndex> Indexes()
        {
            foreach (CellRange range in this.CellRanges)
            {
                for (int row = range.FromIndex.RowIndex; row <= range.ToIndex.RowIndex; row++)
                {
                    for (int column = range.FromIndex.ColumnIndex; column <= range.ToIndex.ColumnIndex; column++)
                    {
                        yield return new CellIndex(row, column);
                    }
                }
            }
        }

        internal override IEnumerable<CellProperties> Targets()
        {
            return this.Indexes().Select(i => this.Worksheet.GetCell(i.RowIndex, i.ColumnIndex, true)).ToList();
        }

        internal override IEnumerable<CellProperties> ReadTargets()
        {
            return this.Indexes().Select(i => this.Worksheet.GetCell(i.RowIndex, i.ColumnIndex, false) ?? new CellProperties());
        }

        /// <summary>Stores the value as a number, TRUE/FALSE or text, as Excel reads typed input; a text-formatted cell keeps text.</summary>
        public void SetValue(string value)
        {
            foreach (CellIndex index in this.Indexes().ToList())
            {
                CellValueFormat format = this.Worksheet.GetEffectiveFormatting(index.RowIndex, index.ColumnIndex).Format;
                this.Worksheet.GetCell(index.RowIndex, index.ColumnIndex, true).Value = ParseValue(value, format);
            }
        }

        public void SetValue(double value)
        {
            this.Apply(p => p.Value = new NumberCellValue(value));
        }

        public void SetValue(DateTime value)
        {
            this.Apply(p =>
            {
                p.Value = new NumberCellValue(value.ToOADate());
                if (p.Format == null)
                {
                    p.Format = new CellValueFormat(value.TimeOfDay == TimeSpan.Zero ? "m/d/yyyy" : "m/d/yyyy h:mm");
                }
            });
        }

        public void SetValue(bool value)
        {
            this.Apply(p => p.Value = new BooleanCellValue(value));
        }

        public void SetValue(ICellValue value)
        {
            this.Apply(p => p.Value = value);
        }

        public void SetValueAsText(string value)
        {
            this.Apply(p => p.Value = new TextCellValue(value));
        }

        /// <summary>Outer borders go on the range's edges, inside borders between its cells.</summary>
        internal override void ApplyBorders(CellBorders value)
        {
            foreach (CellRange range in this.CellRanges)
            {
                for (int row = range.FromIndex.RowIndex; row <= range.ToIndex.RowIndex; row++)
                {
                    for (int column = range.FromIndex.ColumnIndex; column <= range.ToIndex.ColumnIndex; column++)
                    {
                        CellProperties p = this.Worksheet.GetCell(row, column, true);
                        p.LeftBorder = column == range.FromIndex.ColumnIndex ? value.Left : value.InsideVertical;
                        p.RightBorder = column == range.ToIndex.ColumnIndex ? value.Right : value.InsideVertical;
                        p.TopBorder = row == range.FromIndex.RowIndex ? value.Top : value.InsideHorizontal;
                        p.BottomBorder = row == range.ToIndex.RowIndex ? value.Bottom : value.InsideHorizontal;
                        p.DiagonalUpBorder = value.DiagonalUp;
                        p.DiagonalDownBorder = value.DiagonalDown;
                    }
                }
            }
        }

        public RangePropertyValue<ICellValue> GetValue()
        {
            return this.Read(p => p.Value ?? EmptyCellValue.EmptyValue);
        }

        public bool Merge()
        {
            foreach (CellRange range in this.CellRanges)
            {
                this.Worksheet.MergedRanges.RemoveAll(r => r.Intersects(range));
                if (range.RowCount > 1 || range.ColumnCount > 1)
                {
                    this.Worksheet.MergedRanges.Add(range);
                }
            }

            return true;
        }

        public void MergeAcross()
        {
            foreach (CellRange range in this.CellRanges.ToList())
            {
                for (int row = range.FromIndex.RowIndex; row <= range.ToIndex.RowIndex; row++)
                {
                    new CellSelection(this.Worksheet, new[] { new CellRange(row, range.FromIndex.ColumnIndex, row, range.ToIndex.ColumnIndex) }).Merge();
                }
            }
        }

        public void SetDataValidationRule(IDataValidationRule rule)
        {
            foreach (CellIndex index in this.Indexes())
            {
                this.Worksheet.ValidationRules[Worksheet.Key(index.RowIndex, index.ColumnIndex)] = rule;
            }
        }

        /// <summary>
        /// A string that starts with = stays plain text in this stub, and a date string such as
        /// 1/2/2020 becomes text rather than a date; Telerik's SetValue(string) turns the first
        /// into a formula and the second into a date.
        /// </summary>
        internal static ICellValue ParseValue(string value, CellValueFormat format)
        {
            if (value == null)
            {
                return null;
            }

            if (format != null && format.IsText)
            {
                return new TextCellValue(value);
            }

            double number;
            if (value.Trim().Length > 0 && double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number)
                && !double.IsNaN(number) && !double.IsInfinity(number))
            {
                return new NumberCellValue(number);
            }

            if (string.Equals(value, "TRUE", StringComparison.OrdinalIgnoreCase) || string.Equals(value, "FALSE", StringComparison.OrdinalIgnoreCase))
            {
                return new BooleanCellValue(string.Equals(value, "TRUE", StringComparison.OrdinalIgnoreCase));
            }

            return value.Length == 0 ? null : new TextCellValue(value);
        }
    }

    public abstract class RowColumnSelectionBase : SelectionBase
    {
        internal RowColumnSelectionBase(Worksheet worksheet, int fromIndex, int toIndex, bool isRows)
            : base(worksheet, new[] { isRows ? new CellRange(fromIndex, 0, toIndex, 16383) : new CellRange(0, fromIndex, 1048575, toIndex) })
        {
            this.FromIndex = Math.Min(fromIndex, toIndex);
            this.ToIndex = Math.Max(fromIndex, toIndex);
            this.IsRows = isRows;
        }

        internal int FromIndex { get; private set; }

        internal int ToIndex { get; private set; }

        internal bool IsRows { get; private set; }

        private Dictionary<int, CellProperties> Store
        {
            get { return this.IsRows ? this.Worksheet.RowStore : this.Worksheet.ColumnStore; }
        }

        internal override IEnumerable<CellProperties> Targets()
        {
            List<CellProperties> targets = new List<CellProperties>();
            for (int i = this.FromIndex; i <= this.ToIndex; i++)
            {
                CellProperties properties;
                if (!this.Store.TryGetValue(i, out properties))
                {
                    properties = new CellProperties();
                    this.Store[i] = properties;
                }

                targets.Add(properties);
            }

            return targets;
        }

        internal override void Apply(Action<CellProperties> apply)
        {
            base.Apply(apply);
            foreach (KeyValuePair<long, CellProperties> cell in this.Worksheet.CellStore)
            {
                int index = this.IsRows ? Worksheet.RowOf(cell.Key) : Worksheet.ColumnOf(cell.Key);
                if (index >= this.FromIndex && index <= this.ToIndex)
                {
                    apply(cell.Value);
                }
            }
        }

        private HashSet<int> Hidden
        {
            get { return this.IsRows ? this.Worksheet.HiddenRows : this.Worksheet.HiddenColumns; }
        }

        public void SetHidden(bool value)
        {
            for (int i = this.FromIndex; i <= this.ToIndex; i++)
            {
                if (value)
                {
                    this.Hidden.Add(i);
                }
                else
                {
                    this.Hidden.Remove(i);
                }
            }
        }

        public void ClearHidden()
        {
            this.SetHidden(false);
        }

        public RangePropertyValue<bool> GetHidden()
        {
            int hidden = Enumerable.Range(this.FromIndex, this.ToIndex - this.FromIndex + 1).Count(i => this.Hidden.Contains(i));
            return new RangePropertyValue<bool>(hidden > 0 && hidden <= this.ToIndex - this.FromIndex, hidden > 0);
        }
    }

    public class RowSelection : RowColumnSelectionBase
    {
        internal RowSelection(Worksheet worksheet, int fromIndex, int toIndex)
            : base(worksheet, fromIndex, toIndex, true)
        {
        }

        public void SetHeight(RowHeight value)
        {
            for (int i = this.FromIndex; i <= this.ToIndex; i++)
            {
                this.Worksheet.RowHeights[i] = value;
            }
        }

        /// <summary>Puts the rows one outline level deeper, so Excel can collapse them.</summary>
        public bool Group()
        {
            for (int i = this.FromIndex; i <= this.ToIndex; i++)
            {
                int level;
                this.Worksheet.OutlineLevels.TryGetValue(i, out level);
                this.Worksheet.OutlineLevels[i] = Math.Min(level + 1, 7);
            }

            return true;
        }

    }

    public class ColumnSelection : RowColumnSelectionBase
    {
        internal ColumnSelection(Worksheet worksheet, int fromIndex, int toIndex)
            : base(worksheet, fromIndex, toIndex, false)
        {
        }

        public void SetWidth(ColumnWidth value)
        {
            for (int i = this.FromIndex; i <= this.ToIndex; i++)
            {
                this.Worksheet.ColumnWidths[i] = value;
            }
        }

        /// <summary>Sets each column as wide as its longest text, estimated from the character count and font size.</summary>
        public void AutoFitWidth()
        {
            for (int column = this.FromIndex; column <= this.ToIndex; column++)
            {
                double widest = 0;
                foreach (KeyValuePair<long, CellProperties> cell in this.Worksheet.CellStore)
                {
                    if (Worksheet.ColumnOf(cell.Key) != column || cell.Value.Value == null)
                    {
                        continue;
                    }

                    int row = Worksheet.RowOf(cell.Key);
                    CellProperties formatting = this.Worksheet.GetEffectiveFormatting(row, column);
                    string text = cell.Value.Value.GetResultValueAsString(formatting.Format ?? CellValueFormat.GeneralFormat);
                    double fontSize = formatting.FontSize ?? SpreadsheetDefaultValues.DefaultFontSize;
                    // This stub only estimates the width as 0.55 of the font size per character
                    // plus 10. For example, ten characters at the default size of about 14.67 give
                    // about 90.7. Telerik instead measures the text as it is drawn.
                    widest = Math.Max(widest, (text.Length * fontSize * 0.55) + 10);
                }

                if (widest > 0)
                {
                    this.Worksheet.ColumnWidths[column] = new ColumnWidth(widest, true);
                }
            }
        }
    }

    public class Cells
    {
        private readonly Worksheet worksheet;

        internal Cells(Worksheet worksheet)
        {
            this.worksheet = worksheet;
        }

        public CellSelection this[int rowIndex, int columnIndex]
        {
            get { return this[new CellRange(rowIndex, columnIndex, rowIndex, columnIndex)]; }
        }

        public CellSelection this[CellIndex cellIndex]
        {
            get { return this[cellIndex, cellIndex]; }
        }

        public CellSelection this[CellIndex fromIndex, CellIndex toIndex]
        {
            get { return this[new CellRange(fromIndex, toIndex)]; }
        }

        public CellSelection this[int fromRowIndex, int fromColumnIndex, int toRowIndex, int toColumnIndex]
        {
            get { return this[new CellRange(fromRowIndex, fromColumnIndex, toRowIndex, toColumnIndex)]; }
        }

        public CellSelection this[CellRange cellRange]
        {
            get { return new CellSelection(this.worksheet, new[] { cellRange }); }
        }

        public CellSelection this[IEnumerable<CellRange> cellRanges]
        {
            get { return new CellSelection(this.worksheet, cellRanges); }
        }
    }

    public class Rows
    {
        private readonly Worksheet worksheet;

        internal Rows(Worksheet worksheet)
        {
            this.worksheet = worksheet;
        }

        public int Count
        {
            get { return 1048576; }
        }

        public RowSelection this[int index]
        {
            get { return new RowSelection(this.worksheet, index, index); }
        }

        public RowSelection this[int fromIndex, int toIndex]
        {
            get { return new RowSelection(this.worksheet, fromIndex, toIndex); }
        }
    }

    public class Columns
    {
        private readonly Worksheet worksheet;

        internal Columns(Worksheet worksheet)
        {
            this.worksheet = worksheet;
        }

        public int Count
        {
            get { return 16384; }
        }

        public ColumnSelection this[int index]
        {
            get { return new ColumnSelection(this.worksheet, index, index); }
        }

        public ColumnSelection this[CellIndex cellIndex]
        {
            get { return this[cellIndex.ColumnIndex]; }
        }

        public ColumnSelection this[int fromIndex, int toIndex]
        {
            get { return new ColumnSelection(this.worksheet, fromIndex, toIndex); }
        }
    }

}
