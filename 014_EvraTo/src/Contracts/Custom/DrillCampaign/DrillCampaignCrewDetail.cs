/*
 * Carries one attendee row of a drill campaign as settable properties with no behaviour: crew
 * fields with rank and department, fields for other attendees such as name, position and company,
 * and flags and a completion date. DrillCampaignHistoryDetail holds a list of these in CrewList.
 */
using System;

namespace EvraTo.Contracts.Custom.DrillCampaign
{
    public class DrillCampaignCrewDetail
    {
        /// <summary>
        /// VclId and CrewName are the only non-nullable strings. With no initializer, both are
        /// still null until something sets them.
        /// </summary>
        public string VclId { get; set; }
        public string? VdcId { get; set; }
        public string? CrwId { get; set; }
        public string CrewName { get; set; }
        public string? RnkId { get; set; }
        public string? RankDescription { get; set; }
        public string? RankShortCode { get; set; }
        public string? DepId { get; set; }
        public string? DepartmentDescription { get; set; }
        public string? DepartmentShortCode { get; set; }
        public string? Notes { get; set; }
        /// <summary>
        /// Both flags default to false when the input leaves them out.
        /// </summary>
        public bool IsDeleted { get; set; }
        public bool IsMeetingAttendend { get; set; }
        public string? DclIdParticipantType { get; set; }
        public string? ParticipantType { get; set; }
        public string? Identity { get; set; }
        public string? OtherAttendeeName { get; set; }
        public string? Position { get; set; }
        public string? Company { get; set; }
        public string? CrwIdTp { get; set; }
        public string? CrewFirstName { get; set; }
        public string? CrewMiddleName { get; set; }
        public string? CrewSurname { get; set; }
        public string? VdhId { get; set; }
        /// <summary>
        /// Nullable, so a missing completion date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? AttendeeCompletionDate { get; set; }
    }
}
