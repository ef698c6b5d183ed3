/*
 * One defect linked to another record, with its numbers, category, priority, status and completion
 * details. The empty constructor leaves every property at null.
 */
using System;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class LinkedDefect
    {
        public LinkedDefect()
        {
        }
        public string DefectNumber { get; set; }
        public string DamageNumber { get; set; }
        public string Category { get; set; }
        public string DefectName { get; set; }
        public string SiteType { get; set; }
        public string Priority { get; set; }
        public string DwoId { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Status is carried twice, as a short code and as a description, and nothing here checks
        /// that they match.
        /// </summary>
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string DalIdCocStatus { get; set; }
        public DateTime? DateCompleted { get; set; }
        public string PlannedFor { get; set; }
        public string ComponentName { get; set; }
        public string Responsibility { get; set; }
        public string DrqId { get; set; }
    }
}
