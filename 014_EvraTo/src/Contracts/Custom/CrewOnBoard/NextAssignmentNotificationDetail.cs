/*
 * Notification details for a crew member's next assignment: name, nationality, expiry date,
 * rejection reason and note, status, and the assignment itself.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class NextAssignmentNotificationDetail
    {
        public string AsnId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string NationalityCode { get; set; }
        public DateTime? CrewNanExpiryDate { get; set; }
        public string RejectReasonId { get; set; }
        public string RejectReasonDescription { get; set; }
        public string RejectionNote { get; set; }
        /// <summary>
        /// Status is nullable and is written by enum member name through StringEnumConverter, so a
        /// missing status stays null instead of taking a default member.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CrewLOIStatus? Status { get; set; }
        public string Detail { get; set; }
        public NANAssignmentDetail AssignmentDetail { get; set; }
    }
}
