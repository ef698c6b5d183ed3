using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The priorities of an order that raise an alert message; the key is its code.
    /// </summary>
    public enum OrderPriorityAlertMessage
    {
        [EnumValueData(Name = "Urgent", KeyValue = "Urgent")]
        Urgent,

        [EnumValueData(Name = "Critical", KeyValue = "Critical")]
        Critical,

        [EnumValueData(Name = "Critical Priority Alert Msg", KeyValue = "CriticalPriorityAlertMsg")]
        CriticalPriorityAlertMsg,

        [EnumValueData(Name = "High Priority Alert Msg", KeyValue = "HighPriorityAlertMsg")]
        HighPriorityAlertMsg,

        [EnumValueData(Name = "Fast Track", KeyValue = "FastTrack")]
        FastTrack
    }
}
