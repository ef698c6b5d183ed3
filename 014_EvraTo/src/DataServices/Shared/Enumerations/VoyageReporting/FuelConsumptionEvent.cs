/*
 * Lists fuel consumption events with display names and keys, and tags some of them with a
 * PortEvent attribute listing PortEventType values. Members up to PortEventBreakConsumption carry
 * PortEvent, either empty or with a list of types. The later ones, from ActualConsumption on, have
 * no PortEvent at all. Values are implicit, running from FuelConsumption at 0 through SeaUsedFuel
 * at 25.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// The type of Fuel Consumption Event.
    /// </summary>
    public enum FuelConsumptionEvent
    {
        /// <summary>
        /// Default value of fuel consumption event.
        /// </summary>
        [PortEvent()]
        [EnumValueData(Name = "Fuel Consumption", KeyValue = "GLAS00000001")]
        FuelConsumption,

        /// <summary>
        /// Port Noon Fuel consumption event.
        /// </summary>
        [PortEvent(PortEventType.BerthStay, PortEventType.CurrentPort)]
        [EnumValueData(Name = "Port Noon Fuel Consumption", KeyValue = "GLAS00000002")]
        PortNoonFuelConsumption,

        /// <summary>
        /// Fuel Rob attribute.
        /// </summary>
        [PortEvent(PortEventType.SeaPassage, PortEventType.Loading, PortEventType.Discharging, PortEventType.BerthStay, PortEventType.CurrentPort)]
        [EnumValueData(Name = "Fuel Rob", KeyValue = "GLAS00000003")]
        FuelRob,

        /// <summary>
        /// Fuel Rob Survey attribute.
        /// </summary>
        [PortEvent(PortEventType.Drydocking)]
        [EnumValueData(Name = "Fuel Rob Survey", KeyValue = "GLAS00000264")]
        FuelRobSurvey,

        /// <summary>
        /// EOSP Current comparison attribute.
        /// </summary>
        [PortEvent(PortEventType.ArrivalPort)]
        [EnumValueData(Name = "EOSP Current Comparison", KeyValue = "GLAS00000273")]
        EOSPCurrentComparison,
        /// <summary>
        /// SeaPassageFAOP and the three members after it carry an empty PortEvent, like
        /// FuelConsumption, so they name no PortEventType.
        /// </summary>
        [PortEvent()]
        [EnumValueData(Name = "Sea Passage FAOP", KeyValue = "GLAS00000297")]
        SeaPassageFAOP,
        [PortEvent()]
        [EnumValueData(Name = "Sea Passage NOON", KeyValue = "GLAS00000298")]
        SeaPassageNOON,
        [PortEvent()]
        [EnumValueData(Name = "Sea Passage Consumption", KeyValue = "GLAS00000447")]
        SeaPassageConsumption,
        [PortEvent()]
        [EnumValueData(Name = "Port Event Break Fuel Consumption", KeyValue = "GLAS00000472")]
        PortEventBreakConsumption,
        /// <summary>
        /// ActualConsumption is the first member with no PortEvent attribute. That differs from an
        /// empty PortEvent, which is still present on its member.
        /// </summary>
        [EnumValueData(Name = "Actual Consumption", KeyValue = "ActualConsumption")]
        ActualConsumption,
        [EnumValueData(Name = "Port", KeyValue = "Port")]
        Port,
        [EnumValueData(Name = "Port Consumption", KeyValue = "PortConsumption")]
        PortConsumption,
        [EnumValueData(Name = "Enter To Leaving", KeyValue = "EnterToLeaving")]
        EnterToLeaving,
        /// <summary>
        /// ARRIVALS (13) and Arrival (16) are separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "ARRIVALS", KeyValue = "ARRIVALS")]
        ARRIVALS,
        [EnumValueData(Name = "PORTSTAY", KeyValue = "PORTSTAY")]
        PORTSTAY,
        /// <summary>
        /// FAOP (15) and EOSP (19) are separate from SeaPassageFAOP (5) and EOSPCurrentComparison
        /// (4), whose keys are GLAS codes.
        /// </summary>
        [EnumValueData(Name = "FAOP", KeyValue = "FAOP")]
        FAOP,
        [EnumValueData(Name = "Arrival", KeyValue = "Arrival")]
        Arrival,
        /// <summary>
        /// Noon (17) is separate from SeaPassageNOON (6) and PortNoonFuelConsumption (1).
        /// </summary>
        [EnumValueData(Name = "Noon", KeyValue = "Noon")]
        Noon,
        [EnumValueData(Name = "Entalte Fen", KeyValue = "EntalteFen")]
        EntalteFen,
        [EnumValueData(Name = "EOSP", KeyValue = "EOSP")]
        EOSP,
        [EnumValueData(Name = "Out My Port", KeyValue = "OutMyPort")]
        OutMyPort,
        [EnumValueData(Name = "So Far", KeyValue = "SoFar")]
        SoFar,
        [EnumValueData(Name = "Sea Passage Activity", KeyValue = "SeaPassageActivity")]
        SeaPassageActivity,
        [EnumValueData(Name = "Stay Anchor", KeyValue = "StayAnchor")]
        StayAnchor,
        [EnumValueData(Name = "Fuel Bunkering", KeyValue = "FuelBunkering")]
        FuelBunkering,
        /// <summary>
        /// SeaUsedFuel is last at 25, so adding members after it keeps the earlier values fixed.
        /// </summary>
        [EnumValueData(Name = "Sea Used Fuel", KeyValue = "SeaUsedFuel")]
        SeaUsedFuel

    }
}
