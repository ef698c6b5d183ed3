using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The attributes whose text warns the user when a requisition is given a high priority.
    /// </summary>
    public enum OrderPriorityAlertMessage
    {
        [EnumValueData(Name = "Urgent", KeyValue = "Urgent")]
        Urgent,

        [EnumValueData(Name = "Critical", KeyValue = "Critical")]
        Critical,

        [EnumValueData(Name = "FastTrack", KeyValue = "FastTrack")]
        FastTrack,

        [EnumValueData(Name = "HighPriorityAlertMsg", KeyValue = "HighPriorityAlertMsg")]
        HighPriorityAlertMsg,

        [EnumValueData(Name = "CriticalPriorityAlertMsg", KeyValue = "CriticalPriorityAlertMsg")]
        CriticalPriorityAlertMsg
    }
}
