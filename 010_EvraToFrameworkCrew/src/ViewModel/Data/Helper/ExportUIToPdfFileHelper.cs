/*
 * Exports a snapshot of an on-screen element to a PDF file that the user names, then opens that
 * file. Export asks the dialog service for a path, runs the optional set-up callback, and has
 * CreateDocument build a RadDocument around a PNG image of the element, with an optional header
 * paragraph above it. PdfFormatProvider writes the document, the shell opens the file, and then
 * the reset callback runs. The code reads saveFilePath straight after SaveFileDialog returns, so
 * it relies on the callback having run by then; an empty path, or a cancelled dialog, skips the
 * whole export.
 */
using Microsoft.Practices.ServiceLocation;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.FormatProviders.Pdf;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Layout;
using Telerik.Windows.Media.Imaging;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Crew.ViewModel.Data.Helper
{
    public static class ExportUIToPdfFileHelper
    {
        /// <summary>
        /// Resolved from the service locator on every access; nothing is cached.
        /// </summary>
        private static IViewModelService VMService
        {
            get { return ServiceLocator.Current.GetInstance<IViewModelService>(); }
        }

        /// <summary>
        /// Same as the full overload with no header paragraph, so the page holds only the image.
        /// </summary>
        public static void Export(string fileNamePrefix, FrameworkElement uiToExport, int padding, Action setUIBeforeExport, Action resetUIAfterExport)
        {
            Export(fileNamePrefix, null, uiToExport, padding, setUIBeforeExport, resetUIAfterExport);
        }

        public static void Export(string fileNamePrefix, Paragraph pdfHeader, FrameworkElement uiToExport, int padding, Action setUIBeforeExport, Action resetUIAfterExport)
        {
            var saveFilePath = string.Empty;
            // The suggested name is the prefix followed by a 17-digit local timestamp running from
            // the year to milliseconds, so repeated exports with the same prefix get different
            // names.
            var parameters = new Common.Model.FileDialogParameters(false)
            {
                FileName = fileNamePrefix + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = "Adobe PDF Document (*.pdf)|*.pdf"
            };

            VMService.DialogService.SaveFileDialog(parameters, (isOkPress, result) =>
            {
                if (isOkPress.GetValueOrDefault())
                {
                    saveFilePath = result.FileName;
                }
            });

            if (!string.IsNullOrWhiteSpace(saveFilePath))
            {
                // Runs before the snapshot is taken, so any UI change it makes shows in the
                // exported image.
                if (setUIBeforeExport != null)
                {
                    setUIBeforeExport();
                }

                var document = CreateDocument(pdfHeader, uiToExport, padding);
                var provider = new PdfFormatProvider();
                // Create truncates an existing file, so no old trailing bytes remain behind the
                // new content.
                using (var output = File.Create(saveFilePath))
                {
                    provider.Export(document, output);
                }

                // Starting a .pdf path hands it to whatever handler is registered for that
                // extension.
                Process.Start(saveFilePath);

                // Only reached after the file is written and opened; an exception thrown earlier
                // skips this reset.
                if (resetUIAfterExport != null)
                {
                    resetUIAfterExport();
                }
            }
        }

        /// <summary>
        /// Page size is derived from the image so the snapshot fits one page: the image size plus
        /// padding on each side, plus a fixed allowance for the header.
        /// </summary>
        private static RadDocument CreateDocument(Paragraph pdfHeader, FrameworkElement uiToExport, int padding)
        {
            ImageInline imageInline = null;

            using (MemoryStream imageData = new MemoryStream())
            {
                // All use of imageData stays inside this using block, because the stream is
                // disposed when the block ends.
                uiToExport.ExportToImage(imageData, new PngBitmapEncoder());

                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = imageData;
                bitmapImage.EndInit();

                // ImageInline is built from a WriteableBitmap made from the decoded image.
                WriteableBitmap writableBitmap = new WriteableBitmap(bitmapImage);
                imageInline = new ImageInline(writableBitmap);
            }

            // Create a section that contains the image and set the document minimum size to match the bitmap size.
            Section pdfSection = new Section();
            if(pdfHeader != null)
            {
                pdfSection.Blocks.Add(pdfHeader);
            }

            pdfSection.Blocks.Add(new Paragraph() { Inlines = { imageInline } });

            // Example: an 800 x 600 image with padding 20 gives an 840 x 640 page, or 840 x 680
            // with a header.
            int doublePadding = padding * 2;
            double pdfWidth = imageInline.Width + doublePadding;
            double pdfHeight = imageInline.Height + doublePadding;
            if(pdfHeader != null)
            {
                pdfHeight += 40;
            }

            RadDocument pdfDocument = new RadDocument()
            {
                LayoutMode = Telerik.Windows.Documents.Model.DocumentLayoutMode.Flow,
                SectionDefaultPageMargin = new Padding(padding),
                SectionDefaultPageSize = new Size(pdfWidth, pdfHeight)
            };

            pdfDocument.Sections.Add(pdfSection);

            // Measuring against the maximum size and arranging at the desired size lays the
            // document out before it is exported.
            pdfDocument.Measure(RadDocument.MAX_DOCUMENT_SIZE);
            pdfDocument.Arrange(new RectangleF(PointF.Empty, pdfDocument.DesiredSize));

            return pdfDocument;
        }

        /// <summary>
        /// Builds a left-aligned paragraph with one span of text, suitable for Export's pdfHeader
        /// argument.
        /// </summary>
        public static Paragraph GetTitleForPDF(string title)
        {
            var paragraph = new Paragraph() { TextAlignment = RadTextAlignment.Left };
            paragraph.Inlines.Add(new Span(title));

            return paragraph;
        }
    }
}
