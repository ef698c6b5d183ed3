/*
 * Describes one next-of-kin entry with names, an optional date of birth, three independent yes/no
 * flags and a phone code.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class SeafarerNextOfKin
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Surname { get; set; }

        public string Middlenames { get; set; }
        
        /// <summary>
        /// Nullable, so an unknown date of birth stays null.
        /// </summary>
        public DateTime? Dob { get; set; }

        /// <summary>
        /// The three flags are separate bools with no rule between them. One person can be primary,
        /// beneficiary and dependant at once, and all default to false.
        /// </summary>
        public bool Primary { get; set; }

        public bool Beneficiary { get; set; }

        public bool Dependant { get; set; }

        public string PhoneCode { get; set; }
    }
}
