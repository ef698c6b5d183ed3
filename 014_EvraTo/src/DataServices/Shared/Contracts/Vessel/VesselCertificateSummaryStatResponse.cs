/*
 * Pairs one certificate statistic, written as its enum name, with the number of certificates it
 * counts.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class VesselCertificateSummaryStatResponse
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public VesselCertificateStatistic Statistic { get; set; }
        public int CertificateCount { get; set; }
    }
}
