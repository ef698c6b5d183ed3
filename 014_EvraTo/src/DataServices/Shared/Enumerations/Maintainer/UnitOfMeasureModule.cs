/*
 * Holds one unit-of-measure module, LubeOil, whose KeyValue is the lowercase text lubeoil.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum UnitOfMeasureModule
    {
        [EnumValueData(Name = "Lube Oil", KeyValue = "lubeoil")]
        LubeOil
    }
}
