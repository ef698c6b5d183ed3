/*
 * Requests a status change for the record with the given SphId, along with a comment.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempStatusRequest
    {
        public string SphId { get; set; }

        /// <summary>
        /// The value is read and written as the SeempStatus name through StringEnumConverter.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SeempStatus Status { get; set; }

        public string Comment { get; set; }
    }
}
