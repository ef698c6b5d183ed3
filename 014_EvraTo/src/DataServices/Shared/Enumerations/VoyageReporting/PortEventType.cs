/*
 * Declares 112 event kinds, each tagged with EnumValueData giving a display Name and a KeyValue
 * that repeats the identifier. Several members differ only in spelling or case (EOSP and Eosp,
 * FAOP and Faop, Port_Arrival and PortArrival), so code that reads the KeyValue rather than the
 * Name is what tells them apart, and case-insensitive comparisons, such as AttributeManager's,
 * merge the pairs that differ only in case. Values run 0 to 111 in declaration order; inserting
 * anywhere but the end shifts every later value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// The Port Event Type.
    /// </summary>
    public enum PortEventType
    {
        /// <summary>
        /// Value 0, so default(PortEventType) and any unset field of this type read as BerthStay.
        /// </summary>
        [EnumValueData(Name = "Berth Stay", KeyValue = "BerthStay")]
        BerthStay,

        [EnumValueData(Name = "Current Port", KeyValue = "CurrentPort")]
        CurrentPort,

        /// <summary>
        /// Value 2; Completion_of_Sea_Passage at 75 and EndOfSeaPassage at 88 are separate keys.
        /// </summary>
        [EnumValueData(Name = "Sea Passage", KeyValue = "SeaPassage")]
        SeaPassage,

        [EnumValueData(Name = "Loading", KeyValue = "Loading")]
        Loading,

        [EnumValueData(Name = "Discharging", KeyValue = "Discharging")]
        Discharging,

        [EnumValueData(Name = "Drydocking", KeyValue = "Drydocking")]
        Drydocking,

        /// <summary>
        /// Value 6; ArrivalPort, Arrival at 41, Arrived at 71 and PORT_ARR at 79 are distinct keys.
        /// </summary>
        [EnumValueData(Name = "Arrival Port", KeyValue = "ArrivalPort")]
        ArrivalPort,

        /// <summary>
        /// Value 7. Its Name, Port Arrival, is also PortArrival's Name at 49; only the underscore
        /// in the key separates them.
        /// </summary>
        [EnumValueData(Name = "Port Arrival", KeyValue = "Port_Arrival")]
        Port_Arrival,

        /// <summary>
        /// Value 8; it shares the underscore key style with Port_Arrival but not with Departure at
        /// 39.
        /// </summary>
        [EnumValueData(Name = "Port Departure", KeyValue = "Port_Departure")]
        Port_Departure,

        [EnumValueData(Name = "Bunker Tanks Quantity Survey", KeyValue = "BunkerTanksQuantitySurvey")]
        BunkerTanksQuantitySurvey,

        /// <summary>
        /// Value 10; EospFaop, PowerFaop at 11 and AddFAOP at 59 are whole keys of their own and
        /// never match EOSP, Eosp, FAOP or Faop.
        /// </summary>
        [EnumValueData(Name = "Eosp Faop", KeyValue = "EospFaop")]
        EospFaop,

        [EnumValueData(Name = "Power Faop", KeyValue = "PowerFaop")]
        PowerFaop,

        /// <summary>
        /// Value 12; the short key must match a whole string, so it is not found inside FAOP.
        /// </summary>
        [EnumValueData(Name = "FA", KeyValue = "FA")]
        FA,

        [EnumValueData(Name = "SBE", KeyValue = "SBE")]
        SBE,

        [EnumValueData(Name = "STS Transfer", KeyValue = "STSTransfer")]
        STSTransfer,

        [EnumValueData(Name = "STS Operation", KeyValue = "STSOperation")]
        STSOperation,

        [EnumValueData(Name = "In Complete Event", KeyValue = "InCompleteEvent")]
        InCompleteEvent,

        /// <summary>
        /// Value 17; Anchorage at 110 equals neither this key nor AnchorageDropped at 23 under
        /// whole-string comparison.
        /// </summary>
        [EnumValueData(Name = "Anchorage Commenced", KeyValue = "AnchorageCommenced")]
        AnchorageCommenced,

        [EnumValueData(Name = "Voyage Adjustment", KeyValue = "VoyageAdjustment")]
        VoyageAdjustment,

        [EnumValueData(Name = "Berthed", KeyValue = "Berthed")]
        Berthed,

        /// <summary>
        /// Value 20; Sailed, Sailing at 57 and SAILING_EVENT at 54 are three separate keys.
        /// </summary>
        [EnumValueData(Name = "Sailed", KeyValue = "Sailed")]
        Sailed,

        /// <summary>
        /// Value 21; it differs from UnBerthing at 111 by more than case, so even a
        /// case-insensitive lookup keeps them apart.
        /// </summary>
        [EnumValueData(Name = "Unberthed", KeyValue = "Unberthed")]
        Unberthed,

        [EnumValueData(Name = "Berthing", KeyValue = "Berthing")]
        Berthing,

        [EnumValueData(Name = "Anchorage Dropped", KeyValue = "AnchorageDropped")]
        AnchorageDropped,

        [EnumValueData(Name = "All Fast", KeyValue = "AllFast")]
        AllFast,

        [EnumValueData(Name = "Non Cargo Operations", KeyValue = "NonCargoOperations")]
        NonCargoOperations,

        [EnumValueData(Name = "Port Noon Pos Event", KeyValue = "PortNoonPosEvent")]
        PortNoonPosEvent,

        /// <summary>
        /// Value 27; EOSPPosEvent is its own key and does not collide with EOSP or Eosp.
        /// </summary>
        [EnumValueData(Name = "EOSP Pos Event", KeyValue = "EOSPPosEvent")]
        EOSPPosEvent,

        [EnumValueData(Name = "SOSP Pos Event", KeyValue = "SOSPPosEvent")]
        SOSPPosEvent,

        [EnumValueData(Name = "ROSP Pos Event", KeyValue = "ROSPPosEvent")]
        ROSPPosEvent,

        [EnumValueData(Name = "ARNT Pos Event", KeyValue = "ARNTPosEvent")]
        ARNTPosEvent,

        [EnumValueData(Name = "Arrival Anchor Pos Event", KeyValue = "ArrivalAnchorPosEvent")]
        ArrivalAnchorPosEvent,

        [EnumValueData(Name = "Departure Anchor Pos Event", KeyValue = "DepartureAnchorPosEvent")]
        DepartureAnchorPosEvent,

        /// <summary>
        /// Value 33. EOSP and Eosp at 35 have keys equal under OrdinalIgnoreCase, so a lookup like
        /// AttributeManager's finds the same definition for both.
        /// </summary>
        [EnumValueData(Name = "EOSP", KeyValue = "EOSP")]
        EOSP,

        [EnumValueData(Name = "Weather", KeyValue = "Weather")]
        Weather,

        [EnumValueData(Name = "Eosp", KeyValue = "Eosp")]
        Eosp,

        [EnumValueData(Name = "Forced", KeyValue = "Forced")]
        Forced,

        [EnumValueData(Name = "At Sea", KeyValue = "AtSea")]
        AtSea,

        [EnumValueData(Name = "First Arrival Pilot Station", KeyValue = "FirstArrivalPilotStation")]
        FirstArrivalPilotStation,

        [EnumValueData(Name = "Departure", KeyValue = "Departure")]
        Departure,

        /// <summary>
        /// Value 40; Noon, PortNoon at 45, PORT_NON at 80 and NOONREPORT at 105 are distinct keys.
        /// </summary>
        [EnumValueData(Name = "Noon", KeyValue = "Noon")]
        Noon,

        [EnumValueData(Name = "Arrival", KeyValue = "Arrival")]
        Arrival,

        /// <summary>
        /// Value 42. FAOP and Faop at 60 differ only in case, the same pairing as EOSP and Eosp.
        /// </summary>
        [EnumValueData(Name = "FAOP", KeyValue = "FAOP")]
        FAOP,

        [EnumValueData(Name = "River Passage", KeyValue = "RiverPassage")]
        RiverPassage,

        [EnumValueData(Name = "Canal Passage", KeyValue = "CanalPassage")]
        CanalPassage,

        [EnumValueData(Name = "Port Noon", KeyValue = "PortNoon")]
        PortNoon,

        [EnumValueData(Name = "End", KeyValue = "End")]
        End,

        [EnumValueData(Name = "Post Departure Data", KeyValue = "PostDepartureData")]
        PostDepartureData,

        [EnumValueData(Name = "Bunkering", KeyValue = "Bunkering")]
        Bunkering,

        /// <summary>
        /// Value 49; it shares the display Name Port Arrival with Port_Arrival at 7, so a lookup by
        /// Name cannot choose between them.
        /// </summary>
        [EnumValueData(Name = "Port Arrival", KeyValue = "PortArrival")]
        PortArrival,

        [EnumValueData(Name = "NOOP", KeyValue = "NOOP")]
        NOOP,

        [EnumValueData(Name = "At Port", KeyValue = "AtPort")]
        AtPort,

        [EnumValueData(Name = "Rob Survey", KeyValue = "RobSurvey")]
        RobSurvey,

        [EnumValueData(Name = "Daily Position", KeyValue = "DailyPosition")]
        DailyPosition,

        /// <summary>
        /// Value 54; upper-snake keys like this keep underscores that the Name replaces with
        /// spaces.
        /// </summary>
        [EnumValueData(Name = "SAILING EVENT", KeyValue = "SAILING_EVENT")]
        SAILING_EVENT,

        [EnumValueData(Name = "ARRIVAL TO SEA BUOY", KeyValue = "ARRIVAL_TO_SEA_BUOY")]
        ARRIVAL_TO_SEA_BUOY,

        [EnumValueData(Name = "ARRIVAL TERMINAL", KeyValue = "ARRIVAL_TERMINAL")]
        ARRIVAL_TERMINAL,

        [EnumValueData(Name = "Sailing", KeyValue = "Sailing")]
        Sailing,

        [EnumValueData(Name = "Arrival At Charterers Limit", KeyValue = "ArrivalAtCharterersLimit")]
        ArrivalAtCharterersLimit,

        [EnumValueData(Name = "Add FAOP", KeyValue = "AddFAOP")]
        AddFAOP,

        [EnumValueData(Name = "Faop", KeyValue = "Faop")]
        Faop,

        [EnumValueData(Name = "Cargo Loading", KeyValue = "CargoLoading")]
        CargoLoading,

        [EnumValueData(Name = "Cargo Unloading", KeyValue = "CargoUnloading")]
        CargoUnloading,

        [EnumValueData(Name = "Cargo Activities", KeyValue = "CargoActivities")]
        CargoActivities,

        /// <summary>
        /// Value 64; ExitIceCondition, IceConditionExited at 67, VoyageIceConditionExit at 90,
        /// IceCondition_Exit at 95 and IceConditionExit at 107 are five separate keys.
        /// </summary>
        [EnumValueData(Name = "Exit Ice Condition", KeyValue = "ExitIceCondition")]
        ExitIceCondition,

        [EnumValueData(Name = "Fuel Change Over End", KeyValue = "FuelChangeOverEnd")]
        FuelChangeOverEnd,

        [EnumValueData(Name = "Fuel Change Over Start", KeyValue = "FuelChangeOverStart")]
        FuelChangeOverStart,

        [EnumValueData(Name = "Ice Condition Exited", KeyValue = "IceConditionExited")]
        IceConditionExited,

        /// <summary>
        /// Value 68; Bunkering at 48 is a different key, so a case-insensitive match never joins
        /// them.
        /// </summary>
        [EnumValueData(Name = "Debunkering", KeyValue = "Debunkering")]
        Debunkering,

        [EnumValueData(Name = "STS Completed", KeyValue = "STSCompleted")]
        STSCompleted,

        [EnumValueData(Name = "STS Commenced", KeyValue = "STSCommenced")]
        STSCommenced,

        [EnumValueData(Name = "Arrived", KeyValue = "Arrived")]
        Arrived,

        /// <summary>
        /// Value 72; the Name keeps the lower-case of from the key.
        /// </summary>
        [EnumValueData(Name = "Completion of Cargo Ops", KeyValue = "Completion_of_Cargo_Ops")]
        Completion_of_Cargo_Ops,

        [EnumValueData(Name = "Commencement of Cargo Ops", KeyValue = "Commencement_of_Cargo_Ops")]
        Commencement_of_Cargo_Ops,

        /// <summary>
        /// Value 74; a whole-string match means Event is not found inside BallastEvent or the Pos
        /// Event keys.
        /// </summary>
        [EnumValueData(Name = "Event", KeyValue = "Event")]
        Event,

        [EnumValueData(Name = "Completion of Sea Passage", KeyValue = "Completion_of_Sea_Passage")]
        Completion_of_Sea_Passage,

        [EnumValueData(Name = "Commencement of Change Over", KeyValue = "Commencement_of_Change_Over")]
        Commencement_of_Change_Over,

        [EnumValueData(Name = "Completion of Change Over", KeyValue = "Completion_of_Change_Over")]
        Completion_of_Change_Over,

        [EnumValueData(Name = "Commencement of STS Stage", KeyValue = "Commencement_of_STS_Stage")]
        Commencement_of_STS_Stage,

        [EnumValueData(Name = "PORT ARR", KeyValue = "PORT_ARR")]
        PORT_ARR,

        [EnumValueData(Name = "PORT NON", KeyValue = "PORT_NON")]
        PORT_NON,

        [EnumValueData(Name = "EDAILY", KeyValue = "EDAILY")]
        EDAILY,

        /// <summary>
        /// Value 82; ICE_CON_ENT_X at 83 is a different key, since equality is checked over the
        /// whole string.
        /// </summary>
        [EnumValueData(Name = "ICE CON ENT", KeyValue = "ICE_CON_ENT")]
        ICE_CON_ENT,

        [EnumValueData(Name = "ICE CON ENT X", KeyValue = "ICE_CON_ENT_X")]
        ICE_CON_ENT_X,

        [EnumValueData(Name = "PORT DEP", KeyValue = "PORT_DEP")]
        PORT_DEP,

        [EnumValueData(Name = "PORT ANC", KeyValue = "PORT_ANC")]
        PORT_ANC,

        [EnumValueData(Name = "Pumping In Eos", KeyValue = "PumpingInEos")]
        PumpingInEos,

        [EnumValueData(Name = "Pumping Out Eos", KeyValue = "PumpingOutEos")]
        PumpingOutEos,

        [EnumValueData(Name = "End Of Sea Passage", KeyValue = "EndOfSeaPassage")]
        EndOfSeaPassage,

        [EnumValueData(Name = "Soa", KeyValue = "Soa")]
        Soa,

        [EnumValueData(Name = "Voyage Ice Condition Exit", KeyValue = "VoyageIceConditionExit")]
        VoyageIceConditionExit,

        [EnumValueData(Name = "Voyage Ice Condition Entry", KeyValue = "VoyageIceConditionEntry")]
        VoyageIceConditionEntry,

        [EnumValueData(Name = "Sea Fuel Rob As Per Sounding", KeyValue = "SeaFuelRobAsPerSounding")]
        SeaFuelRobAsPerSounding,

        [EnumValueData(Name = "Lub Oil Rob As Per Sounding", KeyValue = "LubOilRobAsPerSounding")]
        LubOilRobAsPerSounding,

        /// <summary>
        /// Value 94. IceCondition_Entry, IceConditionEntry at 108 and VoyageIceConditionEntry at 91
        /// differ by more than case, so even case-insensitive matching keeps them apart.
        /// </summary>
        [EnumValueData(Name = "Ice Condition Entry", KeyValue = "IceCondition_Entry")]
        IceCondition_Entry,

        [EnumValueData(Name = "Ice Condition Exit", KeyValue = "IceCondition_Exit")]
        IceCondition_Exit,

        [EnumValueData(Name = "Activity Record", KeyValue = "ActivityRecord")]
        ActivityRecord,

        [EnumValueData(Name = "EOIC", KeyValue = "EOIC")]
        EOIC,

        [EnumValueData(Name = "SOIC", KeyValue = "SOIC")]
        SOIC,

        [EnumValueData(Name = "Grounding", KeyValue = "Grounding")]
        Grounding,

        [EnumValueData(Name = "NOR", KeyValue = "NOR")]
        NOR,

        [EnumValueData(Name = "Pilotage Departure Time", KeyValue = "PilotageDepartureTime")]
        PilotageDepartureTime,

        [EnumValueData(Name = "Arrival Date Time", KeyValue = "ArrivalDateTime")]
        ArrivalDateTime,

        [EnumValueData(Name = "Ballast Event", KeyValue = "BallastEvent")]
        BallastEvent,

        [EnumValueData(Name = "BOSP", KeyValue = "BOSP")]
        BOSP,

        [EnumValueData(Name = "NOONREPORT", KeyValue = "NOONREPORT")]
        NOONREPORT,

        [EnumValueData(Name = "At Sea End", KeyValue = "AtSeaEnd")]
        AtSeaEnd,

        /// <summary>
        /// Value 107; unlike most members, its Name is the unsplit identifier, the same text as its
        /// key.
        /// </summary>
        [EnumValueData(Name = "IceConditionExit", KeyValue = "IceConditionExit")]
        IceConditionExit,

        /// <summary>
        /// Value 108; its Name is also unsplit.
        /// </summary>
        [EnumValueData(Name = "IceConditionEntry", KeyValue = "IceConditionEntry")]
        IceConditionEntry,

        // The statement of facts' cargo operations and anchorage events; no file gives their
        // keys, so the key is the name.
        [EnumValueData(Name = "Cargo Operations", KeyValue = "CargoOperations")]
        CargoOperations,

        /// <summary>
        /// Value 110; its key is a whole string, so it matches neither AnchorageCommenced nor
        /// AnchorageDropped.
        /// </summary>
        [EnumValueData(Name = "Anchorage", KeyValue = "Anchorage")]
        Anchorage,

        /// <summary>
        /// Value 111, the last; UnBerthing and Berthing at 22 are different keys, as are UnBerthing
        /// and Unberthed at 21.
        /// </summary>
        [EnumValueData(Name = "UnBerthing", KeyValue = "UnBerthing")]
        UnBerthing
    }
}
