/*
 * Declares two transport enums: TransportType, keyed "1" and "2", and VesselTransportType, whose
 * first two keys are "1" and "2" but whose Shuttle and EMail keys repeat the member name instead
 * of a number.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum TransportType
    {
        [EnumValueData(Name = "Manual", KeyValue = "1")]
        Manual,

        [EnumValueData(Name = "Web Service", KeyValue = "2")]
        WebService
    }

    public enum VesselTransportType
    {
        [EnumValueData(Name = "Manual", KeyValue = "1")]
        Manual,

        [EnumValueData(Name = "Auto", KeyValue = "2")]
        Auto,

        [EnumValueData(Name = "Shuttle", KeyValue = "Shuttle")]
        Shuttle,

        [EnumValueData(Name = "EMail", KeyValue = "EMail")]
        EMail
    }
}
