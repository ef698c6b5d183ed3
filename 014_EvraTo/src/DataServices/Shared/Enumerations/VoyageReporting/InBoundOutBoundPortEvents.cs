/*
 * Lists four port event kinds numbered 0 to 3, each with a Name and a GLAS key. The keys do not
 * rise with the numbers: Manoeuvring (0) has GLAS00000072, TugOperations (1) has GLAS00000041 and
 * Charterer (3) has GLAS00000081.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum InBoundOutBoundPortEvents
    {
        [EnumValueData(Name = "Manoeuvring", KeyValue = "GLAS00000072")]
        Manoeuvring = 0,
        [EnumValueData(Name = "Tug Operations", KeyValue = "GLAS00000041")]
        TugOperations = 1,
        [EnumValueData(Name = "Arrival/Departure", KeyValue = "GLAS00000013")]
        ArrivalDeparture = 2,
        [EnumValueData(Name = "Charterer", KeyValue = "GLAS00000081")]
        Charterer = 3
    }
}
