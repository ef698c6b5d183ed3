/*
 * Carries lube oil dashboard filters; ShowRatingIds arrives as one string, not a list.
 */
namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class LubeOilConsumptionDashboardRequest
    {
        public string MenuType { get; set; }
        public string Identifier { get; set; }
        public string VesselId { get; set; }
        public string ShowRatingIds { get; set; }
    }
}
