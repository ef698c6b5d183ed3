/*
 * Personal, rank and posting details for one crew member linked to a vessel.
 */
using System;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselCrewDetail
    {
        public string CrwId { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Nationality { get; set; }
        public string Origin { get; set; }
        public string TechnicalOffice { get; set; }
        public string CrewManagementOffice { get; set; }
        public string Rank { get; set; }
        /// <summary>
        /// DateOfBirth and JoiningDate are non-nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateOfBirth { get; set; }
        public string CityOfBirth { get; set; }
        public string MaritalStatus { get; set; }
        public string Gender { get; set; }
        public string RankAppliedFor { get; set; }
        public DateTime JoiningDate { get; set; }
        public string NearestAirport { get; set; }
        /// <summary>
        /// Only SignOffDate is nullable, so only it can be left null.
        /// </summary>
        public DateTime? SignOffDate { get; set; }
        public string PCN { get; set; }
    }
}
