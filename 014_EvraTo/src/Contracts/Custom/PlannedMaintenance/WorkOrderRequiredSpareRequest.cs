/*
 * Carries four string ids for a required spare request, each null unless set.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderRequiredSpareRequest
    {
        public string VesselId { get; set; }

        public string WorkOrderId { get; set; }

        public string DwoId { get; set; }

        public string MlaIdSource { get; set; }
    }
}
