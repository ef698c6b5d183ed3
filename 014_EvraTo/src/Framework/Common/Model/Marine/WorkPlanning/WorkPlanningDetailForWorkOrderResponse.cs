/*
 * Reply linking a work order to its planning job: vessel, source type, job id and number, status
 * and history id.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningDetailForWorkOrderResponse
    {
        public string VesselId { get; set; }
        public string MlaIdSourceType { get; set; }
        public string PpwId { get; set; }
        public string MlaIdStatus { get; set; }
        public string PpwNumber { get; set; }
        public string SourceHistoryId { get; set; }
    }
}
