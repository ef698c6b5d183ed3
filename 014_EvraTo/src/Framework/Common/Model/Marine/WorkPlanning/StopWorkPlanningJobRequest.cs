/*
 * Stop request with the job, vessel, acting crew, rank, user, role and remarks; unlike the start
 * request, it carries no date.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class StopWorkPlanningJobRequest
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
