using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Seafarer bio DTO
    /// </summary>
    public class SeafarerBio
    {
        /// <summary>
        /// crew id
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// forename
        /// </summary>
        public string Forename { get; set; }

        /// <summary>
        /// surname
        /// </summary>
        public string Surname { get; set; }

        /// <summary>
        /// dob
        /// </summary>
        public DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// age
        /// </summary>
        public int Age { get; set; }

        /// <summary>
        /// middle name
        /// </summary>
        public string Middlenames { get; set; }

        /// <summary>
        /// nearest airport
        /// </summary>
        public string NearestAirport { get; set; }

        /// <summary>
        /// crew email address
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// crew rank
        /// </summary>
        public string Rank { get; set; }

        /// <summary>
        /// current status
        /// </summary>
        public string CurrentServiceStatusDescription { get; set; }

        /// <summary>
        /// end date
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// start date
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// nationality
        /// </summary>
        public string NationalityId { get; set; }

        /// <summary>
        /// client pool
        /// </summary>
        public string ClientPool { get; set; }

        /// <summary>
        /// exp rank
        /// </summary>
        public string ExpRank { get; set; }

        /// <summary>
        /// crew contact number
        /// </summary>
        public string ContactNumber { get; set; }

        /// <summary>
        /// joining date
        /// </summary>
        public DateTime? JoiningDate { get; set; }

        /// <summary>
        /// vessel name
        /// </summary>
        public string CurrentVessel { get; set; }

        /// <summary>
        /// crew pcn
        /// </summary>
        public string CrewPcn { get; set; }

        /// <summary>
        /// set age field value
        /// </summary>
        public void SetAge()
        {
            // Age stays at its last value, zero by default, when DateOfBirth is null; call this
            // after DateOfBirth is set.
            if(DateOfBirth.HasValue)
            {
                // Whole years are approximated as elapsed days divided by 365, rounded down, and
                // leap days are ignored. For example, 10,000 days gives 27. A future date of birth
                // gives zero or a negative age.
                Age = (DateTime.Now - DateOfBirth.Value).Days / 365;
            }
        }
    }
}
