/*
 * Joins five defect fields (id, title, status, current due date, responsibility) with the same
 * members LinkedHazoccDetail declares except its IsReadOnly flag, so one row holds both sides of a
 * link.
 */
using System;

namespace EvraTo.Contracts.Custom.Common
{
    public class HazoccLinkResponse
    {
        public string DefectId { get; set; }
        public string DefectTitle { get; set; }
        /// <summary>
        /// DefectStatus is kept apart from Status and StatusId further down, which belong to the
        /// linked record.
        /// </summary>
        public string DefectStatus { get; set; }
        public DateTime? CurrentDueDate { get; set; }
        public string Responsibility { get; set; }
        public string VmaId { get; set; }
        public string AssociationRelatedId { get; set; }
        public string Description { get; set; }
        public string ActualSeverityId { get; set; }
        public string ActualSeverity { get; set; }
        public string Category { get; set; }
        public string CategoryId { get; set; }
        public string Class { get; set; }
        public string ClassId { get; set; }
        public string Identifier { get; set; }
        public DateTime? IncidentDate { get; set; }
        public string ParentCategory { get; set; }
        public string ParentReportId { get; set; }
        /// <summary>
        /// A non-nullable int, so an unset value reads 0, while ShipReferenceNumber below is a
        /// string and reads null.
        /// </summary>
        public int ParentShipReferenceNumber { get; set; }
        public string ShipReferenceNumber { get; set; }
        public string Status { get; set; }
        public string StatusId { get; set; }
        public string Type { get; set; }
        public string TypeId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
    }
}
