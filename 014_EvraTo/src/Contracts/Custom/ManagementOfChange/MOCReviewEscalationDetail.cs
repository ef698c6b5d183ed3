/*
 * Holds ModId, MedId, VesselId, status and escalation type ids, and a free-text comment, with no
 * logic.
 */
namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCReviewEscalationDetail
    {
        public string ModId { get; set; }
        public string MedId { get; set; }
        public string VesselId { get; set; }
        public string MoaIdStatus { get; set; }
        public string Comment { get; set; }
        public string MoaIdEscalationType { get; set; }
    }
}
