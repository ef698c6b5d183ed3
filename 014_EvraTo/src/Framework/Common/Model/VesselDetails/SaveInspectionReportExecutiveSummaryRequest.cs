/*
 * Holds InspectionId and ExecutiveSummary strings; neither length nor content is checked.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class SaveInspectionReportExecutiveSummaryRequest
    {
        public string InspectionId { get; set; }
        public string ExecutiveSummary { get; set; }
    }
}
