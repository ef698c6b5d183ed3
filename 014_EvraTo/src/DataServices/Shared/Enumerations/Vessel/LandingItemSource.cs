/*
 * Origins of a landing item, numbered 0 to 5 explicitly, each with its own code.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum LandingItemSource
    {
        [EnumValueData(KeyValue = "SYST00000140", Name = "Vessel Inventory")]
        VesselInventory = 0,

        [EnumValueData(KeyValue = "SYST00000141", Name = "New Item")]
        NewItem = 1,

        /// <summary>
        /// The Name is "Damaged Goods", while LandingReason.ReturnDamagedGoods uses "Return Damaged
        /// Goods" under another code. Equal member names do not mean equal strings.
        /// </summary>
        [EnumValueData(KeyValue = "SYST00000142", Name = "Damaged Goods")]
        ReturnDamagedGoods = 2,

        [EnumValueData(KeyValue = "SYST00000217", Name = "Incorrect Item")]
        IncorrectItems = 3,

        [EnumValueData(KeyValue = "SYST00000223", Name = "Serial Number")]
        SerialNumber = 4,

        [EnumValueData(KeyValue = "SYST00000253", Name = "Component")]
        Component = 5
    }
}
