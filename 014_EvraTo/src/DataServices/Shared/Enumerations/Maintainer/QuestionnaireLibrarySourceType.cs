/*
 * Lists three sources for a questionnaire library entry. Each Name is the member name written
 * without spaces, and each key is a coded string, with AlertDetails using a different prefix from
 * the other two.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum QuestionnaireLibrarySourceType
    {
        [EnumValueData(Name = "WorkPlanning", KeyValue = "GLAS00000269")]
        WorkPlanning,

        [EnumValueData(Name = "InsuranceClaimDamageReport", KeyValue = "GLAS00000401")]
        InsuranceClaimDamageReport,

        [EnumValueData(Name = "AlertDetails", KeyValue = "MRAA00000167")]
        AlertDetails
    }
}
