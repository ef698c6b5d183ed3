/*
 * Reopen request with the job, vessel, acting crew, rank, user, role and remarks; it has the same
 * shape as the stop and cancel requests.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class ReopenWorkPlanningJobRequest
    {
        public string PpwId { get; set; }
        public string VesselId { get; set; }
        public string CrwId { get; set; }
        public string RankId { get; set; }
        public string Remarks { get; set; }
        public string CrwIdTp { get; set; }
        public string UserId { get; set; }
        public string RoleId { get; set; }
    }
}
