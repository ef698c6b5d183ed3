using System;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class EditInvoiceDetail
    {
        public string ReferenceNumber { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public bool? IsProformaInv { get; set; }
        public string InvoiceSupplierId { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType? JournalType { get; set; }
        public decimal? GoodsAmount { get; set; }
        public decimal? FreightAmount { get; set; }
        public decimal? PackagingAmount { get; set; }
        public decimal? Tax2Amount { get; set; }
        public decimal? Tax3Amount { get; set; }
        public decimal? Tax4Amount { get; set; }
        public decimal? TotalAmount { get; set; }
    }
}
