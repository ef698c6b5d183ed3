// Stand-in for Spire.Xls's workbook reading (Workbook, Worksheet, cell values and value types): an
// .xlsx file is read with the served DocumentFormat.OpenXml package into the sheets' cell texts
// and kinds.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Spire.Xls.Core.Spreadsheet;

namespace Spire.Xls
{
    public class Workbook
    {
        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();

        public void LoadFromFile(string fileName)
        {
            Worksheets.Clear();
            // SpreadsheetDocument.Open reads only Open XML packages, so an .xls file fails here,
            // while Spire.Xls loads that format too.
            using (SpreadsheetDocument document = SpreadsheetDocument.Open(fileName, false))
            {
                WorkbookPart workbookPart = document.WorkbookPart;
                SharedStringTablePart sharedStrings = workbookPart.SharedStringTablePart;
                string[] strings = sharedStrings == null
                    ? new string[0]
                    : sharedStrings.SharedStringTable.Elements<SharedStringItem>().Select(item => item.InnerText).ToArray();

                foreach (Sheet sheet in workbookPart.Workbook.Descendants<Sheet>())
                {
                    var part = (WorksheetPart)workbookPart.GetPartById(sheet.Id);
                    var worksheet = new Worksheet(sheet.Name);
                    foreach (Cell cell in part.Worksheet.Descendants<Cell>())
                    {
                        worksheet.Read(cell, strings);
                    }
                    Worksheets.Add(worksheet);
                }
            }
        }
    }

    public class Worksheet : XlsWorksheet
    {
        private readonly Dictionary<Tuple<int, int>, CellRange> cells = new Dictionary<Tuple<int, int>, CellRange>();

        internal Worksheet(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>Cell at a 1-based row and column; an empty cell where nothing was written.</summary>
        public CellRange this[int row, int column]
        {
            get
            {
                CellRange cell;
                return cells.TryGetValue(System.Tuple.Create(row, column), out cell) ? cell : new CellRange(row, column, string.Empty, TRangeValueType.Blank);
            }
        }

        /// <summary>One entry per row, from row 1 to the last row that holds a cell.</summary>
        public CellRange[] Rows
        {
            // In this stub, each entry is just the row's cell in column 1, counted from row 1 even
            // when the sheet's data starts lower. Spire.Xls gives a range spanning each whole row
            // of the used area.
            get
            {
                int last = cells.Count == 0 ? 0 : cells.Keys.Max(key => key.Item1);
                return Enumerable.Range(1, last).Select(row => this[row, 1]).ToArray();
            }
        }

        public TRangeValueType GetCellType(int row, int column, bool bNeedFormulaSubType)
        {
            return this[row, column].ValueType;
        }

        internal void Read(Cell cell, string[] strings)
        {
            string reference = cell.CellReference?.Value;
            if (string.IsNullOrEmpty(reference))
            {
                return;
            }
            int column = 0;
            int i = 0;
            for (; i < reference.Length && char.IsLetter(reference[i]); i++)
            {
                column = column * 26 + (char.ToUpperInvariant(reference[i]) - 'A' + 1);
            }
            int row = int.Parse(reference.Substring(i), CultureInfo.InvariantCulture);

            string raw = cell.CellValue?.Text ?? cell.InlineString?.InnerText ?? string.Empty;
            CellValues dataType = cell.DataType?.Value ?? CellValues.Number;
            string text = raw;
            TRangeValueType type;
            if (cell.CellFormula != null)
            {
                type = TRangeValueType.Formula;
            }
            else if (dataType == CellValues.SharedString)
            {
                int index;
                text = int.TryParse(raw, out index) && index < strings.Length ? strings[index] : string.Empty;
                type = TRangeValueType.String;
            }
            else if (dataType == CellValues.Boolean)
            {
                text = raw == "1" ? "TRUE" : "FALSE";
                type = TRangeValueType.Boolean;
            }
            else if (dataType == CellValues.Error)
            {
                type = TRangeValueType.Error;
            }
            else if (dataType == CellValues.InlineString || dataType == CellValues.String)
            {
                type = TRangeValueType.String;
            }
            else
            {
                type = raw.Length == 0 ? TRangeValueType.Blank : TRangeValueType.Number;
            }
            if (text.Length == 0 && type != TRangeValueType.Formula)
            {
                type = TRangeValueType.Blank;
            }
            cells[System.Tuple.Create(row, column)] = new CellRange(row, column, text, type);
        }

        /// <summary>One entry per column (its first-row cell), from column 1 to the last column that holds a cell.</summary>
        public CellRange[] Columns
        {
            // Like Rows, each entry here is a single cell counted from column 1, where Spire.Xls
            // gives a range spanning each used column.
            get
            {
                int last = cells.Count == 0 ? 0 : cells.Keys.Max(key => key.Item2);
                return Enumerable.Range(1, last).Select(column => this[1, column]).ToArray();
            }
        }
    }

    public class CellRange
    {
        internal CellRange(int row, int column, string value, XlsWorksheet.TRangeValueType valueType)
        {
            Row = row;
            Column = column;
            Value = value;
            ValueType = valueType;
        }

        public int Row { get; }

        public int Column { get; }

        /// <summary>The cell's value as text.</summary>
        public string Value { get; }

        internal XlsWorksheet.TRangeValueType ValueType { get; }

        /// <summary>The text shown in the cell.</summary>
        public string DisplayedText => Value;
    }
}

namespace Spire.Xls.Core.Spreadsheet
{
    public class XlsWorksheet
    {
        public enum TRangeValueType
        {
            Blank,
            Error,
            Boolean,
            Number,
            Formula,
            String
        }
    }
}
