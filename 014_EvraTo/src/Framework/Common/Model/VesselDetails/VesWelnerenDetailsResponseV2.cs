/*
 * Welneren record with vessel, coy, VmoId and aux code values, plus optional start and end dates
 * for purchasing and management periods. Each field is mapped to an explicit camel-case JSON name.
 */
using Newtonsoft.Json;
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VesWelnerenDetailsResponseV2
    {
        [JsonProperty("welnerenId")]
        public string WelnerenId { get; set; }

        [JsonProperty("vesName")]
        public string VesName { get; set; }

        [JsonProperty("coyId")]
        public string CoyId { get; set; }

        [JsonProperty("vesId")]
        public string VesId { get; set; }

        [JsonProperty("vmoId")]
        public string VmoId { get; set; }

        [JsonProperty("auxCode")]
        public string AuxCode { get; set; }

        /// <summary>
        /// Nullable, so a date absent from the JSON deserializes to null rather than
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("vesselManagementPurchasingDateEnd")]
        public DateTime? VesselManagementPurchasingDateEnd { get; set; }

        [JsonProperty("vesselManagementPurchasingDateStart")]
        public DateTime? VesselManagementPurchasingDateStart { get; set; }

        [JsonProperty("managementStartDate")]
        public DateTime? ManagementStartDate { get; set; }

        [JsonProperty("managementEndDate")]
        public DateTime? ManagementEndDate { get; set; }
    }
}
