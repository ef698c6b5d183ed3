/*
 * Describes one comparator invoice row in a paged result: its vessel, company, supplier and order
 * link. It also holds the amount split into goods, delivery, packaging and tax, a local amount,
 * the journal type, and the ageing and due dates.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ComparatorInvoicesConsolidatedPagedResponse
    {
        public string VesselName { get; set; }

        public string AccountingCompanyId { get; set; }

        public string InvoiceComparatorId { get; set; }

        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Purchase Order Number.
        /// </summary>
        /// <value>
        /// The order number.
        /// </value>
        public string OrderNumber { get; set; }

        public string SupplierName { get; set; }

        /// <summary>
        /// SupplierInvoiceDate, CreatedDate and DueDate are non-nullable, so an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime SupplierInvoiceDate { get; set; }

        public string InvoiceCurrency { get; set; }

        /// <summary>
        /// The four amount parts are separate decimals, and this type holds no total of them.
        /// </summary>
        public decimal InvoiceGoodsServiceAmount { get; set; }

        public decimal InvoiceDeliveryAmount { get; set; }

        public decimal InvoicePackagingAmount { get; set; }

        public decimal InvoiceTaxAmount { get; set; }

        public bool IsPartInvoice { get; set; }

        public bool IsOrderExists { get; set; }

        public decimal LocalAmount { get; set; }

        public JournalType JournalType { get; set; }

        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// AgedDays is stored as given and is not derived from CreatedDate here.
        /// </summary>
        public int AgedDays { get; set; }

        public DateTime DueDate { get; set; }
        public bool IsProforma { get; set; }

    }
}
