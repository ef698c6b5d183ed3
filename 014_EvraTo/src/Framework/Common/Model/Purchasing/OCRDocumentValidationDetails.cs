/*
 * Holds the state of one OCR-processed document: its timestamps, processing status, comment and
 * confidence, plus nested ValidationOutcomeDetail and RejectionReasonDetail objects. The nested
 * objects and the nullable values may each be null.
 */
using System;
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OCRDocumentValidationDetails
    {
        public DateTime? CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string ProcessingStatus { get; set; }
        public DateTime? RejectedOn { get; set; }
        public string Comment { get; set; }
        public decimal? DocumentConfidencePercent { get; set; }
        public ValidationOutcomeDetail ValidationOutcome { get; set; }
        public RejectionReasonDetail RejectReason { get; set; }
    }
}
