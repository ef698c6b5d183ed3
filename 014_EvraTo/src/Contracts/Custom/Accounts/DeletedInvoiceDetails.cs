/*
 * Reports, for one invoice detail row, whether it was deleted.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class DeletedInvoiceDetails
    {
        public bool IsDeleted { get; set; }

        public string InvoiceDetailId { get; set; }
    }
}
