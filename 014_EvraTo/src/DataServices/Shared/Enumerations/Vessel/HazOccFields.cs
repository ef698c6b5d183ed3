/*
 * Two fields, RS at 1 and CL at 2. Their keys are identifier-style strings ending in Id, while
 * their Names are display text.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum HazOccFields
    {
        [EnumValueData(Name = "Report Status", KeyValue = "ReportStatusId")]
        RS = 1,

        [EnumValueData(Name = "Classification", KeyValue = "ClassificationId")]
        CL =2,
    }
}
