/*
 * One crew member row returned by the onboard crew search, with identity, rank, department,
 * service dates and role fields.
 */
using System;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class OnboardCrewSearchResponse
    {
        /// <summary>
        /// String and string are the same type, so the mixed spelling changes nothing.
        /// </summary>
        public String CrewId { get; set; }
        public String SetId { get; set; }
        public String PersonalCompanyNumber { get; set; }
        public String LastName { get; set; }
        public String FirstName { get; set; }
        public String MiddleName { get; set; }
        public String RankId { get; set; }
        public String Rank { get; set; }
        public String RankShortCode { get; set; }
        public String Nationality { get; set; }
        /// <summary>
        /// Service dates are nullable, and a null ServiceEndDate is left for callers to interpret.
        /// </summary>
        public DateTime? ServiceStartDate { get; set; }
        public string VesselId { get; set; }
        public string DepId { get; set; }
        public string DepartmentDescription { get; set; }
        public string DepartmentShortCode { get; set; }
        public DateTime? ServiceEndDate { get; set; }

        public DateTime? BirthDate { get; set; }
        public int? SasId { get; set; }

        public string CrewTempId { get; set; }

        /// <summary>
        /// Plain int, so a row without a sequence number reads as zero.
        /// </summary>
        public int RankSequenceNumber { get; set; }

        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string RankActualShortCode { get; set; }

        public string AssignedTeamNames { get; set; }

        /// <summary>
        /// Sits on every row rather than on a wrapper object. As a plain int it reads zero when not
        /// filled.
        /// </summary>
        public int TotalRecords { get; set; }
    }
}
