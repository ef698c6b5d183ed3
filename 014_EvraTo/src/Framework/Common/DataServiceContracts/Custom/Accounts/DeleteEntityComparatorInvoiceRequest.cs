/*
 * Request naming one comparator invoice to delete, with an optional comment.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class DeleteEntityComparatorInvoiceRequest
    {
        public string ComparatorInvoiceId { get; set; } = default!;
        public string? Comment { get; set; }
    }
}
