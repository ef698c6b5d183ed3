/*
 * Merges PDF and image files into one PDF with Spire.Pdf. CertificateMergePdf keeps the inputs
 * that exist and end in .pdf or a supported image extension, and turns each image into a temporary
 * PDF through ConvertImageToPdf. It then merges the kept files in list order and saves the result.
 * After saving, it deletes both the merged inputs and all the original input files.
 * GetCurrentTimeStamp is a separate helper that builds a string from the local time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Spire.Pdf;
using Spire.Pdf.Graphics;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Helpers
{
    public static class CertificateHelper
    {
        /// <summary>
        /// Returns mergedPdfFile even when no input qualified; in that case no file is written and
        /// no input is deleted.
        /// </summary>
        public static string CertificateMergePdf(List<string> documentList, string mergedPdfFile)
        {
            List<string> fileList = new List<string>();

            foreach (var file in documentList)
            {
                string filename = Path.GetFileNameWithoutExtension(file);
                string extension = Path.GetExtension(file);
                if (File.Exists(file))
                {
                    // Matching is case-insensitive. Other extensions are skipped here, but those
                    // files are still deleted after a merge.
                    switch (extension.ToLower())
                    {
                        case ".pdf":
                            fileList.Add(file);
                            break;
                        case ".jpg":
                        case ".jpeg":
                        case ".png":
                        case ".bmp":
                            fileList.Add(ConvertImageToPdf(file, filename));
                            break;
                    }
                }
            }

            if (fileList != null && fileList.Any())
            {
                PdfDocumentBase doc = PdfDocument.MergeFiles(fileList.ToArray());
                //Save merged file
                doc.Save(mergedPdfFile, FileFormat.PDF);
                doc.Close();

                foreach (var file in fileList)
                {
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                }

                // This pass removes the originals, including skipped non-PDF files. Inputs already
                // deleted above are passed over.
                foreach (var file in documentList)
                {
                    if (System.IO.File.Exists(file))
                    {
                        System.IO.File.Delete(file);
                    }
                }
            }

            return mergedPdfFile;
        }

        private static string ConvertImageToPdf(string file, string filename)
        {
            // The output goes to the same folder under the same base name with a unique suffix, so
            // an existing PDF with that base name is left untouched.
            string pdfPath = System.IO.Path.GetDirectoryName(file) + "\\" + filename + "_" + Guid.NewGuid().ToString("N") + (EnumsHelper.GetKeyValue(ReportExportTypes.PDF));
            PdfImage image = PdfImage.FromFile(file);

            PdfDocument doc = new PdfDocument();
            PdfPageBase page = doc.Pages.Add();

            // Both ratios compare the image size with the page's drawable area, and dividing by
            // the larger one keeps the aspect ratio while fitting the bigger side exactly. For a
            // 1200x800 image on a 500x700 area, the ratios are 2.4 and about 1.14, so the image is
            // drawn at 500x333.
            float widthFitRatio = image.PhysicalDimension.Width / page.Canvas.ClientSize.Width;
            float heightFitRatio = (float)image.PhysicalDimension.Height / page.Canvas.ClientSize.Height;
            float fitZoomRatio = Math.Max(widthFitRatio, heightFitRatio);
            float fitWidth = image.PhysicalDimension.Width / fitZoomRatio;
            float fitHeight = image.PhysicalDimension.Height / fitZoomRatio;

            page.Canvas.DrawImage(image, 30, 30, fitWidth, fitHeight);
            doc.SaveToFile(pdfPath);

            return pdfPath;
        }

        public static string GetCurrentTimeStamp()
        {
            // Removes slashes, spaces, colons and dots from the formatted local time, leaving the
            // day, month, year, hour, minute, second and six fractional digits run together.
            return DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss.ffffff").Replace("/", "").Replace(" ", "").Replace(":", "").Replace(".", "");
        }


    }
}
