namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The vessel delivery feedback detail request sent with GetSupplierVesselDeliveryFeedbackPaged.
    /// </summary>
    public class VesselDeliveryFeedbackDetailRequest
    {
    }
}
