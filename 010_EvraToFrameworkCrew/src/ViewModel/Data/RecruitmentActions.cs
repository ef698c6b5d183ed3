/*
 * Two actions keyed "Edit" and "Add"; AddRecruitedCandidate is 1 and is labelled "Endorse From
 * Working List".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum RecruitmentActions
    {
        [EnumValueData(Name = "Edit", KeyValue = "Edit")]
        EditRecruitment = 0,
        [EnumValueData(Name = "Endorse From Working List", KeyValue = "Add")]
        AddRecruitedCandidate
    }
}
