/*
 * Holds one appraisal due date for a crew member on a vessel, with a soft-delete flag; DueDate may
 * be null.
 */
using System;

namespace EvraTo.Contracts.Custom.AppraisalManagement
{
    public class AppraisalDueDateDetail
    {
        public string CexId { get; set; }
        public string CrewId { get; set; }
        public DateTime? DueDate { get; set; }
        public string VesselId { get; set; }
        public string SetId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
