// Stand-in for the Telerik spreadsheet document model (Telerik.Windows.Documents.Spreadsheet.Model):
// cell indexes and ranges, cell values, number formats, colours, fonts, fills and borders, as this
// program's export and import code uses them.
using System;
using System.Globalization;
using System.Windows.Media;

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    public class CellIndex
    {
        public CellIndex(int rowIndex, int columnIndex)
        {
            this.RowIndex = rowIndex;
            this.ColumnIndex = columnIndex;
        }

        public int RowIndex { get; private set; }

        public int ColumnIndex { get; private set; }

        public CellIndex Offset(int rowOffset, int columnOffset)
        {
            return new CellIndex(this.RowIndex + rowOffset, this.ColumnIndex + columnOffset);
        }

        public override bool Equals(object obj)
        {
            CellIndex other = obj as CellIndex;
            return other != null && other.RowIndex == this.RowIndex && other.ColumnIndex == this.ColumnIndex;
        }

        public override int GetHashCode()
        {
            return (this.RowIndex * 16384) + this.ColumnIndex;
        }
    }

    public class CellRange
    {
        public CellRange(CellIndex fromIndex, CellIndex toIndex)
        {
            this.FromIndex = new CellIndex(Math.Min(fromIndex.RowIndex, toIndex.RowIndex), Math.Min(fromIndex.ColumnIndex, toIndex.ColumnIndex));
            this.ToIndex = new CellIndex(Math.Max(fromIndex.RowIndex, toIndex.RowIndex), Math.Max(fromIndex.ColumnIndex, toIndex.ColumnIndex));
        }

        public CellRange(int fromRowIndex, int fromColumnIndex, int toRowIndex, int toColumnIndex)
            : this(new CellIndex(fromRowIndex, fromColumnIndex), new CellIndex(toRowIndex, toColumnIndex))
        {
        }

        internal CellIndex FromIndex { get; private set; }

        internal CellIndex ToIndex { get; private set; }

        public int RowCount
        {
            get { return this.ToIndex.RowIndex - this.FromIndex.RowIndex + 1; }
        }

        public int ColumnCount
        {
            get { return this.ToIndex.ColumnIndex - this.FromIndex.ColumnIndex + 1; }
        }

        internal bool Contains(int row, int column)
        {
            return row >= this.FromIndex.RowIndex && row <= this.ToIndex.RowIndex && column >= this.FromIndex.ColumnIndex && column <= this.ToIndex.ColumnIndex;
        }

        internal bool Intersects(CellRange other)
        {
            return !(other.FromIndex.RowIndex > this.ToIndex.RowIndex || other.ToIndex.RowIndex < this.FromIndex.RowIndex
                || other.FromIndex.ColumnIndex > this.ToIndex.ColumnIndex || other.ToIndex.ColumnIndex < this.FromIndex.ColumnIndex);
        }
    }

    public enum CellValueType
    {
        Empty,
        Boolean,
        Number,
        Formula,
        Text
    }

    public interface ICellValue
    {
        CellValueType ValueType { get; }

        string RawValue { get; }

        string GetResultValueAsString(CellValueFormat format);
    }

    public abstract class CellValueBase<T> : ICellValue
    {
        protected CellValueBase(T value)
        {
            this.Value = value;
        }

        public T Value { get; private set; }

        public abstract CellValueType ValueType { get; }

        public virtual string RawValue
        {
            get { return Convert.ToString(this.Value, CultureInfo.InvariantCulture); }
        }

        public virtual string GetResultValueAsString(CellValueFormat format)
        {
            return Convert.ToString(this.Value, CultureInfo.CurrentCulture);
        }

        public override string ToString()
        {
            return this.RawValue;
        }
    }

    public sealed class EmptyCellValue : CellValueBase<string>
    {
        internal static readonly EmptyCellValue EmptyValue = new EmptyCellValue();

        private EmptyCellValue()
            : base(string.Empty)
        {
        }

        public override CellValueType ValueType
        {
            get { return CellValueType.Empty; }
        }
    }

    public sealed class TextCellValue : CellValueBase<string>
    {
        public TextCellValue(string value)
            : base(value ?? string.Empty)
        {
        }

        public override CellValueType ValueType
        {
            get { return CellValueType.Text; }
        }
    }

    public sealed class NumberCellValue : CellValueBase<double>
    {
        public NumberCellValue(double value)
            : base(value)
        {
        }

        public override CellValueType ValueType
        {
            get { return CellValueType.Number; }
        }

        public override string RawValue
        {
            get { return this.Value.ToString("R", CultureInfo.InvariantCulture); }
        }

        public override string GetResultValueAsString(CellValueFormat format)
        {
            if (format != null && !format.IsGeneral)
            {
                try
                {
                    if (format.IsDateFormat)
                    {
                        return DateTime.FromOADate(this.Value).ToString(format.ToNetFormat(), CultureInfo.CurrentCulture);
                    }

                    return this.Value.ToString(format.ToNetFormat(), CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                }
                catch (ArgumentException)
                {
                }
            }

            return this.Value.ToString(CultureInfo.CurrentCulture);
        }
    }

    public sealed class BooleanCellValue : CellValueBase<bool>
    {
        public BooleanCellValue(bool value)
            : base(value)
        {
        }

        public override CellValueType ValueType
        {
            get { return CellValueType.Boolean; }
        }

        public override string RawValue
        {
            get { return this.Value ? "TRUE" : "FALSE"; }
        }

        public override string GetResultValueAsString(CellValueFormat format)
        {
            return this.RawValue;
        }
    }

    /// <summary>A formula; its result is not computed here: the last result read from a file is kept.</summary>
    public sealed class FormulaCellValue : CellValueBase<string>
    {
        internal FormulaCellValue(string formula, ICellValue cachedResult)
            : base(formula.StartsWith("=", StringComparison.Ordinal) ? formula : "=" + formula)
        {
            this.CachedResult = cachedResult;
        }

        internal ICellValue CachedResult { get; private set; }

        public override CellValueType ValueType
        {
            get { return CellValueType.Formula; }
        }

        public override string GetResultValueAsString(CellValueFormat format)
        {
            return this.CachedResult != null ? this.CachedResult.GetResultValueAsString(format) : this.Value;
        }
    }

    public class CellValueFormat
    {
        public static readonly CellValueFormat GeneralFormat = new CellValueFormat("General");

        public CellValueFormat(string formatString)
        {
            this.FormatString = string.IsNullOrEmpty(formatString) ? "General" : formatString;
        }

        public string FormatString { get; private set; }

        public CellValueFormatResult GetFormatResult(ICellValue cellValue)
        {
            return new CellValueFormatResult(cellValue == null ? string.Empty : cellValue.GetResultValueAsString(this));
        }

        internal bool IsGeneral
        {
            get { return string.Equals(this.FormatString, "General", StringComparison.OrdinalIgnoreCase); }
        }

        internal bool IsText
        {
            get { return this.FormatString == "@"; }
        }

        internal bool IsDateFormat
        {
            get
            {
                string f = this.FormatString.Replace("\"", string.Empty).ToLowerInvariant();
                return !this.IsGeneral && (f.Contains("d") || f.Contains("y") || f.Contains("h:") || (f.Contains("m") && !f.Contains("0") && !f.Contains("#")));
            }
        }

        /// <summary>
        /// Excel format strings become .NET format strings here through plain text replacements,
        /// while Telerik formats them with its own Excel-style formatter, so the text shown can
        /// differ from the library's; where .NET rejects the result, NumberCellValue falls back to
        /// its general output.
        /// </summary>
        internal string ToNetFormat()
        {
            if (this.IsDateFormat)
            {
                return this.FormatString.Replace("\\", string.Empty).Replace("AM/PM", "tt").Replace("mmm", "MMM").Replace("mm/", "MM/").Replace("/mm", "/MM").Replace("-mm", "-MM").Replace("mm-", "MM-").Replace("m/", "M/").Replace("/m/", "/M/");
            }

            return this.FormatString.Replace("_)", string.Empty).Replace("\"", "'");
        }

        public override bool Equals(object obj)
        {
            CellValueFormat other = obj as CellValueFormat;
            return other != null && other.FormatString == this.FormatString;
        }

        public override int GetHashCode()
        {
            return this.FormatString.GetHashCode();
        }
    }

    public class CellValueFormatResult
    {
        internal CellValueFormatResult(string text)
        {
            this.InfosText = text;
        }

        /// <summary>The value's text as the format shows it.</summary>
        public string InfosText { get; private set; }
    }

    /// <summary>A colour; kept as ARGB bytes so that the model runs without WPF loaded where no colour is used.</summary>
    public class ThemableColor
    {
        public ThemableColor(Color color)
        {
            this.A = color.A;
            this.R = color.R;
            this.G = color.G;
            this.B = color.B;
        }

        internal byte A { get; private set; }

        internal byte R { get; private set; }

        internal byte G { get; private set; }

        internal byte B { get; private set; }

        public static implicit operator ThemableColor(Color color)
        {
            return new ThemableColor(color);
        }

        public override bool Equals(object obj)
        {
            ThemableColor other = obj as ThemableColor;
            return other != null && other.A == this.A && other.R == this.R && other.G == this.G && other.B == this.B;
        }

        public override int GetHashCode()
        {
            return (this.A << 24) | (this.R << 16) | (this.G << 8) | this.B;
        }
    }

    /// <summary>A font family; kept by name so that the model runs without WPF loaded where no font is used.</summary>
    public class ThemableFontFamily
    {
        public ThemableFontFamily(FontFamily fontFamily)
        {
            this.Name = fontFamily != null ? fontFamily.Source : "Calibri";
        }

        public ThemableFontFamily(string familyName)
        {
            this.Name = familyName;
        }

        internal string Name { get; private set; }
    }

    public enum PatternType
    {
        None,
        Solid
    }

    public interface IFill
    {
    }

    public class PatternFill : IFill
    {
        public PatternFill(PatternType patternType, ThemableColor patternColor, ThemableColor backgroundColor)
        {
            this.PatternType = patternType;
            this.PatternColor = patternColor;
            this.BackgroundColor = backgroundColor;
        }

        public PatternFill(PatternType patternType, Color patternColor, Color backgroundColor)
            : this(patternType, new ThemableColor(patternColor), new ThemableColor(backgroundColor))
        {
        }

        internal PatternType PatternType { get; private set; }

        internal ThemableColor PatternColor { get; private set; }

        internal ThemableColor BackgroundColor { get; private set; }

    }

    public enum CellBorderStyle
    {
        None,
        Dotted,
        Thin
    }

    public class CellBorder
    {
        public CellBorder(CellBorderStyle style, ThemableColor color)
        {
            this.Style = style;
            this.Color = color;
        }

        public CellBorderStyle Style { get; private set; }

        public ThemableColor Color { get; private set; }
    }

    public class CellBorders
    {
        public CellBorders()
        {
        }

        public CellBorders(CellBorder allBorders)
            : this(allBorders, allBorders, allBorders, allBorders, allBorders, allBorders, null, null)
        {
        }

        public CellBorders(CellBorder left, CellBorder top, CellBorder right, CellBorder bottom, CellBorder insideHorizontal, CellBorder insideVertical, CellBorder diagonalUp, CellBorder diagonalDown)
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
            this.InsideHorizontal = insideHorizontal;
            this.InsideVertical = insideVertical;
            this.DiagonalUp = diagonalUp;
            this.DiagonalDown = diagonalDown;
        }

        public CellBorder Left { get; set; }

        public CellBorder Top { get; set; }

        public CellBorder Right { get; set; }

        public CellBorder Bottom { get; set; }

        internal CellBorder InsideHorizontal { get; set; }

        internal CellBorder InsideVertical { get; set; }

        public CellBorder DiagonalUp { get; set; }

        public CellBorder DiagonalDown { get; set; }

        public static CellBorders CreateOutline(CellBorder left, CellBorder top, CellBorder right, CellBorder bottom)
        {
            return new CellBorders(left, top, right, bottom, null, null, null, null);
        }
    }

    public enum RadHorizontalAlignment
    {
        General,
        Left,
        Center,
        Right,
        Fill,
        Justify
    }

    public enum RadVerticalAlignment
    {
        Top,
        Center,
        Bottom
    }

    public enum UnderlineType
    {
        None,
        Single
    }

    public class ColumnWidth
    {
        public ColumnWidth(double value, bool isCustom)
        {
            this.Value = value;
            this.IsCustom = isCustom;
        }

        public double Value { get; private set; }

        internal bool IsCustom { get; private set; }
    }

    public class RowHeight
    {
        /// <summary>
        /// A call with two arguments binds to this constructor and not to the params one, so its
        /// bool means that auto-fit is allowed; Telerik's RowHeight(double, bool) takes isCustom
        /// there, which is the opposite sense, so new RowHeight(h, false) gives a fixed height in
        /// this stub.
        /// </summary>
        public RowHeight(double value, bool allowAutoFit)
        {
            this.Value = value;
            this.AllowAutoFit = allowAutoFit;
        }

        /// <summary>
        /// A height the user set (isCustom): it is not auto-fitted.
        /// </summary>
        public RowHeight(double value, bool isCustom, params object[] unused)
            : this(value, !isCustom)
        {
        }

        public double Value { get; private set; }

        internal bool AllowAutoFit { get; private set; }
    }

    public class RangePropertyValue<T>
    {
        internal RangePropertyValue(bool isIndeterminate, T value)
        {
            this.IsIndeterminate = isIndeterminate;
            this.Value = value;
        }

        public bool IsIndeterminate { get; private set; }

        public T Value { get; private set; }
    }
}
