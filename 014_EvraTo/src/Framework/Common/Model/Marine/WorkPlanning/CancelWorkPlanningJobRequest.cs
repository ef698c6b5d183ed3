/*
 * Cancel request naming the job and vessel, with remarks and the acting crew, rank, user and role;
 * every field is a string that may be null.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class CancelWorkPlanningJobRequest
    {
        public string PpwId { get; set; }
        public string VesselId { get; set; }
        public string Remarks { get; set; }
        public string CrwId { get; set; }
        public string RankId { get; set; }
        public string CrwIdTp { get; set; }
        public string UserId { get; set; }
        public string RoleId { get; set; }
    }
}
