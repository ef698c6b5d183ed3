/*
 * An empty class with no properties, so its instances carry no data.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class CreateInvoiceOrderDetails
    {
    }
}
