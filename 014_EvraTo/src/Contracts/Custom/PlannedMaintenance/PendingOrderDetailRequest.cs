/*
 * Names one order by its number and company, plus a VivId.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PendingOrderDetailRequest
    {
        public string VivId { get; set; }

        public string OrderNo { get; set; }

        public string CoyId { get; set; }
    }
}
