/*
 * Four rank categories numbered 0 to 3, each tagged with a KeyValue code; SeniorOfficers and
 * Officers use the same codes as ExperienceMatrixCrewRank, so both enums lead to the same keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum RankCategoryType
    {
        [EnumValueData(Name = "Senior Officers", KeyValue = "VSHP00000001")]
        SeniorOfficers = 0,

        [EnumValueData(Name = "Officers", KeyValue = "VSHP00000009")]
        Officers = 1,

        [EnumValueData(Name = "Ratings", KeyValue = "VSHP00000010")]
        Ratings = 2,

        [EnumValueData(Name = "Other", KeyValue = "VSHP00000015")]
        Other = 3,
    }
}
