/*
 * Lists discharge waste kinds with a display Name and a KeyValue. Unlike the other enums here,
 * several keys are coded strings or digits rather than the member name. Implicit values run from 0
 * to 13.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Discharge Waste Type.
    /// </summary>
    public enum DischargeWasteType
    {
        /// <summary>
        /// The Name is only the single letter after the underscore in the member name, while the
        /// key is a separate code.
        /// </summary>
        [EnumValueData(Name = "D", KeyValue = "ENV_MAN00011")]
        OilyWaste_D,

        [EnumValueData(Name = "E", KeyValue = "ENV_MAN00016")]
        OilyWaste_E,

        [EnumValueData(Name = "C", KeyValue = "ENV_MAN00006")]
        Sludge_C,

        [EnumValueData(Name = "G", KeyValue = "ENV_MAN00018")]
        Sludge_G,

        [EnumValueData(Name = "Incinerator Ashes", KeyValue = "ENV_MAN00005")]
        IncineratorAshes,

        /// <summary>
        /// The key 0 does not match the implicit value, which is 5; UntreatedSewage has key 1 and
        /// value 6.
        /// </summary>
        [EnumValueData(Name = "Type 1: Sewage Treated by treatment device", KeyValue = "0")]
        TreatedSewage,

        [EnumValueData(Name = "Type 2: Untreated Sewage", KeyValue = "1")]
        UntreatedSewage,

        [EnumValueData(Name = "Back Loading Fuel To Storage", KeyValue = "BackLoadingFuelToStorage")]
        BackLoadingFuelToStorage,

        [EnumValueData(Name = "Disposal Back Loading Fuel To Storage", KeyValue = "DisposalBackLoadingFuelToStorage")]
        DisposalBackLoadingFuelToStorage,

        [EnumValueData(Name = "Bilge Water", KeyValue = "BilgeWater")]
        BilgeWater,

        [EnumValueData(Name = "Tank", KeyValue = "Tank")]
        Tank,

        [EnumValueData(Name = "AMS", KeyValue = "AMS")]
        AMS,

        [EnumValueData(Name = "STP", KeyValue = "STP")]
        STP,

        [EnumValueData(Name = "Garbage", KeyValue = "Garbage")]
        Garbage
    }
}
