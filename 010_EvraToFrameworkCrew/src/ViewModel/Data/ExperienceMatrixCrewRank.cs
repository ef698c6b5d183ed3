/*
 * Two crew rank groups, each tagged with a display Name and a KeyValue code; both codes are the
 * same as the first two in RankCategoryType.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum ExperienceMatrixCrewRank
    {
        [EnumValueData(Name = "Senior Officers", KeyValue = "VSHP00000001")]
        SeniorOfficers = 0,
        [EnumValueData(Name = "Officers", KeyValue = "VSHP00000009")]
        Officers
    }
}
