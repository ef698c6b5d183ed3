/*
 * Carries one risk rating band for office inspections: an integer StartRange to EndRange span with
 * its description, action, adjustment text and rating type.
 */
namespace EvraTo.Contracts.Custom.OfficeInspection
{
    public class OfficInspectionRiskRatingDetail
    {
        public string RitId { get; set; }
        public int StartRange { get; set; }
        public int EndRange { get; set; }
        public string RiskRatingDescription { get; set; }
        public string Action { get; set; }
        public string Adjustment { get; set; }
        public string RiskRatingType { get; set; }
    }
}
