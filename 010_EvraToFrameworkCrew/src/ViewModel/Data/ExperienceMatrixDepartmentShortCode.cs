/*
 * Two departments, DeckNavigation as 0 and Engineering as 1, each tagged with a display Name and a
 * short KeyValue code such as "Engg".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum ExperienceMatrixDepartmentShortCode
    {
        [EnumValueData(Name = "Deck/Navigation", KeyValue = "Deck")]
        DeckNavigation = 0,

        [EnumValueData(Name = "Engineering", KeyValue = "Engg")]
        Engineering
    }
}
