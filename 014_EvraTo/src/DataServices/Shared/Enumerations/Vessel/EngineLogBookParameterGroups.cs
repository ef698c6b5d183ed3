/*
 * Lists the engine log book parameter groups, each tagged with a display Name and a coded
 * KeyValue. Display Names repeat across members, for example Total and Cylinders, so only the
 * member or its KeyValue identifies a group. Declaration order does not follow KeyValue order, and
 * implicit integer values follow declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EngineLogBookParameterGroups
    {
        [EnumValueData(Name = "FO / DO Account", KeyValue = "GLAS00000052")]
        FuelOilDieselOilAccount,

        [EnumValueData(Name = "ME Port Consumption", KeyValue = "GLAS00000056")]
        MainEnginePortConsumption,

        [EnumValueData(Name = "Noon Report", KeyValue = "GLAS00000060")]
        NoonReport,

        [EnumValueData(Name = "Flow Meter / Counters Reading", KeyValue = "GLAS00000063")]
        FlowMeterCountersReading,

        [EnumValueData(Name = "Today", KeyValue = "GLAS00000065")]
        FlowMeterCountersReadingToday,

        [EnumValueData(Name = "Cyl. Oil & F.W. Account", KeyValue = "GLAS00000066")]
        CylinderOilAndFreshWaterAccount,

        [EnumValueData(Name = "Operating Hours", KeyValue = "GLAS00000071")]
        OperatingHours,

        /// <summary>
        /// OperatingHoursTotal and Total both use the Name "Total", with KeyValues GLAS00000074 and
        /// GLAS00000062, so a lookup by Name alone would match either.
        /// </summary>
        [EnumValueData(Name = "Total", KeyValue = "GLAS00000074")]
        OperatingHoursTotal,
        /// <summary>
        /// NoonToNoon and Total are declared after OperatingHoursTotal but carry lower KeyValues,
        /// GLAS00000061 and GLAS00000062.
        /// </summary>
        [EnumValueData(Name = "Noon To Noon", KeyValue = "GLAS00000061")]
        NoonToNoon,
        [EnumValueData(Name = "Total", KeyValue = "GLAS00000062")]
        Total,
        [EnumValueData(Name = "TK LVL for Oil", KeyValue = "GLAS00000039")]
        OilTankLevel,
        [EnumValueData(Name = "TK LVL for Water", KeyValue = "GLAS00000040")]
        WaterTankLevel,
        [EnumValueData(Name = "TK LVL for Marpol", KeyValue = "GLAS00000041")]
        MarpoltankLevel,
        /// <summary>
        /// The six members from here to CrankpinBearingsCylinder, and GeneratorCylinder further
        /// down, all use the Name "Cylinders" and are told apart only by KeyValue.
        /// </summary>
        [EnumValueData(Name = "Cylinders", KeyValue = "GLAS00000004")]
        FWCoolPrAndTempCylinderOutlet,
        [EnumValueData(Name = "Cylinders", KeyValue = "GLAS00000006")]
        EXHGasTempCylinderOutlet,
        [EnumValueData(Name = "Cylinders", KeyValue = "GLAS00000008")]
        LOFWTempPistonOutlet,
        [EnumValueData(Name = "Cylinders", KeyValue = "GLAS00000010")]
        MainBearingsCylinder,
        [EnumValueData(Name = "Cylinders", KeyValue = "GLAS00000012")]
        CrankCaseCylinder,
        [EnumValueData(Name = "Cylinders", KeyValue = "GLAS00000016")]
        CrankpinBearingsCylinder,
        [EnumValueData(Name = "Turbochargers", KeyValue = "GLAS00000017")]
        EngineTurboCharger,
        [EnumValueData(Name = "Air Coolers", KeyValue = "GLAS00000018")]
        EngineAirCoolers,
        [EnumValueData(Name = "Generators", KeyValue = "GLAS00000020")]
        Generators,
        [EnumValueData(Name = "Cylinders", KeyValue = "GLAS00000022")]
        GeneratorCylinder,
        [EnumValueData(Name = "Turbo Alternator", KeyValue = "GLAS00000023")]
        TurboAlternator,
        [EnumValueData(Name = "Shaft Generator", KeyValue = "GLAS00000024")]
        ShaftGenerator,
        [EnumValueData(Name = "Boilers", KeyValue = "GLAS00000026")]
        Boilers,
        [EnumValueData(Name = "Thermal Boilers", KeyValue = "GLAS00000027")]
        ThermalBoilers,
        [EnumValueData(Name = "Propeller", KeyValue = "GLAS00000028")]
        Propeller,
        [EnumValueData(Name = "ST -Thrust - SHAFT Brg", KeyValue = "GLAS00000029")]
        Thruster,
        [EnumValueData(Name = "FWG", KeyValue = "GLAS00000031")]
        FWG,
        /// <summary>
        /// RO is declared before AirCompressor even though its KeyValue, GLAS00000038, is higher
        /// than the next several. Its implicit value of 30 comes from position alone.
        /// </summary>
        [EnumValueData(Name = "R.O. Plant", KeyValue = "GLAS00000038")]
        RO,
        [EnumValueData(Name = "Air Compressor", KeyValue = "GLAS00000032")]
        AirCompressor,
        [EnumValueData(Name = "AC Comp", KeyValue = "GLAS00000033")]
        ACComp,
        [EnumValueData(Name = "ACC Comp", KeyValue = "GLAS00000034")]
        Accomodation,
        [EnumValueData(Name = "REF Comp", KeyValue = "GLAS00000035")]
        REFComp,
        [EnumValueData(Name = "Freezer Room", KeyValue = "GLAS00000036")]
        FreezerRoom,
        [EnumValueData(Name = "Thusters", KeyValue = "GLAS00000047")]
        ThustersUpdated,
        /// <summary>
        /// These are the last two members, at implicit values 37 and 38. Appending after them
        /// leaves earlier values unchanged, while inserting anywhere above them shifts both.
        /// </summary>
        [EnumValueData(Name = "ER Oily Bilge Water", KeyValue = "GLAS00000079")]
        EROilyBilgeWater,
        [EnumValueData(Name = "ER Oil Residue(Sludge)", KeyValue = "GLAS00000080")]
        EROilResidue
    }
}
