/*
 * Names four printable reports, each with a display Name and a KeyValue, valued 0 to 3 in
 * declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public enum ReportNames
    {
        [EnumValueData(Name = "Vessel Incident Summary", KeyValue = "VessIncReport")]
        VesInc,

        [EnumValueData(Name = "Investigation", KeyValue = "InvReport")]
        InvInc,

        [EnumValueData(Name = "Blank Witness Form", KeyValue = "WtnReport")]
        WtnInc,

        [EnumValueData(Name = "Passenger Accident", KeyValue = "PasReport")]
        PasInc

    }
}
