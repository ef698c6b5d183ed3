/*
 * Flat row model for one event that is waiting for digital verification submission. It holds
 * vessel, voyage and activity identifiers, from and to port details with status flags, event
 * dates, totals, verification and approval names, and charter fields side by side, with no nested
 * objects and no behavior. Non-nullable bool and int members default to false and 0, so a row
 * built without them reads as not applicable, not mapped and zero.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents the response model for Digital Verification Pending for Submission.
    /// This model captures detailed data about vessel positions, sea passages, ports involved,
    /// activity and event tracking, verification and approval details, charter details, and technical office.
    /// </summary>
    public class DigitalVerificationPendingForSubmissionResponse
    {
        public string? PosId { get; set; }
        public string? VesId { get; set; }
        public string? VesselName { get; set; }
        public string? TechnicalOffice { get; set; }
        public string? SpaId { get; set; }
        public string? PlaId { get; set; }
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// Distance and fuel totals are nullable decimals, so null (not supplied) stays distinct
        /// from a reported zero.
        /// </summary>
        public decimal? TotalDistance { get; set; }
        public string? PsfId { get; set; }
        public string? DvrId { get; set; }
        public string? PpfId { get; set; }
        public DateTime? ToDate { get; set; }
        public string? EventName { get; set; }
        /// <summary>
        /// These applicability flags are plain bool, so a row that never sets them reads as not
        /// applicable rather than unknown.
        /// </summary>
        public bool IsFuelConsumptionVerificationApplicable { get; set; }
        public bool IsDigitalVerificationApplicable { get; set; }
        public bool IsSeaPassage { get; set; }
        public string? ActivityName { get; set; }
        public string? FromPortId { get; set; }
        public string? FromPortName { get; set; }
        public string? FromPortCountryCode { get; set; }
        /// <summary>
        /// The origin port's flags have no From prefix. The origin has four flags (alert, service,
        /// agent, company port), while the destination has only ToPortAlertAdded and
        /// ToPortServiceMapped.
        /// </summary>
        public bool PortAlertAdded { get; set; }
        public bool PortServiceMapped { get; set; }
        public bool PortAgentMapped { get; set; }
        public bool CompanyPortMapped { get; set; }
        public string? ToPortId { get; set; }
        public string? ToPortName { get; set; }
        public string? ToPortCountryCode { get; set; }
        public bool ToPortAlertAdded { get; set; }
        public bool ToPortServiceMapped { get; set; }
        public DateTime? ActivityStartDate { get; set; }
        public DateTime? ActivityEndDate { get; set; }
        public string? VoyId { get; set; }
        public string? VoyNumber { get; set; }
        public string? ChtId { get; set; }
        public string? ViewName { get; set; }
        public string? FallbackViewName { get; set; }
        public string? EnhancedNoonReportID { get; set; }
        public decimal? TotalFuelConsumption { get; set; }
        /// <summary>
        /// This count sits on each row rather than on a wrapper, so every element of a list carries
        /// it; it is 0 when not filled.
        /// </summary>
        public int TotalRecords { get; set; }
        public string? EventViewName { get; set; }
        public string? PlkIdEventVerificationStatus { get; set; }
        public int ReopenCount { get; set; }
        /// <summary>
        /// This is plain bool here, but EventVerificationDetailResponse declares the same-named
        /// member as bool?, so copying between the two needs a choice for null.
        /// </summary>
        public bool VesselAdditionalInfoReceived { get; set; }

        // Verification and approval details
        public DateTime? VerifiedOn { get; set; }
        public string? CrwForeName { get; set; }
        public string? CrwLastName { get; set; }
        public string? RnkDescription { get; set; }
        public string? RnkShortCode { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public string? UsrNameApprovedBy { get; set; }
        public string? RoleNameApprovedBy { get; set; }

        // Charter details
        public string? Charter { get; set; }
        public string? ChtVessel { get; set; }
        public string? ChtType { get; set; }
        public string? ChtNum { get; set; }
        public string? ChtVoyage { get; set; }

        // Activity status and type
        public string? ActivityFromStatus { get; set; }
        public string? ActivityToStatus { get; set; }
        public string? ActivityTypeId { get; set; }
    }
}
