/*
 * Gives three choices for which data a review covers (archived, not archived or both), with keys
 * "1" to "3" against the integers 0 to 2.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum ReviewDataIn
    {
        [EnumValueData(Name = "Both", KeyValue = "1")]
        Both,
        [EnumValueData(Name = "Archived", KeyValue = "2")]
        Archived,
        [EnumValueData(Name = "Not Archived", KeyValue = "3")]
        NotArchived
    }
}
