/*
 * Turns a RadGridView's rows into a Telerik spreadsheet Workbook with one worksheet.
 * CreateWorkbook orders the bound columns by display index and sizes them through
 * SpreadsheetHelper. SetFormatForColumn then styles each column, AddHeaderRow optionally writes
 * the captions, and AddDataRows writes the title and cell values. The sheet layout is fixed: rows
 * 0–1 hold a merged title, row 2 holds the header captions, and data begins at startRowIndex + 2.
 * Worksheet column i always matches position i in the ordered list, not the grid's own column
 * index.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections;
using System.Windows.Controls;
using System.Text.RegularExpressions;
using FontFamily = Telerik.Windows.Documents.Spreadsheet.Model.ThemableFontFamily;
using MediaFontFamily = System.Windows.Media.FontFamily;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
  public static class AccHelper
  {
    public static Workbook CreateWorkbook(RadGridView grid, string fileHeader)
    {
      var workbook = new Workbook();
      var worksheet = workbook.Worksheets.Add();
      // Undo history is switched off before any edits, so building the sheet records no undo
      // steps.
      workbook.History.IsEnabled = false;
      // Only bound columns are exported, and every later loop indexes this list, so worksheet
      // column i is the i-th bound column by display order.
      var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

      worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
      SetFormatForColumn(worksheet, columns);
      var rowOffset = 0;

      if (grid.ShowColumnHeaders)
      {
        // AddHeaderRow always writes to row 2, and rowOffset makes data start at row 3 instead of
        // row 2 when captions are present.
        AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
        rowOffset += 1;
      }

      AddDataRows(workbook, worksheet, rowOffset, 0, grid.Items, columns, fileHeader);     

      return workbook;
    }

    private static void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
    {
      // One font, size and wrap setting is applied per column; cell styles added later by name are
      // applied on top of this.
      var font = new FontFamily(new MediaFontFamily("Arial"));
      for (var i = 0; i < columns.Count; i++)
      {
        worksheet.Columns[i].SetFontFamily(font);
        worksheet.Columns[i].SetIsWrapped(true);
        worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
        // Columns hidden in the grid are still exported, but as hidden worksheet columns, so
        // indexes stay aligned.
        worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
        var alignment = columns[i].TextAlignment;
        // Any alignment other than Left or Right, such as Center or Justify, is mapped to centre.
        if (alignment == TextAlignment.Left)
        {
          worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }
        else if (alignment == TextAlignment.Right)
        {
          worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
        }
        else
        {
          worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
        }
      }
    }

    private static void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
    {
      // The passed group count is overwritten, so captions always start at column 0, the same as
      // the data cells.
      numberOfGroupDescriptors = 0;
      var columnIndex = numberOfGroupDescriptors;
      worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));

      var headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
      headerStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);
            
            for (var i = 0; i < columns.Count; i++)
      {
        // A TextBlock header supplies its Text; any other non-null header supplies ToString(). A
        // null header leaves the cell empty but still styled.
        if (columns[i].Header is TextBlock)
        {
          worksheet.Cells[2, columnIndex + i].SetValue((columns[i].Header as TextBlock).Text);
        }
        else
        {
          if (columns[i].Header != null)
          {
            worksheet.Cells[2, columnIndex + i].SetValue(columns[i].Header.ToString());
          }
        }
        worksheet.Cells[2, columnIndex + i].SetStyleName("GridHeaderRowStyle");
      }
    }

    private static void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns, string fileHeader)
    {
      var dataStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
      dataStyle = SpreadsheetHelper.SetGridDataRowStyle(dataStyle);
      // Rows 0–1 are merged across every exported column to form one title cell, which is then
      // formatted through its top-left cell.
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();    
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(fileHeader);
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);      
      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
      var backcolor = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);    

      worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(backcolor);
      // The loop runs three times more than there are items. Row 2 gets 30pt and every other row
      // from 0 to items.Count+2 gets 20pt, and only the first items.Count passes write cells.
      // Because this runs after AddHeaderRow, it can overwrite row heights that AddHeaderRow set.
      for (int k = 0; k < items.Count + 3; k++)
      {
        if (k == 2)
        {
          worksheet.Rows[k].SetHeight(new RowHeight(PointToPixelConverter(30), true));
        }
        else
        {
          worksheet.Rows[k].SetHeight(new RowHeight(PointToPixelConverter(20), true));
        }
        if (k >= items.Count)
        {
          continue;
        }
        for (var l = 0; l < columns.Count; l++)
        {  var value = columns[l].GetValueForItem(items[k]);
          // The extra +2 skips the title rows. For example, with a header row (startRowIndex 1),
          // item 0 lands on row 3.
          var rowIndex = startRowIndex + k + 2;
          var columnIndex = startColumnIndex + l;
          if (value is DateTime && value != null)
          {
            // Dates lose their time part and are stored as short-date text in the current culture,
            // not as numeric dates.
            var date=Convert.ToDateTime(value).Date.ToShortDateString();
            worksheet.Cells[rowIndex, columnIndex].SetValue(date);
          }
          else if (value is decimal && value != null)
          {
            double roundedvalue = 0;
            // Decimals go through their string form to a double rounded to 2 places. For example,
            // 1234.567m becomes 1234.57 and displays as "1,234.57".
            roundedvalue = System.Math.Round(Convert.ToDouble(value.ToString()), 2);
            worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
            worksheet.Cells[rowIndex, columnIndex].SetValue(roundedvalue);
          }
          else 
          
          {string _rgx="";
            // Any other value is stored as text built from ToString(), and a null value is passed
            // through as null.
            worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? Regex.Replace(value.ToString(), _rgx,"", RegexOptions.Compiled):null);
          }
          
          // The data style is applied to every exported cell, including empty ones.
          worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
        }
      }
    }

    private static double PointToPixelConverter(double point)
    {
      // This converts points to pixels at 96 DPI (1pt = 0.75px). For example, 8pt gives about
      // 10.67px, and 20pt gives about 26.67px.
      return point / 0.75;
    }
  }
}
