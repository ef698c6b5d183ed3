/*
 * One reviewed escalation entry, identified by ModId, MedId and vessel, carrying a status id and a
 * comment; SaveMocTaskEscalationReviewRequest sends a list of these.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeMOCReviewEscalationDetail
    {
        public string ModId { get; set; }

        public string MedId { get; set; }

        public string VesselId { get; set; }

        public string MoaIdStatus { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// To identify Task/Pemit Escalation
        /// </summary>
        public string MoaIdEscalationType { get; set; }
    }
}
