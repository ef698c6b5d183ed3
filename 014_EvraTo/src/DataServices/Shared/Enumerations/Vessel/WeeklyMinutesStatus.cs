/*
 * Lists the four statuses of weekly minutes, each with a display name and key. Implicit values run
 * from zero for Pending to three for Closed.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum WeeklyMinutesStatus
    {
        [EnumValueData(Name = "Pending", KeyValue = "GLAS00000023")]
        Pending,
        [EnumValueData(Name = "Submitted to Office", KeyValue = "GLAS00000024")]
        SubmittedToOffice,
        [EnumValueData(Name = "Reopen", KeyValue = "GLAS00000025")]
        Reopen,
        [EnumValueData(Name = "Closed", KeyValue = "GLAS00000026")]
        Closed,
    }
}
