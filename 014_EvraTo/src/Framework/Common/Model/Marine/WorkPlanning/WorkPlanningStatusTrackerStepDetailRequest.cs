/*
 * Request selecting one status tracker step of a job on a vessel.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningStatusTrackerStepDetailRequest
    {
        public string VesselId { get; set; }
        public string PpwId { get; set; }
        public string StepId { get; set; }
    }
}
