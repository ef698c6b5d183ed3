using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The units a cargo or fuel quantity is reported in: metric tonnes, cubic metres, barrels,
    /// gallons and kilograms. The voyage reports name each unit under several names; the other names
    /// are aliases that carry their unit's key. No file gives the stored unit ids, so each unit's
    /// key is its symbol (as MeasurementUnitType keys kilograms by "kg").
    /// </summary>
    public enum MeasurementUnit
    {
        [EnumValueData(Name = "MT", KeyValue = "MT")]
        MT,
        [EnumValueData(Name = "m3", KeyValue = "m3")]
        Cbm,
        [EnumValueData(Name = "BBL", KeyValue = "BBL")]
        BBL,
        [EnumValueData(Name = "Gallon", KeyValue = "Gallon")]
        Gallon,
        [EnumValueData(Name = "Kilograms", KeyValue = "kg")]
        KiloGram,

        [EnumValueData(Name = "MT", KeyValue = "MT")]
        Mt = MT,
        [EnumValueData(Name = "MT", KeyValue = "MT")]
        Metric = MT,
        [EnumValueData(Name = "MT", KeyValue = "MT")]
        MetricTons = MT,
        [EnumValueData(Name = "MT", KeyValue = "MT")]
        Tonne = MT,
        [EnumValueData(Name = "m3", KeyValue = "m3")]
        m3 = Cbm,
        [EnumValueData(Name = "m3", KeyValue = "m3")]
        Meters3 = Cbm,
        [EnumValueData(Name = "m3", KeyValue = "m3")]
        CubicMetres = Cbm,
        [EnumValueData(Name = "BBL", KeyValue = "BBL")]
        Bbl = BBL
    }
}
