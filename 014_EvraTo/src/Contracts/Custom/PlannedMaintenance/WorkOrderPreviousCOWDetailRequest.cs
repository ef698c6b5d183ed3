/*
 * Carries VesId and WorkOrderId strings, both null unless set.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderPreviousCOWDetailRequest
    {
        public string VesId { get; set; }

        public string WorkOrderId { get; set; }
    }

}
