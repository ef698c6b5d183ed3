namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The vessel management detail for user fleet returned by GetUnMappedVesselForUserFleet.
    /// </summary>
    public class VesselManagementDetailForUserFleet
    {
        public string VesselManagementId { get; set; }
    }
}
