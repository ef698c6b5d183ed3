namespace EvraTo.Contracts.DtoClasses.FleetTypes
{
    /// <summary>
    /// The vessel management detail for user fleet returned by GetUnMappedVesselForUserFleet.
    /// </summary>
    public class VesselManagementDetailForUserFleet
    {
    }
}
