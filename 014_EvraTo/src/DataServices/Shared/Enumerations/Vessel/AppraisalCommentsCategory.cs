using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Category of an appraisal comment. The keys are consecutive lexicon codes in declaration
    /// order.
    /// </summary>
    public enum AppraisalCommentsCategory
    {
        [EnumValueData(Name = "Training", KeyValue = "GLAS00000006")]
        Training,

        [EnumValueData(Name = "Master Comments", KeyValue = "GLAS00000007")]
        MasterComments,

        [EnumValueData(Name = "General", KeyValue = "GLAS00000008")]
        General
    }
}
