// Part of the Spire.Doc stand-in: lays the document model out on A4 pages (landscape where the
// section says so) and writes it as PDF with the served PDFsharp package: paragraphs wrapped word
// by word in their run fonts, tables in rows with cell widths, shaded rows and borders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Spire.Common;
using Spire.Doc.Documents;
using Spire.Doc.Fields;

namespace Spire.Doc
{
    internal sealed class PdfWriter
    {
        /// <summary>
        /// One fixed margin on every side, unlike Spire.Doc, which uses the margins in each
        /// section's page setup.
        /// </summary>
        private const double Margin = 56;
        private const double CellPadding = 4;

        private readonly PdfDocument pdf = new PdfDocument();
        private bool landscape;
        private PdfPage page;
        private XGraphics graphics;
        private double y;

        public static void Write(Document document, Stream stream)
        {
            SystemFontResolver.Install();
            var writer = new PdfWriter();
            foreach (Section section in document.Sections)
            {
                writer.landscape = section.PageSetup.Orientation == PageOrientation.Landscape;
                writer.NewPage();
                foreach (object item in section.Body.ChildObjects)
                {
                    if (item is Documents.Paragraph paragraph)
                    {
                        writer.WriteParagraph(paragraph);
                    }
                    else if (item is Table table)
                    {
                        writer.WriteTable(table);
                    }
                }
            }
            if (writer.page == null)
            {
                writer.NewPage();
            }
            writer.graphics.Dispose();
            writer.pdf.Save(stream, false);
        }

        private double ContentWidth => page.Width.Point - 2 * Margin;

        private void NewPage()
        {
            graphics?.Dispose();
            page = pdf.AddPage();
            page.Size = PdfSharp.PageSize.A4;
            page.Orientation = landscape ? PdfSharp.PageOrientation.Landscape : PdfSharp.PageOrientation.Portrait;
            graphics = XGraphics.FromPdfPage(page);
            y = Margin;
        }

        private void WriteParagraph(Documents.Paragraph paragraph)
        {
            List<List<Word>> lines = Wrap(paragraph, ContentWidth);
            foreach (List<Word> line in lines)
            {
                double height = LineHeight(line, paragraph);
                if (y + height > page.Height.Point - Margin)
                {
                    NewPage();
                }
                // Each line starts at the left margin, so paragraph alignment is ignored, unlike
                // Spire.Doc's renderer.
                DrawLine(line, Margin, y, height);
                y += height;
            }
        }

        private void WriteTable(Table table)
        {
            if (table.Rows.Count == 0)
            {
                return;
            }
            double[] widths = ColumnWidths(table);
            bool borders = table.ShowBorder || table.TableFormat.Borders.All.Any(b => b.BorderType != BorderStyle.None);
            Formatting.Border border = table.TableFormat.Borders.All.FirstOrDefault(b => b.BorderType != BorderStyle.None);
            var pen = new XPen(border == null || border.Color.IsEmpty ? XColors.Black : XColor.FromArgb(border.Color.ToArgb()),
                border == null || border.LineWidth <= 0 ? 0.5 : border.LineWidth);

            foreach (TableRow row in table.Rows)
            {
                var cellLines = new List<List<List<Word>>>();
                double height = 0;
                for (int c = 0; c < row.Cells.Count; c++)
                {
                    double width = (c < widths.Length ? widths[c] : widths.LastOrDefault()) - 2 * CellPadding;
                    var lines = row.Cells[c].Paragraphs.SelectMany(p => Wrap(p, width)).ToList();
                    cellLines.Add(lines);
                    height = Math.Max(height, lines.Sum(l => LineHeight(l, null)));
                }
                height += 2 * CellPadding;
                // A row moves whole to the next page, and header rows are not repeated there,
                // unlike Spire.Doc, which can break a row across pages and repeats header rows.
                if (y + height > page.Height.Point - Margin)
                {
                    NewPage();
                }
                double x = Margin;
                for (int c = 0; c < row.Cells.Count; c++)
                {
                    double width = c < widths.Length ? widths[c] : widths.LastOrDefault();
                    if (!row.RowFormat.BackColor.IsEmpty)
                    {
                        graphics.DrawRectangle(new XSolidBrush(XColor.FromArgb(row.RowFormat.BackColor.ToArgb())), x, y, width, height);
                    }
                    if (borders)
                    {
                        // Each cell box is drawn with one pen taken from the first visible table
                        // border, unlike Spire.Doc, which draws each border with its own style,
                        // width and color.
                        graphics.DrawRectangle(pen, x, y, width, height);
                    }
                    double textHeight = cellLines[c].Sum(l => LineHeight(l, null));
                    double lineY = row.Cells[c].CellFormat.VerticalAlignment == VerticalAlignment.Middle
                        ? y + (height - textHeight) / 2
                        : y + CellPadding;
                    foreach (List<Word> line in cellLines[c])
                    {
                        double lineHeight = LineHeight(line, null);
                        DrawLine(line, x + CellPadding, lineY, lineHeight);
                        lineY += lineHeight;
                    }
                    x += width;
                }
                y += height;
            }
        }

        /// <summary>Percentage cells of the first row take their share; the rest share what is left.</summary>
        private double[] ColumnWidths(Table table)
        {
            List<TableCell> cells = table.Rows[0].Cells;
            double total = ContentWidth;
            double fixedWidth = cells.Where(c => c.CellWidthType == CellWidthType.Percentage && c.Width > 0).Sum(c => total * c.Width / 100);
            int autoCount = cells.Count(c => !(c.CellWidthType == CellWidthType.Percentage && c.Width > 0));
            double autoWidth = autoCount == 0 ? 0 : Math.Max(20, (total - fixedWidth) / autoCount);
            return cells.Select(c => c.CellWidthType == CellWidthType.Percentage && c.Width > 0 ? total * c.Width / 100 : autoWidth).ToArray();
        }

        private sealed class Word
        {
            public string Text;
            public XFont Font;
            public double Width;
        }

        private List<List<Word>> Wrap(Documents.Paragraph paragraph, double width)
        {
            var lines = new List<List<Word>>();
            var line = new List<Word>();
            double used = 0;
            foreach (object item in paragraph.Items)
            {
                string text = item is TextRange range ? range.Text : ((FormField)item).Text;
                Formatting.CharacterFormat own = item is TextRange r ? r.CharacterFormat : ((FormField)item).CharacterFormat;
                Formatting.CharacterFormat format = paragraph.EffectiveFormat(own);
                var font = new XFont(format.FontName ?? "Arial", format.FontSize > 0 ? format.FontSize : 11, format.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
                string[] pieces = (text ?? string.Empty).Replace("\r", string.Empty).Split('\n');
                for (int p = 0; p < pieces.Length; p++)
                {
                    if (p > 0)
                    {
                        lines.Add(line);
                        line = new List<Word>();
                        used = 0;
                    }
                    foreach (string token in SplitKeepingSpaces(pieces[p]))
                    {
                        double tokenWidth = graphics.MeasureString(token, font).Width;
                        if (used + tokenWidth > width && line.Count > 0 && token.Trim().Length > 0)
                        {
                            lines.Add(line);
                            line = new List<Word>();
                            used = 0;
                        }
                        line.Add(new Word { Text = token, Font = font, Width = tokenWidth });
                        used += tokenWidth;
                    }
                }
            }
            lines.Add(line);
            return lines;
        }

        private static IEnumerable<string> SplitKeepingSpaces(string text)
        {
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == ' ')
                {
                    yield return text.Substring(start, i - start + 1);
                    start = i + 1;
                }
            }
            if (start < text.Length)
            {
                yield return text.Substring(start);
            }
        }

        private static double LineHeight(List<Word> line, Documents.Paragraph paragraph)
        {
            return line.Count == 0 ? 11 * 1.2 : line.Max(w => w.Font.Size) * 1.2;
        }

        private void DrawLine(List<Word> line, double x, double top, double height)
        {
            foreach (Word word in line)
            {
                graphics.DrawString(word.Text, word.Font, XBrushes.Black, new XRect(x, top, word.Width + 1, height), XStringFormats.TopLeft);
                x += word.Width;
            }
        }
    }
}
