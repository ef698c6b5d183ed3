using Newtonsoft.Json;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Carries a list of MaintenanceAttributeLookupCode values.
    /// </summary>
    public class MaintenanceAttributesRequest
    {
        /// <summary>
        /// The converter makes each element travel as its enum member name, not its numeric value.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public List<MaintenanceAttributeLookupCode> LookupCodes { get; set; }
    }
}
