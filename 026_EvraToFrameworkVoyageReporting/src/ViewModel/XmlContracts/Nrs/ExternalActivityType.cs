/*
 * Defines the activity and event codes used in NRS XML, with XmlEnum setting the exact text each
 * member reads or writes.
 */
using System.Xml.Serialization;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs
{
    /// <summary>
    /// XmlSerializer writes each activity with an OPM_ prefix, for example PORT becomes "OPM_PORT".
    /// Text matching no XmlEnum value fails deserialization.
    /// </summary>
    public enum ExternalActivityType
    {
        [XmlEnum("OPM_SEA_PASSAGE")]
        SEA_PASSAGE,
        [XmlEnum("OPM_DRIFTING")]
        DRIFTING,
        [XmlEnum("OPM_MANEUVERING")]
        MANEUVERING,
        [XmlEnum("OPM_PORT")]
        PORT,
        [XmlEnum("OPM_ANCHORED")]
        ANCHORED,
        [XmlEnum("OPM_DOCKED")]
        DOCKED,
        [XmlEnum("OPM_STS")]
        STS,
    }

    /// <summary>
    /// Each event's XmlEnum text equals its member name, so NOON serializes as "NOON".
    /// </summary>
    public enum ExternalEventType
    {
        [XmlEnum("NOON")]
        NOON,
        [XmlEnum("ANCHOR_AND_DRIFTING_START")]
        ANCHOR_AND_DRIFTING_START,
        [XmlEnum("ANCHOR_AND_DRIFTING_STOP")]
        ANCHOR_AND_DRIFTING_STOP,
        [XmlEnum("EOSP")]
        EOSP,
        [XmlEnum("ARRIVAL")]
        ARRIVAL,
        [XmlEnum("DEPARTURE")]
        DEPARTURE,
        [XmlEnum("BOSP")]
        BOSP
    }
}
