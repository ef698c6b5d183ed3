/*
 * Request to delete one waste discharge record by WasteId and VesselId with a reason. WasteType is
 * a DischargeType enum serialized by name.
 */
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class DeleteWasteDischargeRecordRequest
    {
        public string WasteId { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DischargeType WasteType { get; set; }

        public string DeletedReason { get; set; }

        public string VesselId { get; set; }
    }
}
