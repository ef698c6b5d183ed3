/*
 * Request pairing several crew ids with a single recruitment cell id and recruiter id.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class SaveCrewRecruitmentRequest
    {
        public List<string> CrewIds { get; set; }

        public string RecruitmentCellId { get; set; }

        public string RecruiterId { get; set; }
    }
}
