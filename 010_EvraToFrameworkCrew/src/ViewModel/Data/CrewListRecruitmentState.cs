/*
 * Yes/No recruitment flag with KeyValues "Y" and "N"; the enum's own integers are 0 and 1.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum CrewListRecruitmentState
    {
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Yes", KeyValue = "Y")]
        Yes,

        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "No", KeyValue = "N")]
        No
    }

    
}
