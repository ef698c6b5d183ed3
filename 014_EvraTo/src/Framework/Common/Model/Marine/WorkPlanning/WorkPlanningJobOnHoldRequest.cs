/*
 * On-hold request with job, vessel, acting crew, rank and remarks, but without the CrwIdTp, user
 * and role fields the other job-action requests carry.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningJobOnHoldRequest
    {
        public string PpwId { get; set; }
        public string VesselId { get; set; }
        public string CrwId { get; set; }
        public string RankId { get; set; }
        public string Remarks { get; set; }
    }
}
