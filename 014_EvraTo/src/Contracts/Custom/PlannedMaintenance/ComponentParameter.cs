/*
 * Describes one component parameter: id, name, whether it is mandatory, its data type and a value
 * held as a string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentParameter
    {
        public string ParameterId { get; set; }
        public string ParameterName { get; set; }
        public bool IsMandatory { get; set; }
        /// <summary>
        /// The nullable enum is written by name, or as null when unset.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ComponentParameterDataType? ComponentParameterDatatype { get; set; }
        public string ParameterValue { get; set; }
        public string Param1 { get; set; }
    }

}
