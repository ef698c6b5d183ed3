/*
 * Holds one postponement type, LayOver, which is also the default value 0.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PostponementType
    {
        [EnumValueData(Name = "Lay Over", KeyValue = "GLAS00000130")]
        LayOver
    }
}
