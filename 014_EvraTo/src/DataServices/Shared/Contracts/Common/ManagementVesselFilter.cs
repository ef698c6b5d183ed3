namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The management vessel filter sent with GetManagementVesselLookup.
    /// </summary>
    public class ManagementVesselFilter
    {
    }
}
