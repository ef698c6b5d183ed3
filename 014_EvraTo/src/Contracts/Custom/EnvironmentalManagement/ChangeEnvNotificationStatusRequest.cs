/*
 * Request to set a record's Status, with an optional ReopenRemark and the notification type. Both
 * enums are written to JSON as member names via StringEnumConverter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class ChangeEnvNotificationStatusRequest
    {
        public string RecordId { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EnvironmentalStatus Status { get; set; }

        public string ReopenRemark { get; set; }

        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DischargeTypeMaster NotificationType { get; set; }
    }
}
