/*
 * One crew entry for a job: the job id, crew ids, and the crew member's fore, middle and surname.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningCrewDetailResponse
    {
        public string PpwId { get; set; }
        public string CrewId { get; set; }
        public string CrewTempId { get; set; }
        public string CrewForeName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewSurName { get; set; }
    }
}
