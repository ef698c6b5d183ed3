/*
 * Travel data for one crew member: identity, birth date, gender, nationality and document country.
 * Nationality and document country each come as code, ISO-2 and description, followed by the
 * document, home airport, email, travel date and an IsOnsigner flag.
 */
using System;

namespace EvraTo.Contracts.Custom.Fly2c
{
    public class Fly2cCrewDetails
    {
        public string TriId { get; set; }
        public string SetId { get; set; }
        public string CrewId { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        /// <summary>
        /// Dates are nullable, so missing birth, expiry or travel dates stay null.
        /// </summary>
        public DateTime? DOB { get; set; }
        public string Nationality { get; set; }
        public string NationalityIso2 { get; set; }
        public string NationalityDesc { get; set; }
        public string Gender { get; set; }
        public string GenderDesc { get; set; }
        public string DocCountry { get; set; }
        public string DocCountryIso2 { get; set; }
        public string DocCountryDesc { get; set; }
        public string DocNumber { get; set; }
        public DateTime? DocExpiry { get; set; }
        public string HomeAirport { get; set; }
        public string HomeAirportDesc { get; set; }
        public string CrewEmailId { get; set; }
        public DateTime? TravelDate { get; set; }
        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public bool IsOnsigner { get; set; }
    }
}
