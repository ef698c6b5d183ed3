/*
 * Enumerates the setup items of an engine log book and gives each a display Name and a GLAS key
 * through EnumValueData. The items are machinery counts and fitted flags, tank counts, equipment
 * lists and a few log book switches. Every member has an explicit value, and the values run from 0
 * to 117 without gaps in declared order. Every key is distinct, but several display names repeat
 * across the engine, generator and boiler members, so a member is identified by its key or value,
 * not by its Name. The key suffix follows the value by a changing offset, not by one fixed rule.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Because each value is explicit, moving a member in the list keeps its number. A member added
    /// without a number takes the previous value plus one, so one inserted after EngineType would
    /// get 1 and collide with PropellerType.
    /// </summary>
    public enum EngineLogBookSetup
    {

        /// <summary>
        /// From EngineType up to value 20, the key suffix is the value plus one: 0 gives
        /// GLAS00000001 and 20 gives GLAS00000021.
        /// </summary>
        [EnumValueData(Name = "Engine Type", KeyValue = "GLAS00000001")]
        EngineType=0,


        [EnumValueData(Name = "Propeller Type", KeyValue = "GLAS00000002")]
        PropellerType=1,

        [EnumValueData(Name = "No. of Main Engines", KeyValue = "GLAS00000003")]
        MainEnginesCount=2,


        /// <summary>
        /// These cylinder, air cooler and turbo charger counts share their display texts with the
        /// generator counts at 23 to 25, the cylinder one differing only in a capital U. Only the
        /// key or the value tells an engine count from a generator count.
        /// </summary>
        [EnumValueData(Name = "No. of Cyl. units", KeyValue = "GLAS00000004")]
        EngineCylUnitsCount=3,


        [EnumValueData(Name = "No. of Air Coolers", KeyValue = "GLAS00000005")]
        EngineAirCoolersCount=4,

        [EnumValueData(Name = "No. of Turbo Chargers", KeyValue = "GLAS00000006")]
        EngineTurboChargersCount=5,

        [EnumValueData(Name = "Revolution Counter", KeyValue = "GLAS00000007")]
        RevolutionCounter=6,

        [EnumValueData(Name = "Camshaft Fitted", KeyValue = "GLAS00000008")]
        CamshaftFitted=7,

        [EnumValueData(Name = "Crankpin Bearing Monitoring On Board", KeyValue = "GLAS00000009")]
        CrankpinBearingMonitoringOnBoard=8,


        [EnumValueData(Name = "Main Bearing Monitoring On Board", KeyValue = "GLAS00000010")]
        MainBearingMonitoringOnBoard=9,

        /// <summary>
        /// GearBoxFitted 10 sits just before GearBoxCount 11, and several other fitted or available
        /// flags likewise come before their counts. The enum sets no link between them beyond this
        /// order.
        /// </summary>
        [EnumValueData(Name = "Gear Box Fitted", KeyValue = "GLAS00000011")]
        GearBoxFitted=10,

        [EnumValueData(Name = "No. of Gear Box", KeyValue = "GLAS00000012")]
        GearBoxCount=11,

        [EnumValueData(Name = "No. of Propellers", KeyValue = "GLAS00000013")]
        PropellersCount=12,

        [EnumValueData(Name = "Pitch", KeyValue = "GLAS00000014")]
        Pitch=13,

        [EnumValueData(Name = "Thruster Fitted", KeyValue = "GLAS00000015")]
        ThrusterFitted=14,

        [EnumValueData(Name = "No. of Thruster", KeyValue = "GLAS00000016")]
        ThrusterCount=15,

        [EnumValueData(Name = "Thruster Driven By", KeyValue = "GLAS00000017")]
        ThrusterDrivenBy=16,


        /// <summary>
        /// The three flow meter display texts starting here repeat word for word at 30 to 32 and at
        /// 37 to 39, and the last two repeat again at 113 and 114. A search by Name alone therefore
        /// returns several members.
        /// </summary>
        [EnumValueData(Name = "Flow Meter Fitted", KeyValue = "GLAS00000018")]
        EngineFlowMeterFitted=17,


        [EnumValueData(Name = "Common Flow meter fitted", KeyValue = "GLAS00000019")]
        EngineCommonFlowmeterfitted=18,

        [EnumValueData(Name = "No. of Flow meter fitted", KeyValue = "GLAS00000020")]
        EngineFlowMeterCount=19,


        /// <summary>
        /// DiselGeneratorAvailable is the last member whose key is its value plus one. No member
        /// uses GLAS00000022.
        /// </summary>
        [EnumValueData(Name = "Disel Generator Available", KeyValue = "GLAS00000021")]
        DiselGeneratorAvailable=20,



        /// <summary>
        /// The offset grows from here: GeneratorsCount 21 has GLAS00000023 and GeneratorSpeed 22
        /// has GLAS00000027. From GeneratorCylUnitsCount 23 with GLAS00000029 the offset stays at
        /// plus six, up to 117 with GLAS00000123. Keys 24 to 26 and 28 are unused.
        /// </summary>
        [EnumValueData(Name = "No. of Generator", KeyValue = "GLAS00000023")]
        GeneratorsCount=21,


        [EnumValueData(Name = "Generator Speed", KeyValue = "GLAS00000027")]
        GeneratorSpeed=22,


        [EnumValueData(Name = "No. of Cyl. Units", KeyValue = "GLAS00000029")]
        GeneratorCylUnitsCount=23,


        [EnumValueData(Name = "No. of Air Coolers", KeyValue = "GLAS00000030")]
        GeneratorAirCoolersCount=24,


        [EnumValueData(Name = "No. of Turbo Chargers", KeyValue = "GLAS00000031")]
        GeneratorTurboChargersCount=25,

        [EnumValueData(Name = "Turbo Alternator Available", KeyValue = "GLAS00000032")]
        TurboAlternatorAvailable=26,


        [EnumValueData(Name = "No. of Turbo Alternator", KeyValue = "GLAS00000033")]
        TurboAlternatorCount=27,

        [EnumValueData(Name = "Shaft Generator Available", KeyValue = "GLAS00000034")]
        ShaftGeneratorAvailable=28,

        [EnumValueData(Name = "No. of Shaft Generator", KeyValue = "GLAS00000035")]
        ShaftGeneratorCount=29,


        [EnumValueData(Name = "Flow Meter Fitted", KeyValue = "GLAS00000036")]
        GeneratorFlowMeterFitted=30,


        [EnumValueData(Name = "Common Flow meter fitted", KeyValue = "GLAS00000037")]
        GeneratorCommonFlowmeterfitted=31,

        [EnumValueData(Name = "No. of Flow meter fitted", KeyValue = "GLAS00000038")]
        GeneratorFlowMeterCount=32,


        /// <summary>
        /// Boilersonboard starts the boiler members, followed by the aux and thermal boiler counts
        /// and the boiler flow meter trio at 37 to 39.
        /// </summary>
        [EnumValueData(Name = "Boilers on board", KeyValue = "GLAS00000039")]
        Boilersonboard=33,

        [EnumValueData(Name = "No. of Aux Boiler", KeyValue = "GLAS00000040")]
        AuxBoilerCount=34,

        [EnumValueData(Name = "Thermal Boiler", KeyValue = "GLAS00000041")]
        ThermalBoiler=35,

        [EnumValueData(Name = "No. of Thermal Boiler", KeyValue = "GLAS00000042")]
        ThermalBoilerCount=36,


        [EnumValueData(Name = "Flow Meter Fitted", KeyValue = "GLAS00000043")]
        BoilerFlowMeterFitted=37,


        [EnumValueData(Name = "Common Flow meter fitted", KeyValue = "GLAS00000044")]
        BoilerCommonFlowmeterfitted=38,

        [EnumValueData(Name = "No. of Flow meter fitted", KeyValue = "GLAS00000045")]
        BoilerFlowMeterCount=39,
        /// <summary>
        /// From BallastPumpCount 40 up to TorsionMeterCount 87 come the remaining machinery and
        /// tank entries, such as pump, crane, compressor, purifier and tank counts with their
        /// flags. These are mixed with vessel type, time slot type and the two location members.
        /// </summary>
        [EnumValueData(Name = "No. of Ballast Pump", KeyValue = "GLAS00000046")]
        BallastPumpCount=40,
        [EnumValueData(Name = "Vessel Type", KeyValue = "GLAS00000047")]
        VesselType=41,
        [EnumValueData(Name = "Vessel Geared", KeyValue = "GLAS00000048")]
        VesselGeared=42,
        [EnumValueData(Name = "No. of Cranes", KeyValue = "GLAS00000049")]
        CranesCount=43,
        [EnumValueData(Name = "No. of Compressors OnBoard", KeyValue = "GLAS00000050")]
        CompressorsOnBoardCount=44,
        [EnumValueData(Name = "No. of Stripping Pumps OnBoard", KeyValue = "GLAS00000051")]
        StrippingPumpsOnBoardCount=45,
        /// <summary>
        /// The FWG members at 46 to 49 and the RO members at 50 to 53 use the same four-step
        /// layout: fitted flag, plant count, common flow meter flag and flow meter count.
        /// </summary>
        [EnumValueData(Name = "FWG Fitted", KeyValue = "GLAS00000052")]
        FWGFitted=46,

        [EnumValueData(Name = "No. of FWG Plant Fitted", KeyValue = "GLAS00000053")]
        FWGPlantFittedCount=47,


        [EnumValueData(Name = "FWG Common Flow Meter Fitted", KeyValue = "GLAS00000054")]
        FWGCommonFlowMeterFitted=48,

        [EnumValueData(Name = "No. of FWG Flow Meter Fitted", KeyValue = "GLAS00000055")]
        FWGFlowMeterFittedCount=49,

        [EnumValueData(Name = "RO Fitted", KeyValue = "GLAS00000056")]
        ROFitted=50,

        [EnumValueData(Name = "No. of RO Plant Fitted", KeyValue = "GLAS00000057")]
        ROPlantFittedCount=51,


        [EnumValueData(Name = "RO Common Flow Meter Fitted", KeyValue = "GLAS00000058")]
        ROCommonFlowMeterFitted=52,

        [EnumValueData(Name = "No. of RO Flow Meter Fitted", KeyValue = "GLAS00000059")]
        ROFlowMeterFittedCount=53,

        /// <summary>
        /// Purifier counts for fuel, lube and diesel oil sit at 54 to 56, and their equipment
        /// members come much later, at 100 to 102, in the same order.
        /// </summary>
        [EnumValueData(Name = "No. of Fuel Oil Purifiers", KeyValue = "GLAS00000060")]
        FuelOilPurifiersCount=54,


        [EnumValueData(Name = "No. of Lube Oil Purifiers", KeyValue = "GLAS00000061")]
        LubOilPurifiersCount=55,
        [EnumValueData(Name = "No. of Diesel Oil Purifiers", KeyValue = "GLAS00000062")]
        DieselOilPurifiersCount=56,
        [EnumValueData(Name = "Main Air Compressor Available", KeyValue = "GLAS00000063")]
        MainAirCompressorAvailable=57,
        [EnumValueData(Name = "No. of Main Air Compressors", KeyValue = "GLAS00000064")]
        MainAirCompressorsCount=58,

        [EnumValueData(Name = "Refrigeration Compressor Available", KeyValue = "GLAS00000065")]
        RefrigerationCompressorAvailable=59,

        [EnumValueData(Name = "No. of Refrigeration Compressors", KeyValue = "GLAS00000066")]
        RefrigerationCompressorsCount=60,

        [EnumValueData(Name = "Refrigerator Compartments Available", KeyValue = "GLAS00000067")]
        RefrigeratorCompartmentsAvailable=61,
        [EnumValueData(Name = "No. of Refrigerator Compartments", KeyValue = "GLAS00000068")]
        RefrigeratorCompartmentsCount=62,

        /// <summary>
        /// Going by its display text, NameofCompartment is a name entry, not a count or a flag,
        /// like NameofFreshWaterTanks and NameofMarpolTanks.
        /// </summary>
        [EnumValueData(Name = "Name of Compartment", KeyValue = "GLAS00000069")]
        NameofCompartment=63,


        [EnumValueData(Name = "Air Conditioning Compressor Available", KeyValue = "GLAS00000070")]
        AirConditioningCompressorAvailable=64,

        [EnumValueData(Name = "No. of Air Conditioning Compressors", KeyValue = "GLAS00000071")]
        AirConditioningCompressorsCount=65,

        [EnumValueData(Name = "Accomodation Blower Available", KeyValue = "GLAS00000072")]
        AccomodationBlowerAvailable=66,

        [EnumValueData(Name = "No. of Accomodation Blowers", KeyValue = "GLAS00000073")]
        AccomodationBlowersCount=67,


        /// <summary>
        /// Tank counts fill 68 to 76. The fresh water tanks at 76 and 77 and the Marpol tanks at 78
        /// and 79 each pair a count with a name entry.
        /// </summary>
        [EnumValueData(Name = "No. of ME Lube Oil Sump Tanks", KeyValue = "GLAS00000074")]
        MELubOilSumpTanksCount=68,


        [EnumValueData(Name = "No. of DG Lube Oil Sump Tanks", KeyValue = "GLAS00000075")]
        DGLubOilSumpTanksCount=69,

        [EnumValueData(Name = "No. of ME Camshaft Lube Oil Tanks", KeyValue = "GLAS00000076")]
        MECamshaftLubOilTanksCount=70,

        [EnumValueData(Name = "No. of Fuel Oil Settling Tanks", KeyValue = "GLAS00000077")]
        FuelOilSettlingTanksCount=71,


        [EnumValueData(Name = "No. of Fuel Oil Service Tanks", KeyValue = "GLAS00000078")]
        FuelOilServiceTanksCount=72,


        [EnumValueData(Name = "No. of Fuel Valve Cooling Tanks", KeyValue = "GLAS00000079")]
        FuelValveCoolingTanksCount=73,


        [EnumValueData(Name = "No. of Stern Tube Drain Tanks", KeyValue = "GLAS00000080")]
        SternTubeDrainTanksCount=74,


        [EnumValueData(Name = "No. of TC Drain Tanks", KeyValue = "GLAS00000081")]
        TCDrainTanksCount=75,

        [EnumValueData(Name = "No. of Fresh Water Tanks", KeyValue = "GLAS00000082")]
        FreshWaterTanksCount=76,


        [EnumValueData(Name = "Name of Fresh Water Tanks", KeyValue = "GLAS00000083")]
        NameofFreshWaterTanks=77,


        [EnumValueData(Name = "No. of Marpol Tanks", KeyValue = "GLAS00000084")]
        MarpolTanksCount=78,


        [EnumValueData(Name = "Name of Marpol Tanks", KeyValue = "GLAS00000085")]
        NameofMarpolTanks=79,


        [EnumValueData(Name = "Time Slot Type", KeyValue = "GLAS00000086")]
        TimeSlotType=80,


        /// <summary>
        /// EngineLocation 81 and GeneratorLocation 82 are separate from both the engine members at
        /// 0 to 19 and the generator members from 20 to 32.
        /// </summary>
        [EnumValueData(Name = "Engine Location", KeyValue = "GLAS00000087")]
        EngineLocation=81,

        [EnumValueData(Name = "Generator Location", KeyValue = "GLAS00000088")]
        GeneratorLocation=82,

        [EnumValueData(Name = "No. of Cargo Pumps OnBoard", KeyValue = "GLAS00000089")]
        CargoPumpsOnBoardCount=83,


        [EnumValueData(Name = "No. of ME Expansion Tanks", KeyValue = "GLAS00000090")]
        MEExpansionTanksCount=84,


        [EnumValueData(Name = "No. of DG Expansion Tanks", KeyValue = "GLAS00000091")]
        DGExpansionTanksCount=85,


        [EnumValueData(Name = "Torsion Meter Fitted", KeyValue = "GLAS00000092")]
        TorsionMeterFitted=86,


        [EnumValueData(Name = "No. of Torsion Meter Fitted", KeyValue = "GLAS00000093")]
        TorsionMeterCount=87,


        /// <summary>
        /// Values 88 to 111 form one block of equipment members, from EngineEquipment 88 to
        /// GeneratorAirCoolerEquipment 111, each name ending in Equipment.
        /// </summary>
        [EnumValueData(Name = "Engine Equipment", KeyValue = "GLAS00000094")]
        EngineEquipment=88,


        [EnumValueData(Name = "Engine Turbo Charger Equipment", KeyValue = "GLAS00000095")]
        EngineTurboChargerEquipment=89,

        [EnumValueData(Name = "Propeller Equipment", KeyValue = "GLAS00000096")]
        PropellerEquipment=90,

        [EnumValueData(Name = "Thruster Equipment", KeyValue = "GLAS00000097")]
        ThrusterEquipment=91,

        [EnumValueData(Name = "Generator Equipment", KeyValue = "GLAS00000098")]
        GeneratorEquipment=92,

        [EnumValueData(Name = "Generator Turbo Charger Equipment", KeyValue = "GLAS00000099")]
        GeneratorTurboChargerEquipment=93,


        [EnumValueData(Name = "Turbo Alternator Equipment", KeyValue = "GLAS00000100")]
        TurboAlternatorEquipment=94,


        [EnumValueData(Name = "Shaft Generator Equipment", KeyValue = "GLAS00000101")]
        ShaftGeneratorEquipment=95,


        [EnumValueData(Name = "Aux Boiler Equipment", KeyValue = "GLAS00000102")]
        AuxBoilerEquipment=96,


        [EnumValueData(Name = "Thermal Boiler Equipment", KeyValue = "GLAS00000103")]
        ThermalBoilerEquipment=97,


        [EnumValueData(Name = "FWG Equipment", KeyValue = "GLAS00000104")]
        FWGEquipment=98,


        [EnumValueData(Name = "RO Equipment", KeyValue = "GLAS00000105")]
        ROEquipment=99,


        [EnumValueData(Name = "Fuel Oil Purifier Equipment", KeyValue = "GLAS00000106")]
        FuelOilPurifierEquipment=100,


        [EnumValueData(Name = "Lube Oil Purifier Equipment", KeyValue = "GLAS00000107")]
        LubOilPurifierEquipment=101,


        [EnumValueData(Name = "Diesel Oil Purifier Equipment", KeyValue = "GLAS00000108")]
        DieselOilPurifierEquipment=102,


        [EnumValueData(Name = "Main Air Compressor Equipment", KeyValue = "GLAS00000109")]
        MainAirCompressorEquipment=103,


        [EnumValueData(Name = "Refrigeration Air Compressor Equipment", KeyValue = "GLAS00000110")]
        RefrigerationAirCompressorEquipment=104,


        [EnumValueData(Name = "Refrigeration Compartment Equipment", KeyValue = "GLAS00000111")]
        RefrigerationCompartmentEquipment=105,


        [EnumValueData(Name = "Air Conditioning Compressor Equipment", KeyValue = "GLAS00000112")]
        AirConditioningCompressorEquipment=106,


        [EnumValueData(Name = "Accomodation Blower Equipment", KeyValue = "GLAS00000113")]
        AccomodationBlowerEquipment=107,


        [EnumValueData(Name = "Engine Cylinder Equipment", KeyValue = "GLAS00000114")]
        EngineCylinderEquipment=108,


        [EnumValueData(Name = "Engine Air Cooler Equipment", KeyValue = "GLAS00000115")]
        EngineAirCoolerEquipment=109,


        [EnumValueData(Name = "Generator Cylinder Equipment", KeyValue = "GLAS00000116")]
        GeneratorCylinderEquipment=110,


        [EnumValueData(Name = "Generator Air Cooler Equipment", KeyValue = "GLAS00000117")]
        GeneratorAirCoolerEquipment=111,


        /// <summary>
        /// The thermal boiler flow meter members sit at 112 to 114, after the equipment block and
        /// not next to ThermalBoilerCount 36. Members for one machine are therefore not always
        /// adjacent in value.
        /// </summary>
        [EnumValueData(Name = "Thermal Boiler Flow Meter Fitted", KeyValue = "GLAS00000118")]
        ThermalBoilerFlowMeterFitted=112,
        [EnumValueData(Name = "Common Flow meter fitted", KeyValue = "GLAS00000119")]
        ThermalBoilerCommonFlowMeterFitted=113,
        [EnumValueData(Name = "No. of Flow meter fitted", KeyValue = "GLAS00000120")]
        ThermalBoilerFlowMeterFittedCount=114,

        /// <summary>
        /// Going by their display texts, LogBookInitiateDate is a date entry, and EnableNoonCounter
        /// and EnableTankDischarge are named as enable switches.
        /// </summary>
        [EnumValueData(Name = "Logbook Initiated Date", KeyValue = "GLAS00000121")]
        LogBookInitiateDate=115,

        [EnumValueData(Name = "Enable Noon Counter", KeyValue = "GLAS00000122")]
        EnableNoonCounter = 116,

        /// <summary>
        /// EnableTankDischarge holds the highest value, 117, and the highest key, GLAS00000123. C#
        /// accepts a repeated number without error, and two names sharing one value would make
        /// ToString return only one of them, so a new member needs 118 and an unused key.
        /// </summary>
        [EnumValueData(Name = "Enable Tanks and Discharge", KeyValue = "GLAS00000123")]
        EnableTankDischarge = 117,

    }
}
