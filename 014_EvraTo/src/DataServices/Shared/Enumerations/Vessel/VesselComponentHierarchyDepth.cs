/*
 * Names four hierarchy depths, 0 to 3, each keyed by the digit of its own value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// KeyValue is the decimal text of the integer: DepthLevel2 is 2 and keyed "2". Its Name
    /// "Level2" drops the Depth prefix of the identifier.
    /// </summary>
    public enum VesselComponentHierarchyDepth
    {
        [EnumValueDataAttribute(Name = "RootLevel", KeyValue = "0")]
        RootLevel = 0,

        [EnumValueDataAttribute(Name = "Level1", KeyValue = "1")]
        DepthLevel1 = 1,

        [EnumValueDataAttribute(Name = "Level2", KeyValue = "2")]
        DepthLevel2 = 2,

        [EnumValueDataAttribute(Name = "Level3", KeyValue = "3")]
        DepthLevel3 = 3,
    }
}
