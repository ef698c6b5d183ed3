/*
 * Lists attachment processing states. Each EnumValueData key is the member's numeric value written
 * as a string. Error is 99, outside the 0 to 3 run of the other members.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.Framework.Common.DataServices;

namespace EvraTo.Framework.Common.Model
{
    public enum AttachmentProcessStatus
    {
        [EnumValueData(Name = "To Be Processed", KeyValue = "0")]
        ToBeProcessed = 0,
        [EnumValueData(Name = "Processed", KeyValue = "1")]
        Processed = 1,
        [EnumValueData(Name = "Failed", KeyValue = "2")]
        Failed = 2,
        [EnumValueData(Name = "Re-Process", KeyValue = "3")]
        ReProcess = 3,
        [EnumValueData(Name = "Error", KeyValue = "99")]
        Error = 99
    }
}
