/*
 * Holds a list of RiskRatingType values that Newtonsoft.Json reads and writes as enum names rather
 * than numbers.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetRiskRatingDetailRequest
    {
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter))]
        public List<RiskRatingType> RatingType { get; set; }
    }
}
