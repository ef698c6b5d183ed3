/*
 * Describes one possible crew match: names, birth data, passport, nationality, rank and ownership
 * details, set field by field with no logic.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewPotentialMatchResponse
    {
        public string CrewId { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Nationality { get; set; }
        public string Rank { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string PassportNumber { get; set; }
        public string PlaceOfBirth { get; set; }
        public string PassportCountry { get; set; }
        /// <summary>
        /// IsCrewTPA and IsUserTPA are plain bools that default to false, so an unset flag reads
        /// the same as an assigned false.
        /// </summary>
        public bool IsCrewTPA { get; set; }
        public bool IsUserTPA { get; set; }
        public string CrewOwnerPoolId { get; set; }
        public string EmailAddress { get; set; }
    }
}
