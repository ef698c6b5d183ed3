/*
 * Lifecycle states of a corrective action. Reopened is ordinal 2 with key GLAS00000582, outside
 * the 548–549 run of the first two.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum CorrectiveActionStatus
    {
        [EnumValueData(Name = "Open", KeyValue = "GLAS00000548")]
        Open,
        [EnumValueData(Name = "Closed", KeyValue = "GLAS00000549")]
        Closed,
        [EnumValueData(Name = "Reopened", KeyValue = "GLAS00000582")]
        Reopened
    }
}
