/*
 * Holds one tracking row showing how a crew service's start and end dates moved. It keeps the old
 * and new values, the deltas, source text, notes and acknowledgement details for display.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewServiceTrackingDetail
    {
        //View Tracking Details
        public string CrewServiceTrackingId { get; set; }
        /// <summary>
        /// SerialNumber is a plain int, so an unset value reads as 0.
        /// </summary>
        public int SerialNumber { get; set; }
        public string PCN { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string VesselName { get; set; } //Vessel Name of the impacted service (If blank then blank)
        public DateTime? OldStartDate { get; set; }
        public DateTime? NewStartDate { get; set; }
        /// <summary>
        /// The deltas are stored, not computed, so nothing here keeps them consistent with the old
        /// and new dates, and null is allowed.
        /// </summary>
        public int? DeltaStartDate { get; set; }
        public DateTime? OldEndDate { get; set; }
        public DateTime? NewEndDate { get; set; }
        public int? DeltaEndDate { get; set; }
        public string SourceDescription { get; set; }//Text of impacted service/leave 
        public string ImpactedCellDescription { get; set; }
        public string NotesDescription { get; set; }
        public string SetId { get; set; }
        public string CrewId { get; set; }
        /// <summary>
        /// Null when no acknowledgement time was supplied.
        /// </summary>
        public DateTime? AcknowledgeOn { get; set; }
        public string AcknowledgeByName { get; set; }
        public DateTime? ConfirmationExpired { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string PlanningCellDescription { get; set; }
        public string CMPCellDescription { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string RankCategoryDescription { get; set; }

    }
}
