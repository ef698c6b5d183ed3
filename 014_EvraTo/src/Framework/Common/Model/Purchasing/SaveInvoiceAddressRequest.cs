/*
 * Pairs an InvoiceAddressDetail with a RefetchAfterSave flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveInvoiceAddressRequest
    {
        public bool RefetchAfterSave { get; set; }

        public Contracts.Custom.Purchasing.InvoiceAddressDetail Request { get; set; }
    }
}
