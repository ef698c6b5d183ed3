/*
 * Describes a job with its component, job type, responsible rank, criticality, status and due
 * date, plus a nested list of StandingWorkOrder rows.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;
    using System.Collections.Generic;

    public class TriggerStandingWorkOrder
    {
        #region Props
        public string PjbId { get; set; }

        public string PstId { get; set; }

        public string PwoId { get; set; }

        public string PtrId { get; set; }

        public string JobName { get; set; }

        public string ComponentName { get; set; }

        public string JobTypeShortCode { get; set; }

        public string JobTypeDescription { get; set; }

        public string ResponsibleRankShortCode { get; set; }

        public string ResponsibleRankDescription { get; set; }

        public bool IsCritical { get; set; }

        public string StatusId { get; set; }

        public string StatusShortCode { get; set; }

        public string StatusDescription { get; set; }

        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Nested StandingWorkOrder entries for this job; null until assigned, so check before
        /// iterating.
        /// </summary>
        public List<StandingWorkOrder> StandingWorkOrder { get; set; }
        #endregion
    }
}
