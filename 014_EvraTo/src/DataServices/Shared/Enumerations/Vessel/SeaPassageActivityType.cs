/*
 * Declares the sea-passage activity values, and each member carries an EnumValueDataAttribute with
 * a Name text and a KeyValue code. The first eight members use short codes such as "NN" or "SCO".
 * Every member from Faop onward has a KeyValue equal to its own identifier. No member sets an
 * explicit number, so each one takes its declaration position: FAOP is 0, Faop is 8 and
 * STOP_DEPARTURE is 96. Inserting a member anywhere but at the end renumbers every member after
 * it.
 */
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// IMPORTANT :  
    /// Keep the below fields in all EnumValueDataAttribute in sync with LookupCode_Value table.
    /// --> The KeyValue need to be the same as LookupCodeValueID in the LookupCode_Value table
    /// --> The name you can change as per your naming convension. Changing the names will NOT have an impact in the database
    /// --> If you are adding your value extensively please use the above to ensure that the values are in sync. 
    /// </summary>
    public enum SeaPassageActivityType
    {
        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "F.A.O.P", KeyValue = "FAP")]
        FAOP,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID  
        /// </summary>
        [EnumValueDataAttribute(Name = "NOON", KeyValue = "NN")]
        NOON,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "E.O.S.P", KeyValue = "ESP")]
        EOSP,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "CHANGE DESTINATION", KeyValue = "CD")]
        CHANGEDESTINATION,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "START CHANGE OVER", KeyValue = "SCO")]
        STARTCHANGEOVER,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "COMPLETE CHANGE OVER", KeyValue = "CCO")]
        COMPLETECHANGEOVER,

        /// <summary>
        /// LookupCode_Value LookupCodeValueID
        /// </summary>
        [EnumValueDataAttribute(Name = "ICE CONDITION ENTRY", KeyValue = "IEN")]
        ICECONDITIONENTRY,

         /// <summary>
        /// LookupCode_Value LookupCodeValueID 
        /// </summary>
        [EnumValueDataAttribute(Name = "ICE CONDITION EXIT", KeyValue = "IEX")]
        ICECONDITIONEXIT,
        /// <summary>
        /// Faop (8) repeats FAOP in mixed case, but its KeyValue is "Faop" rather than "FAP". The
        /// two members therefore resolve to different keys.
        /// </summary>
        [EnumValueDataAttribute(Name = "Faop", KeyValue = "Faop")]
        Faop,
        /// <summary>
        /// Noon (9) differs from NOON (1) only in letter case. Their keys are "Noon" and "NN", so
        /// code comparing keys gets a different member depending on which spelling it uses.
        /// </summary>
        [EnumValueDataAttribute(Name = "Noon", KeyValue = "Noon")]
        Noon,
        [EnumValueDataAttribute(Name = "Screen Report", KeyValue = "ScreenReport")]
        ScreenReport,
        /// <summary>
        /// ChangeinDestination (11) and ChangeInDestination (66) differ only in the case of one
        /// letter, in both identifier and KeyValue. A case-insensitive key comparison would treat
        /// them as equal.
        /// </summary>
        [EnumValueDataAttribute(Name = "Changein Destination", KeyValue = "ChangeinDestination")]
        ChangeinDestination,
        [EnumValueDataAttribute(Name = "Refusal", KeyValue = "Refusal")]
        Refusal,
        /// <summary>
        /// ChangeOfDestination (13) is one of several members whose identifiers name a change of
        /// destination, each with its own distinct key. The others are CHANGEDESTINATION,
        /// ChangeinDestination, DestinationChange, ChangeInDestination and ChangeInDest.
        /// </summary>
        [EnumValueDataAttribute(Name = "Change Of Destination", KeyValue = "ChangeOfDestination")]
        ChangeOfDestination,
        [EnumValueDataAttribute(Name = "First Available Pos", KeyValue = "FirstAvailablePos")]
        FirstAvailablePos,
        [EnumValueDataAttribute(Name = "Prior To Sailing", KeyValue = "PriorToSailing")]
        PriorToSailing,
        [EnumValueDataAttribute(Name = "Ship Manoeuvring", KeyValue = "ShipManoeuvring")]
        ShipManoeuvring,
        [EnumValueDataAttribute(Name = "Ballast", KeyValue = "Ballast")]
        Ballast,
        [EnumValueDataAttribute(Name = "Laden", KeyValue = "Laden")]
        Laden,
        [EnumValueDataAttribute(Name = "At Noon", KeyValue = "AtNoon")]
        AtNoon,
        [EnumValueDataAttribute(Name = "Eosp Oncall", KeyValue = "EospOncall")]
        EospOncall,
        [EnumValueDataAttribute(Name = "NRS", KeyValue = "NRS")]
        NRS,
        [EnumValueDataAttribute(Name = "NRSEND", KeyValue = "NRSEND")]
        NRSEND,
        [EnumValueDataAttribute(Name = "NRS Before Berthing", KeyValue = "NRSBeforeBerthing")]
        NRSBeforeBerthing,
        [EnumValueDataAttribute(Name = "NOON Before Berthing", KeyValue = "NOONBeforeBerthing")]
        NOONBeforeBerthing,
        [EnumValueDataAttribute(Name = "NECI", KeyValue = "NECI")]
        NECI,
        /// <summary>
        /// Sosp (26) and SOSP (37) carry keys that are equal only when case is ignored.
        /// </summary>
        [EnumValueDataAttribute(Name = "Sosp", KeyValue = "Sosp")]
        Sosp,
        [EnumValueDataAttribute(Name = "FAO Ports", KeyValue = "FAOPorts")]
        FAOPorts,
        /// <summary>
        /// Arrival (28) has key "Arrival", while ARRIVAL (54) has key "ARRIVAL". An exact
        /// comparison keeps them apart, but a case-insensitive one does not.
        /// </summary>
        [EnumValueDataAttribute(Name = "Arrival", KeyValue = "Arrival")]
        Arrival,
        [EnumValueDataAttribute(Name = "Departure", KeyValue = "Departure")]
        Departure,
        [EnumValueDataAttribute(Name = "Destination Change", KeyValue = "DestinationChange")]
        DestinationChange,
        [EnumValueDataAttribute(Name = "IDL", KeyValue = "IDL")]
        IDL,
        [EnumValueDataAttribute(Name = "Noon Report", KeyValue = "NoonReport")]
        NoonReport,
        [EnumValueDataAttribute(Name = "Constant Daily", KeyValue = "ConstantDaily")]
        ConstantDaily,
        [EnumValueDataAttribute(Name = "Reposition", KeyValue = "Reposition")]
        Reposition,
        /// <summary>
        /// CD (35) shares KeyValue "CD" with CHANGEDESTINATION (3), so the key alone does not tell
        /// these two members apart.
        /// </summary>
        [EnumValueDataAttribute(Name = "CD", KeyValue = "CD")]
        CD,
        [EnumValueDataAttribute(Name = "PEA", KeyValue = "PEA")]
        PEA,
        [EnumValueDataAttribute(Name = "SOSP", KeyValue = "SOSP")]
        SOSP,
        [EnumValueDataAttribute(Name = "Fuel Start Change Over", KeyValue = "FuelStartChangeOver")]
        FuelStartChangeOver,
        [EnumValueDataAttribute(Name = "Fuel Comp Change Over", KeyValue = "FuelCompChangeOver")]
        FuelCompChangeOver,
        [EnumValueDataAttribute(Name = "Routine Report", KeyValue = "RoutineReport")]
        RoutineReport,
        [EnumValueDataAttribute(Name = "Ice Conditions", KeyValue = "IceConditions")]
        IceConditions,
        [EnumValueDataAttribute(Name = "Leave Sea Passage", KeyValue = "LeaveSeaPassage")]
        LeaveSeaPassage,
        [EnumValueDataAttribute(Name = "Sea Passage", KeyValue = "SeaPassage")]
        SeaPassage,
        [EnumValueDataAttribute(Name = "Sea Passage Faop", KeyValue = "SeaPassageFaop")]
        SeaPassageFaop,
        [EnumValueDataAttribute(Name = "Voyage", KeyValue = "Voyage")]
        Voyage,
        [EnumValueDataAttribute(Name = "Suspended", KeyValue = "Suspended")]
        Suspended,
        [EnumValueDataAttribute(Name = "Under Way", KeyValue = "UnderWay")]
        UnderWay,
        [EnumValueDataAttribute(Name = "Eosp At Anchorage", KeyValue = "EospAtAnchorage")]
        EospAtAnchorage,
        /// <summary>
        /// FAP (49) shares KeyValue "FAP" with FAOP (0), so a lookup by key alone matches two
        /// members.
        /// </summary>
        [EnumValueDataAttribute(Name = "FAP", KeyValue = "FAP")]
        FAP,
        [EnumValueDataAttribute(Name = "Complete Depature", KeyValue = "CompleteDepature")]
        CompleteDepature,
        [EnumValueDataAttribute(Name = "At Berth", KeyValue = "AtBerth")]
        AtBerth,
        [EnumValueDataAttribute(Name = "Passage", KeyValue = "Passage")]
        Passage,
        [EnumValueDataAttribute(Name = "End Of Sea Passage", KeyValue = "EndOfSeaPassage")]
        EndOfSeaPassage,
        [EnumValueDataAttribute(Name = "ARRIVAL", KeyValue = "ARRIVAL")]
        ARRIVAL,
        [EnumValueDataAttribute(Name = "Entry Ice", KeyValue = "EntryIce")]
        EntryIce,
        [EnumValueDataAttribute(Name = "Clould Detail", KeyValue = "ClouldDetail")]
        ClouldDetail,
        [EnumValueDataAttribute(Name = "Departure Passage", KeyValue = "DeparturePassage")]
        DeparturePassage,
        [EnumValueDataAttribute(Name = "Entering Economic Zone", KeyValue = "EnteringEconomicZone")]
        EnteringEconomicZone,
        [EnumValueDataAttribute(Name = "Arrived At Port Anchorage", KeyValue = "ArrivedAtPortAnchorage")]
        ArrivedAtPortAnchorage,
        [EnumValueDataAttribute(Name = "Loap", KeyValue = "Loap")]
        Loap,
        [EnumValueDataAttribute(Name = "Sof", KeyValue = "Sof")]
        Sof,
        [EnumValueDataAttribute(Name = "Deviation Report Equipment", KeyValue = "DeviationReportEquipment")]
        DeviationReportEquipment,
        [EnumValueDataAttribute(Name = "Ice Entrance", KeyValue = "IceEntrance")]
        IceEntrance,
        [EnumValueDataAttribute(Name = "Ice Exit", KeyValue = "IceExit")]
        IceExit,
        [EnumValueDataAttribute(Name = "Full Away", KeyValue = "FullAway")]
        FullAway,
        [EnumValueDataAttribute(Name = "Change In Destination", KeyValue = "ChangeInDestination")]
        ChangeInDestination,
        [EnumValueDataAttribute(Name = "Change In Operations OB Start", KeyValue = "ChangeInOperationsOBStart")]
        ChangeInOperationsOBStart,
        [EnumValueDataAttribute(Name = "Change In Operations OB End", KeyValue = "ChangeInOperationsOBEnd")]
        ChangeInOperationsOBEnd,
        /// <summary>
        /// IceConditionEntry (72) has key "IceConditionEntry", while ICECONDITIONENTRY (6) uses
        /// "IEN". Members that look alike therefore map to separate keys, and the same holds for
        /// IceConditionExit and "IEX".
        /// </summary>
        [EnumValueDataAttribute(Name = "Ice Condition Entry", KeyValue = "IceConditionEntry")]
        IceConditionEntry,
        [EnumValueDataAttribute(Name = "Ice Condition Exit", KeyValue = "IceConditionExit")]
        IceConditionExit,
        [EnumValueDataAttribute(Name = "E", KeyValue = "E")]
        E,
        [EnumValueDataAttribute(Name = "F", KeyValue = "F")]
        F,
        [EnumValueDataAttribute(Name = "A", KeyValue = "A")]
        A,
        [EnumValueDataAttribute(Name = "B", KeyValue = "B")]
        B,
        [EnumValueDataAttribute(Name = "C", KeyValue = "C")]
        C,
        [EnumValueDataAttribute(Name = "D", KeyValue = "D")]
        D,
        /// <summary>
        /// Cosp (77) and COSP (87) carry keys that are equal only when case is ignored.
        /// </summary>
        [EnumValueDataAttribute(Name = "Cosp", KeyValue = "Cosp")]
        Cosp,
        [EnumValueDataAttribute(Name = "Position", KeyValue = "Position")]
        Position,
        [EnumValueDataAttribute(Name = "EDA", KeyValue = "EDA")]
        EDA,
        [EnumValueDataAttribute(Name = "Change In Dest", KeyValue = "ChangeInDest")]
        ChangeInDest,
        /// <summary>
        /// StartChangeOver (81) has key "StartChangeOver", separate from STARTCHANGEOVER's "SCO"
        /// and from FuelStartChangeOver's own key.
        /// </summary>
        [EnumValueDataAttribute(Name = "Start Change Over", KeyValue = "StartChangeOver")]
        StartChangeOver,
        /// <summary>
        /// CompleteChangeOver (82) has key "CompleteChangeOver", separate from COMPLETECHANGEOVER's
        /// "CCO" and from FuelCompChangeOver.
        /// </summary>
        [EnumValueDataAttribute(Name = "Complete Change Over", KeyValue = "CompleteChangeOver")]
        CompleteChangeOver,
        [EnumValueDataAttribute(Name = "Ice Condition", KeyValue = "IceCondition")]
        IceCondition,
        [EnumValueDataAttribute(Name = "At Anchor", KeyValue = "AtAnchor")]
        AtAnchor,
        [EnumValueDataAttribute(Name = "Event", KeyValue = "Event")]
        Event,
        [EnumValueDataAttribute(Name = "CII", KeyValue = "CII")]
        CII,
        [EnumValueDataAttribute(Name = "COSP", KeyValue = "COSP")]
        COSP,
        [EnumValueDataAttribute(Name = "Ongoing", KeyValue = "Ongoing")]
        Ongoing,
        [EnumValueDataAttribute(Name = "Noon Loaded", KeyValue = "NoonLoaded")]
        NoonLoaded,
        [EnumValueDataAttribute(Name = "Noon Ballast", KeyValue = "NoonBallast")]
        NoonBallast,
        /// <summary>
        /// The KeyValue keeps the identifier's underscore, "SeaPassage_FromServiceProvider", while
        /// the Name spells the words out with spaces.
        /// </summary>
        [EnumValueDataAttribute(Name = "Sea Passage From Service Provider", KeyValue = "SeaPassage_FromServiceProvider")]
        SeaPassage_FromServiceProvider,
        [EnumValueDataAttribute(Name = "Sea Passage To Service Provider", KeyValue = "SeaPassage_ToServiceProvider")]
        SeaPassage_ToServiceProvider,
        /// <summary>
        /// Sea_Passage (94) has the same Name, "Sea Passage", as SeaPassage (59), but its key is
        /// "Sea_Passage". Matching on Name alone cannot pick one of the two.
        /// </summary>
        [EnumValueDataAttribute(Name = "Sea Passage", KeyValue = "Sea_Passage")]
        Sea_Passage,
        [EnumValueDataAttribute(Name = "Discharge Arrival", KeyValue = "DischargeArrival")]
        DischargeArrival,
        /// <summary>
        /// ESP (95) shares KeyValue "ESP" with EOSP (2), so a lookup by key alone matches two
        /// members.
        /// </summary>
        [EnumValueDataAttribute(Name = "ESP", KeyValue = "ESP")]
        ESP,

        /// <summary>
        /// EnumValueData names the same attribute as EnumValueDataAttribute, because C# lets the
        /// Attribute suffix be dropped. As the last member, STOP_DEPARTURE takes ordinal 96, so
        /// members appended after it leave all earlier numbers unchanged.
        /// </summary>
        [EnumValueData(Name = "STOP_DEPARTURE", KeyValue = "STOP_DEPARTURE")]
        STOP_DEPARTURE
    }
}
