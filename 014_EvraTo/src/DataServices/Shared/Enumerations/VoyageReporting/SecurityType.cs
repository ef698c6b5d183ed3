/*
 * Gives three security levels where each number is the level minus one: Level1 is 0 and Level3 is
 * 2, with Names "Level-1" to "Level-3".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum SecurityType
    {
        [EnumValueData(Name = "Level-1", KeyValue = "GLAS00000047")]
        Level1 = 0,

        [EnumValueData(Name = "Level-2", KeyValue = "GLAS00000048")]
        Level2 = 1,

        [EnumValueData(Name = "Level-3", KeyValue = "GLAS00000049")]
        Level3 = 2
    }
}
