/*
 * Holds the vessel and accounting company keys that VesselMemoSummary also carries.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class VesselMemoRequest
    {
        public string VesselId { get; set; }
        public string AccountingCompanyId { get; set; }
    }
}
