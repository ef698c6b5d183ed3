/*
 * Filters master certificate previews by general type ids, certificate id, certificate type and
 * impact.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class MasterCertificatePreviewFilter
    {
        public List<string> CertificateGeneralTypeId { get; set; }
        public string CertificateId { get; set; }

        /// <summary>
        /// Both enums are written as names and are non-nullable, so when omitted they hold the
        /// enum's default value.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CertificateType CertificateType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public CertificateImpact CertificateImpactId { get; set; }
    }
}
