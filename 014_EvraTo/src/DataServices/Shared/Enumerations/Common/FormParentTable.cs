/*
 * Defines a single form parent table, AutoLogSeaPassage, which as value 0 is also this enum's
 * default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum FormParentTable
    {
        [EnumValueData(Name = "Auto Log Sea Passage", KeyValue = "AutoLogSeaPassage")]
        AutoLogSeaPassage
    }
}
