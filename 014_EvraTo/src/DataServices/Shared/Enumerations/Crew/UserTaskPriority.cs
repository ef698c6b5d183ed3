/*
 * Gives each user task priority a display name and a string key; values follow position, with keys
 * "0" to "4" for P1 through Medium, while High (5) and Low (6) use their own names as keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The User Task Priority.
    /// </summary>
    public enum UserTaskPriority
    {
        [EnumValueData(Name = "P1", KeyValue = "0")]
        P1,

        [EnumValueData(Name = "P2", KeyValue = "1")]
        P2,

        [EnumValueData(Name = "P3", KeyValue = "2")]
        P3,

        [EnumValueData(Name = "Normal", KeyValue = "3")]
        Normal,

        [EnumValueData(Name = "Medium", KeyValue = "4")]
        Medium,

        [EnumValueData(Name = "High", KeyValue = "High")]
        High,

        [EnumValueData(Name = "Low", KeyValue = "Low")]
        Low
    }
}
