/*
 * Lists filters for how recently replication happened. Numbering starts at 1, so the three
 * not-replicated filters have integers 1 to 3, equal to their KeyValues.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum DashboardReplDayFilter
    {
        [EnumValueData(Name = "Not replicated in last 1 day", KeyValue = "1")]
        NotReplInLast1Day = 1,

        [EnumValueData(Name = "Not replicated in last 2 days", KeyValue = "2")]
        NotReplInLast2Day,

        [EnumValueData(Name = "Not replicated in last 5 day or more", KeyValue = "3")]
        NotReplMoreThan5days,

        /// <summary>
        /// From here the KeyValue becomes text while the integers keep counting, so Within_24_Hours
        /// is integer 4 and Within_4_To_30_Days is integer 6.
        /// </summary>
        [EnumValueData(Name = "Within 24 hours", KeyValue = "Within_24_Hours")]
        Within_24_Hours,

        [EnumValueData(Name = "Within 2 to 4 days", KeyValue = "Within_2To4_Days")]
        Within_2To4_Days,

        [EnumValueData(Name = "Within 4 to 30 days", KeyValue = "Within_4_To_30_Days")]
        Within_4_To_30_Days,
    }
}
