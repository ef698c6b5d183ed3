/*
 * Request for publishing optimiser results, narrowed by lists of planning cell, vessel, berth
 * assignment and slot ids, plus a publish flag; each list stays null until set.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    using System.Collections.Generic;
    public class PublishOptimiserResultRequest
    {
        public string RequestId { get; set; }

        public List<string> PlanningCellIds { get; set; }

        public List<string> VesselIds { get; set; }

        public List<string> BerthAssignmentIds { get; set; }

        public List<string> SlotIds { get; set; }

        public bool IsCalledForPublish { get; set; }
    }
}
