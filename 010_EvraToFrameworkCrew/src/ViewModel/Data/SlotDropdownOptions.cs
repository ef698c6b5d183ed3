/*
 * A single option, Default, numbered 0, with Name and KeyValue both "Default".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum SlotDropdownOptions
    {
        [EnumValueData(Name = "Default", KeyValue = "Default")]
        Default = 0,
    }
}
