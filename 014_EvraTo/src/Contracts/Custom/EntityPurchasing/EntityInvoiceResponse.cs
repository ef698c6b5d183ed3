/*
 * Gives invoice and document identifiers and a voucher number, with flags for whether the invoice
 * was created in the header table or the unmatched table and whether an unmatched record was
 * updated.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityInvoiceResponse
    {
        public string InvoiceIdentifier { get; set; }
        public bool IsCreatedInInvoiceHeader { get; set; }
        public bool IsCreatedInUnMatchedTable { get; set; }
        public string InvoiceDocumentIdentifier { get; set; }
        public string VoucherNumber { get; set; }
        public bool IsUnmatchedUpdated { get; set; }
    }
}
