/*
 * Returns a checklist list and a task breakdown list, both using WorkPlanning response types and
 * both null until assigned.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.WorkPlanning;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class WorkOrderPreviousCOWDetailResponse
    {
        public List<WorkPlanningChecklistResponse> Checklist { get; set; }

        public List<WorkPlanningTaskBreakdownResponse> TaskBreakdownList { get; set; }
    }

}
