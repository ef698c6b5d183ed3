/*
 * Carries work order, vessel and PorId identifiers together with an access token string.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class LatestWorkOrderRescheduleOfficeDataRequest
    {
        public string WorkOrderId { get; set; }

        public string VesselId { get; set; }

        public string PorId { get; set; }

        public string AccessToken { get; set; }
    }
}
