/*
 * Vessel and position IDs, plus a list of voyage-specifics types whose details are requested.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetActivitySpecificDetailsResponsesRequest
    {
        public string VesId { get; set; }
        public string PosId { get; set; }
        /// <summary>
        /// Each list item is written as the enum member name rather than its number, and names are
        /// accepted when the list is read.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<VoyageSpecificsType> SpecisicList { get; set; }
    }
}
