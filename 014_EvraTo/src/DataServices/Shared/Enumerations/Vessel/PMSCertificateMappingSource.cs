/*
 * Defines a one-member enum in which ScheduleTask is 0, the default, with the key SYST00000444.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PMSCertificateMappingSource
    {
        [EnumValueData(Name = "Schedule Task", KeyValue = "SYST00000444")]
        ScheduleTask,
    }
}
