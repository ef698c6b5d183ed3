/*
 * One defect row for a port call: linking ids, defect number, name and category, status id with
 * text, and nullable dates for start, estimated and actual completion, and original, requested and
 * rescheduled due dates. Optional values use nullable types, so null means not supplied.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    using System;

    public class PortDefectManagerDetails
    {
        public string PpaId { get; set; }

        public string PosId { get; set; }
        
        public string VmaId { get; set; }
        
        public string DwoId { get; set; }
        
        public string DefectNumber { get; set; }

        public string DefectName { get; set; }

        public string Category { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from a count of zero.
        /// </summary>
        public int? RequisitionCount { get; set; }
        
        public string StatusId { get; set; }
        
        public string Status { get; set; }

        public string StatusDescription { get; set; }

        public Nullable<DateTime> StartDate { get; set; }

        public Nullable<DateTime> EstimatedCompleteDate { get; set; }

        public Nullable<DateTime> ActualCompleteDate { get; set; }

        /// <summary>
        /// Three-state flag: true, false, or null when unknown.
        /// </summary>
        public bool? IsCritical { get; set; }

        public Nullable<DateTime> OriginalDueDate { get; set; }

        public string PgrId { get; set; }

        public string PtrId { get; set; }

        public Nullable<DateTime> RequestedDueDate { get; set; }

        public Nullable<DateTime> RescheduledDueDate { get; set; }
        
        public string VesselId { get; set; }
    }
}
