/*
 * Describes one step of a PDF merge: either adding a page taken from a source file, or removing a
 * page by number. The private constructor forces creation through the two factory methods, which
 * fix the operation type; a remove step carries no source path.
 */
using EvraTo.Framework.Crew.Model.Enums;

namespace EvraTo.Framework.Crew.Model
{
    public class PDFPageModel
    {

        public PDFMergeOperationType OperationType { get; protected set; }

        public int? PageNumber { get; protected set; }

        public string SourcePdfFilePath { get; protected set; }

        private PDFPageModel(string pdfFilePath, int? pageNumber, PDFMergeOperationType operationType)
        {
            this.SourcePdfFilePath = pdfFilePath;
            this.PageNumber = pageNumber;
            this.OperationType = operationType;
        }

        /// <summary>
        /// Unlike the remove factory, this accepts a null page number.
        /// </summary>
        public static PDFPageModel GetAddOperation(string pdfFilePath, int? pageNumber)
        {
            return new PDFPageModel(pdfFilePath, pageNumber, PDFMergeOperationType.AddPage);
        }

        public static PDFPageModel GetRemoveOperation(int pageNumber)
        {
            return new PDFPageModel(null, pageNumber, PDFMergeOperationType.RemovePage);
        }
    }
}
