/*
 * Plain data with string ids and names and two nullable due dates.
 */
using System;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// One overdue or rescheduled defect as the superintendent dashboard lists it.
    /// </summary>
    public class DefectSummary
    {
        public string DwoId { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public string DefectNumber { get; set; }
        public string CategoryName { get; set; }
        public string Title { get; set; }
        public string Status { get; set; }
        public string SystemArea { get; set; }
        /// <summary>
        /// Both due dates are nullable. In C#, a comparison such as CurrentDueDate &gt;
        /// OriginalDueDate is false when either one is null.
        /// </summary>
        public DateTime? CurrentDueDate { get; set; }
        public DateTime? OriginalDueDate { get; set; }
    }
}
