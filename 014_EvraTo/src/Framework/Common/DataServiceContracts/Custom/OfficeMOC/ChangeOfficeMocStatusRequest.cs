/*
 * Asks to move the management-of-change record given by ModId to a new status, with a remark;
 * Status is written and read as its enum member name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC
{
    public class ChangeOfficeMocStatusRequest
    {
        public string ModId { get; set; }
        
        [JsonConverter(typeof(StringEnumConverter))]
        public MOCStatus Status { get; set; }

        public string Remark { get; set; }
    }
}
