/*
 * Gives the three states of an appraisal form (draft, active and historic) keyed by opaque codes;
 * the integers 0 to 2 follow this declaration order, not the codes.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum AppraisalFormStatus
    {
        [EnumValueData(Name = "Draft", KeyValue = "GLAS00000030")]
        Draft,

        [EnumValueData(Name = "Active", KeyValue = "GLAS00000002")]
        Active,

        [EnumValueData(Name = "Historic", KeyValue = "GLAS00000003")]
        Historic
    }
}
