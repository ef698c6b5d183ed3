// Stand-in for the Telerik rich-text file format providers: DOCX
// (Telerik.Windows.Documents.FormatProviders.OpenXml.Docx), handing on to DocumentFormat.OpenXml for
// paragraphs, text, bold, italic, underline and alignment; and PDF export
// (Telerik.Windows.Documents.FormatProviders.Pdf), handing on to PDFsharp for pages, text and images.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using Telerik.Windows.Documents.Model;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Telerik.Windows.Documents.FormatProviders.OpenXml.Docx
{
    public class DocxFormatProvider : DocumentFormatProviderBase
    {
        public override string Name
        {
            get { return "Docx"; }
        }

        public override IEnumerable<string> SupportedExtensions
        {
            get { return new[] { ".docx" }; }
        }

        public override RadDocument Import(Stream input)
        {
            RadDocument document = new RadDocument();
            Model.Section section = new Model.Section();
            document.Sections.Add(section);
            using (MemoryStream buffer = new MemoryStream())
            {
                input.CopyTo(buffer);
                buffer.Position = 0;
                using (WordprocessingDocument word = WordprocessingDocument.Open(buffer, false))
                {
                    Body body = word.MainDocumentPart != null && word.MainDocumentPart.Document != null ? word.MainDocumentPart.Document.Body : null;
                    if (body != null)
                    {
                        // Paragraphs nested inside tables and other containers are collected here
                        // as plain top-level paragraphs, one after another, whereas Telerik's DOCX
                        // provider keeps tables as tables.
                        foreach (W.Paragraph source in body.Descendants<W.Paragraph>())
                        {
                            Model.Paragraph paragraph = new Model.Paragraph();
                            JustificationValues? justification = source.ParagraphProperties != null && source.ParagraphProperties.Justification != null
                                ? source.ParagraphProperties.Justification.Val.Value : (JustificationValues?)null;
                            paragraph.TextAlignment = justification == JustificationValues.Center ? RadTextAlignment.Center
                                : justification == JustificationValues.Right ? RadTextAlignment.Right
                                : justification == JustificationValues.Both ? RadTextAlignment.Justify : RadTextAlignment.Left;
                            foreach (Run run in source.Descendants<Run>())
                            {
                                string text = string.Concat(run.ChildElements.Select(c => c is Text ? c.InnerText : c is TabChar ? "\t" : c is Break ? "\n" : string.Empty));
                                RunProperties properties = run.RunProperties;
                                paragraph.Inlines.Add(new Model.Span(text)
                                {
                                    IsBold = properties != null && properties.Bold != null && (properties.Bold.Val == null || properties.Bold.Val.Value),
                                    IsItalic = properties != null && properties.Italic != null && (properties.Italic.Val == null || properties.Italic.Val.Value),
                                    IsUnderlined = properties != null && properties.Underline != null && properties.Underline.Val != null && properties.Underline.Val.Value != UnderlineValues.None,
                                });
                            }

                            section.Blocks.Add(paragraph);
                        }
                    }
                }
            }

            return document;
        }

        public override void Export(RadDocument document, Stream output)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                using (WordprocessingDocument word = WordprocessingDocument.Create(buffer, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                {
                    MainDocumentPart main = word.AddMainDocumentPart();
                    Body body = new Body();
                    foreach (Model.Paragraph paragraph in document.EnumerateParagraphs())
                    {
                        W.Paragraph target = new W.Paragraph();
                        if (paragraph.TextAlignment != RadTextAlignment.Left)
                        {
                            target.Append(new ParagraphProperties(new Justification
                            {
                                Val = paragraph.TextAlignment == RadTextAlignment.Center ? JustificationValues.Center
                                    : paragraph.TextAlignment == RadTextAlignment.Right ? JustificationValues.Right : JustificationValues.Both,
                            }));
                        }

                        foreach (Model.Span span in paragraph.Inlines.OfType<Model.Span>())
                        {
                            Run run = new Run();
                            if (span.IsBold || span.IsItalic || span.IsUnderlined)
                            {
                                RunProperties properties = new RunProperties();
                                if (span.IsBold)
                                {
                                    properties.Append(new Bold());
                                }

                                if (span.IsItalic)
                                {
                                    properties.Append(new Italic());
                                }

                                if (span.IsUnderlined)
                                {
                                    properties.Append(new Underline { Val = UnderlineValues.Single });
                                }

                                run.Append(properties);
                            }

                            run.Append(new Text(span.Text ?? string.Empty) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve });
                            target.Append(run);
                        }

                        body.Append(target);
                    }

                    main.Document = new W.Document(body);
                    main.Document.Save();
                }

                buffer.Position = 0;
                buffer.CopyTo(output);
                output.Flush();
            }
        }
    }
}

namespace Telerik.Windows.Documents.FormatProviders.Pdf
{
    /// <summary>Writes a rich-text document to PDF: one page of the document's page size, paragraphs top to bottom.</summary>
    public class PdfFormatProvider : DocumentFormatProviderBase
    {
        public override string Name
        {
            get { return "Pdf"; }
        }

        public override IEnumerable<string> SupportedExtensions
        {
            get { return new[] { ".pdf" }; }
        }

        public override bool CanImport
        {
            get { return false; }
        }

        public override RadDocument Import(Stream input)
        {
            throw new NotSupportedException("PDF cannot be imported into a rich-text document.");
        }

        public override void Export(RadDocument document, Stream output)
        {
            const double PointsPerPixel = 72d / 96d;
            if (!GlobalFontSettings.UseWindowsFontsUnderWindows && GlobalFontSettings.FontResolver == null)
            {
                GlobalFontSettings.UseWindowsFontsUnderWindows = true;
            }

            using (PdfDocument pdf = new PdfDocument())
            {
                PdfPage page = pdf.AddPage();
                page.Width = XUnit.FromPoint(document.SectionDefaultPageSize.Width * PointsPerPixel);
                page.Height = XUnit.FromPoint(document.SectionDefaultPageSize.Height * PointsPerPixel);
                using (XGraphics graphics = XGraphics.FromPdfPage(page))
                {
                    double left = document.SectionDefaultPageMargin.Left * PointsPerPixel;
                    double top = document.SectionDefaultPageMargin.Top * PointsPerPixel;
                    foreach (Model.Paragraph paragraph in document.EnumerateParagraphs())
                    {
                        double x = left;
                        double lineHeight = 0;
                        foreach (Inline inline in paragraph.Inlines)
                        {
                            ImageInline image = inline as ImageInline;
                            if (image != null && image.Bitmap != null)
                            {
                                using (MemoryStream png = new MemoryStream())
                                {
                                    PngBitmapEncoder encoder = new PngBitmapEncoder();
                                    encoder.Frames.Add(BitmapFrame.Create(image.Bitmap));
                                    encoder.Save(png);
                                    png.Position = 0;
                                    XImage picture = XImage.FromStream(png);
                                    graphics.DrawImage(picture, x, top, image.Width * PointsPerPixel, image.Height * PointsPerPixel);
                                }

                                x += image.Width * PointsPerPixel;
                                lineHeight = Math.Max(lineHeight, image.Height * PointsPerPixel);
                                continue;
                            }

                            Model.Span span = inline as Model.Span;
                            if (span != null && !string.IsNullOrEmpty(span.Text))
                            {
                                double size = span.FontSize * PointsPerPixel;
                                // Every span is drawn in Arial and black, whatever font family and
                                // color it has, with only its size, bold and italic taken over,
                                // whereas Telerik's provider exports each span's own font and
                                // color.
                                XFont font = new XFont("Arial", size, (span.IsBold ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (span.IsItalic ? XFontStyleEx.Italic : XFontStyleEx.Regular));
                                XSize measured = graphics.MeasureString(span.Text, font);
                                graphics.DrawString(span.Text, font, XBrushes.Black, new XPoint(x, top + size));
                                // Each paragraph becomes one line that never wraps, so long text
                                // runs past the right edge of the page and long documents run past
                                // its bottom, whereas Telerik's provider exports the document's
                                // laid-out pages.
                                x += measured.Width;
                                lineHeight = Math.Max(lineHeight, size * 1.2);
                            }
                        }

                        top += lineHeight > 0 ? lineHeight : 12;
                    }
                }

                pdf.Save(output, false);
            }
        }
    }
}
