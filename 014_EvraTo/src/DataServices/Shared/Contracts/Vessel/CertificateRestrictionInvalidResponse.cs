/*
 * Describes one certificate restriction as a type, an operator, units or a date and a vessel
 * attribute value, tied to a certificate id.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class CertificateRestrictionInvalidResponse
    {
        /// <summary>
        /// Written to and read from JSON as the enum member's name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CertificateRestrictionType RestrictionType { get; set; }
        public string Operator { get; set; }
        public decimal? Units { get; set; }
        public DateTime? Date { get; set; }
        public string VesselAttributeValue { get; set; }
        public string CerificateId { get; set; }
    }
}
