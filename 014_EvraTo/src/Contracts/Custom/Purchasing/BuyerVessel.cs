/*
 * Plain data record linking a company and vessel name to a responsibility id, with a flag for
 * whether the buyer may be changed.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class BuyerVessel
    {
        public string AccountingCompanyId { get; set; }
        public string VesselName { get; set; }
        public string VesselResponsibilityId { get; set; }
        public bool CanChangeBuyer { get; set; }
    }
}
