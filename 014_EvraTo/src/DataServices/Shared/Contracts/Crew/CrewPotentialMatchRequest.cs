/*
 * Holds the identity details used to look for possible matching crew records. Any field may be
 * left null, including DateOfBirth.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewPotentialMatchRequest
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string NationalityId { get; set; }
        public string PassportNumber { get; set; }
        public string PassportCountryId { get; set; }

        public string EmailAddress { get; set; }
    }
}
