/*
 * Splits jobs into planned (0) and unplanned (1). Each KeyValue is the unspaced member name and
 * each Name is its spaced form.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JobScheduleType
    {
        [EnumValueData(KeyValue = "PlannedJobs", Name = "Planned Jobs")]
        PlannedJobs=0,

        [EnumValueData(KeyValue = "UnplannedJobs", Name = "Unplanned Jobs")]
        UnplannedJobs,

        
    }
}
