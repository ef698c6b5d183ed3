using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for OIL ITEM OPTION TYPES.
    /// Key,Value pair of key as lookup code and value as the description of each option type
    /// </summary>   
    public enum OilItemOptionType
    {
        /// <summary>
        /// The codes GLAS00000034 to GLAS00000037 overlap codes in other enums in this namespace.
        /// </summary>
        [EnumValueData(Name = "Value", KeyValue = "GLAS00000034")]
        Value,
        [EnumValueData(Name = "Option", KeyValue = "GLAS00000035")]
        Option,
        [EnumValueData(Name = "Tank Transfer", KeyValue = "GLAS00000036")]
        TankTransfer,
        [EnumValueData(Name = "Single Tank", KeyValue = "GLAS00000037")]
        SingleTank
    }

}
