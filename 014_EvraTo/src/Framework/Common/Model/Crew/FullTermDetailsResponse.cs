/*
 * Describes one crew document: its description, number, issuing country as id and description,
 * status, and issue and expiry dates, both of which are nullable.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class FullTermDetailsResponse
    {
        public string CrdId { get; set; }
        public string DocDesc { get; set; }
        public string DocNumber { get; set; }
        public string DocCountry { get; set; }
        public string DocCountryDesc { get; set; }
        public string DocStatusDesc { get; set; }
        public DateTime? IssuedOn { get; set; }
        public DateTime? Expiry { get; set; }
    }
}
