using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Request class to save invoice document
    /// </summary>
    public class SaveInvoiceDocumentReq
    {
        public InvoiceDocumentDetail InvoiceDocumentDetail { get; set; }
        /// <summary>
        /// False when left out, since bool defaults to false.
        /// </summary>
        public bool Refetch { get; set; }
    }
}
