/*
 * One vessel row: company id, vessel name and a monthly distribution report inclusion flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FleetVesselsResponse
    {
        public string CoyId { get; set; }
        public string VesselName { get; set; }
        public bool IsIncludeMonthlyDistrReport { get; set; }
    }
}
