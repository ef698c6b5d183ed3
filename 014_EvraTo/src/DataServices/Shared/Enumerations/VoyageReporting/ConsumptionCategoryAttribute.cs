using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Consumption categories and their attribute values
    /// Not sorted by attribute name as the attribute values are
    /// different for each in the repective categories.
    /// </summary>
    public enum ConsumptionCategoryAttribute
    {
        /// <summary>
        /// Tank Capacity Attribute
        /// </summary>
        [EnumValueData(Name = "Tank Capacity", KeyValue = "GLAS00000004")]
        TankCapacity = 1,

        /// <summary>
        /// Previous ROB attribute
        /// </summary>
        [EnumValueData(Name = "Previous ROB", KeyValue = "GLAS00000005")]
        PreviousROB = 2,

        /// <summary>
        /// Previous event consumption attribute
        /// </summary>
        [EnumValueData(Name = "Previous events consumption", KeyValue = "GLAS00000050")]
        PreviousEventsConsumption = 3,

        /// <summary>
        /// Sulphur Percent attribute.
        /// </summary>
        [EnumValueData(Name = "Sulphur Percent", KeyValue = "GLAS00000006")]
        SulphurPercent = 4,

        /// <summary>
        /// Me Consumption attribute.
        /// </summary>
        [EnumValueData(Name = "ME Consumption", KeyValue = "GLAS00000007")]
        MEConsumption = 5,

        /// <summary>
        /// Cargo heat/cool attribute.
        /// </summary>
        [EnumValueData(Name = "Cargo heat/ cool", KeyValue = "GLAS00000008")]
        CargoHeatCool = 6,

        /// <summary>
        /// Boiler attribute.
        /// </summary>
        [EnumValueData(Name = "Boiler", KeyValue = "GLAS00000009")]
        Boiler = 7,

        /// <summary>
        /// DG Consumption attribute.
        /// </summary>
        [EnumValueData(Name = "DG Consumption", KeyValue = "GLAS00000010")]
        DGConsumption = 8,

        /// <summary>
        /// Other attribute.
        /// </summary>
        [EnumValueData(Name = "Other", KeyValue = "GLAS00000011")]
        Other = 9,

        /// <summary>
        /// Total Consumption attribute.
        /// </summary>
        [EnumValueData(Name = "Total (Consumption)", KeyValue = "GLAS00000012")]
        TotalConsumption = 10,

        /// <summary>
        /// Received fuel attribute.
        /// </summary>
        [EnumValueData(Name = "Received Fuel", KeyValue = "GLAS00000013")]
        ReceivedFuel = 11,

        /// <summary>
        /// Discharged Fuel attribute.
        /// </summary>
        [EnumValueData(Name = "Discharged Fuel", KeyValue = "GLAS00000014")]
        DischargedFuel = 12,

        /// <summary>
        /// ROB attribute
        /// </summary>
        [EnumValueData(Name = "ROB", KeyValue = "GLAS00000015")]
        TotalROB = 13,

        /// <summary>
        /// Free capacity attribute.
        /// </summary>
        [EnumValueData(Name = "Free Capacity", KeyValue = "GLAS00000016")]
        FreeCapacity = 14,

        /// <summary>
        /// Discharging attribute.
        /// </summary>
        [EnumValueData(Name = "Discharging", KeyValue = "GLAS00000067")]
        Discharging = 15,

        /// <summary>
        /// Loading attribute.
        /// </summary>
        [EnumValueData(Name = "Loading", KeyValue = "GLAS00000068")]
        Loading = 16,

        /// <summary>
        /// Deballast attribute.
        /// </summary>
        [EnumValueData(Name = "Deballast", KeyValue = "GLAS00000069")]
        Deballast = 17,

        /// <summary>
        /// Igs attribute.
        /// </summary>
        [EnumValueData(Name = "IGS", KeyValue = "GLAS00000072")]
        IGS = 18,

        /// <summary>
        /// Tank cleaning attribute.
        /// </summary>
        [EnumValueData(Name = "Tank cleaning", KeyValue = "GLAS00000073")]
        Tankcleaning = 19,

        /// <summary>
        /// Before Survey attribute.
        /// </summary>
        [EnumValueData(Name = "Before Survey", KeyValue = "GLAS00000265")]
        BeforeSurvey = 20,

        /// <summary>
        /// After Survey attribute.
        /// </summary>
        [EnumValueData(Name = "After Survey", KeyValue = "GLAS00000266")]
        AfterSurvey = 21,

        /// <summary>
        /// EOSP attribute.
        /// </summary>
        [EnumValueData(Name = "EOSP", KeyValue = "GLAS00000272")]
        EOSP = 22,

        /// <summary>
        /// Tank ROB attribute
        /// </summary>
        [EnumValueData(Name = "Tank ROB", KeyValue = "GLAS00000293")]
        TankROB = 23,

        /// <summary>
        /// IG attribute.
        /// </summary>
        [EnumValueData(Name = "IG", KeyValue = "GLAS00000294")]
        IG = 24,

        /// <summary>
        /// Incinerator attribute.
        /// </summary>
        [EnumValueData(Name = "Incinerator", KeyValue = "GLAS00000295")]
        Incinerator = 25,

        /// <summary>
        /// ROB Adjust attribute.
        /// </summary>
        [EnumValueData(Name = "ROB Adjust", KeyValue = "GLAS00000296")]
        ROBAdjust = 26,

        /// <summary>
        /// Tank Consumption attribute.
        /// </summary>
        [EnumValueData(Name = "Tank Consumption", KeyValue = "GLAS00000303")]
        TankConsumption = 27,

        /// <summary>
        /// Cargo Reefer attribute
        /// </summary>
        [EnumValueData(Name = "Cargo Reefer", KeyValue = "GLAS00000307")]
        CargoReefer = 28,

        /// <summary>
        /// Framo System attribute.
        /// </summary>
        [EnumValueData(Name = "Framo System", KeyValue = "GLAS00000308")]
        FramoSystem = 29,

        /// <summary>
        /// Cargo Loading/Discharge attribute.
        /// </summary>
        [EnumValueData(Name = "Cargo Loading/Discharge", KeyValue = "GLAS00000309")]
        CargoLoadingDischarge = 30,

        /// <summary>
        /// Break Consumption attribute.
        /// </summary>
        [EnumValueData(Name = "Break Consumption", KeyValue = "GLAS00000326")]
        BreakConsumption = 31,

        /// <summary>
        /// Density attribute.
        /// </summary>
        [EnumValueData(Name = "Density", KeyValue = "GLAS00000456")]
        Density = 32,

        /// <summary>
        /// Bunkering/Debunkering attribute.
        /// </summary>
        [EnumValueData(Name = "Bunkering/Debunkering", KeyValue = "GLAS00000475")]
        BunkeringDebunkering = 33
    }
}
