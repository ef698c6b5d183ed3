/*
 * Filter set for the spare forecast summary: vessel, date range, system area, category and
 * component, lists of departments, responsibilities, statuses and job types, part criteria,
 * grouping flags and stock-level conditions.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.SpareForecast
{
    public class SpareForecastSummaryRequest
    {
        public string VesselId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string TopSystemAreaId { get; set; }
        public string CategoryId { get; set; }
        public string ComponentId { get; set; }
        public string ParentComponentId { get; set; }
        /// <summary>
        /// These lists are null until assigned.
        /// </summary>
        public List<string> DepartmentIds { get; set; }
        public List<string> ResponsibilityIds { get; set; }
        public List<string> WorkOrderStatusIds { get; set; }
        public List<string> JobTypeIds { get; set; }
        /// <summary>
        /// Nullable bools give three states, so null can be told apart from true and false.
        /// </summary>
        public bool? Criticality { get; set; }
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public bool? PartCriticality { get; set; }
        public bool? GetAllocatedSpares { get; set; }
        /// <summary>
        /// Plain bools, so both grouping options can be true at once; the type itself does not
        /// choose between them.
        /// </summary>
        public bool GroupByJob { get; set; }
        public bool GroupBySpare { get; set; }

        public bool? RobBelowRequiredQuantity { get; set; }
        public bool? RobBelowAllocatedQuantity { get; set; }
        public bool? RobBelowConsumptionRate { get; set; }
        public bool? RobBelowTechnicalMin { get; set; }
        public bool? RobBelowOperationalMin { get; set; }
        public bool? JobAtRisk { get; set; }

        public List<string> MlaIdsOperationType { get; set; }
    }
}
