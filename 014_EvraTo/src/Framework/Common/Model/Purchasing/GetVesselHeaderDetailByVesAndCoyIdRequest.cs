/*
 * Keys the vessel header lookup by VesselId and AccountingCompanyId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetVesselHeaderDetailByVesAndCoyIdRequest
    {
        public string VesselId { get; set; }
        public string AccountingCompanyId { get; set; }
    }
}
