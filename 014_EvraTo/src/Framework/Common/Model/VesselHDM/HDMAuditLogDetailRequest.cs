/*
 * Asks for the audit log detail of one row: a PrimaryKey plus a HotelDefectTableEnum naming its
 * table, written in JSON by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.VesselHDM
{
    public class HDMAuditLogDetailRequest
    {
        public string PrimaryKey { get; set; }


        [JsonConverter(typeof(StringEnumConverter))]
        public HotelDefectTableEnum HotelDefectTableEnum { get; set; }
    }
}
