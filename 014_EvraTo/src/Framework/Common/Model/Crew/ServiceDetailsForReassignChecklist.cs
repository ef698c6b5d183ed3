/*
 * Holds one service record for checklist reassignment, flattened into settable properties for
 * rank, vessel, service dates, sign-off reason, office and checklist status.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class ServiceDetailsForReassignChecklist
    {
        public string CrewServiceId { get; set; }
        public int ServiceActiveStatusId { get; set; }
        public string PlanningStatusId { get; set; }
        public string StsId { get; set; }
        public string StatusShortCode { get; set; }
        public string RankId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string Owner { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string IMONumber { get; set; }
        public string VesselFlag { get; set; }
        public string VesselFlagDesc { get; set; }
        public string VesselTypeShortCode { get; set; }
        /// <summary>
        /// Nullable&lt;T&gt; means the same as T? elsewhere, so tonnage, dates and sea days may be
        /// null. ServiceActiveStatusId above is a plain int and reads 0 when unset.
        /// </summary>
        public Nullable<int> VesselDeadWeightTonnage { get; set; }
        public Nullable<System.DateTime> ServiceStartDate { get; set; }
        public Nullable<System.DateTime> ServiceEndDate { get; set; }
        public Nullable<int> ServiceSeaDays { get; set; }
        public string CrewSignOffReasonShortCode { get; set; }
        public string TechnicalOfficeName { get; set; }
        /// <summary>
        /// The checklist fields share the Checklist prefix (id, status id, short code, description
        /// and colour code) and are all strings that stay null when unset.
        /// </summary>
        public string ChecklistId { get; set; }
        public string ChecklistStatusId { get; set; }
        public string ChecklistStatusShortCode { get; set; }
        public string ChecklistStatusDesc { get; set; }
        public string ChecklistStatusColorCode { get; set; }
    }
}
