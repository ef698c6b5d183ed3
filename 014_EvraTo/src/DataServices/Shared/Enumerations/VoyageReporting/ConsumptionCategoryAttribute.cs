/*
 * Lists the consumption categories and their attributes, each carrying a display name and a key
 * string through EnumValueData. Every member has an explicit value, running without a gap from 1
 * to 287. DieselGeneratorDG reuses 8 as an alias of DGConsumption, so both names stand for the
 * same value. Members up to 33 use GLAS keys, and from 34 onwards each key repeats the member name
 * letter for letter. Many later members differ from earlier ones only in case or separators, yet
 * they remain distinct values with distinct keys.
 */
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
        /// The DG (diesel generator) consumption attribute under the name the port noon report uses
        /// (same value and key, so either name resolves to the same key).
        /// </summary>
        [EnumValueData(Name = "DG Consumption", KeyValue = "GLAS00000010")]
        DieselGeneratorDG = DGConsumption,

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
        BunkeringDebunkering = 33,
        /// <summary>
        /// Consumption begins the block whose keys equal the member names. It is 34, one past
        /// BunkeringDebunkering, which keeps the explicit values contiguous.
        /// </summary>
        [EnumValueData(Name = "Consumption", KeyValue = "Consumption")]
        Consumption = 34,
        /// <summary>
        /// Bunkering (35) is separate from BunkeringDebunkering (33) and BunkeringAndReceived (84).
        /// Each has its own key, so callers must pick the exact member they mean.
        /// </summary>
        [EnumValueData(Name = "Bunkering", KeyValue = "Bunkering")]
        Bunkering = 35,
        /// <summary>
        /// DrainIn (36) takes its name as its key, and no member named DrainOut exists in this
        /// enum.
        /// </summary>
        [EnumValueData(Name = "Drain In", KeyValue = "DrainIn")]
        DrainIn = 36,
        /// <summary>
        /// BreakIn (37) and BreakOut (38) are adjacent. BreakConsumption (31) and BreakInPassage
        /// (69) are further members with separate keys.
        /// </summary>
        [EnumValueData(Name = "Break In", KeyValue = "BreakIn")]
        BreakIn = 37,
        [EnumValueData(Name = "Break Out", KeyValue = "BreakOut")]
        BreakOut = 38,
        [EnumValueData(Name = "Rate", KeyValue = "Rate")]
        Rate = 39,
        [EnumValueData(Name = "Lifting Rate", KeyValue = "LiftingRate")]
        LiftingRate = 40,
        /// <summary>
        /// TotalMdoMgoConsumption (41) and TotalLsfoConsumption (42) keep the mixed case of the
        /// member name in both the key and the display name.
        /// </summary>
        [EnumValueData(Name = "Total Mdo Mgo Consumption", KeyValue = "TotalMdoMgoConsumption")]
        TotalMdoMgoConsumption = 41,
        [EnumValueData(Name = "Total Lsfo Consumption", KeyValue = "TotalLsfoConsumption")]
        TotalLsfoConsumption = 42,
        /// <summary>
        /// RobInTanks (43) is one of many ROB-named members, among them TotalROB (13), TankROB
        /// (23), RobTotalAttribute (63) and TotalRob (95). Each is a separate value.
        /// </summary>
        [EnumValueData(Name = "Rob In Tanks", KeyValue = "RobInTanks")]
        RobInTanks = 43,
        /// <summary>
        /// TotalFuelConsumption (44) is distinct from TotalConsumption (10), TotalConsumed (226)
        /// and TOTAL_CONSUMPTION (240).
        /// </summary>
        [EnumValueData(Name = "Total Fuel Consumption", KeyValue = "TotalFuelConsumption")]
        TotalFuelConsumption = 44,
        /// <summary>
        /// RobOnArrivalMgo (45) and RobReasonForDifferenceMgo (46) sit next to each other and carry
        /// keys equal to their names.
        /// </summary>
        [EnumValueData(Name = "Rob On Arrival Mgo", KeyValue = "RobOnArrivalMgo")]
        RobOnArrivalMgo = 45,
        [EnumValueData(Name = "Rob Reason For Difference Mgo", KeyValue = "RobReasonForDifferenceMgo")]
        RobReasonForDifferenceMgo = 46,
        /// <summary>
        /// Total (47) carries the bare key Total, which no other member of this enum uses.
        /// </summary>
        [EnumValueData(Name = "Total", KeyValue = "Total")]
        Total = 47,
        /// <summary>
        /// ReceivedQuantity (48) is separate from ExpendableReceivedQuantity (50), ReceivedFuel
        /// (11), RECEIVED (108) and ReceivedFOQty (269).
        /// </summary>
        [EnumValueData(Name = "Received Quantity", KeyValue = "ReceivedQuantity")]
        ReceivedQuantity = 48,
        /// <summary>
        /// The Calc-prefixed members, 49, 51, 53 and 54, keep the shortened words of their names
        /// unchanged in both key and display name.
        /// </summary>
        [EnumValueData(Name = "Calc Balance Exph", KeyValue = "CalcBalanceExph")]
        CalcBalanceExph = 49,
        [EnumValueData(Name = "Expendable Received Quantity", KeyValue = "ExpendableReceivedQuantity")]
        ExpendableReceivedQuantity = 50,
        [EnumValueData(Name = "Calc Consumed Frm Exp Density", KeyValue = "CalcConsumedFrmExpDensity")]
        CalcConsumedFrmExpDensity = 51,
        [EnumValueData(Name = "Consumed Actual Net Fo", KeyValue = "ConsumedActualNetFo")]
        ConsumedActualNetFo = 52,
        /// <summary>
        /// Members 53 and 54 differ only by the word Boiler in the middle of their names and keys.
        /// </summary>
        [EnumValueData(Name = "Calc Remaining Balance Fuel For Main Propulsion", KeyValue = "CalcRemainingBalanceFuelForMainPropulsion")]
        CalcRemainingBalanceFuelForMainPropulsion = 53,
        [EnumValueData(Name = "Calc Remaining Balance Fuel For Main Boiler Propulsion", KeyValue = "CalcRemainingBalanceFuelForMainBoilerPropulsion")]
        CalcRemainingBalanceFuelForMainBoilerPropulsion = 54,
        [EnumValueData(Name = "Co Gen", KeyValue = "CoGen")]
        CoGen = 55,
        /// <summary>
        /// DensityConsumption (56) is separate from Density (32), whose key is a GLAS code rather
        /// than the name.
        /// </summary>
        [EnumValueData(Name = "Density Consumption", KeyValue = "DensityConsumption")]
        DensityConsumption = 56,
        /// <summary>
        /// The key of TotalFuelCapcityAttribute repeats the member name exactly as spelled, so
        /// renaming either one without the other makes them differ.
        /// </summary>
        [EnumValueData(Name = "Total Fuel Capcity Attribute", KeyValue = "TotalFuelCapcityAttribute")]
        TotalFuelCapcityAttribute = 57,
        /// <summary>
        /// TotalROBAttribute (58) and RobTotalAttribute (63) hold the same words in a different
        /// order and case, yet they are different values with different keys.
        /// </summary>
        [EnumValueData(Name = "Total ROB Attribute", KeyValue = "TotalROBAttribute")]
        TotalROBAttribute = 58,
        /// <summary>
        /// RodTotalAttribute (59), spelled with a d, is a member apart from RobTotalAttribute (63).
        /// </summary>
        [EnumValueData(Name = "Rod Total Attribute", KeyValue = "RodTotalAttribute")]
        RodTotalAttribute = 59,
        /// <summary>
        /// DailyTotalConsumptionAttribute (60) differs from DailyConsumption (212) and from its
        /// Inertized and Cleaning variants, 217 and 218.
        /// </summary>
        [EnumValueData(Name = "Daily Total Consumption Attribute", KeyValue = "DailyTotalConsumptionAttribute")]
        DailyTotalConsumptionAttribute = 60,
        /// <summary>
        /// PreviousRob (61) differs only in case from PreviousROB (2). They are separate values
        /// with the keys PreviousRob and a GLAS code, and their display names are Previous Rob and
        /// Previous ROB.
        /// </summary>
        [EnumValueData(Name = "Previous Rob", KeyValue = "PreviousRob")]
        PreviousRob = 61,
        /// <summary>
        /// BunkerTotalAttribute (62) differs from Bunkering (35), BUNKERS (107) and Bunkers (127),
        /// and all four carry separate keys.
        /// </summary>
        [EnumValueData(Name = "Bunker Total Attribute", KeyValue = "BunkerTotalAttribute")]
        BunkerTotalAttribute = 62,
        [EnumValueData(Name = "Rob Total Attribute", KeyValue = "RobTotalAttribute")]
        RobTotalAttribute = 63,
        /// <summary>
        /// MainEnginePower (64) is one of several main-engine members, alongside MainEngine (87),
        /// MAIN_ENGINE (150), MainEngineConsumption (189) and MainengineME (281).
        /// </summary>
        [EnumValueData(Name = "Main Engine Power", KeyValue = "MainEnginePower")]
        MainEnginePower = 64,
        /// <summary>
        /// DieselGenerator (65) is a value of its own. It is not the alias DieselGeneratorDG, which
        /// equals DGConsumption at 8.
        /// </summary>
        [EnumValueData(Name = "Diesel Generator", KeyValue = "DieselGenerator")]
        DieselGenerator = 65,
        /// <summary>
        /// Capacity (66) is separate from TankCapacity (1), FreeCapacity (14) and
        /// CapacityValidation (113).
        /// </summary>
        [EnumValueData(Name = "Capacity", KeyValue = "Capacity")]
        Capacity = 66,
        [EnumValueData(Name = "RENTEVIA", KeyValue = "RENTEVIA")]
        RENTEVIA = 67,
        [EnumValueData(Name = "Vessel Consumption", KeyValue = "VesselConsumption")]
        VesselConsumption = 68,
        /// <summary>
        /// BreakInPassage here is a consumption attribute at 69. BreakInPassageType also has a
        /// member named BreakInPassage, but its key is a GLAS code and it belongs to a different
        /// enum.
        /// </summary>
        [EnumValueData(Name = "Break In Passage", KeyValue = "BreakInPassage")]
        BreakInPassage = 69,
        [EnumValueData(Name = "FO Metric Tonne", KeyValue = "FOMetricTonne")]
        FOMetricTonne = 70,
        /// <summary>
        /// SeaPassageBreaks (71) is separate from BreakInPassage (69) and from
        /// VoyageBreakConsumption (165).
        /// </summary>
        [EnumValueData(Name = "Sea Passage Breaks", KeyValue = "SeaPassageBreaks")]
        SeaPassageBreaks = 71,
        [EnumValueData(Name = "Remaining ROB Wing", KeyValue = "RemainingROBWing")]
        RemainingROBWing = 72,
        /// <summary>
        /// ArrivalLitre and DepartureLitre (73, 74) are followed by ArrivalHrs and DepartureHrs
        /// (75, 76), and each of the four has its own key.
        /// </summary>
        [EnumValueData(Name = "Arrival Litre", KeyValue = "ArrivalLitre")]
        ArrivalLitre = 73,
        [EnumValueData(Name = "Departure Litre", KeyValue = "DepartureLitre")]
        DepartureLitre = 74,
        [EnumValueData(Name = "Arrival Hrs", KeyValue = "ArrivalHrs")]
        ArrivalHrs = 75,
        [EnumValueData(Name = "Departure Hrs", KeyValue = "DepartureHrs")]
        DepartureHrs = 76,
        /// <summary>
        /// CargoOperation (77) is separate from CargoLoadingDischarge (30), CargoConsumption (118)
        /// and Cargo (274).
        /// </summary>
        [EnumValueData(Name = "Cargo Operation", KeyValue = "CargoOperation")]
        CargoOperation = 77,
        [EnumValueData(Name = "Port Consumption Opening ROB", KeyValue = "PortConsumptionOpeningROB")]
        PortConsumptionOpeningROB = 78,
        [EnumValueData(Name = "Received Oil", KeyValue = "ReceivedOil")]
        ReceivedOil = 79,
        /// <summary>
        /// The By-prefixed members ByMEConsumption, ByGenratorConsumption and ByBoiler run from 80
        /// to 82, and ByMotoring follows much later at 141.
        /// </summary>
        [EnumValueData(Name = "By ME Consumption", KeyValue = "ByMEConsumption")]
        ByMEConsumption = 80,
        [EnumValueData(Name = "By Genrator Consumption", KeyValue = "ByGenratorConsumption")]
        ByGenratorConsumption = 81,
        [EnumValueData(Name = "By Boiler", KeyValue = "ByBoiler")]
        ByBoiler = 82,
        /// <summary>
        /// TransferredOil (83) differs from TransferFOQty (271), and each keeps its own key.
        /// </summary>
        [EnumValueData(Name = "Transferred Oil", KeyValue = "TransferredOil")]
        TransferredOil = 83,
        [EnumValueData(Name = "Bunkering And Received", KeyValue = "BunkeringAndReceived")]
        BunkeringAndReceived = 84,
        [EnumValueData(Name = "Extractions", KeyValue = "Extractions")]
        Extractions = 85,
        /// <summary>
        /// BoilerDeMeTc (86), BoilerGenerator (88) and BoilerDe (89) are boiler members distinct
        /// from Boiler (7) and BOILER (152).
        /// </summary>
        [EnumValueData(Name = "Boiler De Me Tc", KeyValue = "BoilerDeMeTc")]
        BoilerDeMeTc = 86,
        [EnumValueData(Name = "Main Engine", KeyValue = "MainEngine")]
        MainEngine = 87,
        [EnumValueData(Name = "Boiler Generator", KeyValue = "BoilerGenerator")]
        BoilerGenerator = 88,
        [EnumValueData(Name = "Boiler De", KeyValue = "BoilerDe")]
        BoilerDe = 89,
        /// <summary>
        /// DieselEquiMain (90) and DieselEquiMeTcv (91) keep their shortened names verbatim in both
        /// key and display name.
        /// </summary>
        [EnumValueData(Name = "Diesel Equi Main", KeyValue = "DieselEquiMain")]
        DieselEquiMain = 90,
        [EnumValueData(Name = "Diesel Equi Me Tcv", KeyValue = "DieselEquiMeTcv")]
        DieselEquiMeTcv = 91,
        [EnumValueData(Name = "Rob Carry Forward", KeyValue = "RobCarryForward")]
        RobCarryForward = 92,
        [EnumValueData(Name = "Arrival Rob", KeyValue = "ArrivalRob")]
        ArrivalRob = 93,
        /// <summary>
        /// Rob (94) differs only in case from ROB (131), and each has its own key and display name.
        /// </summary>
        [EnumValueData(Name = "Rob", KeyValue = "Rob")]
        Rob = 94,
        /// <summary>
        /// TotalRob (95) differs only in case from TotalROB (13), whose key is a GLAS code and
        /// whose display name is ROB.
        /// </summary>
        [EnumValueData(Name = "Total Rob", KeyValue = "TotalRob")]
        TotalRob = 95,
        /// <summary>
        /// FuelRob (96) and FuelROB (161) differ only in case and keep the separate keys FuelRob
        /// and FuelROB.
        /// </summary>
        [EnumValueData(Name = "Fuel Rob", KeyValue = "FuelRob")]
        FuelRob = 96,
        [EnumValueData(Name = "Fuel Tank Rob", KeyValue = "FuelTankRob")]
        FuelTankRob = 97,
        [EnumValueData(Name = "Indicative Lsifo", KeyValue = "IndicativeLsifo")]
        IndicativeLsifo = 98,
        [EnumValueData(Name = "Fuel", KeyValue = "Fuel")]
        Fuel = 99,
        [EnumValueData(Name = "ST", KeyValue = "ST")]
        ST = 100,
        [EnumValueData(Name = "FP", KeyValue = "FP")]
        FP = 101,
        [EnumValueData(Name = "Remaining Onboard Before FOHL", KeyValue = "RemainingOnboardBeforeFOHL")]
        RemainingOnboardBeforeFOHL = 102,
        [EnumValueData(Name = "Completing Processing Area Delay", KeyValue = "CompletingProcessingAreaDelay")]
        CompletingProcessingAreaDelay = 103,
        [EnumValueData(Name = "Cargo Heat Boil Off Balance", KeyValue = "CargoHeatBoilOffBalance")]
        CargoHeatBoilOffBalance = 104,
        [EnumValueData(Name = "Reported Daily", KeyValue = "ReportedDaily")]
        ReportedDaily = 105,
        [EnumValueData(Name = "Cargo Tanks Operations Consumption Total", KeyValue = "CargoTanksOperationsConsumptionTotal")]
        CargoTanksOperationsConsumptionTotal = 106,
        /// <summary>
        /// BUNKERS (107) and Bunkers (127) differ only in case. They are two values with the keys
        /// BUNKERS and Bunkers.
        /// </summary>
        [EnumValueData(Name = "BUNKERS", KeyValue = "BUNKERS")]
        BUNKERS = 107,
        [EnumValueData(Name = "RECEIVED", KeyValue = "RECEIVED")]
        RECEIVED = 108,
        [EnumValueData(Name = "BLUEADBLUE", KeyValue = "BLUEADBLUE")]
        BLUEADBLUE = 109,
        /// <summary>
        /// HFO, MDO and LSMGO run from 110 to 112, and their keys and display names are the names
        /// themselves.
        /// </summary>
        [EnumValueData(Name = "HFO", KeyValue = "HFO")]
        HFO = 110,
        [EnumValueData(Name = "MDO", KeyValue = "MDO")]
        MDO = 111,
        [EnumValueData(Name = "LSMGO", KeyValue = "LSMGO")]
        LSMGO = 112,
        [EnumValueData(Name = "Capacity Validation", KeyValue = "CapacityValidation")]
        CapacityValidation = 113,
        [EnumValueData(Name = "Lsfo Available On Board", KeyValue = "LsfoAvailableOnBoard")]
        LsfoAvailableOnBoard = 114,
        [EnumValueData(Name = "Lsfa Found", KeyValue = "LsfaFound")]
        LsfaFound = 115,
        /// <summary>
        /// BunkerAvailableOnboardHfo (116) and BunkerAvailableOnboardLsfo (117) differ only in
        /// their last word.
        /// </summary>
        [EnumValueData(Name = "Bunker Available Onboard Hfo", KeyValue = "BunkerAvailableOnboardHfo")]
        BunkerAvailableOnboardHfo = 116,
        [EnumValueData(Name = "Bunker Available Onboard Lsfo", KeyValue = "BunkerAvailableOnboardLsfo")]
        BunkerAvailableOnboardLsfo = 117,
        [EnumValueData(Name = "Cargo Consumption", KeyValue = "CargoConsumption")]
        CargoConsumption = 118,
        [EnumValueData(Name = "Wet Load Gross", KeyValue = "WetLoadGross")]
        WetLoadGross = 119,
        [EnumValueData(Name = "Heating", KeyValue = "Heating")]
        Heating = 120,
        [EnumValueData(Name = "Net Load", KeyValue = "NetLoad")]
        NetLoad = 121,
        [EnumValueData(Name = "Heating And Extra", KeyValue = "HeatingAndExtra")]
        HeatingAndExtra = 122,
        [EnumValueData(Name = "Rob Grade", KeyValue = "RobGrade")]
        RobGrade = 123,
        [EnumValueData(Name = "Port Reporting", KeyValue = "PortReporting")]
        PortReporting = 124,
        /// <summary>
        /// FW_Meter keeps the underscore in its key, while its display name has a space instead: FW
        /// Meter.
        /// </summary>
        [EnumValueData(Name = "FW Meter", KeyValue = "FW_Meter")]
        FW_Meter = 125,
        /// <summary>
        /// FAOP_ROB (126) and FAOPRob (286) differ by an underscore and by case. They are separate
        /// values with the keys FAOP_ROB and FAOPRob.
        /// </summary>
        [EnumValueData(Name = "FAOP ROB", KeyValue = "FAOP_ROB")]
        FAOP_ROB = 126,
        [EnumValueData(Name = "Bunkers", KeyValue = "Bunkers")]
        Bunkers = 127,
        [EnumValueData(Name = "Rob Amount", KeyValue = "RobAmount")]
        RobAmount = 128,
        [EnumValueData(Name = "Rob Quantity", KeyValue = "RobQuantity")]
        RobQuantity = 129,
        [EnumValueData(Name = "Lsfo Grade", KeyValue = "LsfoGrade")]
        LsfoGrade = 130,
        /// <summary>
        /// ROB (131) shares its display name with TotalROB (13), so the display name alone cannot
        /// tell them apart, but their keys differ.
        /// </summary>
        [EnumValueData(Name = "ROB", KeyValue = "ROB")]
        ROB = 131,
        /// <summary>
        /// Column1, Column2, Column8, Column13 and Column10 take 132 to 136 in that order, so
        /// Column13 is 135 and Column10 is 136. The numbers in the names do not follow the values.
        /// </summary>
        [EnumValueData(Name = "Column1", KeyValue = "Column1")]
        Column1 = 132,
        [EnumValueData(Name = "Column2", KeyValue = "Column2")]
        Column2 = 133,
        [EnumValueData(Name = "Column8", KeyValue = "Column8")]
        Column8 = 134,
        [EnumValueData(Name = "Column13", KeyValue = "Column13")]
        Column13 = 135,
        [EnumValueData(Name = "Column10", KeyValue = "Column10")]
        Column10 = 136,
        /// <summary>
        /// ClosedROB comes before OpenROB, taking 137 and 138, and both keep ROB upper case in key
        /// and display name.
        /// </summary>
        [EnumValueData(Name = "Closed ROB", KeyValue = "ClosedROB")]
        ClosedROB = 137,
        [EnumValueData(Name = "Open ROB", KeyValue = "OpenROB")]
        OpenROB = 138,
        [EnumValueData(Name = "Cold Cleaning", KeyValue = "ColdCleaning")]
        ColdCleaning = 139,
        [EnumValueData(Name = "Produced In Outside Region", KeyValue = "ProducedInOutsideRegion")]
        ProducedInOutsideRegion = 140,
        [EnumValueData(Name = "By Motoring", KeyValue = "ByMotoring")]
        ByMotoring = 141,
        [EnumValueData(Name = "Survey Qty", KeyValue = "SurveyQty")]
        SurveyQty = 142,
        /// <summary>
        /// TankRob (143) differs only in case from TankROB (23), whose key is a GLAS code. Their
        /// display names, Tank Rob and Tank ROB, differ in the same way.
        /// </summary>
        [EnumValueData(Name = "Tank Rob", KeyValue = "TankRob")]
        TankRob = 143,
        [EnumValueData(Name = "Sounding Qty", KeyValue = "SoundingQty")]
        SoundingQty = 144,
        [EnumValueData(Name = "Fuel Qty Rob", KeyValue = "FuelQtyRob")]
        FuelQtyRob = 145,
        [EnumValueData(Name = "Total Fuel Rob", KeyValue = "TotalFuelRob")]
        TotalFuelRob = 146,
        [EnumValueData(Name = "ROB Fuel Oil Type", KeyValue = "ROBFuelOilType")]
        ROBFuelOilType = 147,
        [EnumValueData(Name = "Total Fuel Oil", KeyValue = "TotalFuelOil")]
        TotalFuelOil = 148,
        [EnumValueData(Name = "INTERNATIONALPASSAGE", KeyValue = "INTERNATIONALPASSAGE")]
        INTERNATIONALPASSAGE = 149,
        /// <summary>
        /// MAIN_ENGINE, DG_ENGINE and BOILER run from 150 to 152. MAIN_ENGINE and DG_ENGINE keep
        /// underscores in their keys and spaces in their display names, and BOILER differs only in
        /// case from Boiler (7).
        /// </summary>
        [EnumValueData(Name = "MAIN ENGINE", KeyValue = "MAIN_ENGINE")]
        MAIN_ENGINE = 150,
        [EnumValueData(Name = "DG ENGINE", KeyValue = "DG_ENGINE")]
        DG_ENGINE = 151,
        [EnumValueData(Name = "BOILER", KeyValue = "BOILER")]
        BOILER = 152,
        [EnumValueData(Name = "Fuel Oil Running", KeyValue = "FuelOilRunning")]
        FuelOilRunning = 153,
        [EnumValueData(Name = "Fuel Oil Received", KeyValue = "FuelOilReceived")]
        FuelOilReceived = 154,
        [EnumValueData(Name = "Rob Consumption Diff", KeyValue = "RobConsumptionDiff")]
        RobConsumptionDiff = 155,
        [EnumValueData(Name = "Fresh Water Received", KeyValue = "FreshWaterReceived")]
        FreshWaterReceived = 156,
        [EnumValueData(Name = "Lube Oil Cons", KeyValue = "LubeOilCons")]
        LubeOilCons = 157,
        /// <summary>
        /// TransitConsumtionMonitored (158) and TransitConsumtionManual (159) carry the same
        /// spelling in key and display name as in the member name.
        /// </summary>
        [EnumValueData(Name = "Transit Consumtion Monitored", KeyValue = "TransitConsumtionMonitored")]
        TransitConsumtionMonitored = 158,
        [EnumValueData(Name = "Transit Consumtion Manual", KeyValue = "TransitConsumtionManual")]
        TransitConsumtionManual = 159,
        [EnumValueData(Name = "ST Shaftt Generator Cons", KeyValue = "STShafttGeneratorCons")]
        STShafttGeneratorCons = 160,
        /// <summary>
        /// FuelROB, LubeROB, SludgeROB and BilgeROB run from 161 to 164. FuelROB differs only in
        /// case from FuelRob (96), and SludgeROB is distinct from SLUDGE (211).
        /// </summary>
        [EnumValueData(Name = "Fuel ROB", KeyValue = "FuelROB")]
        FuelROB = 161,
        [EnumValueData(Name = "Lube ROB", KeyValue = "LubeROB")]
        LubeROB = 162,
        [EnumValueData(Name = "Sludge ROB", KeyValue = "SludgeROB")]
        SludgeROB = 163,
        [EnumValueData(Name = "Bilge ROB", KeyValue = "BilgeROB")]
        BilgeROB = 164,
        /// <summary>
        /// VoyageBreakConsumption (165) is separate from BreakConsumption (31), which uses a GLAS
        /// key.
        /// </summary>
        [EnumValueData(Name = "Voyage Break Consumption", KeyValue = "VoyageBreakConsumption")]
        VoyageBreakConsumption = 165,
        [EnumValueData(Name = "Consumed", KeyValue = "Consumed")]
        Consumed = 166,
        /// <summary>
        /// BoilOff (167) is separate from CargoHeatBoilOffBalance (104), whose key also contains
        /// the words BoilOff.
        /// </summary>
        [EnumValueData(Name = "Boil Off", KeyValue = "BoilOff")]
        BoilOff = 167,
        [EnumValueData(Name = "Consumption Exp Rob", KeyValue = "ConsumptionExpRob")]
        ConsumptionExpRob = 168,
        [EnumValueData(Name = "Fuel Accum", KeyValue = "FuelAccum")]
        FuelAccum = 169,
        [EnumValueData(Name = "Slop Tank", KeyValue = "SlopTank")]
        SlopTank = 170,
        [EnumValueData(Name = "LNG", KeyValue = "LNG")]
        LNG = 171,
        [EnumValueData(Name = "Nd Nd", KeyValue = "Nd_Nd")]
        Nd_Nd = 172,
        [EnumValueData(Name = "Average", KeyValue = "Average")]
        Average = 173,
        /// <summary>
        /// FOR, LO and FW take 174 to 176, and each key and display name is the bare member name.
        /// </summary>
        [EnumValueData(Name = "FOR", KeyValue = "FOR")]
        FOR = 174,
        [EnumValueData(Name = "LO", KeyValue = "LO")]
        LO = 175,
        [EnumValueData(Name = "FW", KeyValue = "FW")]
        FW = 176,
        [EnumValueData(Name = "MGO Before2019", KeyValue = "MGOBefore2019")]
        MGOBefore2019 = 177,
        [EnumValueData(Name = "Work Donefor Entire Duration", KeyValue = "WorkDoneforEntireDuration")]
        WorkDoneforEntireDuration = 178,
        /// <summary>
        /// FaopTotalHrs, FaopUtilizationHrs, EospTotalHrs, IdleHoursUtilizationHrs and
        /// UtilizationHrs run from 179 to 183, with keys equal to their names.
        /// </summary>
        [EnumValueData(Name = "Faop Total Hrs", KeyValue = "FaopTotalHrs")]
        FaopTotalHrs = 179,
        [EnumValueData(Name = "Faop Utilization Hrs", KeyValue = "FaopUtilizationHrs")]
        FaopUtilizationHrs = 180,
        [EnumValueData(Name = "Eosp Total Hrs", KeyValue = "EospTotalHrs")]
        EospTotalHrs = 181,
        [EnumValueData(Name = "Idle Hours Utilization Hrs", KeyValue = "IdleHoursUtilizationHrs")]
        IdleHoursUtilizationHrs = 182,
        [EnumValueData(Name = "Utilization Hrs", KeyValue = "UtilizationHrs")]
        UtilizationHrs = 183,
        [EnumValueData(Name = "Bdnq Value", KeyValue = "BdnqValue")]
        BdnqValue = 184,
        [EnumValueData(Name = "New Fuel Rob", KeyValue = "NewFuelRob")]
        NewFuelRob = 185,
        [EnumValueData(Name = "Fuel Tank ID", KeyValue = "FuelTankID")]
        FuelTankID = 186,
        [EnumValueData(Name = "Rob Remarks", KeyValue = "RobRemarks")]
        RobRemarks = 187,
        [EnumValueData(Name = "Sumof ROB", KeyValue = "SumofROB")]
        SumofROB = 188,
        /// <summary>
        /// MainEngineConsumption, DieselGeneratorConsumption and BoilerConsumption (189 to 191) are
        /// distinct from MEConsumption (5), DGConsumption (8) and Boiler (7) in the GLAS-keyed
        /// block.
        /// </summary>
        [EnumValueData(Name = "Main Engine Consumption", KeyValue = "MainEngineConsumption")]
        MainEngineConsumption = 189,
        [EnumValueData(Name = "Diesel Generator Consumption", KeyValue = "DieselGeneratorConsumption")]
        DieselGeneratorConsumption = 190,
        [EnumValueData(Name = "Boiler Consumption", KeyValue = "BoilerConsumption")]
        BoilerConsumption = 191,
        [EnumValueData(Name = "Day Bunker Entered", KeyValue = "DayBunkerEntered")]
        DayBunkerEntered = 192,
        [EnumValueData(Name = "Remaining Hours", KeyValue = "RemainingHours")]
        RemainingHours = 193,
        [EnumValueData(Name = "Average RPM", KeyValue = "AverageRPM")]
        AverageRPM = 194,
        [EnumValueData(Name = "Total Consumption Ltrs", KeyValue = "TotalConsumptionLtrs")]
        TotalConsumptionLtrs = 195,
        [EnumValueData(Name = "Distance Travelled NM", KeyValue = "DistanceTravelledNM")]
        DistanceTravelledNM = 196,
        [EnumValueData(Name = "Engine Hours", KeyValue = "EngineHours")]
        EngineHours = 197,
        [EnumValueData(Name = "Fuel Consumption", KeyValue = "FuelConsumption")]
        FuelConsumption = 198,
        /// <summary>
        /// OB, ME, DG and BL take 199 to 202, each keyed by its own name. DG here is a value
        /// separate from DGConsumption (8).
        /// </summary>
        [EnumValueData(Name = "OB", KeyValue = "OB")]
        OB = 199,
        [EnumValueData(Name = "ME", KeyValue = "ME")]
        ME = 200,
        [EnumValueData(Name = "DG", KeyValue = "DG")]
        DG = 201,
        [EnumValueData(Name = "BL", KeyValue = "BL")]
        BL = 202,
        /// <summary>
        /// The four numbered members, 203 to 206, keep underscores in their keys and replace them
        /// with spaces in their display names.
        /// </summary>
        [EnumValueData(Name = "ME 1 Consumption Category", KeyValue = "ME_1_ConsumptionCategory")]
        ME_1_ConsumptionCategory = 203,
        [EnumValueData(Name = "DG 1 Fuel Consumption Category", KeyValue = "DG_1_Fuel_ConsumptionCategory")]
        DG_1_Fuel_ConsumptionCategory = 204,
        [EnumValueData(Name = "Boiler 1 Fuel Oil Consumption Category", KeyValue = "Boiler_1_FuelOil_ConsumptionCategory")]
        Boiler_1_FuelOil_ConsumptionCategory = 205,
        [EnumValueData(Name = "IGS 1 Fuel Oil Consumption Category", KeyValue = "IGS_1_FuelOil_ConsumptionCategory")]
        IGS_1_FuelOil_ConsumptionCategory = 206,
        [EnumValueData(Name = "Fuel Cell", KeyValue = "FuelCell")]
        FuelCell = 207,
        [EnumValueData(Name = "Engines", KeyValue = "Engines")]
        Engines = 208,
        [EnumValueData(Name = "Remaining", KeyValue = "Remaining")]
        Remaining = 209,
        /// <summary>
        /// WATER_FRESH (210) is separate from FW (176) and FreshWaterReceived (156), and its key
        /// keeps the underscore.
        /// </summary>
        [EnumValueData(Name = "WATER FRESH", KeyValue = "WATER_FRESH")]
        WATER_FRESH = 210,
        [EnumValueData(Name = "SLUDGE", KeyValue = "SLUDGE")]
        SLUDGE = 211,
        [EnumValueData(Name = "Daily Consumption", KeyValue = "DailyConsumption")]
        DailyConsumption = 212,
        /// <summary>
        /// FOSulphur (213) and FoSulphur (255) differ only in case. The same holds for FOMainEngine
        /// (214) and FoMainEngine (251), and for FOMainEngineBreak (223) and FoMainEngineBreak
        /// (256).
        /// </summary>
        [EnumValueData(Name = "FO Sulphur", KeyValue = "FOSulphur")]
        FOSulphur = 213,
        [EnumValueData(Name = "FO Main Engine", KeyValue = "FOMainEngine")]
        FOMainEngine = 214,
        [EnumValueData(Name = "FO Paid Manual", KeyValue = "FOPaidManual")]
        FOPaidManual = 215,
        [EnumValueData(Name = "FO Paid Automatic", KeyValue = "FOPaidAutomatic")]
        FOPaidAutomatic = 216,
        [EnumValueData(Name = "Daily Consumption Inertized", KeyValue = "DailyConsumptionInertized")]
        DailyConsumptionInertized = 217,
        [EnumValueData(Name = "Daily Consumption Cleaning", KeyValue = "DailyConsumptionCleaning")]
        DailyConsumptionCleaning = 218,
        [EnumValueData(Name = "Fuel Oil Cargo Heating", KeyValue = "FuelOilCargoHeating")]
        FuelOilCargoHeating = 219,
        [EnumValueData(Name = "Swimming Pool", KeyValue = "SwimmingPool")]
        SwimmingPool = 220,
        [EnumValueData(Name = "Series", KeyValue = "Series")]
        Series = 221,
        [EnumValueData(Name = "Rob Value", KeyValue = "RobValue")]
        RobValue = 222,
        [EnumValueData(Name = "FO Main Engine Break", KeyValue = "FOMainEngineBreak")]
        FOMainEngineBreak = 223,
        [EnumValueData(Name = "Deballasting Inertisation", KeyValue = "DeballastingInertisation")]
        DeballastingInertisation = 224,
        /// <summary>
        /// TankCleaning (225) differs only in case from Tankcleaning (19). Their display names,
        /// Tank Cleaning and Tank cleaning, differ in the same way.
        /// </summary>
        [EnumValueData(Name = "Tank Cleaning", KeyValue = "TankCleaning")]
        TankCleaning = 225,
        [EnumValueData(Name = "Total Consumed", KeyValue = "TotalConsumed")]
        TotalConsumed = 226,
        [EnumValueData(Name = "Sampling Drum", KeyValue = "SamplingDrum")]
        SamplingDrum = 227,
        [EnumValueData(Name = "Drum Liquid", KeyValue = "DrumLiquid")]
        DrumLiquid = 228,
        /// <summary>
        /// ROB_RECEIVED through SPA_FO_TNK_CLEANING_TIMER, together with TOTAL_CONSUMPTION, form an
        /// upper-case block whose keys keep underscores and whose display names swap them for
        /// spaces.
        /// </summary>
        [EnumValueData(Name = "ROB RECEIVED", KeyValue = "ROB_RECEIVED")]
        ROB_RECEIVED = 229,
        [EnumValueData(Name = "ROB SULFUR CONTENT", KeyValue = "ROB_SULFUR_CONTENT")]
        ROB_SULFUR_CONTENT = 230,
        [EnumValueData(Name = "FO CONSUMPTION", KeyValue = "FO_CONSUMPTION")]
        FO_CONSUMPTION = 231,
        [EnumValueData(Name = "SPA INERT GAS", KeyValue = "SPA_INERT_GAS")]
        SPA_INERT_GAS = 232,
        [EnumValueData(Name = "SPA SILENCE TIMER", KeyValue = "SPA_SILENCE_TIMER")]
        SPA_SILENCE_TIMER = 233,
        [EnumValueData(Name = "CARGO HEAT", KeyValue = "CARGO_HEAT")]
        CARGO_HEAT = 234,
        /// <summary>
        /// OTHER (235) differs only in case from Other (9), which uses a GLAS key, and Others (277)
        /// is a third separate member.
        /// </summary>
        [EnumValueData(Name = "OTHER", KeyValue = "OTHER")]
        OTHER = 235,
        [EnumValueData(Name = "SPA DECARBONISATIONTIMER", KeyValue = "SPA_DECARBONISATIONTIMER")]
        SPA_DECARBONISATIONTIMER = 236,
        /// <summary>
        /// MAIN_ENGINE_BREAK (237) differs from FOMainEngineBreak (223) and FoMainEngineBreak
        /// (256), although all three names contain main engine and break.
        /// </summary>
        [EnumValueData(Name = "MAIN ENGINE BREAK", KeyValue = "MAIN_ENGINE_BREAK")]
        MAIN_ENGINE_BREAK = 237,
        [EnumValueData(Name = "SPA FO DEBALLAST TIMER", KeyValue = "SPA_FO_DEBALLAST_TIMER")]
        SPA_FO_DEBALLAST_TIMER = 238,
        [EnumValueData(Name = "SPA FO TNK CLEANING TIMER", KeyValue = "SPA_FO_TNK_CLEANING_TIMER")]
        SPA_FO_TNK_CLEANING_TIMER = 239,
        [EnumValueData(Name = "TOTAL CONSUMPTION", KeyValue = "TOTAL_CONSUMPTION")]
        TOTAL_CONSUMPTION = 240,
        /// <summary>
        /// MECons, DGCons and BoilerCons (241 to 243) are members apart from MEConsumption (5),
        /// DGConsumption (8) and BoilerConsumption (191).
        /// </summary>
        [EnumValueData(Name = "ME Cons", KeyValue = "MECons")]
        MECons = 241,
        [EnumValueData(Name = "DG Cons", KeyValue = "DGCons")]
        DGCons = 242,
        [EnumValueData(Name = "Boiler Cons", KeyValue = "BoilerCons")]
        BoilerCons = 243,
        [EnumValueData(Name = "Lub Oil", KeyValue = "LubOil")]
        LubOil = 244,
        [EnumValueData(Name = "ME Oil", KeyValue = "ME_Oil")]
        ME_Oil = 245,
        [EnumValueData(Name = "DG Oil", KeyValue = "DG_Oil")]
        DG_Oil = 246,
        [EnumValueData(Name = "Produced", KeyValue = "Produced")]
        Produced = 247,
        [EnumValueData(Name = "Diesel Alternators", KeyValue = "DieselAlternators")]
        DieselAlternators = 248,
        [EnumValueData(Name = "Boilers Main Furnace", KeyValue = "BoilersMainFurnace")]
        BoilersMainFurnace = 249,
        /// <summary>
        /// IGG (250) is a member apart from IGS (18) and IG (24), and each has its own key.
        /// </summary>
        [EnumValueData(Name = "IGG", KeyValue = "IGG")]
        IGG = 250,
        /// <summary>
        /// The Fo-prefixed run from FoMainEngine (251) to FoRob (261) matches several FO-prefixed
        /// members in everything but case, so code must name the exact member it means.
        /// </summary>
        [EnumValueData(Name = "Fo Main Engine", KeyValue = "FoMainEngine")]
        FoMainEngine = 251,
        [EnumValueData(Name = "Fo Boiler", KeyValue = "FoBoiler")]
        FoBoiler = 252,
        [EnumValueData(Name = "Fo Consumption", KeyValue = "FoConsumption")]
        FoConsumption = 253,
        [EnumValueData(Name = "Fo Inert", KeyValue = "FoInert")]
        FoInert = 254,
        [EnumValueData(Name = "Fo Sulphur", KeyValue = "FoSulphur")]
        FoSulphur = 255,
        [EnumValueData(Name = "Fo Main Engine Break", KeyValue = "FoMainEngineBreak")]
        FoMainEngineBreak = 256,
        [EnumValueData(Name = "Fo Cargo Heat", KeyValue = "FoCargoHeat")]
        FoCargoHeat = 257,
        [EnumValueData(Name = "Fo Deball", KeyValue = "FoDeball")]
        FoDeball = 258,
        [EnumValueData(Name = "Fo Tnk Clean", KeyValue = "FoTnkClean")]
        FoTnkClean = 259,
        [EnumValueData(Name = "Fo Other", KeyValue = "FoOther")]
        FoOther = 260,
        [EnumValueData(Name = "Fo Rob", KeyValue = "FoRob")]
        FoRob = 261,
        [EnumValueData(Name = "Amount Of Fuel Soot", KeyValue = "AmountOfFuelSoot")]
        AmountOfFuelSoot = 262,
        [EnumValueData(Name = "Total DO", KeyValue = "TotalDO")]
        TotalDO = 263,
        [EnumValueData(Name = "Tot DOC To Action Required DO", KeyValue = "TotDOCToActionRequiredDO")]
        TotDOCToActionRequiredDO = 264,
        /// <summary>
        /// MainEngineFoQty through RobFoQty (265 to 272) keep in their keys the mixed case of Fo
        /// and FO used in their names.
        /// </summary>
        [EnumValueData(Name = "Main Engine Fo Qty", KeyValue = "MainEngineFoQty")]
        MainEngineFoQty = 265,
        [EnumValueData(Name = "Consumtion Fo Qty", KeyValue = "ConsumtionFoQty")]
        ConsumtionFoQty = 266,
        [EnumValueData(Name = "Boiler Fo Qty", KeyValue = "BoilerFoQty")]
        BoilerFoQty = 267,
        [EnumValueData(Name = "Inert Consumption FO Qty", KeyValue = "InertConsumptionFOQty")]
        InertConsumptionFOQty = 268,
        [EnumValueData(Name = "Received FO Qty", KeyValue = "ReceivedFOQty")]
        ReceivedFOQty = 269,
        [EnumValueData(Name = "Cargo Heating Fo Qty", KeyValue = "CargoHeatingFoQty")]
        CargoHeatingFoQty = 270,
        [EnumValueData(Name = "Transfer FO Qty", KeyValue = "TransferFOQty")]
        TransferFOQty = 271,
        [EnumValueData(Name = "Rob Fo Qty", KeyValue = "RobFoQty")]
        RobFoQty = 272,
        /// <summary>
        /// Sulphur (273) is separate from SulphurPercent (4), FOSulphur (213), FoSulphur (255) and
        /// ROB_SULFUR_CONTENT (230).
        /// </summary>
        [EnumValueData(Name = "Sulphur", KeyValue = "Sulphur")]
        Sulphur = 273,
        [EnumValueData(Name = "Cargo", KeyValue = "Cargo")]
        Cargo = 274,
        [EnumValueData(Name = "Main Generator", KeyValue = "MainGenerator")]
        MainGenerator = 275,
        /// <summary>
        /// DeBallast (276) differs only in case from Deballast (17), which uses a GLAS key.
        /// </summary>
        [EnumValueData(Name = "De Ballast", KeyValue = "DeBallast")]
        DeBallast = 276,
        [EnumValueData(Name = "Others", KeyValue = "Others")]
        Others = 277,
        [EnumValueData(Name = "AE", KeyValue = "AE")]
        AE = 278,
        /// <summary>
        /// INCINERATOR (279) differs only in case from Incinerator (25), which uses a GLAS key.
        /// </summary>
        [EnumValueData(Name = "INCINERATOR", KeyValue = "INCINERATOR")]
        INCINERATOR = 279,

        /// <summary>
        /// From RobCurrent onwards the display name equals the key and the member name, with no
        /// spaces added.
        /// </summary>
        [EnumValueData(Name = "RobCurrent", KeyValue = "RobCurrent")]
        RobCurrent = 280,

        /// <summary>
        /// MainengineME (281) is distinct from MainEngine (87) and ME (200).
        /// </summary>
        [EnumValueData(Name = "MainengineME", KeyValue = "MainengineME")]
        MainengineME = 281,

        [EnumValueData(Name = "InPortConsumption", KeyValue = "InPortConsumption")]
        InPortConsumption = 282,

        [EnumValueData(Name = "FueldSoundingTotalAmount", KeyValue = "FueldSoundingTotalAmount")]
        FueldSoundingTotalAmount = 283,

        [EnumValueData(Name = "BoilerOilConsumption", KeyValue = "BoilerOilConsumption")]
        BoilerOilConsumption = 284,

        [EnumValueData(Name = "MeAndAux", KeyValue = "MeAndAux")]
        MeAndAux = 285,

        [EnumValueData(Name = "FAOPRob", KeyValue = "FAOPRob")]
        FAOPRob = 286,

        /// <summary>
        /// TPCN holds the highest value, 287, so a new member needs an unused value such as 288.
        /// Repeating a value makes the new name an alias of the old one, as DieselGeneratorDG is of
        /// DGConsumption.
        /// </summary>
        [EnumValueData(Name = "TPCN", KeyValue = "TPCN")]
        TPCN = 287
    }
}
