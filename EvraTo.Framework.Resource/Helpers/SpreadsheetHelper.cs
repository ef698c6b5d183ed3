using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

namespace EvraTo.Framework.Resource.Helpers
{
    /// <summary>
    /// The common layout of the grids' spreadsheet exports: the header area, column widths and
    /// formats, and the header, data and footer cell styles.
    /// </summary>
    public static class SpreadsheetHelper
    {
        /// <summary>The rows (0 to 3) kept at the top of an export for the image header.</summary>
        public const int ImageHeaderRowCount = 4;

        /// <summary>The width in pixels of a column that has no fixed width on screen.</summary>
        private const double DefaultColumnWidth = 100;

        /// <summary>The font size in points of the exported cells.</summary>
        private const double CellFontSize = 8;

        private static readonly ThemableColor BorderColor = new ThemableColor(Color.FromRgb(0xBF, 0xBF, 0xBF));

        /// <summary>
        /// Converts points to pixels at 96 DPI (1 pt is 1/0.75 px): 30 pt gives 40 px.
        /// </summary>
        public static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// Keeps rows 0 to 3 across the exported columns for the image header: merges them into one
        /// area, so the data starts at row 4.
        /// </summary>
        public static Worksheet AddImageHeader(this Worksheet worksheet, int columnCount)
        {
            int lastColumn = Math.Max(columnCount, 1) - 1;
            worksheet.Cells[0, 0, ImageHeaderRowCount - 1, lastColumn].Merge();
            return worksheet;
        }

        /// <summary>
        /// Sizes the sheet's columns from the grid's columns: the leading indent columns (one per
        /// group descriptor) take the widths of the bound columns at the same index, and bound
        /// column i sizes sheet column indent + i. A column without a fixed width gets 100 px.
        /// </summary>
        public static Worksheet SetWidthOfColumns(this Worksheet worksheet, int numberOfIndentColumns = 0, IList<GridViewBoundColumnBase> columns = null)
        {
            if (columns == null)
            {
                return worksheet;
            }

            for (int i = 0; i < numberOfIndentColumns && i < columns.Count; i++)
            {
                worksheet.Columns[i].SetWidth(new ColumnWidth(ColumnWidthInPixels(columns[i]), false));
            }

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[numberOfIndentColumns + i].SetWidth(new ColumnWidth(ColumnWidthInPixels(columns[i]), false));
            }

            return worksheet;
        }

        /// <summary>
        /// Formats the first columns.Count sheet columns: Arial 8 pt, wrapped, stored as text (so
        /// every value has the same type), aligned as the grid column (left, right, else centre).
        /// </summary>
        public static Worksheet SetFormatForColumn(this Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily arial = new ThemableFontFamily(new FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                ColumnSelection column = worksheet.Columns[i];
                column.SetFontFamily(arial);
                column.SetFormat(new CellValueFormat("@"));
                column.SetIsWrapped(true);
                column.SetFontSize(PointToPixelConverter(CellFontSize));
                column.SetHorizontalAlignment(Alignment(columns[i].TextAlignment));
            }

            return worksheet;
        }

        /// <summary>
        /// The header row style: bold 8 pt text, wrapped and centred, on a grey fill with thin
        /// borders.
        /// </summary>
        public static CellStyle SetGridHeaderRowStyle(this CellStyle cellStyle)
        {
            cellStyle.BeginUpdate();
            cellStyle.IsBold = true;
            cellStyle.FontSize = PointToPixelConverter(CellFontSize);
            cellStyle.IsWrapped = true;
            cellStyle.HorizontalAlignment = RadHorizontalAlignment.Center;
            cellStyle.VerticalAlignment = RadVerticalAlignment.Center;
            cellStyle.Fill = new PatternFill(PatternType.Solid, Color.FromRgb(0xD9, 0xD9, 0xD9), Colors.Transparent);
            SetThinBorders(cellStyle);
            cellStyle.EndUpdate();
            return cellStyle;
        }

        /// <summary>The data row style: 8 pt text, wrapped, with thin borders.</summary>
        public static CellStyle SetGridDataRowStyle(this CellStyle cellStyle)
        {
            cellStyle.BeginUpdate();
            cellStyle.FontSize = PointToPixelConverter(CellFontSize);
            cellStyle.IsWrapped = true;
            SetThinBorders(cellStyle);
            cellStyle.EndUpdate();
            return cellStyle;
        }

        /// <summary>The footer (totals) style: bold 8 pt text with thin borders.</summary>
        public static CellStyle SetFooterStyle(CellStyle cellStyle)
        {
            cellStyle.BeginUpdate();
            cellStyle.IsBold = true;
            cellStyle.FontSize = PointToPixelConverter(CellFontSize);
            SetThinBorders(cellStyle);
            cellStyle.EndUpdate();
            return cellStyle;
        }

        /// <summary>The sheet alignment for a grid column's text alignment.</summary>
        internal static RadHorizontalAlignment Alignment(TextAlignment alignment)
        {
            switch (alignment)
            {
                case TextAlignment.Left:
                    return RadHorizontalAlignment.Left;
                case TextAlignment.Right:
                    return RadHorizontalAlignment.Right;
                default:
                    return RadHorizontalAlignment.Center;
            }
        }

        private static double ColumnWidthInPixels(GridViewBoundColumnBase column)
        {
            double width = column.ActualWidth;
            return double.IsNaN(width) || double.IsInfinity(width) || width <= 0 ? DefaultColumnWidth : PointToPixelConverter(width);
        }

        private static void SetThinBorders(CellStyle cellStyle)
        {
            CellBorder border = new CellBorder(CellBorderStyle.Thin, BorderColor);
            cellStyle.LeftBorder = border;
            cellStyle.TopBorder = border;
            cellStyle.RightBorder = border;
            cellStyle.BottomBorder = border;
        }
    }
}
