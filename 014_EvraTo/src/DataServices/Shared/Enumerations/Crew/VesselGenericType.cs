/*
 * Gives each generic vessel type a display name and a string key equal to the member name; no
 * member sets a value, so values follow position from FPSO (0) to PassengerVessel (12).
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Vessel Generic Type.
    /// </summary>
    public enum VesselGenericType
    {
        [EnumValueData(Name = "FPSO", KeyValue = "FPSO")]
        FPSO,

        [EnumValueData(Name = "Crud Oil Tanker", KeyValue = "CrudOilTanker")]
        CrudOilTanker,

        [EnumValueData(Name = "Product Oil Tanker", KeyValue = "ProductOilTanker")]
        ProductOilTanker,

        [EnumValueData(Name = "Gas Tanker", KeyValue = "GasTanker")]
        GasTanker,

        [EnumValueData(Name = "Chemical Tanker", KeyValue = "ChemicalTanker")]
        ChemicalTanker,

        [EnumValueData(Name = "Dry Cargo", KeyValue = "DryCargo")]
        DryCargo,

        /// <summary>
        /// Offshore (6), OffShore (7) and OFFSHORE (9) have keys that differ only in letter case,
        /// as do OffshoreVessel (8) and OffShoreVessel (10), so a key match that ignored case could
        /// not tell them apart.
        /// </summary>
        [EnumValueData(Name = "Offshore", KeyValue = "Offshore")]
        Offshore,

        [EnumValueData(Name = "Off Shore", KeyValue = "OffShore")]
        OffShore,

        [EnumValueData(Name = "Offshore Vessel", KeyValue = "OffshoreVessel")]
        OffshoreVessel,

        [EnumValueData(Name = "OFFSHORE", KeyValue = "OFFSHORE")]
        OFFSHORE,

        [EnumValueData(Name = "Off Shore Vessel", KeyValue = "OffShoreVessel")]
        OffShoreVessel,

        [EnumValueData(Name = "Passenger", KeyValue = "Passenger")]
        Passenger,

        [EnumValueData(Name = "Passenger Vessel", KeyValue = "PassengerVessel")]
        PassengerVessel
    }
}
