/*
 * Declares no members, so an instance carries no data of its own.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class CreateEntityInvoiceOrderDetails
    {
    }
}
