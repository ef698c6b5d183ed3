/*
 * Describes one overdue inspection finding: the office, assignee and company, the vessel,
 * inspection and finding identifiers, and the inspection's type, date and due date.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    using System;

    public class OfficeInspectionOverdueDetailsResponse
    {
        public string OfficeName { get; set; }
        public string AssignedTo { get; set; }
        public string CompanyName { get; set; }
        public string VesselId { get; set; }
        public string InspectionId { get; set; }
        public string FindingId { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt; is the same type as DateTime?, and null means no due date.
        /// </summary>
        public Nullable<System.DateTime> DueDate { get; set; }
        public string InspectionFindingType { get; set; }
        public Nullable<System.DateTime> InspectionDate { get; set; }
        public string InspectionType { get; set; }

    }
}
