// Stand-in for the Telerik spreadsheet model's cell formatting store: what a cell, a row, a column or
// a named style holds (value, number format, font, fill, borders, alignment, protection).
using System;

namespace Telerik.Windows.Documents.Spreadsheet.Model
{
    internal sealed class CellProperties
    {
        public ICellValue Value;
        public CellValueFormat Format;
        public string StyleName;
        public bool? IsBold;
        public bool? IsItalic;
        public double? FontSize;
        public ThemableFontFamily FontFamily;
        public ThemableColor ForeColor;
        public IFill Fill;
        public UnderlineType? Underline;
        public RadHorizontalAlignment? HorizontalAlignment;
        public RadVerticalAlignment? VerticalAlignment;
        public bool? IsWrapped;
        public int? Indent;
        public bool? IsLocked;
        public CellBorder LeftBorder;
        public CellBorder TopBorder;
        public CellBorder RightBorder;
        public CellBorder BottomBorder;
        public CellBorder DiagonalUpBorder;
        public CellBorder DiagonalDownBorder;

        public bool HasFormatting
        {
            get
            {
                return this.Format != null || this.StyleName != null || this.IsBold.HasValue || this.IsItalic.HasValue || this.FontSize.HasValue
                    || this.FontFamily != null || this.ForeColor != null || this.Fill != null || this.Underline.HasValue || this.HorizontalAlignment.HasValue
                    || this.VerticalAlignment.HasValue || this.IsWrapped.HasValue || this.Indent.HasValue || this.IsLocked.HasValue || this.LeftBorder != null
                    || this.TopBorder != null || this.RightBorder != null || this.BottomBorder != null || this.DiagonalUpBorder != null || this.DiagonalDownBorder != null;
            }
        }

        /// <summary>Copies every formatting value that <paramref name="other"/> sets over this one's.</summary>
        public void OverlayFormatting(CellProperties other)
        {
            if (other == null)
            {
                return;
            }

            this.Format = other.Format ?? this.Format;
            this.StyleName = other.StyleName ?? this.StyleName;
            this.IsBold = other.IsBold ?? this.IsBold;
            this.IsItalic = other.IsItalic ?? this.IsItalic;
            this.FontSize = other.FontSize ?? this.FontSize;
            this.FontFamily = other.FontFamily ?? this.FontFamily;
            this.ForeColor = other.ForeColor ?? this.ForeColor;
            this.Fill = other.Fill ?? this.Fill;
            this.Underline = other.Underline ?? this.Underline;
            this.HorizontalAlignment = other.HorizontalAlignment ?? this.HorizontalAlignment;
            this.VerticalAlignment = other.VerticalAlignment ?? this.VerticalAlignment;
            this.IsWrapped = other.IsWrapped ?? this.IsWrapped;
            this.Indent = other.Indent ?? this.Indent;
            this.IsLocked = other.IsLocked ?? this.IsLocked;
            this.LeftBorder = other.LeftBorder ?? this.LeftBorder;
            this.TopBorder = other.TopBorder ?? this.TopBorder;
            this.RightBorder = other.RightBorder ?? this.RightBorder;
            this.BottomBorder = other.BottomBorder ?? this.BottomBorder;
            this.DiagonalUpBorder = other.DiagonalUpBorder ?? this.DiagonalUpBorder;
            this.DiagonalDownBorder = other.DiagonalDownBorder ?? this.DiagonalDownBorder;
        }

        public CellProperties Clone()
        {
            CellProperties copy = new CellProperties();
            copy.OverlayFormatting(this);
            copy.Value = this.Value;
            return copy;
        }
    }
}
