/*
 * Describes one scanned document by its ids, file name and description, and an optional size that
 * is null rather than zero when absent.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocumentScannedDetailsResponse
    {
        public string DspId { get; set; }
        public string CrewId { get; set; }
        public string DsgId { get; set; }
        public string DspFileName { get; set; }
        public string DspDescription { get; set; }
        public int? DspSize { get; set; }
        public string DspMatchedId { get; set; }
    }
}
