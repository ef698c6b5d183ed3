/*
 * Carries a preview of one crew member: names and title, contact numbers and emails with telex
 * prefixes, rank, nationality, offices, status, seniority and service dates, and a few keys.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewPreview
    {
        /// <summary>
        /// Numbers and prefixes are separate strings, and nothing in this class joins them.
        /// </summary>
        public string CrewPrimaryMobileNumber { get; set; }
        public string CountryTelexPrefix { get; set; }
        public string PCN { get; set; }
        public string CrewPrimaryEmailId { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public DateTime? SOPSignedDate { get; set; }
        /// <summary>
        /// This status id is a nullable int, while most other ids here are strings.
        /// </summary>
        public int? PlanningRestrictedStatusId { get; set; }
        public string CrewPrimaryPhoneNumber { get; set; }
        public string PhoneTelexPrefix { get; set; }
        public string NationalityId { get; set; }
        public string CrewEmailId { get; set; }
        public string EmploymentType { get; set; }
        public string NTBRStatus { get; set; }
        /// <summary>
        /// CrewId is a plain string, and the class does not check its format.
        /// </summary>
        public string CrewId { get; set; }
        public string Rank { get; set; }
        public string Nationality { get; set; }
        public string CrewOffice { get; set; }
        public DateTime? CurrentSeniority { get; set; }
        public string CrewCoordinatingOffice { get; set; }
        public string RankId { get; set; }
        public DateTime? CompanySeniorityDate { get; set; }
        /// <summary>
        /// DateOfBirth is the only non-nullable date in this class, so when it is unset it holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateOfBirth { get; set; }
        public string CrewStatus { get; set; }
        public DateTime? AvailableFrom { get; set; }
        public DateTime? ActiveServiceStartDate { get; set; }
        public string Title { get; set; }
        public string APIClientUserId { get; set; }
        public string CrewCell { get; set; }
        public string PlaceOfBirth { get; set; }
        public string CrewPromotionHeaderId { get; set; }
        public DateTime? PreferredOnboard { get; set; }
        public DateTime? CrewDueRelief { get; set; }
        public string DepartmentId { get; set; }
        public string VesselName { get; set; }
        public string SetExternalRecordId { get; set; }
    }
}
