/*
 * Request pairing a current status id with a WfdId.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningNextStatusRequest
    {
        public string CurrentStatusId { get; set; }
        public string WfdId { get; set; }
    }
}
