/*
 * Training needs dashboard request filtered by planning, mobilisation and CMP cell ids, with
 * DetailType as a plain Int32 defaulting to 0.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDashboardTrainingNeedsRequest
    {
        public string PlanningCellId { get; set; }
        public string MobilisationCellId { get; set; }
        public string CmpCellId { get; set; }
        public Int32 DetailType { get; set; }
    }
}
