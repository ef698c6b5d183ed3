using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Carries an optional MaintenanceType used to choose job types.
    /// </summary>
    public class JobTypeRequest
    {
        /// <summary>
        /// The enum is nullable: null is written as JSON null, and any other value as its member
        /// name.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MaintenanceType? MaintenanceTypes { get; set; }
    }
}
