/*
 * Lists fuel changeover types and related states with display names and keys, starting with
 * PortCall at 0 and SeaPassage at 1.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum FuelChangeOverType
    {
        [EnumValueData(Name = "Port Call", KeyValue = "PortCall")]
        PortCall=0,

        [EnumValueData(Name = "Sea Passage",KeyValue = "SeaPassage")]
        SeaPassage=1,
        /// <summary>
        /// NONE at 2 and None at 7 differ only in letter case, in identifier, Name and key alike. A
        /// case-insensitive match cannot tell them apart.
        /// </summary>
        [EnumValueData(Name = "NONE", KeyValue = "NONE")]
        NONE = 2,
        [EnumValueData(Name = "Un Selected", KeyValue = "UnSelected")]
        UnSelected = 3,
        [EnumValueData(Name = "Fuel Change Over Details", KeyValue = "FuelChangeOverDetails")]
        FuelChangeOverDetails = 4,
        [EnumValueData(Name = "Change in Operations", KeyValue = "Change_in_Operations")]
        Change_in_Operations = 5,
        [EnumValueData(Name = "Normal Fuel Change Over", KeyValue = "NormalFuelChangeOver")]
        NormalFuelChangeOver = 6,
        [EnumValueData(Name = "None", KeyValue = "None")]
        None = 7

    }
}
