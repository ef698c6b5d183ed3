/*
 * Holds one crew member's recruitment record: name, PCN, rank, nationality, availability, planning
 * cell, current and recruitment status, supplier, Rcc id, notes and rejection reason, request id,
 * TPA flags and review hours.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewRecruitmentDetails
    {
        public string CrewId { get; set; }
        public string CrewLastName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewFirstName { get; set; }
        public string PCN { get; set; }
        public string Rank { get; set; }
        public string Nationality { get; set; }
        public DateTime? AvailableFromDate { get; set; }
        public string PlannigCell { get; set; }
        public string CurrentStatus { get; set; }
        public DateTime? SuppliedOnDate { get; set; }
        public string RecruitmentStatus { get; set; }
        public string SuppliedByName { get; set; }
        public string RccId { get; set; }
        public string RecruitmentStatusId { get; set; }
        public string RccReasonNotes { get; set; }
        public int? RccRejectionReasonId { get; set; }
        public string RccRejectionReason { get; set; }
        public string RequestId { get; set; }
        /// <summary>
        /// IsCrewTPA and IsUserTPA are plain bools, so unset values read as false.
        /// </summary>
        public bool IsCrewTPA { get; set; }
        public bool IsUserTPA { get; set; }
        /// <summary>
        /// Nullable hour count; null differs from 0.
        /// </summary>
        public int? ReviewHours { get; set; }
    }
}
