/*
 * Describes a defect task on a vessel, with its name, an optional estimated completion date and
 * the number of mapped work orders.
 */
using System;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectTask
    {
        public string DtlId { get; set; }
        public string VesId { get; set; }
        public string TaskName { get; set; }
        public DateTime? EstimatedCompletionDate { get; set; }
        public int MappedWorkOrderCount { get; set; }
    }
}
