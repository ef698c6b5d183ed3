/*
 * Identifies an escalation review by change request, task, role identifier and vessel.
 */
namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCEscalationReviewRequest
    {
        public string ModId { get; set; }
        public string MtdId { get; set; }
        public string RoleIdentifier { get; set; }
        public string VesselId { get; set; }
    }
}
