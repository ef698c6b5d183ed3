/*
 * Two support categories, PackageNotInSync at 0 and VesselSide at 1, each tagged with a display
 * Name and a key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Replication
{
    public enum SupportCategories
    {
        [EnumValueData(Name = "Package Not In Sync", KeyValue = "1")]
        PackageNotInSync,
        [EnumValueData(Name = "Vessel Side", KeyValue = "1")]
        VesselSide
    }
}
