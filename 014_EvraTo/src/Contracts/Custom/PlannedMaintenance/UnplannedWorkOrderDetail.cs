/*
 * Summary row of one unplanned work order: status, name, optional due date, rank and area.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class UnplannedWorkOrderDetail
    {
        /// <summary>
        /// Non-nullable enum, so an unset status holds the enum's zero value.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Vessel.JobStatus WorkOrderStatus { get; set; }
        public string WorkOrderId { get; set; }
        public string WorkOrderName { get; set; }
        public DateTime? DueDate { get; set; }
        public string ResponsibleRankDescription { get; set; }
        public string SystemAreaId { get; set; }
    }
}
