/*
 * Holds one assignment notification for a crew member. It carries the crew's name, nationality and
 * availability, the vessel, rank, service and contract terms, the response status, and reject and
 * cancellation details. Resend handling is carried through IsResend and a second notification id.
 * It has only settable properties, so every rule about which fields go together lives in the code
 * that fills or reads it.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewLOIDetail
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string ResponseStatusId { get; set; }
        public DateTime? ResponseDate { get; set; }
        public DateTime? LOIExpiryDate { get; set; }
        /// <summary>
        /// Non-nullable, unlike the other dates here, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime JoiningDate { get; set; }
        public string CrewRankShortCode { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public string CrewId { get; set; }
        public string NationalityId { get; set; }
        public string NationalityDescription { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public DateTime? PreferedOnboard { get; set; }

        public string? ApiClientUserId { get; set; }
        public string? VesselName { get; set; }
        public string? VesselType { get; set; }
        public string? ServiceRankId { get; set; }
        public string? ServiceRankDescription { get; set; }
        /// <summary>
        /// A plain int read with ContractLengthUnit: a value of 6 only has meaning once the unit
        /// text is read, and an unset length is 0, not null.
        /// </summary>
        public int ContractLength { get; set; }
        public string? ContractLengthUnit { get; set; }
        public string? ServiceId { get; set; }
        public string? VesselId { get; set; }
        public DateTime? ServiceEndDate { get; set; }
        public string? AssignmentNotificationNotes { get; set; }
        public string? AssignmentNotificationId { get; set; }
        public string? RejectReasonId { get; set; }
        public string? RejectReasonDescription { get; set; }
        /// <summary>
        /// Nullable count of days, so null (not supplied) stays distinct from 0.
        /// </summary>
        public int? NANExpiryDays { get; set; }
        public string? ContractRate { get; set; }
        public string? SetExternalRecordId { get; set; }
        /// <summary>
        /// Text for ResponseStatusId, held separately so a reader needs no lookup.
        /// </summary>
        public string ResponseStatusDescription { get; set; }
        /// <summary>
        /// The berth the assignment is for.
        /// </summary>
        public string BerthId { get; set; }
        /// <summary>
        /// The user accepted cancelling the crew requirement with this assignment.
        /// </summary>
        public bool IsRequirementCancelledAccepted { get; set; }
        public string CancellationNotes { get; set; }
        /// <summary>
        /// Nullable int beside CancellationNotes; null is kept apart from 0.
        /// </summary>
        public int? CancelSubStatus { get; set; }
        /// <summary>
        /// The assignment details the notification shows, as JSON.
        /// </summary>
        public string AssignmentDetailJSON { get; set; }
        /// <summary>
        /// The notification is sent again.
        /// </summary>
        public bool IsResend { get; set; }
        /// <summary>
        /// Held beside AssignmentNotificationId and IsResend; this type does not tie the three
        /// together, so callers set each one.
        /// </summary>
        public string ExistingAssignmentNotificationId { get; set; }
    }
}
