/*
 * Names the two kinds of delay or off-hire entry, each tagged with a display Name and a KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public enum DelayOffHireType
    {
        [EnumValueDataAttribute(Name = "Delays", KeyValue = "DELAYS")]
        Delays,
        [EnumValueDataAttribute(Name = "Off Hire", KeyValue = "OFFHIRE")]
        OffHire,
    }
}
