/*
 * Holds two flags for office and vessel applicability in a drill campaign category query.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign
{
    public class GetDrillCampaignCategoryRequest
    {
        public bool IsApplicableForOffice { get; set; }
        public bool IsApplicableForVessel { get; set; }
    }

}
