/*
 * One row of a crew invoice search: vessel, voucher and supplier identity, invoice status as both
 * a name and a numeric id, journal type, currency, several amounts, and document and header ids.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CrewInvoiceSearchResponse
    {
        public string AccountingCompanyId { get; set; }
        public string VesselName { get; set; }
        public string VoucherNumber { get; set; }
        public DateTime? SupplierInvoiceDate { get; set; }
        public string SupplierReference { get; set; }
        public string SupplierName { get; set; }
        public string SupplierId { get; set; }
        public string InvoiceStatusCodeName { get; set; }
        public int InvoiceStatusCodeId { get; set; }
        /// <summary>
        /// Nullable enum, so a row may have no journal type.
        /// </summary>
        public JournalType? JournalType { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// The four amounts are nullable and separate; nothing here converts one into another.
        /// </summary>
        public decimal? LocalAmount { get; set; }
        public decimal? BaseAmount { get; set; }
        public decimal? BaseAmountInUSD { get; set; }
        public decimal? AmountInGrpCurr { get; set; }
        public string InvoiceDocumentId { get; set; }
        public string AstId { get; set; }
        public string InvoiceHeaderId { get; set; }
    }
}
