/*
 * Request carrying a job id, vessel id, event type and status id, plus a crew-certificate flag
 * that is false unless set.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class COWStatusTrackerPossibleActionDetailRequest
    {
        public string PpwId { get; set; }
        public string VesselId { get; set; }
        public string MlaIdAuditLogEventType { get; set; }
        public bool IsCrewCertificateRequiredForControlOfWork { get; set; }
        public string AuditLogStatusId { get; set; }
    }
}
