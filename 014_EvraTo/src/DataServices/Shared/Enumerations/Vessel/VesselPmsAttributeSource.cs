/*
 * Holds a single source, Job, mapped to its display name and key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum VesselPmsAttributeSource
    {
        [EnumValueData(Name = "Job", KeyValue = "SYST00000527")]
        Job
    }
}
