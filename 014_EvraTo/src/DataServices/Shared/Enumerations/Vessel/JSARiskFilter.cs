/*
 * Two risk filter choices, Low (0) and MediumAndHigh (1). The second one's KeyValue and Name are
 * "Medium & High", with spaces and an ampersand.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JSARiskFilter
    {
        [EnumValueData(KeyValue = "Low", Name = "Low")]
        Low = 0,

        [EnumValueData(KeyValue = "Medium & High", Name = "Medium & High")]
        MediumAndHigh = 1

    }
}
