using System.Collections.Generic;
using Spire.Pdf;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface
{
    /// <summary>
    /// Merges an invoice PDF and its supporting documents into one PDF for upload.
    /// </summary>
    public static class MergePDFHelper
    {
        /// <summary>
        /// Writes the files, in their order, into one PDF at mergedFileName; the files themselves
        /// are kept.
        /// </summary>
        public static string GetMregedPDF(List<string> documentPath, string mergedFileName)
        {
            PdfDocumentBase document = PdfDocument.MergeFiles(documentPath.ToArray());
            document.Save(mergedFileName, FileFormat.PDF);
            document.Close();
            return mergedFileName;
        }
    }
}
