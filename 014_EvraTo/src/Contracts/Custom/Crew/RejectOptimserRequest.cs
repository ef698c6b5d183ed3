/*
 * Request to reject an optimiser proposal for a berth, carrying the incompatibility type, crew,
 * company, vessel and vessel type ids, the incompatible crew or user id, a reason and a one-time
 * flag.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class RejectOptimserRequest
    {
        public string IncompatibilityTypeId { get; set; }

        public string OptimiserResponseBerthId { get; set; }

        public bool IsOneTimeRejection { get; set; }

        public string CrewId { get; set; }

        public string RejectionReason { get; set; }

        public string CompanyId { get; set; }

        public string IncompatibleCrewID { get; set; }

        public string IncompatibleUserID { get; set; }

        public string VesselId { get; set; }

        public string VesselTypeId { get; set; }
    }
}
