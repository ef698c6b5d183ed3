/*
 * One crew entry for a tracker step: crew ids, first, middle and last name, and rank id, name and
 * short code.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningStatusTrackerStepDetailResponse
    {
        public string CrwId { get; set; }
        public string CrwIdTp { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RnkId { get; set; }
        public string RnkName { get; set; }
        public string RnkShortCode { get; set; }
    }
}
