/*
 * Enumerates attribute lookup codes as 161 members numbered 0 to 160 with no gaps, each tagged
 * with an EnumValueData Name and KeyValue. For FuelType (0) to DelayReason (39), the Name, the key
 * and the identifier are the same text. From Correction (40) on, the key is still the identifier,
 * but the Name is mostly a spaced form of it. Many codes appear again later under another
 * spelling, some differing only by letter case. Several members also share their identifier with
 * other enums in this namespace, so both the exact identifier and the enum it belongs to matter
 * when a code is chosen.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum PosAttributeLookupCode
    {
        /// <summary>
        /// This member shares its name with the FuelType enum in the same namespace. In code
        /// outside this enum an unqualified FuelType means that type, so the member has to be
        /// written PosAttributeLookupCode.FuelType.
        /// </summary>
        [EnumValueData(Name = "FuelType", KeyValue = "FuelType")]
        FuelType = 0,

        /// <summary>
        /// FreshWaterType (1) recurs as LFreshWaterType (79), PosAttribute_FreshWaterType (99) and
        /// FreshWaterTypes (120), and each of these is a distinct value.
        /// </summary>
        [EnumValueData(Name = "FreshWaterType", KeyValue = "FreshWaterType")]
        FreshWaterType = 1,

        /// <summary>
        /// LubOilType (2) shares its name with the LubOilType enum. It is also distinct from
        /// LubeOilType (115), LLubeOilType (80), PosAttribute_LubOilType (100) and LubType (117).
        /// </summary>
        [EnumValueData(Name = "LubOilType", KeyValue = "LubOilType")]
        LubOilType = 2,

        [EnumValueData(Name = "WasteType", KeyValue = "WasteType")]
        WasteType = 3,

        /// <summary>
        /// WasteROBBreakDown (4) and WasteRobBreakDown (75) differ only by case. The same holds for
        /// FreshWaterROBBreakDown (5) and FreshWaterRobBreakDown (73), and for LubOilROBBreakDown
        /// (6) and LubOilRobBreakDown (74). A case-insensitive match of the key
        /// "luboilrobbreakdown" therefore hits both 6 and 74.
        /// </summary>
        [EnumValueData(Name = "WasteROBBreakDown", KeyValue = "WasteROBBreakDown")]
        WasteROBBreakDown = 4,

        [EnumValueData(Name = "FreshWaterROBBreakDown", KeyValue = "FreshWaterROBBreakDown")]
        FreshWaterROBBreakDown = 5,

        /// <summary>
        /// This member is named like the LubOilROBBreakDown enum but its value is 6, while that
        /// enum's members run from 1 to 24 with different meanings for each number.
        /// </summary>
        [EnumValueData(Name = "LubOilROBBreakDown", KeyValue = "LubOilROBBreakDown")]
        LubOilROBBreakDown = 6,

        /// <summary>
        /// TankCapacity is 7 here and PreviousROB is 8, while LubOilROBBreakDown.TankCapacity is 1
        /// and LubOilROBBreakDown.PreviousROB is 2. Casting this TankCapacity (7) to
        /// LubOilROBBreakDown gives CurrentRob, not TankCapacity, so the two enums must be mapped
        /// by name and not by number.
        /// </summary>
        [EnumValueData(Name = "TankCapacity", KeyValue = "TankCapacity")]
        TankCapacity = 7,

        [EnumValueData(Name = "PreviousROB", KeyValue = "PreviousROB")]
        PreviousROB = 8,

        [EnumValueData(Name = "BallastWaterType", KeyValue = "BallastWaterType")]
        BallastWaterType = 9,

        [EnumValueData(Name = "BallastBreakDown", KeyValue = "BallastBreakDown")]
        BallastBreakDown = 10,

        [EnumValueData(Name = "PreviousEventsData", KeyValue = "PreviousEventsData")]
        PreviousEventsData = 11,

        /// <summary>
        /// BreakInPassageType (12), BreakInType (50), PORT_BREAK_TYPE (124), BreakType (140) and
        /// POS_BREAKTYPE (145) are five separate codes.
        /// </summary>
        [EnumValueData(Name = "BreakInPassageType", KeyValue = "BreakInPassageType")]
        BreakInPassageType = 12,

        /// <summary>
        /// ConsumptionCategory (13) is distinct from ConsumptionCategoryAttribute (91),
        /// ConsumptionCategoryAttributes (121), PortConsumptionCategory (102) and
        /// FuelConsumptionCategory (110). The singular and plural attribute forms differ by a
        /// single letter.
        /// </summary>
        [EnumValueData(Name = "ConsumptionCategory", KeyValue = "ConsumptionCategory")]
        ConsumptionCategory = 13,

        /// <summary>
        /// NoonSynopsisType (14) and NoonSynopsisTypes (148) are distinct values, as are
        /// SignificantCurrent (15) and CurrentTypes (149). SYNOP (143) and CURRENT (144) are
        /// further codes.
        /// </summary>
        [EnumValueData(Name = "NoonSynopsisType", KeyValue = "NoonSynopsisType")]
        NoonSynopsisType = 14,

        [EnumValueData(Name = "SignificantCurrent", KeyValue = "SignificantCurrent")]
        SignificantCurrent = 15,

        /// <summary>
        /// Off-hire codes appear as OffHireApplicable (16), OffHireType (51), OffHireTypes (57),
        /// PortOffHireType (63), LOffHireType (76), OffhireType (116), OFF_HIRE_TYPE (125), OFH
        /// (142) and POS_OFH (146). OffHireType and OffhireType differ only by the case of one
        /// letter.
        /// </summary>
        [EnumValueData(Name = "OffHireApplicable", KeyValue = "OffHireApplicable")]
        OffHireApplicable = 16,

        [EnumValueData(Name = "PortActivityCategory", KeyValue = "PortActivityCategory")]
        PortActivityCategory = 17,

        [EnumValueData(Name = "PortPlanningStatus", KeyValue = "PortPlanningStatus")]
        PortPlanningStatus = 18,

        [EnumValueData(Name = "UTCMapping", KeyValue = "UTCMapping")]
        UTCMapping = 19,

        /// <summary>
        /// RouteChangeReason (20) and RouteChangedReason (136) differ by one letter and are
        /// distinct codes. ChangedPassageRoutePlanReasonId (147) is a third.
        /// </summary>
        [EnumValueData(Name = "RouteChangeReason", KeyValue = "RouteChangeReason")]
        RouteChangeReason = 20,

        [EnumValueData(Name = "Specifics", KeyValue = "Specifics")]
        Specifics = 21,

        [EnumValueData(Name = "ReasonForDifference", KeyValue = "ReasonForDifference")]
        ReasonForDifference = 22,

        [EnumValueData(Name = "CharterOrderType", KeyValue = "CharterOrderType")]
        CharterOrderType = 23,

        [EnumValueData(Name = "MasterOrderReason", KeyValue = "MasterOrderReason")]
        MasterOrderReason = 24,

        [EnumValueData(Name = "CargoLoadType", KeyValue = "CargoLoadType")]
        CargoLoadType = 25,
    
        [EnumValueData(Name = "TCType", KeyValue = "TCType")]
        TCType = 26,

        /// <summary>
        /// Members 27 to 33 share the FuelCorrection prefix. FuelCorrectionType (27) also shares
        /// its name with the FuelCorrectionType enum, whose values run from 0 to 7, so casting 27
        /// to that enum gives an unnamed value.
        /// </summary>
        [EnumValueData(Name = "FuelCorrectionType", KeyValue = "FuelCorrectionType")]
        FuelCorrectionType = 27,

        [EnumValueData(Name = "FuelCorrectionTypeAttribute", KeyValue = "FuelCorrectionTypeAttribute")]
        FuelCorrectionTypeAttribute = 28,

        [EnumValueData(Name = "FuelCorrectionUnit", KeyValue = "FuelCorrectionUnit")]
        FuelCorrectionUnit = 29,

        /// <summary>
        /// STSActivityType (30) and STSACTIVITYTYPE (53) differ only by case, and STSActivity (54)
        /// is a separate code.
        /// </summary>
        [EnumValueData(Name = "STSActivityType", KeyValue = "STSActivityType")]
        STSActivityType = 30,

        [EnumValueData(Name = "FuelCorrectionCategory", KeyValue = "FuelCorrectionCategory")]
        FuelCorrectionCategory = 31,

        [EnumValueData(Name = "FuelCorrectionCategoryType", KeyValue = "FuelCorrectionCategoryType")]
        FuelCorrectionCategoryType = 32,

        [EnumValueData(Name = "FuelCorrectionCategorySubType", KeyValue = "FuelCorrectionCategorySubType")]
        FuelCorrectionCategorySubType = 33,

        [EnumValueData(Name = "ImportCIIStatusType", KeyValue = "ImportCIIStatusType")]
        ImportCIIStatusType = 34,

        [EnumValueData(Name = "CIICargoDischargeSetupCategory", KeyValue = "CIICargoDischargeSetupCategory")]
        CIICargoDischargeSetupCategory = 35,

        [EnumValueData(Name = "CIICargoDischargeSetupType", KeyValue = "CIICargoDischargeSetupType")]
        CIICargoDischargeSetupType = 36,

        [EnumValueData(Name = "ContainerConsumptionType", KeyValue = "ContainerConsumptionType")]
        ContainerConsumptionType = 37,

        [EnumValueData(Name = "DigitalNoonVerificationAttribute", KeyValue = "DigitalNoonVerificationAttribute")]     
        DigitalNoonVerificationAttribute = 38,

        [EnumValueData(Name = "DelayReason", KeyValue = "DelayReason")]
        DelayReason = 39,
        /// <summary>
        /// From here on, the Name is mostly the key split into words; for example, the key
        /// "TimeChartType" has the Name "Time Chart Type". All-caps keys such as "PC_ALERT_STATUS"
        /// keep their letters and only swap underscores for spaces.
        /// </summary>
        [EnumValueData(Name = "Correction", KeyValue = "Correction")]
        Correction = 40,
        [EnumValueData(Name = "Vessel Type", KeyValue = "VesselType")]
        VesselType = 41,
        [EnumValueData(Name = "Time Chart Type", KeyValue = "TimeChartType")]
        TimeChartType = 42,
        [EnumValueData(Name = "Fuel Correction Parameter", KeyValue = "FuelCorrectionParameter")]
        FuelCorrectionParameter = 43,
        [EnumValueData(Name = "Unit Type", KeyValue = "UnitType")]
        UnitType = 44,
        /// <summary>
        /// T, U, V and W (45 to 48) have a Name and KeyValue equal to their single letter.
        /// </summary>
        [EnumValueData(Name = "T", KeyValue = "T")]
        T = 45,
        [EnumValueData(Name = "U", KeyValue = "U")]
        U = 46,
        [EnumValueData(Name = "V", KeyValue = "V")]
        V = 47,
        [EnumValueData(Name = "W", KeyValue = "W")]
        W = 48,
        [EnumValueData(Name = "Comment Reason", KeyValue = "CommentReason")]
        CommentReason = 49,
        [EnumValueData(Name = "Break In Type", KeyValue = "BreakInType")]
        BreakInType = 50,
        [EnumValueData(Name = "Off Hire Type", KeyValue = "OffHireType")]
        OffHireType = 51,
        [EnumValueData(Name = "POS Activity Status", KeyValue = "POSActivityStatus")]
        POSActivityStatus = 52,
        [EnumValueData(Name = "STSACTIVITYTYPE", KeyValue = "STSACTIVITYTYPE")]
        STSACTIVITYTYPE = 53,
        [EnumValueData(Name = "STS Activity", KeyValue = "STSActivity")]
        STSActivity = 54,
        [EnumValueData(Name = "Consumption Types", KeyValue = "ConsumptionTypes")]
        ConsumptionTypes = 55,
        [EnumValueData(Name = "PC ALERT STATUS", KeyValue = "PC_ALERT_STATUS")]
        PC_ALERT_STATUS = 56,
        [EnumValueData(Name = "Off Hire Types", KeyValue = "OffHireTypes")]
        OffHireTypes = 57,
        [EnumValueData(Name = "Lube Types", KeyValue = "LubeTypes")]
        LubeTypes = 58,
        [EnumValueData(Name = "Fuel Service Category", KeyValue = "FuelServiceCategory")]
        FuelServiceCategory = 59,
        /// <summary>
        /// LubeOilRobBreakdown (60) and LubeOilRobBreakDown (103) differ only by the case of one
        /// letter. LubeOilRobBreakDowns (93) and LLubeOilROBBreakDown (83) are further codes.
        /// </summary>
        [EnumValueData(Name = "Lube Oil Rob Breakdown", KeyValue = "LubeOilRobBreakdown")]
        LubeOilRobBreakdown = 60,
        [EnumValueData(Name = "Rob Type", KeyValue = "RobType")]
        RobType = 61,
        [EnumValueData(Name = "Rob Break Down", KeyValue = "RobBreakDown")]
        RobBreakDown = 62,
        [EnumValueData(Name = "Port Off Hire Type", KeyValue = "PortOffHireType")]
        PortOffHireType = 63,
        [EnumValueData(Name = "Port Fuel Type", KeyValue = "PortFuelType")]
        PortFuelType = 64,
        [EnumValueData(Name = "Port Lub Oil Type", KeyValue = "PortLubOilType")]
        PortLubOilType = 65,
        [EnumValueData(Name = "Port Lub Oil Rob Break Down", KeyValue = "PortLubOilRobBreakDown")]
        PortLubOilRobBreakDown = 66,
        [EnumValueData(Name = "LACY PORT DELAY REASON", KeyValue = "LACY_PORT_DELAY_REASON")]
        LACY_PORT_DELAY_REASON = 67,
        [EnumValueData(Name = "Fuel", KeyValue = "Fuel")]
        Fuel = 68,
        [EnumValueData(Name = "Waste", KeyValue = "Waste")]
        Waste = 69,
        [EnumValueData(Name = "Fresh Water", KeyValue = "FreshWater")]
        FreshWater = 70,
        [EnumValueData(Name = "Oil", KeyValue = "Oil")]
        Oil = 71,
        [EnumValueData(Name = "Ballast", KeyValue = "Ballast")]
        Ballast = 72,
        [EnumValueData(Name = "Fresh Water Rob Break Down", KeyValue = "FreshWaterRobBreakDown")]
        FreshWaterRobBreakDown = 73,
        [EnumValueData(Name = "Lub Oil Rob Break Down", KeyValue = "LubOilRobBreakDown")]
        LubOilRobBreakDown = 74,
        [EnumValueData(Name = "Waste Rob Break Down", KeyValue = "WasteRobBreakDown")]
        WasteRobBreakDown = 75,
        /// <summary>
        /// Members 76 to 84 put an L before names used elsewhere in this enum, such as LFuelType
        /// (77) beside FuelType (0). Each of them is its own value.
        /// </summary>
        [EnumValueData(Name = "L Off Hire Type", KeyValue = "LOffHireType")]
        LOffHireType = 76,
        [EnumValueData(Name = "L Fuel Type", KeyValue = "LFuelType")]
        LFuelType = 77,
        [EnumValueData(Name = "L Waste Type", KeyValue = "LWasteType")]
        LWasteType = 78,
        [EnumValueData(Name = "L Fresh Water Type", KeyValue = "LFreshWaterType")]
        LFreshWaterType = 79,
        [EnumValueData(Name = "L Lube Oil Type", KeyValue = "LLubeOilType")]
        LLubeOilType = 80,
        [EnumValueData(Name = "L Consumption Attribute", KeyValue = "LConsumptionAttribute")]
        LConsumptionAttribute = 81,
        [EnumValueData(Name = "L Fresh Water ROB Break Down", KeyValue = "LFreshWaterROBBreakDown")]
        LFreshWaterROBBreakDown = 82,
        [EnumValueData(Name = "L Lube Oil ROB Break Down", KeyValue = "LLubeOilROBBreakDown")]
        LLubeOilROBBreakDown = 83,
        [EnumValueData(Name = "L Waste Type ROB Break Down", KeyValue = "LWasteTypeROBBreakDown")]
        LWasteTypeROBBreakDown = 84,
        [EnumValueData(Name = "Reasons For Rob Diff", KeyValue = "ReasonsForRobDiff")]
        ReasonsForRobDiff = 85,
        /// <summary>
        /// PosFuelAttribute to PosBallastAttribute (86 to 90) and PosAttribute_Grade to
        /// PosAttribute_LubOilType (97 to 100) are two sets of attribute codes with different
        /// spellings and different numbers.
        /// </summary>
        [EnumValueData(Name = "Pos Fuel Attribute", KeyValue = "PosFuelAttribute")]
        PosFuelAttribute = 86,
        [EnumValueData(Name = "Pos Waste Attribute", KeyValue = "PosWasteAttribute")]
        PosWasteAttribute = 87,
        [EnumValueData(Name = "Pos Fresh Water Attribute", KeyValue = "PosFreshWaterAttribute")]
        PosFreshWaterAttribute = 88,
        [EnumValueData(Name = "Pos Lube Oil Attribute", KeyValue = "PosLubeOilAttribute")]
        PosLubeOilAttribute = 89,
        [EnumValueData(Name = "Pos Ballast Attribute", KeyValue = "PosBallastAttribute")]
        PosBallastAttribute = 90,
        [EnumValueData(Name = "Consumption Category Attribute", KeyValue = "ConsumptionCategoryAttribute")]
        ConsumptionCategoryAttribute = 91,
        [EnumValueData(Name = "Fresh Water Rob Break Downs", KeyValue = "FreshWaterRobBreakDowns")]
        FreshWaterRobBreakDowns = 92,
        [EnumValueData(Name = "Lube Oil Rob Break Downs", KeyValue = "LubeOilRobBreakDowns")]
        LubeOilRobBreakDowns = 93,
        [EnumValueData(Name = "Waste Rob Break Downs", KeyValue = "WasteRobBreakDowns")]
        WasteRobBreakDowns = 94,
        [EnumValueData(Name = "Ballast Break Downs", KeyValue = "BallastBreakDowns")]
        BallastBreakDowns = 95,
        [EnumValueData(Name = "PRTOFAOPROBDIFFCONFIRMATIONREASON", KeyValue = "PRTOFAOPROBDIFFCONFIRMATIONREASON")]
        PRTOFAOPROBDIFFCONFIRMATIONREASON = 96,
        [EnumValueData(Name = "Pos Attribute Grade", KeyValue = "PosAttribute_Grade")]
        PosAttribute_Grade = 97,
        [EnumValueData(Name = "Pos Attribute Waste Type", KeyValue = "PosAttribute_WasteType")]
        PosAttribute_WasteType = 98,
        [EnumValueData(Name = "Pos Attribute Fresh Water Type", KeyValue = "PosAttribute_FreshWaterType")]
        PosAttribute_FreshWaterType = 99,
        [EnumValueData(Name = "Pos Attribute Lub Oil Type", KeyValue = "PosAttribute_LubOilType")]
        PosAttribute_LubOilType = 100,
        [EnumValueData(Name = "Ballast Type", KeyValue = "BallastType")]
        BallastType = 101,
        [EnumValueData(Name = "Port Consumption Category", KeyValue = "PortConsumptionCategory")]
        PortConsumptionCategory = 102,
        [EnumValueData(Name = "Lube Oil Rob Break Down", KeyValue = "LubeOilRobBreakDown")]
        LubeOilRobBreakDown = 103,
        [EnumValueData(Name = "Waste Oil Rob Break Down", KeyValue = "WasteOilRobBreakDown")]
        WasteOilRobBreakDown = 104,
        [EnumValueData(Name = "Ballast Tank Rob Break Down", KeyValue = "BallastTankRobBreakDown")]
        BallastTankRobBreakDown = 105,
        /// <summary>
        /// FuelTypes (106) is the plural of FuelType (0) but a different value. LubeTypes (58) and
        /// LubType (117) are also separate codes.
        /// </summary>
        [EnumValueData(Name = "Fuel Types", KeyValue = "FuelTypes")]
        FuelTypes = 106,
        [EnumValueData(Name = "Waste Destinations", KeyValue = "WasteDestinations")]
        WasteDestinations = 107,
        [EnumValueData(Name = "Fresh Water Amevent For", KeyValue = "FreshWaterAmeventFor")]
        FreshWaterAmeventFor = 108,
        [EnumValueData(Name = "Lube Oil Amevent For", KeyValue = "LubeOilAmeventFor")]
        LubeOilAmeventFor = 109,
        [EnumValueData(Name = "Fuel Consumption Category", KeyValue = "FuelConsumptionCategory")]
        FuelConsumptionCategory = 110,
        [EnumValueData(Name = "Waste Hold", KeyValue = "WasteHold")]
        WasteHold = 111,
        [EnumValueData(Name = "Wast Rob", KeyValue = "WastRob")]
        WastRob = 112,
        [EnumValueData(Name = "Lube Oil Rob", KeyValue = "LubeOilRob")]
        LubeOilRob = 113,
        [EnumValueData(Name = "Fresh Water Rob", KeyValue = "FreshWaterRob")]
        FreshWaterRob = 114,
        [EnumValueData(Name = "Lube Oil Type", KeyValue = "LubeOilType")]
        LubeOilType = 115,
        [EnumValueData(Name = "Offhire Type", KeyValue = "OffhireType")]
        OffhireType = 116,
        [EnumValueData(Name = "Lub Type", KeyValue = "LubType")]
        LubType = 117,
        [EnumValueData(Name = "Con Profile Ppf Attribute Type", KeyValue = "ConProfilePpfAttributeType")]
        ConProfilePpfAttributeType = 118,
        [EnumValueData(Name = "Rob Break Down Lub Type", KeyValue = "RobBreakDownLubType")]
        RobBreakDownLubType = 119,
        [EnumValueData(Name = "Fresh Water Types", KeyValue = "FreshWaterTypes")]
        FreshWaterTypes = 120,
        [EnumValueData(Name = "Consumption Category Attributes", KeyValue = "ConsumptionCategoryAttributes")]
        ConsumptionCategoryAttributes = 121,
        [EnumValueData(Name = "Daughter Launch Action Type", KeyValue = "DaughterLaunchActionType")]
        DaughterLaunchActionType = 122,
        [EnumValueData(Name = "Daughter Craft Launch Return Type", KeyValue = "DaughterCraftLaunchReturnType")]
        DaughterCraftLaunchReturnType = 123,
        [EnumValueData(Name = "PORT BREAK TYPE", KeyValue = "PORT_BREAK_TYPE")]
        PORT_BREAK_TYPE = 124,
        [EnumValueData(Name = "OFF HIRE TYPE", KeyValue = "OFF_HIRE_TYPE")]
        OFF_HIRE_TYPE = 125,
        [EnumValueData(Name = "Bunker Received Status", KeyValue = "BunkerReceivedStatus")]
        BunkerReceivedStatus = 126,
        [EnumValueData(Name = "Correction Unit", KeyValue = "CorrectionUnit")]
        CorrectionUnit = 127,
        [EnumValueData(Name = "Pos Event Fuel Correction Activity Type", KeyValue = "PosEventFuelCorrectionActivityType")]
        PosEventFuelCorrectionActivityType = 128,
        [EnumValueData(Name = "Measuring Basis Method", KeyValue = "MeasuringBasisMethod")]
        MeasuringBasisMethod = 129,
        [EnumValueData(Name = "Cargo Ops Machinery", KeyValue = "CargoOpsMachinery")]
        CargoOpsMachinery = 130,
        [EnumValueData(Name = "Measuring Method", KeyValue = "MeasuringMethod")]
        MeasuringMethod = 131,
        [EnumValueData(Name = "Engine Machinery", KeyValue = "EngineMachinery")]
        EngineMachinery = 132,
        [EnumValueData(Name = "Generators", KeyValue = "Generators")]
        Generators = 133,
        [EnumValueData(Name = "CONSMEASDEVICETYP", KeyValue = "CONSMEASDEVICETYP")]
        CONSMEASDEVICETYP = 134,
        [EnumValueData(Name = "CONSCALCDEVICETYP", KeyValue = "CONSCALCDEVICETYP")]
        CONSCALCDEVICETYP = 135,
        [EnumValueData(Name = "Route Changed Reason", KeyValue = "RouteChangedReason")]
        RouteChangedReason = 136,
        [EnumValueData(Name = "Sea Passage Noon Synopsis", KeyValue = "SeaPassageNoonSynopsis")]
        SeaPassageNoonSynopsis = 137,
        /// <summary>
        /// The key mixes an all-caps part into the identifier, and the Name keeps that part
        /// unchanged between the spaced words.
        /// </summary>
        [EnumValueData(Name = "Sea Passage Noon Synopsis SIGNIFICANTCURRENT Is Current", KeyValue = "SeaPassageNoonSynopsisSIGNIFICANTCURRENTIsCurrent")]
        SeaPassageNoonSynopsisSIGNIFICANTCURRENTIsCurrent = 138,
        [EnumValueData(Name = "vpa Code Off Hire Reason List", KeyValue = "vpaCodeOffHireReasonList")]
        vpaCodeOffHireReasonList = 139,
        [EnumValueData(Name = "Break Type", KeyValue = "BreakType")]
        BreakType = 140,
        [EnumValueData(Name = "SFOC", KeyValue = "SFOC")]
        SFOC = 141,
        [EnumValueData(Name = "OFH", KeyValue = "OFH")]
        OFH = 142,
        [EnumValueData(Name = "SYNOP", KeyValue = "SYNOP")]
        SYNOP = 143,
        [EnumValueData(Name = "CURRENT", KeyValue = "CURRENT")]
        CURRENT = 144,
        [EnumValueData(Name = "POS BREAKTYPE", KeyValue = "POS_BREAKTYPE")]
        POS_BREAKTYPE = 145,
        [EnumValueData(Name = "POS OFH", KeyValue = "POS_OFH")]
        POS_OFH = 146,
        [EnumValueData(Name = "Changed Passage Route Plan Reason Id", KeyValue = "ChangedPassageRoutePlanReasonId")]
        ChangedPassageRoutePlanReasonId = 147,
        [EnumValueData(Name = "Noon Synopsis Types", KeyValue = "NoonSynopsisTypes")]
        NoonSynopsisTypes = 148,
        [EnumValueData(Name = "Current Types", KeyValue = "CurrentTypes")]
        CurrentTypes = 149,
        /// <summary>
        /// AllAttributes (150) and POSReportingAttributes (151) are ordinary members with their own
        /// numbers, not combinations of other values, because the enum has no Flags attribute.
        /// </summary>
        [EnumValueData(Name = "All Attributes", KeyValue = "AllAttributes")]
        AllAttributes = 150,
        [EnumValueData(Name = "POS Reporting Attributes", KeyValue = "POSReportingAttributes")]
        POSReportingAttributes = 151,
        /// <summary>
        /// POS_FC_TYPE_FUELS to POS_FC_IMPORT_ACTIVITY_STATUS (152 to 156) keep the underscores in
        /// their keys and turn them into spaces in their Names.
        /// </summary>
        [EnumValueData(Name = "POS FC TYPE FUELS", KeyValue = "POS_FC_TYPE_FUELS")]
        POS_FC_TYPE_FUELS = 152,
        [EnumValueData(Name = "POS FC TYPE ATTRIBUTES", KeyValue = "POS_FC_TYPE_ATTRIBUTES")]
        POS_FC_TYPE_ATTRIBUTES = 153,
        [EnumValueData(Name = "POS FC TYPE ATTRIBUTE TYPES", KeyValue = "POS_FC_TYPE_ATTRIBUTE_TYPES")]
        POS_FC_TYPE_ATTRIBUTE_TYPES = 154,
        [EnumValueData(Name = "POS FC TYPE ATTRIBUTE TYPE UNIT", KeyValue = "POS_FC_TYPE_ATTRIBUTE_TYPE_UNIT")]
        POS_FC_TYPE_ATTRIBUTE_TYPE_UNIT = 155,
        [EnumValueData(Name = "POS FC IMPORT ACTIVITY STATUS", KeyValue = "POS_FC_IMPORT_ACTIVITY_STATUS")]
        POS_FC_IMPORT_ACTIVITY_STATUS = 156,
        [EnumValueData(Name = "Office Confirmation", KeyValue = "OfficeConfirmation")]
        OfficeConfirmation = 157,
        /// <summary>
        /// UNITTYPES (158) and UnitType (44) are distinct codes, and so are CorrectionUnit (127)
        /// and FuelCorrectionUnit (29).
        /// </summary>
        [EnumValueData(Name = "UNITTYPES", KeyValue = "UNITTYPES")]
        UNITTYPES = 158,
        [EnumValueData(Name = "Officer Status", KeyValue = "OfficerStatus")]
        OfficerStatus = 159,
        // The port call's project cargo types; no file gives the key or number, so the key is the name.
        [EnumValueData(Name = "Project Cargo Type", KeyValue = "ProjectCargoType")]
        ProjectCargoType = 160
    }


}
