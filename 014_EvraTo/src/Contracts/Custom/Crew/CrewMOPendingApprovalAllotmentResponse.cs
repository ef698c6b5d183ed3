/*
 * One allotment awaiting approval. It pairs the allotment id with the crew member's name, personal
 * company number and rank, the allottee and bank names, and the owner pool, employment type and
 * employment entity as display strings. IsCrewLock is a plain bool, so it reads false unless set.
 */
namespace EvraTo.Contracts.Custom.Crew

{

    public class CrewMOPendingApprovalAllotmentResponse

    {

        public string AllotmentId { get; set; }

        public string CrewId { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewMiddleName { get; set; }

        public string CrewLastName { get; set; }

        public string CrewPCN { get; set; }

        public string RankShortCode { get; set; }

        public string RankDescription { get; set; }

        public string AlloteeName { get; set; }

        public string BankName { get; set; }
        public bool IsCrewLock { get; set; }
        public string CrwOwnerPool { get; set; }
        public string CrwEmploymentType { get; set; }
        public string CrwEmploymentEntity { get; set; }
    }

}
