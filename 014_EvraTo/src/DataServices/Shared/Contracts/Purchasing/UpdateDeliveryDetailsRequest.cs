namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The update delivery details request sent with UpdateDeliverySummary.
    /// </summary>
    public class UpdateDeliveryDetailsRequest
    {
    }
}
