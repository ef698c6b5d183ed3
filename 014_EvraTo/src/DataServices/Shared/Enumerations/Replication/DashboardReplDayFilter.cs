using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    /// <summary>
    /// Ordinals start at 1 here, so each member's integer value equals its KeyValue.
    /// </summary>
    public enum DashboardReplDayFilter
    {
        [EnumValueData(Name = "Not replicated in last 1 day", KeyValue = "1")]
        NotReplInLast1Day = 1,

        [EnumValueData(Name = "Not replicated in last 2 days", KeyValue = "2")]
        NotReplInLast2Day,

        /// <summary>
        /// The third filter means five days or more, yet its key is "3".
        /// </summary>
        [EnumValueData(Name = "Not replicated in last 5 day or more", KeyValue = "3")]
        NotReplMoreThan5days,
    }
}
