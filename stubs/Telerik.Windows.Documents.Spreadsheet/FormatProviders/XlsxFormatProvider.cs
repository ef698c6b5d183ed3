// Stand-in for the Telerik xlsx format provider (Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx):
// Export writes a real .xlsx (values, number formats, fonts, fills, borders, alignment, widths,
// heights, hidden rows/columns, merges, protection, frozen panes, validation) and Import reads
// values, widths and merges back, both by handing on to DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Telerik.Windows.Documents.Spreadsheet.Model.DataValidation;
using X = DocumentFormat.OpenXml.Spreadsheet;

namespace Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx
{
    public class XlsxFormatProvider : WorkbookFormatProviderBase
    {
        public override string Name
        {
            get { return "Xlsx"; }
        }

        public override IEnumerable<string> SupportedExtensions
        {
            get { return new[] { ".xlsx" }; }
        }

        protected override void ExportOverride(Model.Workbook workbook, Stream output)
        {
            // The package is built in memory: OpenXml needs a seekable, readable stream, and the
            // callers hand over write-only file or dialog streams as well.
            using (MemoryStream buffer = new MemoryStream())
            {
                using (SpreadsheetDocument document = SpreadsheetDocument.Create(buffer, SpreadsheetDocumentType.Workbook))
                {
                    new XlsxWriter(workbook, document).Write();
                }

                buffer.Position = 0;
                buffer.CopyTo(output);
                output.Flush();
            }
        }

        protected override Model.Workbook ImportOverride(Stream input)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                input.CopyTo(buffer);
                buffer.Position = 0;
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(buffer, false))
                {
                    return XlsxReader.Read(document);
                }
            }
        }
    }

    internal static class XlsxUnits
    {
        /// <summary>Device-independent pixels (1/96 in) to points.</summary>
        public static double PixelsToPoints(double pixels)
        {
            return pixels * 72d / 96d;
        }

        public static double PointsToPixels(double points)
        {
            return points * 96d / 72d;
        }

        /// <summary>Pixels to Excel's column width unit (characters of the default font, 7px wide plus 5px padding).</summary>
        public static double PixelsToCharacters(double pixels)
        {
            return Math.Max(0, Math.Round((pixels - 5d) / 7d * 256d) / 256d);
        }

        public static double CharactersToPixels(double characters)
        {
            return (characters * 7d) + 5d;
        }

        public static string ColumnName(int column)
        {
            string name = string.Empty;
            int value = column + 1;
            while (value > 0)
            {
                int remainder = (value - 1) % 26;
                name = (char)('A' + remainder) + name;
                value = (value - 1) / 26;
            }

            return name;
        }

        public static string Reference(int row, int column)
        {
            return ColumnName(column) + (row + 1).ToString(CultureInfo.InvariantCulture);
        }

        public static void ParseReference(string reference, out int row, out int column)
        {
            int i = 0;
            column = 0;
            while (i < reference.Length && char.IsLetter(reference[i]))
            {
                column = (column * 26) + (char.ToUpperInvariant(reference[i]) - 'A' + 1);
                i++;
            }

            column--;
            row = int.Parse(reference.Substring(i), CultureInfo.InvariantCulture) - 1;
        }

        public static string Argb(ThemableColor color)
        {
            return color.A.ToString("X2") + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }
    }

    /// <summary>Writes a workbook model into an OpenXml spreadsheet package.</summary>
    internal sealed class XlsxWriter
    {
        private readonly Model.Workbook workbook;
        private readonly SpreadsheetDocument document;
        private readonly List<string> fonts = new List<string>();
        private readonly List<OpenXmlElement> fontElements = new List<OpenXmlElement>();
        private readonly List<string> fills = new List<string>();
        private readonly List<OpenXmlElement> fillElements = new List<OpenXmlElement>();
        private readonly List<string> borders = new List<string>();
        private readonly List<OpenXmlElement> borderElements = new List<OpenXmlElement>();
        private readonly Dictionary<string, uint> numberFormats = new Dictionary<string, uint>();
        private readonly List<string> cellFormats = new List<string>();
        private readonly List<CellFormat> cellFormatElements = new List<CellFormat>();
        private readonly Dictionary<string, int> sharedStrings = new Dictionary<string, int>();
        private readonly List<string> sharedStringList = new List<string>();

        public XlsxWriter(Model.Workbook workbook, SpreadsheetDocument document)
        {
            this.workbook = workbook;
            this.document = document;
        }

        public void Write()
        {
            WorkbookPart workbookPart = this.document.AddWorkbookPart();
            workbookPart.Workbook = new X.Workbook();
            Sheets sheets = workbookPart.Workbook.AppendChild(new Sheets());

            // The default font, the two fills Excel reserves, the empty border and the default format.
            this.FontIndex(new CellProperties());
            this.fills.Add("none");
            this.fillElements.Add(new Fill(new X.PatternFill { PatternType = PatternValues.None }));
            this.fills.Add("gray125");
            this.fillElements.Add(new Fill(new X.PatternFill { PatternType = PatternValues.Gray125 }));
            this.BorderIndex(new CellProperties());
            this.StyleIndex(new CellProperties());

            List<Model.Worksheet> worksheets = this.workbook.Worksheets.ToList();
            if (worksheets.Count == 0)
            {
                worksheets.Add(this.workbook.Worksheets.Add());
            }

            uint sheetId = 1;
            foreach (Model.Worksheet worksheet in worksheets)
            {
                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = this.WriteWorksheet(worksheet);
                sheets.Append(new Sheet
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart),
                    SheetId = sheetId++,
                    Name = SheetName(worksheet.Name, sheetId),
                });
            }

            int active = worksheets.IndexOf(this.workbook.ActiveWorksheet);
            if (active > 0)
            {
                workbookPart.Workbook.InsertAt(new BookViews(new WorkbookView { ActiveTab = (uint)active }), 0);
            }

            WorkbookStylesPart stylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
            stylesPart.Stylesheet = this.BuildStylesheet();

            if (this.sharedStringList.Count > 0)
            {
                SharedStringTablePart stringPart = workbookPart.AddNewPart<SharedStringTablePart>();
                stringPart.SharedStringTable = new X.SharedStringTable(this.sharedStringList.Select(s => new SharedStringItem(new Text(s) { Space = SpaceProcessingModeValues.Preserve })))
                {
                    Count = (uint)this.sharedStringList.Count,
                    UniqueCount = (uint)this.sharedStringList.Count,
                };
            }

            workbookPart.Workbook.Save();
        }

        private static string SheetName(string name, uint number)
        {
            string clean = new string((name ?? string.Empty).Where(c => "[]:*?/\\".IndexOf(c) < 0).ToArray());
            if (clean.Length > 31)
            {
                clean = clean.Substring(0, 31);
            }

            return clean.Length == 0 ? "Sheet" + (number - 1).ToString(CultureInfo.InvariantCulture) : clean;
        }

        private X.Worksheet WriteWorksheet(Model.Worksheet worksheet)
        {
            X.Worksheet result = new X.Worksheet();

            if (worksheet.ViewState.FrozenRowsCount > 0 || worksheet.ViewState.FrozenColumnsCount > 0)
            {
                int rows = worksheet.ViewState.FrozenRowsCount;
                int columns = worksheet.ViewState.FrozenColumnsCount;
                Pane pane = new Pane
                {
                    TopLeftCell = XlsxUnits.Reference(rows, columns),
                    State = PaneStateValues.Frozen,
                    ActivePane = rows > 0 && columns > 0 ? PaneValues.BottomRight : rows > 0 ? PaneValues.BottomLeft : PaneValues.TopRight,
                };
                if (columns > 0)
                {
                    pane.HorizontalSplit = columns;
                }

                if (rows > 0)
                {
                    pane.VerticalSplit = rows;
                }

                result.Append(new SheetViews(new SheetView(pane) { WorkbookViewId = 0U }));
            }

            result.Append(new SheetFormatProperties
            {
                DefaultRowHeight = XlsxUnits.PixelsToPoints(worksheet.DefaultRowHeight.Value),
                DefaultColumnWidth = XlsxUnits.PixelsToCharacters(worksheet.DefaultColumnWidth.Value),
                OutlineLevelRow = (byte)(worksheet.OutlineLevels.Count > 0 ? worksheet.OutlineLevels.Values.Max() : 0),
            });

            X.Columns columnsElement = new X.Columns();
            IEnumerable<int> columnIndexes = worksheet.ColumnWidths.Keys.Union(worksheet.HiddenColumns).Union(worksheet.ColumnStore.Where(c => c.Value.HasFormatting).Select(c => c.Key)).OrderBy(i => i);
            foreach (int column in columnIndexes)
            {
                ColumnWidth width;
                bool hasWidth = worksheet.ColumnWidths.TryGetValue(column, out width);
                X.Column columnElement = new X.Column
                {
                    Min = (uint)(column + 1),
                    Max = (uint)(column + 1),
                    Width = XlsxUnits.PixelsToCharacters(hasWidth ? width.Value : worksheet.DefaultColumnWidth.Value),
                };
                if (hasWidth && width.IsCustom)
                {
                    columnElement.CustomWidth = true;
                }

                if (worksheet.HiddenColumns.Contains(column))
                {
                    columnElement.Hidden = true;
                }

                CellProperties columnProperties;
                if (worksheet.ColumnStore.TryGetValue(column, out columnProperties) && columnProperties.HasFormatting)
                {
                    columnElement.Style = this.StyleIndex(worksheet.Resolve(columnProperties));
                }

                columnsElement.Append(columnElement);
            }

            if (columnsElement.HasChildren)
            {
                result.Append(columnsElement);
            }

            SheetData sheetData = new SheetData();
            HashSet<int> rowIndexes = new HashSet<int>(worksheet.CellStore.Keys.Select(Model.Worksheet.RowOf));
            rowIndexes.UnionWith(worksheet.RowHeights.Keys);
            rowIndexes.UnionWith(worksheet.HiddenRows);
            rowIndexes.UnionWith(worksheet.OutlineLevels.Keys);
            rowIndexes.UnionWith(worksheet.RowStore.Where(r => r.Value.HasFormatting).Select(r => r.Key));
            ILookup<int, KeyValuePair<long, CellProperties>> cellsByRow = worksheet.CellStore.ToLookup(c => Model.Worksheet.RowOf(c.Key));
            foreach (int row in rowIndexes.OrderBy(r => r))
            {
                Row rowElement = new Row { RowIndex = (uint)(row + 1) };
                RowHeight height;
                if (worksheet.RowHeights.TryGetValue(row, out height))
                {
                    rowElement.Height = XlsxUnits.PixelsToPoints(height.Value);
                    rowElement.CustomHeight = true;
                }

                if (worksheet.HiddenRows.Contains(row))
                {
                    rowElement.Hidden = true;
                }

                int outlineLevel;
                if (worksheet.OutlineLevels.TryGetValue(row, out outlineLevel) && outlineLevel > 0)
                {
                    rowElement.OutlineLevel = (byte)outlineLevel;
                }

                CellProperties rowProperties;
                if (worksheet.RowStore.TryGetValue(row, out rowProperties) && rowProperties.HasFormatting)
                {
                    rowElement.StyleIndex = this.StyleIndex(worksheet.Resolve(rowProperties));
                    rowElement.CustomFormat = true;
                }

                foreach (KeyValuePair<long, CellProperties> cell in cellsByRow[row].OrderBy(c => Model.Worksheet.ColumnOf(c.Key)))
                {
                    int column = Model.Worksheet.ColumnOf(cell.Key);
                    rowElement.Append(this.WriteCell(worksheet, row, column, cell.Value));
                }

                sheetData.Append(rowElement);
            }

            result.Append(sheetData);

            if (worksheet.IsProtected)
            {
                SheetProtection protection = new SheetProtection { Sheet = true, Objects = true, Scenarios = true };
                if (!string.IsNullOrEmpty(worksheet.ProtectionPassword))
                {
                    protection.Password = HexBinaryValue.FromString(LegacyPasswordHash(worksheet.ProtectionPassword));
                }

                result.Append(protection);
            }

            if (worksheet.MergedRanges.Count > 0)
            {
                MergeCells mergeCells = new MergeCells();
                foreach (CellRange range in worksheet.MergedRanges)
                {
                    mergeCells.Append(new MergeCell { Reference = XlsxUnits.Reference(range.FromIndex.RowIndex, range.FromIndex.ColumnIndex) + ":" + XlsxUnits.Reference(range.ToIndex.RowIndex, range.ToIndex.ColumnIndex) });
                }

                result.Append(mergeCells);
            }

            if (worksheet.ValidationRules.Count > 0)
            {
                result.Append(this.WriteValidations(worksheet));
            }

            return result;
        }

        private X.Cell WriteCell(Model.Worksheet worksheet, int row, int column, CellProperties cell)
        {
            X.Cell cellElement = new X.Cell { CellReference = XlsxUnits.Reference(row, column) };
            CellProperties formatting = worksheet.GetEffectiveFormatting(row, column);
            uint style = this.StyleIndex(formatting);
            if (style != 0)
            {
                cellElement.StyleIndex = style;
            }

            ICellValue value = cell.Value;
            if (value == null || value.ValueType == CellValueType.Empty)
            {
                return cellElement;
            }

            switch (value.ValueType)
            {
                case CellValueType.Number:
                    cellElement.CellValue = new CellValue(value.RawValue);
                    break;
                case CellValueType.Boolean:
                    cellElement.DataType = CellValues.Boolean;
                    cellElement.CellValue = new CellValue(((BooleanCellValue)value).Value ? "1" : "0");
                    break;
                case CellValueType.Formula:
                    FormulaCellValue formula = (FormulaCellValue)value;
                    cellElement.CellFormula = new CellFormula(formula.Value.Substring(1));
                    if (formula.CachedResult != null && formula.CachedResult.ValueType != CellValueType.Empty)
                    {
                        // The last result read from the file is written back with the formula.
                        cellElement.DataType = formula.CachedResult.ValueType == CellValueType.Number ? null
                            : formula.CachedResult.ValueType == CellValueType.Boolean ? CellValues.Boolean : CellValues.String;
                        cellElement.CellValue = new CellValue(formula.CachedResult.ValueType == CellValueType.Boolean
                            ? (((BooleanCellValue)formula.CachedResult).Value ? "1" : "0") : formula.CachedResult.RawValue);
                    }

                    break;
                default:
                    cellElement.DataType = CellValues.SharedString;
                    cellElement.CellValue = new CellValue(this.SharedStringIndex(value.RawValue).ToString(CultureInfo.InvariantCulture));
                    break;
            }

            return cellElement;
        }

        private DataValidations WriteValidations(Model.Worksheet worksheet)
        {
            DataValidations validations = new DataValidations();
            foreach (IGrouping<IDataValidationRule, long> group in worksheet.ValidationRules.GroupBy(r => r.Value, r => r.Key))
            {
                NumberDataValidationRuleBase rule = group.Key as NumberDataValidationRuleBase;
                // Only rules deriving from NumberDataValidationRuleBase are exported, as decimal
                // or text-length validations. List, date and custom rules in the model are
                // skipped, whereas Telerik's provider writes them too.
                if (rule == null)
                {
                    continue;
                }

                // Cells of one rule are written as one range per column run.
                List<string> references = new List<string>();
                foreach (IGrouping<int, long> column in group.GroupBy(Model.Worksheet.ColumnOf))
                {
                    List<int> rows = column.Select(Model.Worksheet.RowOf).OrderBy(r => r).ToList();
                    int start = rows[0];
                    for (int i = 1; i <= rows.Count; i++)
                    {
                        if (i == rows.Count || rows[i] != rows[i - 1] + 1)
                        {
                            references.Add(XlsxUnits.Reference(start, column.Key) + (rows[i - 1] != start ? ":" + XlsxUnits.Reference(rows[i - 1], column.Key) : string.Empty));
                            if (i < rows.Count)
                            {
                                start = rows[i];
                            }
                        }
                    }
                }

                NumberDataValidationRuleContext context = rule.Context;
                X.DataValidation validation = new X.DataValidation
                {
                    Type = rule is TextLengthDataValidationRule ? DataValidationValues.TextLength : DataValidationValues.Decimal,
                    AllowBlank = context.IgnoreBlank,
                    ShowInputMessage = context.ShowInputMessage,
                    ShowErrorMessage = context.ShowErrorMessage,
                    ErrorStyle = DataValidationErrorStyleValues.Stop,
                    SequenceOfReferences = new ListValue<StringValue>(references.Select(r => new StringValue(r))),
                };
                if (context.InputMessageTitle != null)
                {
                    validation.PromptTitle = context.InputMessageTitle;
                }

                if (context.InputMessageContent != null)
                {
                    validation.Prompt = context.InputMessageContent;
                }

                if (context.ErrorAlertTitle != null)
                {
                    validation.ErrorTitle = context.ErrorAlertTitle;
                }

                if (context.ErrorAlertContent != null)
                {
                    validation.Error = context.ErrorAlertContent;
                }

                if (context.Argument1 != null)
                {
                    // Only three comparison operators are mapped. For any other operator, Operator
                    // stays unset, which the OpenXml schema reads as "between", and only Formula1
                    // is written.
                    switch (context.ComparisonOperator)
                    {
                        case ComparisonOperator.EqualsTo:
                            validation.Operator = DataValidationOperatorValues.Equal;
                            break;
                        case ComparisonOperator.LessThan:
                            validation.Operator = DataValidationOperatorValues.LessThan;
                            break;
                        case ComparisonOperator.LessThanOrEqualsTo:
                            validation.Operator = DataValidationOperatorValues.LessThanOrEqual;
                            break;
                    }

                    validation.Append(new Formula1(context.Argument1));
                }

                validations.Append(validation);
            }

            validations.Count = (uint)validations.ChildElements.Count;
            return validations;
        }

        /// <summary>Excel's legacy sheet-protection password hash.</summary>
        private static string LegacyPasswordHash(string password)
        {
            int hash = 0;
            for (int i = password.Length - 1; i >= 0; i--)
            {
                hash = ((hash >> 14) & 0x01) | ((hash << 1) & 0x7fff);
                hash ^= password[i];
            }

            hash = ((hash >> 14) & 0x01) | ((hash << 1) & 0x7fff);
            hash ^= password.Length;
            hash ^= 0xCE4B;
            return hash.ToString("X4");
        }

        private int SharedStringIndex(string text)
        {
            // Characters XML cannot hold (control characters from pasted text) are dropped.
            if (text.Any(c => !System.Xml.XmlConvert.IsXmlChar(c) && !char.IsSurrogate(c)))
            {
                text = new string(text.Where(c => System.Xml.XmlConvert.IsXmlChar(c) || char.IsSurrogate(c)).ToArray());
            }

            int index;
            if (!this.sharedStrings.TryGetValue(text, out index))
            {
                index = this.sharedStringList.Count;
                this.sharedStringList.Add(text);
                this.sharedStrings[text] = index;
            }

            return index;
        }

        private uint StyleIndex(CellProperties p)
        {
            uint font = this.FontIndex(p);
            uint fill = this.FillIndex(p);
            uint border = this.BorderIndex(p);
            uint numberFormat = this.NumberFormatId(p.Format);
            string key = string.Join("|", font, fill, border, numberFormat, p.HorizontalAlignment, p.VerticalAlignment, p.IsWrapped, p.Indent, p.IsLocked);
            int index = this.cellFormats.IndexOf(key);
            if (index >= 0)
            {
                return (uint)index;
            }

            CellFormat format = new CellFormat { FontId = font, FillId = fill, BorderId = border, NumberFormatId = numberFormat, FormatId = 0U };
            if (font != 0)
            {
                format.ApplyFont = true;
            }

            if (fill != 0)
            {
                format.ApplyFill = true;
            }

            if (border != 0)
            {
                format.ApplyBorder = true;
            }

            if (numberFormat != 0)
            {
                format.ApplyNumberFormat = true;
            }

            if (p.HorizontalAlignment.HasValue || p.VerticalAlignment.HasValue || p.IsWrapped.HasValue || p.Indent.HasValue)
            {
                Alignment alignment = new Alignment();
                if (p.HorizontalAlignment.HasValue && p.HorizontalAlignment.Value != RadHorizontalAlignment.General)
                {
                    alignment.Horizontal = HorizontalValue(p.HorizontalAlignment.Value);
                }

                if (p.VerticalAlignment.HasValue)
                {
                    alignment.Vertical = p.VerticalAlignment.Value == RadVerticalAlignment.Top ? VerticalAlignmentValues.Top
                        : p.VerticalAlignment.Value == RadVerticalAlignment.Center ? VerticalAlignmentValues.Center : VerticalAlignmentValues.Bottom;
                }

                if (p.IsWrapped == true)
                {
                    alignment.WrapText = true;
                }

                if (p.Indent.HasValue && p.Indent.Value > 0)
                {
                    alignment.Indent = (uint)p.Indent.Value;
                }

                format.Append(alignment);
                format.ApplyAlignment = true;
            }

            if (p.IsLocked == false)
            {
                format.Append(new X.Protection { Locked = false });
                format.ApplyProtection = true;
            }

            this.cellFormats.Add(key);
            this.cellFormatElements.Add(format);
            return (uint)(this.cellFormats.Count - 1);
        }

        private static HorizontalAlignmentValues HorizontalValue(RadHorizontalAlignment alignment)
        {
            switch (alignment)
            {
                case RadHorizontalAlignment.Center:
                    return HorizontalAlignmentValues.Center;
                case RadHorizontalAlignment.Right:
                    return HorizontalAlignmentValues.Right;
                case RadHorizontalAlignment.Fill:
                    return HorizontalAlignmentValues.Fill;
                case RadHorizontalAlignment.Justify:
                    return HorizontalAlignmentValues.Justify;
                default:
                    return HorizontalAlignmentValues.Left;
            }
        }

        private uint FontIndex(CellProperties p)
        {
            double size = XlsxUnits.PixelsToPoints(p.FontSize ?? SpreadsheetDefaultValues.DefaultFontSize);
            string name = p.FontFamily != null ? p.FontFamily.Name : "Calibri";
            string color = p.ForeColor != null ? XlsxUnits.Argb(p.ForeColor) : null;
            UnderlineType underline = p.Underline ?? UnderlineType.None;
            string key = string.Join("|", p.IsBold == true, p.IsItalic == true, size.ToString("R", CultureInfo.InvariantCulture), name, color, underline);
            int index = this.fonts.IndexOf(key);
            if (index >= 0)
            {
                return (uint)index;
            }

            Font font = new Font();
            if (p.IsBold == true)
            {
                font.Append(new Bold());
            }

            if (p.IsItalic == true)
            {
                font.Append(new Italic());
            }

            if (underline != UnderlineType.None)
            {
                // Every underline type other than None is written as a single underline, so double
                // and accounting underlines come out single. Telerik's provider keeps the
                // underline kind.
                font.Append(new Underline { Val = UnderlineValues.Single });
            }

            font.Append(new FontSize { Val = Math.Round(size, 2) });
            if (color != null)
            {
                font.Append(new X.Color { Rgb = color });
            }

            font.Append(new FontName { Val = name });
            this.fonts.Add(key);
            this.fontElements.Add(font);
            return (uint)(this.fonts.Count - 1);
        }

        private uint FillIndex(CellProperties p)
        {
            Model.PatternFill fill = p.Fill as Model.PatternFill;
            if (fill == null || fill.PatternType == PatternType.None)
            {
                return 0;
            }

            string key = string.Join("|", fill.PatternType, XlsxUnits.Argb(fill.PatternColor), XlsxUnits.Argb(fill.BackgroundColor));
            int index = this.fills.IndexOf(key);
            if (index >= 0)
            {
                return (uint)index;
            }

            // The fill is always written as a solid pattern whatever the model's PatternType is;
            // the type only takes part in the dedup key. Telerik's provider writes the pattern
            // type itself.
            X.PatternFill pattern = new X.PatternFill { PatternType = PatternValues.Solid };
            pattern.Append(new ForegroundColor { Rgb = XlsxUnits.Argb(fill.PatternColor) });
            pattern.Append(new BackgroundColor { Rgb = XlsxUnits.Argb(fill.BackgroundColor) });
            this.fills.Add(key);
            this.fillElements.Add(new Fill(pattern));
            return (uint)(this.fills.Count - 1);
        }

        private uint BorderIndex(CellProperties p)
        {
            CellBorder[] sides = { p.LeftBorder, p.RightBorder, p.TopBorder, p.BottomBorder, p.DiagonalUpBorder ?? p.DiagonalDownBorder };
            string key = string.Join("|", sides.Select(b => b == null || b.Style == CellBorderStyle.None ? "-" : b.Style + ":" + XlsxUnits.Argb(b.Color)));
            int index = this.borders.IndexOf(key);
            if (index >= 0)
            {
                return (uint)index;
            }

            Border border = new Border();
            border.Append(BorderSide(new LeftBorder(), p.LeftBorder));
            border.Append(BorderSide(new RightBorder(), p.RightBorder));
            border.Append(BorderSide(new TopBorder(), p.TopBorder));
            border.Append(BorderSide(new BottomBorder(), p.BottomBorder));
            border.Append(BorderSide(new DiagonalBorder(), p.DiagonalUpBorder ?? p.DiagonalDownBorder));
            if (p.DiagonalUpBorder != null)
            {
                border.DiagonalUp = true;
            }

            if (p.DiagonalDownBorder != null)
            {
                border.DiagonalDown = true;
            }

            this.borders.Add(key);
            this.borderElements.Add(border);
            return (uint)(this.borders.Count - 1);
        }

        private static BorderPropertiesType BorderSide(BorderPropertiesType side, CellBorder border)
        {
            if (border == null || border.Style == CellBorderStyle.None)
            {
                return side;
            }

            // Every border style other than Dotted is written as thin, so medium, thick, dashed or
            // double borders lose their style. Telerik's provider writes each style as it is.
            side.Style = border.Style == CellBorderStyle.Dotted ? BorderStyleValues.Dotted : BorderStyleValues.Thin;
            side.Append(new X.Color { Rgb = XlsxUnits.Argb(border.Color) });
            return side;
        }

        private uint NumberFormatId(CellValueFormat format)
        {
            if (format == null || format.IsGeneral)
            {
                return 0;
            }

            if (format.FormatString == "@")
            {
                return 49;
            }

            if (format.FormatString == "0")
            {
                return 1;
            }

            if (format.FormatString == "0.00")
            {
                return 2;
            }

            uint id;
            if (!this.numberFormats.TryGetValue(format.FormatString, out id))
            {
                id = (uint)(164 + this.numberFormats.Count);
                this.numberFormats[format.FormatString] = id;
            }

            return id;
        }

        private Stylesheet BuildStylesheet()
        {
            Stylesheet stylesheet = new Stylesheet();
            if (this.numberFormats.Count > 0)
            {
                stylesheet.Append(new NumberingFormats(this.numberFormats.Select(f => new NumberingFormat { NumberFormatId = f.Value, FormatCode = f.Key })) { Count = (uint)this.numberFormats.Count });
            }

            stylesheet.Append(new Fonts(this.fontElements) { Count = (uint)this.fontElements.Count });
            stylesheet.Append(new Fills(this.fillElements) { Count = (uint)this.fillElements.Count });
            stylesheet.Append(new Borders(this.borderElements) { Count = (uint)this.borderElements.Count });
            stylesheet.Append(new CellStyleFormats(new CellFormat { NumberFormatId = 0U, FontId = 0U, FillId = 0U, BorderId = 0U }) { Count = 1U });
            stylesheet.Append(new CellFormats(this.cellFormatElements) { Count = (uint)this.cellFormatElements.Count });
            stylesheet.Append(new X.CellStyles(new X.CellStyle { Name = "Normal", FormatId = 0U, BuiltinId = 0U }) { Count = 1U });
            return stylesheet;
        }
    }

    /// <summary>Reads an OpenXml spreadsheet package into the workbook model: values, widths, heights, hidden columns and merges.</summary>
    internal static class XlsxReader
    {
        public static Model.Workbook Read(SpreadsheetDocument document)
        {
            Model.Workbook workbook = new Model.Workbook();
            WorkbookPart workbookPart = document.WorkbookPart;
            if (workbookPart == null || workbookPart.Workbook.Sheets == null)
            {
                return workbook;
            }

            List<string> sharedStrings = workbookPart.SharedStringTablePart != null
                ? workbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().Select(i => i.InnerText).ToList()
                : new List<string>();
            Dictionary<uint, string> formatCodes = new Dictionary<uint, string>();
            List<uint> styleFormats = new List<uint>();
            if (workbookPart.WorkbookStylesPart != null && workbookPart.WorkbookStylesPart.Stylesheet != null)
            {
                Stylesheet stylesheet = workbookPart.WorkbookStylesPart.Stylesheet;
                if (stylesheet.NumberingFormats != null)
                {
                    foreach (NumberingFormat format in stylesheet.NumberingFormats.Elements<NumberingFormat>())
                    {
                        formatCodes[format.NumberFormatId.Value] = format.FormatCode.Value;
                    }
                }

                if (stylesheet.CellFormats != null)
                {
                    styleFormats = stylesheet.CellFormats.Elements<CellFormat>().Select(f => f.NumberFormatId != null ? f.NumberFormatId.Value : 0U).ToList();
                }
            }

            foreach (Sheet sheet in workbookPart.Workbook.Sheets.Elements<Sheet>())
            {
                Model.Worksheet worksheet = workbook.Worksheets.Add(sheet.Name);
                WorksheetPart part = (WorksheetPart)workbookPart.GetPartById(sheet.Id);
                ReadWorksheet(part.Worksheet, worksheet, sharedStrings, formatCodes, styleFormats);
            }

            return workbook;
        }

        /// <summary>
        /// Only column widths and hidden columns, custom row heights and hidden rows, cell values,
        /// a few number formats and merged ranges are read here. Fonts, fills, borders, alignment,
        /// protection, frozen panes, outline levels and data validation in the file are ignored.
        /// Telerik's provider imports cell formatting as well.
        /// </summary>
        private static void ReadWorksheet(X.Worksheet source, Model.Worksheet worksheet, List<string> sharedStrings, Dictionary<uint, string> formatCodes, List<uint> styleFormats)
        {
            X.Columns columns = source.GetFirstChild<X.Columns>();
            if (columns != null)
            {
                foreach (X.Column column in columns.Elements<X.Column>())
                {
                    for (uint i = column.Min.Value; i <= column.Max.Value && i <= 16384; i++)
                    {
                        if (column.Width != null)
                        {
                            worksheet.ColumnWidths[(int)i - 1] = new ColumnWidth(XlsxUnits.CharactersToPixels(column.Width.Value), column.CustomWidth != null && column.CustomWidth.Value);
                        }

                        if (column.Hidden != null && column.Hidden.Value)
                        {
                            worksheet.HiddenColumns.Add((int)i - 1);
                        }
                    }
                }
            }

            SheetData sheetData = source.GetFirstChild<SheetData>();
            if (sheetData != null)
            {
                int rowNumber = 0;
                foreach (Row row in sheetData.Elements<Row>())
                {
                    rowNumber = row.RowIndex != null ? (int)row.RowIndex.Value - 1 : rowNumber + 1;
                    if (row.Height != null && row.CustomHeight != null && row.CustomHeight.Value)
                    {
                        worksheet.RowHeights[rowNumber] = new RowHeight(XlsxUnits.PointsToPixels(row.Height.Value), true);
                    }

                    if (row.Hidden != null && row.Hidden.Value)
                    {
                        worksheet.HiddenRows.Add(rowNumber);
                    }

                    int columnNumber = -1;
                    foreach (X.Cell cell in row.Elements<X.Cell>())
                    {
                        int rowIndex = rowNumber;
                        if (cell.CellReference != null)
                        {
                            XlsxUnits.ParseReference(cell.CellReference.Value, out rowIndex, out columnNumber);
                        }
                        else
                        {
                            columnNumber++;
                        }

                        CellProperties properties = worksheet.GetCell(rowIndex, columnNumber, true);
                        if (cell.StyleIndex != null && cell.StyleIndex.Value < styleFormats.Count)
                        {
                            // Number formats come back only from custom codes in the stylesheet,
                            // from built-in id 49 as "@" and from built-in ids 14 to 22, which all
                            // become "m/d/yyyy". Any other built-in id leaves the format unset,
                            // including ids 1 and 2, which the writer emits for "0" and "0.00".
                            // Telerik's provider maps built-in ids to their own format codes.
                            uint formatId = styleFormats[(int)cell.StyleIndex.Value];
                            string code;
                            if (formatCodes.TryGetValue(formatId, out code))
                            {
                                properties.Format = new CellValueFormat(code);
                            }
                            else if (formatId == 49)
                            {
                                properties.Format = new CellValueFormat("@");
                            }
                            else if (formatId >= 14 && formatId <= 22)
                            {
                                properties.Format = new CellValueFormat("m/d/yyyy");
                            }
                        }

                        properties.Value = ReadValue(cell, sharedStrings);
                    }
                }
            }

            MergeCells mergeCells = source.GetFirstChild<MergeCells>();
            if (mergeCells != null)
            {
                foreach (MergeCell merge in mergeCells.Elements<MergeCell>())
                {
                    string[] parts = merge.Reference.Value.Split(':');
                    int fromRow, fromColumn, toRow, toColumn;
                    XlsxUnits.ParseReference(parts[0], out fromRow, out fromColumn);
                    XlsxUnits.ParseReference(parts[parts.Length - 1], out toRow, out toColumn);
                    worksheet.MergedRanges.Add(new CellRange(fromRow, fromColumn, toRow, toColumn));
                }
            }
        }

        private static ICellValue ReadValue(X.Cell cell, List<string> sharedStrings)
        {
            string raw = cell.CellValue != null ? cell.CellValue.Text : null;
            ICellValue result = null;
            CellValues type = cell.DataType != null ? cell.DataType.Value : CellValues.Number;
            if (type == CellValues.SharedString)
            {
                int index;
                if (raw != null && int.TryParse(raw, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) && index < sharedStrings.Count)
                {
                    result = new TextCellValue(sharedStrings[index]);
                }
            }
            else if (type == CellValues.InlineString)
            {
                result = new TextCellValue(cell.InlineString != null ? cell.InlineString.InnerText : raw);
            }
            else if (type == CellValues.Boolean)
            {
                result = new BooleanCellValue(raw == "1" || string.Equals(raw, "true", StringComparison.OrdinalIgnoreCase));
            }
            else if (type == CellValues.String || type == CellValues.Error)
            {
                result = raw != null ? new TextCellValue(raw) : null;
            }
            else if (raw != null)
            {
                double number;
                result = double.TryParse(raw, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (ICellValue)new NumberCellValue(number) : new TextCellValue(raw);
            }

            if (cell.CellFormula != null && !string.IsNullOrEmpty(cell.CellFormula.Text))
            {
                return new FormulaCellValue(cell.CellFormula.Text, result);
            }

            return result;
        }
    }
}
