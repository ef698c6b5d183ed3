/*
 * Performance view kinds. Without explicit values they count from AllEEAVoyages = 0 to Comments =
 * 4, so inserting a member shifts later values.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
     public enum EUMRVPerformancePoints
    {
        /// <summary>
        /// Each KeyValue is the member identifier's own text, while the Name holds the spaced
        /// display form.
        /// </summary>
        [EnumValueData(Name = "All EEA Voyages", KeyValue = "AllEEAVoyages")]
        AllEEAVoyages,

        [EnumValueData(Name = "EEA Arrival / Departure Ports", KeyValue = "EEAArrivalOrDeparturePorts")]
        EEAArrivalOrDeparturePorts,

        [EnumValueData(Name = "In-between Ports", KeyValue = "InbetweenPorts")]
        InbetweenPorts,

        [EnumValueData(Name = "Anchorage within Ports", KeyValue = "AnchoragewithinPorts")]
        AnchoragewithinPorts,

        [EnumValueData(Name = "Comments", KeyValue = "Comments")]
        Comments
    }
}
