// Part of the Spire.Doc stand-in: reads a .docx package with the served DocumentFormat.OpenXml
// package into the document model: paragraphs with their text runs (font, size, bold), legacy text
// form fields (name and filled-in text), tables and the page orientation.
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
    internal static class DocxReader
    {
        public static void Read(Document document, Stream stream)
        {
            using (WordprocessingDocument package = WordprocessingDocument.Open(stream, false))
            {
                W.Body body = package.MainDocumentPart.Document.Body;
                // All content goes into one section whose orientation comes from the last page
                // size in the body, unlike Spire.Doc, which keeps each section of the file with
                // its own page setup.
                Section section = document.AddSection();
                PageSize size = body.Descendants<PageSize>().LastOrDefault();
                if (size != null && size.Orient != null && size.Orient.Value == PageOrientationValues.Landscape)
                {
                    section.PageSetup.Orientation = PageOrientation.Landscape;
                }
                foreach (OpenXmlElement element in body.ChildElements)
                {
                    if (element is W.Paragraph paragraph)
                    {
                        // Paragraph styles and alignment are not read here, unlike Spire.Doc,
                        // which loads them with the paragraph.
                        ReadParagraph(section.AddParagraph(), paragraph);
                    }
                    else if (element is W.Table table)
                    {
                        // Tables come back with borders shown and only their header flags and cell
                        // text; widths, shading, borders and vertical alignment in the file are
                        // not read, unlike Spire.Doc, which loads them.
                        ReadTable(document, section.AddTable(true), table);
                    }
                }
            }
        }

        private static void ReadTable(Document document, Table table, W.Table source)
        {
            var rows = source.Elements<W.TableRow>().ToList();
            int columns = rows.Count == 0 ? 0 : rows.Max(row => row.Elements<W.TableCell>().Count());
            table.ResetCells(rows.Count, columns);
            for (int r = 0; r < rows.Count; r++)
            {
                var cells = rows[r].Elements<W.TableCell>().ToList();
                table.Rows[r].IsHeader = rows[r].Descendants<TableHeader>().Any();
                for (int c = 0; c < cells.Count; c++)
                {
                    foreach (W.Paragraph paragraph in cells[c].Elements<W.Paragraph>())
                    {
                        ReadParagraph(table[r, c].AddParagraph(), paragraph);
                    }
                }
            }
        }

        private static void ReadParagraph(Documents.Paragraph target, W.Paragraph source)
        {
            FormField field = null;
            bool inResult = false;
            foreach (Run run in source.Descendants<Run>())
            {
                foreach (OpenXmlElement item in run.ChildElements)
                {
                    if (item is FieldChar fieldChar && fieldChar.FieldCharType != null)
                    {
                        FieldCharValues type = fieldChar.FieldCharType.Value;
                        if (type == FieldCharValues.Begin)
                        {
                            FormFieldName name = fieldChar.Descendants<FormFieldName>().FirstOrDefault();
                            if (name != null)
                            {
                                field = target.AppendField(name.Val?.Value);
                                DefaultTextBoxFormFieldString defaultText = fieldChar.Descendants<DefaultTextBoxFormFieldString>().FirstOrDefault();
                                field.Text = defaultText?.Val?.Value ?? string.Empty;
                                ReadFormat(field.CharacterFormat, run.RunProperties);
                            }
                            inResult = false;
                        }
                        else if (type == FieldCharValues.Separate)
                        {
                            if (field != null)
                            {
                                field.Text = string.Empty;
                            }
                            inResult = true;
                        }
                        else if (type == FieldCharValues.End)
                        {
                            field = null;
                            inResult = false;
                        }
                    }
                    else if (item is Text text)
                    {
                        if (field != null)
                        {
                            if (inResult)
                            {
                                field.Text += text.Text;
                            }
                        }
                        else
                        {
                            TextRange range = target.AppendText(text.Text);
                            ReadFormat(range.CharacterFormat, run.RunProperties);
                        }
                    }
                    else if (item is TabChar && field == null)
                    {
                        target.AppendText("\t");
                    }
                }
            }
        }

        private static void ReadFormat(Formatting.CharacterFormat format, RunProperties properties)
        {
            if (properties == null)
            {
                return;
            }
            format.Bold = properties.Bold != null && (properties.Bold.Val == null || properties.Bold.Val.Value);
            if (properties.FontSize?.Val?.Value != null && float.TryParse(properties.FontSize.Val.Value, out float halfPoints))
            {
                format.FontSize = halfPoints / 2;
            }
            format.FontName = properties.RunFonts?.Ascii?.Value;
        }
    }
}
