/*
 * Lists appraisal types: mid-term and final carry opaque codes at integers 0 and 1, while Regular,
 * Offshore and InitialAppraisal at 2 to 4 use their names as keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum AppraisalType
    {
        [EnumValueData(Name = "Mid Term Appraisal", KeyValue = "GLAS00000039")]
        MidTermAppraisal,

        [EnumValueData(Name = "Final Appraisal", KeyValue = "GLAS00000040")]
        FinalAppraisal,
        [EnumValueData(Name = "Regular", KeyValue = "Regular")]
        Regular,
        [EnumValueData(Name = "Offshore", KeyValue = "Offshore")]
        Offshore,
        [EnumValueData(Name = "Initial Appraisal", KeyValue = "InitialAppraisal")]
        InitialAppraisal
    }
}
