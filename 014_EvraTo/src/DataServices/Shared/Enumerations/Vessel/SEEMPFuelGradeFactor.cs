/*
 * Lists fuel grades by short identifier, with the full grade text as Name and a coded key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum SEEMPFuelGradeFactor
    {
        [EnumValueData(Name = "Heavy Fuel Oil (RME - RMK)", KeyValue = "GLAS00000030")]
        HFO,
        [EnumValueData(Name = "Light Fuel Oil (RMA - RMD)", KeyValue = "GLAS00000031")]
        LFO,
        /// <summary>
        /// The Names of MDO and MGO share the bracket "(DMX - DMB)", so only their leading words
        /// tell them apart.
        /// </summary>
        [EnumValueData(Name = "Diesel Oil (DMX - DMB)", KeyValue = "GLAS00000032")]
        MDO,
        [EnumValueData(Name = "Gas Oil (DMX - DMB)", KeyValue = "GLAS00000033")]
        MGO,
        [EnumValueData(Name = "Liquefied Natural Gas", KeyValue = "GLAS00000034")]
        LNG
    }
}
