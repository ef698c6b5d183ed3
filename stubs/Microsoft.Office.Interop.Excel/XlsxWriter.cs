// Part of the stand-in for the Excel interop assembly: writes a workbook's kept cells (values,
// horizontal alignment, column widths) to an .xlsx file with the served DocumentFormat.OpenXml
// package.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace Microsoft.Office.Interop.Excel
{
    internal static class XlsxWriter
    {
        public static void Write(Workbook workbook, string path)
        {
            Worksheet sheet = workbook.Sheet;
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new X.Workbook();

                // Style 0 is the default; style 1 + n is the alignment n of the list below.
                List<XlHAlign> alignments = sheet.Alignments.Values.Distinct().ToList();
                var stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
                var cellFormats = new CellFormats(new CellFormat());
                foreach (XlHAlign alignment in alignments)
                {
                    cellFormats.Append(new CellFormat(new Alignment { Horizontal = ToOpenXml(alignment) }) { ApplyAlignment = true });
                }
                stylesPart.Stylesheet = new Stylesheet(
                    new Fonts(new Font()),
                    new Fills(new Fill(new PatternFill { PatternType = PatternValues.None }), new Fill(new PatternFill { PatternType = PatternValues.Gray125 })),
                    new Borders(new X.Border()),
                    new CellStyleFormats(new CellFormat()),
                    cellFormats);

                var worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                var sheetData = new SheetData();
                var content = new X.Worksheet();
                if (sheet.ColumnWidths.Count > 0)
                {
                    var columns = new Columns();
                    foreach (KeyValuePair<int, double> width in sheet.ColumnWidths.OrderBy(w => w.Key))
                    {
                        columns.Append(new Column { Min = (uint)width.Key, Max = (uint)width.Key, Width = width.Value, CustomWidth = true });
                    }
                    content.Append(columns);
                }
                content.Append(sheetData);
                worksheetPart.Worksheet = content;

                foreach (IGrouping<int, Tuple<int, int>> row in sheet.Values.Keys.Union(sheet.Alignments.Keys).GroupBy(cell => cell.Item1).OrderBy(g => g.Key))
                {
                    var rowElement = new Row { RowIndex = (uint)row.Key };
                    foreach (Tuple<int, int> cell in row.OrderBy(c => c.Item2))
                    {
                        var cellElement = new Cell { CellReference = ColumnName(cell.Item2) + cell.Item1.ToString(CultureInfo.InvariantCulture) };
                        if (sheet.Alignments.TryGetValue(cell, out XlHAlign alignment))
                        {
                            cellElement.StyleIndex = (uint)(alignments.IndexOf(alignment) + 1);
                        }
                        // Only numeric CLR values become number cells here. A DateTime or a bool
                        // is written as inline text in the current culture. Excel instead stores a
                        // date as a serial number and a boolean as a boolean cell.
                        if (sheet.Values.TryGetValue(cell, out object value) && value != null)
                        {
                            if (value is double || value is int || value is decimal || value is float || value is long)
                            {
                                cellElement.CellValue = new CellValue(Convert.ToDouble(value).ToString(CultureInfo.InvariantCulture));
                                cellElement.DataType = CellValues.Number;
                            }
                            else
                            {
                                // Text goes into each cell as an inline string. Excel itself saves
                                // text to a shared string table that cells point to by index, and
                                // readers of the file accept both forms.
                                cellElement.InlineString = new InlineString(new Text(Convert.ToString(value, CultureInfo.CurrentCulture)));
                                cellElement.DataType = CellValues.InlineString;
                            }
                        }
                        rowElement.Append(cellElement);
                    }
                    sheetData.Append(rowElement);
                }

                workbookPart.Workbook.AppendChild(new Sheets(new Sheet
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart),
                    SheetId = 1U,
                    Name = "Sheet1"
                }));
                workbookPart.Workbook.Save();
            }
        }

        private static HorizontalAlignmentValues ToOpenXml(XlHAlign alignment)
        {
            switch (alignment)
            {
                case XlHAlign.xlHAlignCenter: return HorizontalAlignmentValues.Center;
                case XlHAlign.xlHAlignCenterAcrossSelection: return HorizontalAlignmentValues.CenterContinuous;
                case XlHAlign.xlHAlignDistributed: return HorizontalAlignmentValues.Distributed;
                case XlHAlign.xlHAlignFill: return HorizontalAlignmentValues.Fill;
                case XlHAlign.xlHAlignJustify: return HorizontalAlignmentValues.Justify;
                case XlHAlign.xlHAlignLeft: return HorizontalAlignmentValues.Left;
                case XlHAlign.xlHAlignRight: return HorizontalAlignmentValues.Right;
                default: return HorizontalAlignmentValues.General;
            }
        }

        private static string ColumnName(int column)
        {
            string name = string.Empty;
            while (column > 0)
            {
                int rest = (column - 1) % 26;
                name = (char)('A' + rest) + name;
                column = (column - 1) / 26;
            }
            return name;
        }
    }
}
