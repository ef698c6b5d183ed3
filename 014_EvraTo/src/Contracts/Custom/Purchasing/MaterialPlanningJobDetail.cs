/*
 * One planned job on a component, with its interval settings and an optional due date.
 */
using System;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class MaterialPlanningJobDetail
    {
        public string PtrId { get; set; }
        public string ComponentName { get; set; }
        public string PjbId { get; set; }
        public string JobName { get; set; }
        public string PgrId { get; set; }
        public int JobInterval { get; set; }
        /// <summary>
        /// Unlike JobInterval, this is nullable, so null stands for no from-interval instead of
        /// zero.
        /// </summary>
        public int? JobFromInterval { get; set; }
        public string JobIntervalShortCode { get; set; }
        public string JobIntervalDescription { get; set; }
        public DateTime? DueDate { get; set; }
    }
}
