// Part of the Spire.Doc stand-in: writes the document model as a .docx package with the served
// DocumentFormat.OpenXml package: paragraphs and runs, form fields as legacy text form fields (so
// they read back by name), tables with their borders, widths, shading and header rows, and the
// page orientation.
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Spire.Doc.Documents;
using Spire.Doc.Fields;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Spire.Doc
{
    internal static class DocxWriter
    {
        public static void Write(Document document, Stream stream)
        {
            var buffer = new MemoryStream();
            using (WordprocessingDocument package = WordprocessingDocument.Create(buffer, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = package.AddMainDocumentPart();
                var body = new W.Body();
                bool landscape = false;
                foreach (Section section in document.Sections)
                {
                    // All sections are written as one, landscape if any section is, unlike
                    // Spire.Doc, which writes each section with its own page setup.
                    landscape |= section.PageSetup.Orientation == PageOrientation.Landscape;
                    foreach (object item in section.Body.ChildObjects)
                    {
                        if (item is Documents.Paragraph paragraph)
                        {
                            body.Append(WriteParagraph(paragraph));
                        }
                        else if (item is Table table)
                        {
                            body.Append(WriteTable(table));
                            body.Append(new W.Paragraph());
                        }
                    }
                }
                body.Append(new SectionProperties(landscape
                    ? new PageSize { Width = 16838U, Height = 11906U, Orient = PageOrientationValues.Landscape }
                    : new PageSize { Width = 11906U, Height = 16838U }));
                main.Document = new W.Document(body);
                main.Document.Save();
            }
            buffer.Position = 0;
            buffer.CopyTo(stream);
        }

        private static W.Paragraph WriteParagraph(Documents.Paragraph paragraph)
        {
            var result = new W.Paragraph();
            foreach (object item in paragraph.Items)
            {
                if (item is TextRange range)
                {
                    // Style fonts are merged into each run rather than saved as styles, and
                    // paragraph alignment is not written, unlike Spire.Doc, which saves both the
                    // styles and the alignment.
                    result.Append(TextRun(range.Text, paragraph.EffectiveFormat(range.CharacterFormat)));
                }
                else if (item is FormField field)
                {
                    Formatting.CharacterFormat format = paragraph.EffectiveFormat(field.CharacterFormat);
                    result.Append(new Run(Properties(format), new FieldChar(
                        new FormFieldData(new FormFieldName { Val = field.Name }, new Enabled(), new TextInput()))
                    { FieldCharType = FieldCharValues.Begin }));
                    result.Append(new Run(new FieldCode(" FORMTEXT ") { Space = SpaceProcessingModeValues.Preserve }));
                    result.Append(new Run(new FieldChar { FieldCharType = FieldCharValues.Separate }));
                    result.Append(TextRun(field.Text, format));
                    result.Append(new Run(new FieldChar { FieldCharType = FieldCharValues.End }));
                }
            }
            return result;
        }

        private static Run TextRun(string text, Formatting.CharacterFormat format)
        {
            return new Run(Properties(format), new Text(text ?? string.Empty) { Space = SpaceProcessingModeValues.Preserve });
        }

        private static RunProperties Properties(Formatting.CharacterFormat format)
        {
            var properties = new RunProperties();
            if (format.FontName != null)
            {
                properties.Append(new RunFonts { Ascii = format.FontName, HighAnsi = format.FontName });
            }
            if (format.Bold)
            {
                properties.Append(new Bold());
            }
            if (format.FontSize > 0)
            {
                properties.Append(new FontSize { Val = ((int)(format.FontSize * 2)).ToString(CultureInfo.InvariantCulture) });
            }
            return properties;
        }

        private static W.Table WriteTable(Table table)
        {
            var borders = new TableBorders(
                Border<TopBorder>(table, table.TableFormat.Borders.Top),
                Border<LeftBorder>(table, table.TableFormat.Borders.Left),
                Border<BottomBorder>(table, table.TableFormat.Borders.Bottom),
                Border<RightBorder>(table, table.TableFormat.Borders.Right),
                Border<InsideHorizontalBorder>(table, table.TableFormat.Borders.Horizontal),
                Border<InsideVerticalBorder>(table, table.TableFormat.Borders.Vertical));
            var result = new W.Table(new TableProperties(
                new TableWidth { Width = "5000", Type = TableWidthUnitValues.Pct },
                borders,
                new TableLayout { Type = table.AutoFitBehavior == AutoFitBehaviorType.AutoFitToContents ? TableLayoutValues.Autofit : TableLayoutValues.Fixed }));
            foreach (TableRow row in table.Rows)
            {
                // The row's height type is not written, unlike Spire.Doc, which saves it as the
                // row's height rule.
                var rowProperties = new TableRowProperties();
                if (row.IsHeader)
                {
                    rowProperties.Append(new TableHeader());
                }
                var tableRow = new W.TableRow(rowProperties);
                foreach (TableCell cell in row.Cells)
                {
                    var cellProperties = new TableCellProperties(cell.CellWidthType == CellWidthType.Percentage
                        ? new TableCellWidth { Width = ((int)(cell.Width * 50)).ToString(CultureInfo.InvariantCulture), Type = TableWidthUnitValues.Pct }
                        : new TableCellWidth { Type = TableWidthUnitValues.Auto });
                    if (cell.CellFormat.VerticalAlignment == VerticalAlignment.Middle)
                    {
                        cellProperties.Append(new TableCellVerticalAlignment { Val = TableVerticalAlignmentValues.Center });
                    }
                    if (!row.RowFormat.BackColor.IsEmpty)
                    {
                        cellProperties.Append(new Shading { Val = ShadingPatternValues.Clear, Fill = Hex(row.RowFormat.BackColor) });
                    }
                    var tableCell = new W.TableCell(cellProperties);
                    foreach (Documents.Paragraph paragraph in cell.Paragraphs)
                    {
                        tableCell.Append(WriteParagraph(paragraph));
                    }
                    if (!cell.Paragraphs.Any())
                    {
                        tableCell.Append(new W.Paragraph());
                    }
                    tableRow.Append(tableCell);
                }
                result.Append(tableRow);
            }
            return result;
        }

        private static T Border<T>(Table table, Formatting.Border border) where T : BorderType, new()
        {
            bool shown = border.BorderType != BorderStyle.None || table.ShowBorder;
            return new T
            {
                Val = shown ? BorderValues.Single : BorderValues.None,
                Size = (uint)System.Math.Max(2, (border.LineWidth > 0 ? border.LineWidth : 0.5f) * 8),
                Color = border.Color.IsEmpty ? "auto" : Hex(border.Color)
            };
        }

        private static string Hex(System.Drawing.Color color)
        {
            return color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }
    }
}
