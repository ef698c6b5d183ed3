namespace EvraTo.Contracts.Custom.LandingForm
{
    /// <summary>
    /// The supplier detail response returned by GetSupplierDetailsForLandingItem.
    /// </summary>
    public class SupplierDetailResponse
    {
    }
}
