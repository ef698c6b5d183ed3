/*
 * Holds one OCR key with its Value, a string IsMISSING marker and an optional ConfidencePercent.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ProcessOutcomeDetail
    {
        public string OCRProcessingKey { get; set; }
        public string Value { get; set; }
        public string IsMISSING { get; set; }
        public decimal? ConfidencePercent { get; set; }
    }
}
