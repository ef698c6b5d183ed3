/*
 * Describes one work order in a postponement list: its job and component, the current due date
 * beside a new one, and interval, responsibility, job type and status, mostly as id, short code
 * and text. It also holds a reason and a criticality flag. ReactivationDetailRequest carries a
 * list of these.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PostponementDetail
    {
        public string PwoId { get; set; }

        public string JobId { get; set; }

        public string ComponentId { get; set; }

        public string MlaId { get; set; }

        public string VseId { get; set; }

        /// <summary>
        /// Both due dates are nullable, so a row may lack the current date, the new one, or both.
        /// </summary>
        public DateTime? DueDate { get; set; }

        public DateTime? NewDueDate { get; set; }

        public string ComponentName { get; set; }

        public string JobName { get; set; }

        public string IntervalTypeId { get; set; }

        public string IntervalType { get; set; }

        public int? IntervalValue { get; set; }

        public string IntervalTypeShortCode { get; set; }

        public string ResponsibiliityShortCode { get; set; }

        public string Responsibility { get; set; }

        public string Reason { get; set; }

        public string PgrId { get; set; }

        public string PjcId { get; set; }

        public string JobTypeShortCode { get; set; }

        public string JobTypeDescription { get; set; }

        public string StatusId { get; set; }

        public string StatusShortCode { get; set; }

        public string StatusDescription { get; set; }

        public bool IsCritical { get; set; }

        public string PstId { get; set; }

        public string PorId { get; set; }
    }
}
