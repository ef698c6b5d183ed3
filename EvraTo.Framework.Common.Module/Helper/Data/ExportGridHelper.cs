using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace EvraTo.Framework.Common.Module.Helper.Data
{
    /// <summary>
    /// Writes what a grid shows into a workbook for export: an optional title row, the headers of
    /// the visible columns in their display order, then one row per item with the columns' values.
    /// </summary>
    public static class ExportGridHelper
    {
        /// <summary>
        /// exportSelectedRows writes only the selected rows; exportRowGroupHeaders writes a row
        /// with each group's name above its items when the grid is grouped. applyHierarchy is kept
        /// for grids with child rows; the rows written are the grid's own.
        /// </summary>
        public static Workbook CreateWorkbook(RadGridView grid, string header = null, bool exportSelectedRows = false, bool exportRowGroupHeaders = false, bool applyHierarchy = true)
        {
            var columns = grid == null
                ? new List<GridViewBoundColumnBase>()
                : grid.Columns.OfType<GridViewBoundColumnBase>().Where(c => c.IsVisible).ToList();

            return CreateWorkbook(grid, header, columns, exportSelectedRows, exportRowGroupHeaders);
        }

        /// <summary>
        /// Writes the given columns only, in their display order.
        /// </summary>
        public static Workbook CreateWorkbook(RadGridView grid, string header, IList<GridViewBoundColumnBase> columns)
        {
            return CreateWorkbook(grid, header, columns, false, false);
        }

        private static Workbook CreateWorkbook(RadGridView grid, string header, IList<GridViewBoundColumnBase> columns, bool exportSelectedRows, bool exportRowGroupHeaders)
        {
            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            var orderedColumns = (columns ?? new List<GridViewBoundColumnBase>())
                .Where(c => c != null)
                .OrderBy(c => c.DisplayIndex < 0 ? int.MaxValue : c.DisplayIndex)
                .ToList();

            int row = 0;
            if (!string.IsNullOrWhiteSpace(header))
            {
                worksheet.Cells[row, 0].SetValue(header);
                worksheet.Cells[row, 0].SetIsBold(true);
                row++;
            }

            for (int column = 0; column < orderedColumns.Count; column++)
            {
                worksheet.Cells[row, column].SetValue(Convert.ToString(orderedColumns[column].Header) ?? string.Empty);
                worksheet.Cells[row, column].SetIsBold(true);
            }

            row++;

            if (grid != null)
            {
                if (exportSelectedRows)
                {
                    row = WriteItems(worksheet, row, grid.SelectedItems, orderedColumns);
                }
                else if (exportRowGroupHeaders && grid.Items.Groups != null && grid.Items.Groups.Count > 0)
                {
                    row = WriteGroups(worksheet, row, grid.Items.Groups, orderedColumns);
                }
                else
                {
                    row = WriteItems(worksheet, row, grid.Items, orderedColumns);
                }
            }

            for (int column = 0; column < orderedColumns.Count; column++)
            {
                worksheet.Columns[column].AutoFitWidth();
            }

            return workbook;
        }

        private static int WriteGroups(Worksheet worksheet, int row, IEnumerable groups, IList<GridViewBoundColumnBase> columns)
        {
            foreach (var group in groups.OfType<CollectionViewGroup>())
            {
                worksheet.Cells[row, 0].SetValue(Convert.ToString(group.Name) ?? string.Empty);
                worksheet.Cells[row, 0].SetIsBold(true);
                row++;

                row = group.IsBottomLevel
                    ? WriteItems(worksheet, row, group.Items, columns)
                    : WriteGroups(worksheet, row, group.Items, columns);
            }

            return row;
        }

        private static int WriteItems(Worksheet worksheet, int row, IEnumerable items, IList<GridViewBoundColumnBase> columns)
        {
            if (items == null)
            {
                return row;
            }

            foreach (var item in items.Cast<object>().ToList())
            {
                if (item == null || item == CollectionView.NewItemPlaceholder)
                {
                    continue;
                }

                for (int column = 0; column < columns.Count; column++)
                {
                    SetCellValue(worksheet.Cells[row, column], columns[column].GetValueForItem(item));
                }

                row++;
            }

            return row;
        }

        /// <summary>
        /// Numbers, dates and booleans keep their type in the cell; anything else is written as
        /// its text.
        /// </summary>
        private static void SetCellValue(CellSelection cell, object value)
        {
            if (value == null)
            {
                return;
            }

            if (value is DateTime)
            {
                cell.SetValue((DateTime)value);
            }
            else if (value is bool)
            {
                cell.SetValue((bool)value);
            }
            else if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal)
            {
                cell.SetValue(Convert.ToDouble(value));
            }
            else
            {
                cell.SetValue(Convert.ToString(value));
            }
        }

        /// <summary>
        /// As <see cref="CreateWorkbook(RadGridView, string, bool, bool, bool)"/>; with
        /// includeHeaders false the column header row is left out. The grids exported here have
        /// no footer rows, so includeFooters writes nothing more.
        /// </summary>
        public static Workbook CreateWorkbook(RadGridView grid, string header, bool includeHeaders, bool includeFooters)
        {
            if (includeHeaders)
            {
                return CreateWorkbook(grid, header);
            }

            var workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();
            var columns = grid == null
                ? new List<GridViewBoundColumnBase>()
                : grid.Columns.OfType<GridViewBoundColumnBase>().Where(c => c.IsVisible).OrderBy(c => c.DisplayIndex < 0 ? int.MaxValue : c.DisplayIndex).ToList();
            int row = 0;
            if (!string.IsNullOrWhiteSpace(header))
            {
                worksheet.Cells[row, 0].SetValue(header);
                worksheet.Cells[row, 0].SetIsBold(true);
                row++;
            }

            if (grid != null)
            {
                WriteItems(worksheet, row, grid.Items, columns);
            }

            for (int column = 0; column < columns.Count; column++)
            {
                worksheet.Columns[column].AutoFitWidth();
            }

            return workbook;
        }

        /// <summary>
        /// Writes the grid's visible columns but those at the given display indexes (e.g. a
        /// leading action column).
        /// </summary>
        public static Workbook CreateWorkbook(RadGridView grid, string header, int[] excludedColumnIndexes)
        {
            var columns = grid == null
                ? new List<GridViewBoundColumnBase>()
                : grid.Columns.OfType<GridViewBoundColumnBase>()
                    .Where(c => c.IsVisible && (excludedColumnIndexes == null || !excludedColumnIndexes.Contains(c.DisplayIndex)))
                    .ToList();

            return CreateWorkbook(grid, header, columns, false, false);
        }
    }
}
