using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// An order beside the invoice raised for it, with its lines.
    /// </summary>
    public class EntityInvoiceOrderDetails
    {
        /// <summary>
        /// Entity Accounting Company Id
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Order Number
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Order Title
        /// </summary>
        public string OrderTitle { get; set; }

        /// <summary>
        /// Supplier Name
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// Order Currency
        /// </summary>
        public string OrderCurrency { get; set; }

        /// <summary>
        /// PO Amount
        /// </summary>
        public decimal POAmount { get; set; }

        /// <summary>
        /// Order Frieght Amount
        /// </summary>
        public decimal OrderFreightAmount { get; set; }

        /// <summary>
        /// Invoice Number
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Invoice Supplier
        /// </summary>
        public string InvoiceSupplier { get; set; }

        /// <summary>
        /// Invoice Currency
        /// </summary>
        public string InvoiceCurrency { get; set; }

        /// <summary>
        /// Invoice Total Cost
        /// </summary>
        public decimal InvoiceTotalCost { get; set; }

        /// <summary>
        /// Invoice Document Id
        /// </summary>
        public string InvoiceDocumentId { get; set; }

        /// <summary>
        /// Order Line Details
        /// </summary>
        public List<EntityInvoiceOrderLineDetails> InvoiceOrderLines { get; set; }

        /// <summary>
        /// Supplier Id
        /// </summary>
        public string SupplierId { get; set; }
        
        /// <summary>
        /// Supplier on the invoice; may differ from SupplierId.
        /// </summary>
        public string InvoiceSupplierId { get; set; }

        /// <summary>
        /// Order type id.
        /// </summary>
        public string OrderTypeId { get; set; }
    }
}
