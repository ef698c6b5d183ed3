/*
 * Lists six vessel maintenance events, values 0 to 5, each with a Name and a coded KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The keys use three different prefixes, so a new member's key cannot be derived from the
    /// others. IWS is the one member whose identifier is not its Name with the spaces removed.
    /// </summary>
    public enum VesselMaintenanceType
    {
        [EnumValueDataAttribute(Name = "Dry Dock", KeyValue = "GLAS00000066")]
        DryDock = 0,

        [EnumValueDataAttribute(Name = "In Water Survey", KeyValue = "GLAS00000067")]
        IWS = 1,

        [EnumValueDataAttribute(Name = "Hull Inspection", KeyValue = "RSAA00000001")]
        HullInspection = 2,

        [EnumValueDataAttribute(Name = "Hull Cleaning", KeyValue = "RSAA00000002")]
        HullCleaning = 3,

        [EnumValueDataAttribute(Name = "Propeller Polish", KeyValue = "RSAA00000003")]
        PropellerPolish = 4,

        [EnumValueDataAttribute(Name = "Layup", KeyValue = "MRAA00000101")]
        Layup = 5
    }
}
