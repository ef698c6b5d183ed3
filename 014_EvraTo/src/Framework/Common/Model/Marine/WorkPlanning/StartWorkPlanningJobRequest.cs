/*
 * Start request with the job, vessel, acting crew, rank, user, role and remarks, plus a nullable
 * StartDate that stays null when the caller omits it.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class StartWorkPlanningJobRequest
    {
        public string PpwId { get; set; }
        public string VesselId { get; set; }
        public DateTime? StartDate { get; set; }
        public string CrwId { get; set; }
        public string RankId { get; set; }
        public string Remarks { get; set; }
        public string CrwIdTp { get; set; }
        public string UserId { get; set; }
        public string RoleId { get; set; }
    }
}
