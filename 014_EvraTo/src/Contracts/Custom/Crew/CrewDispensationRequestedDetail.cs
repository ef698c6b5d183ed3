/*
 * Lists one requested dispensation: the crew member's names, PCN and nationality, the dispensation
 * type, name and status, the linked service's dates, vessel and rank, its expiry with an IsExpired
 * flag, request and approval details, notes and the waiver process.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDispensationRequestedDetail
    {
        public string DispensationId { get; set; }
        public string CrewId { get; set; }
        public string CrewFirstName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public string DispensationType { get; set; }
        public string DispensationName { get; set; }
        public string DispensationStatusId { get; set; }
        public string DispensationStatusDescription { get; set; }
        public string ServiceId { get; set; }
        public DateTime? ServiceStartDate { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string RankDescription { get; set; }
        /// <summary>
        /// IsExpired is stored apart from ExpiryDate, and nothing in this class keeps the two in
        /// step.
        /// </summary>
        public bool? IsExpired { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string RequestedBy { get; set; }
        public DateTime? RequestedOn { get; set; }
        public string ApprovedBy { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public string Notes { get; set; }
        public string CrewPCN { get; set; }
        public string Nationality { get; set; }
        public string ApprovedByUserId { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string WaiverProcess { get; set; }
        /// <summary>
        /// IsServiceInactive is three-state: true, false, or null when not supplied.
        /// </summary>
        public bool? IsServiceInactive { get; set; }
    }
}
