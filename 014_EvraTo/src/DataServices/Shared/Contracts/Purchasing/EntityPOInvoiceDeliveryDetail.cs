namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EntityPOInvoiceDeliveryDetail
    {
    }
}
