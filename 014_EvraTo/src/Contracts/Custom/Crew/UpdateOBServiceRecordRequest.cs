using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Updates an onboard service record. ContractDays is nullable, and its units are given
    /// separately.
    /// </summary>
    public class UpdateOBServiceRecordRequest
    {
        public string CrewId { get; set; }

        public string CrewServiceId { get; set; }

        public DateTime? ServiceEndDate { get; set; }

        public int? ContractDays { get; set; }

        public string ContractLengthUnits { get; set; }

        /// <summary>
        /// Enum containing source from which crew service is updated. Should ONLY be
        /// set to value from given children set if crew service is marked by any 
        /// child module of crew management. e.g. Promotions / (More to be added in future as a new crew module is developed)
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public CrewServiceDetailsChangedSource ServiceDetailChangedSource { get; set; }
    }
}
