/*
 * Request to change a waste discharge's Status. It carries the WasteId, a remark, a DischargeType
 * enum and a separate DischargeTypeId string, and the enums serialize by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class ChangeWasteDischargeStatusRequest
    {
        public string WasteId { get; set; }
        public string Remark { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EnvironmentalStatus Status { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DischargeType DischargeType { get; set; }

        /// <summary>
        /// Nothing in this class checks that this string agrees with DischargeType.
        /// </summary>
        public string DischargeTypeId { get; set; }
    }
}
