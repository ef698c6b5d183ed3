/*
 * Two e-form report states, Draft as 0 and Completed as 1, each with a coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum ReportEformStatus
    { 
        [EnumValueData(Name = "Draft", KeyValue = "SYST00000541")]
        Draft,
        [EnumValueData(Name = "Completed", KeyValue = "SYST00000542")]
        Completed
    }
}
