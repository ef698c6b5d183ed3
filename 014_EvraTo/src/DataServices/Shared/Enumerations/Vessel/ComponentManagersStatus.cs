/*
 * Holds two enums, one for a component's landing stage and one for a meter's condition. Each
 * member pairs a display Name with an opaque key code, and the landing codes (254 to 257) are
 * followed directly by the meter codes (258 to 261) with no overlap.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The members are listed in the same order as their codes rise, from the basket stage through
    /// to Received.
    /// </summary>
    public enum ComponentLandingStatus
    {
        [EnumValueData(Name = "Added to Landing basket", KeyValue = "SYST00000254")]
        AddedToLandingBasket,
        [EnumValueData(Name = "Planned for Landing", KeyValue = "SYST00000255")]
        PlannedForLanding,
        [EnumValueData(Name = "Landed", KeyValue = "SYST00000256")]
        Landed,
        [EnumValueData(Name = "Received", KeyValue = "SYST00000257")]
        Received
    }

    /// <summary>
    /// Its codes continue where ComponentLandingStatus stops, so a code on its own already shows
    /// which of the two enums it belongs to.
    /// </summary>
    public enum ComponentMeterCondition
    {
        [EnumValueData(Name = "Meter Broken", KeyValue = "SYST00000258")]
        MeterBroken,
        [EnumValueData(Name = "Calibrated - Reset to Zero", KeyValue = "SYST00000259")]
        CalibratedResetToZero,
        [EnumValueData(Name = "Calibrated - Retain Last Reading", KeyValue = "SYST00000260")]
        CalibratedRetainLastReading,
        [EnumValueData(Name = "New Meter", KeyValue = "SYST00000261")]
        NewMeter
    }
}
