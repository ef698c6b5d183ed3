/*
 * One crew member's row in a lineup email: name, rank and nationality, booking and flight text,
 * birth details and a single travel document.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class LineupCrewDetailsForEmail
    {
        public string CrewId { get; set; }
        public string Rank { get; set; }
        public string Nationality { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        /// <summary>
        /// Nullable, so the onsigner flag can be absent as well as true or false.
        /// </summary>
        public bool? IsCrewOnSigner { get; set; }
        public string BookingRef { get; set; }
        public string FlightDetails { get; set; }
        public DateTime? CrewDOB { get; set; }
        public string CrewPOB { get; set; }
        /// <summary>
        /// Each object holds the fields of just one document, from its name through its expiry
        /// date.
        /// </summary>
        public string DocumentName { get; set; }
        public string DocumentNumber { get; set; }
        public DateTime? DocumentIssedDate { get; set; }
        public string DocumentIssueCountry { get; set; }
        public string DocumentIssuePlace { get; set; }
        public DateTime? DocumentExpiryDate { get; set; }

    }
}
