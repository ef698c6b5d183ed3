using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Invoice details Response
    /// </summary>
    public class InvoiceDetailsResponse
    {
        /// <summary>
        /// Invoice Id
        /// </summary>
        public string invoiceId { get; set; }
        /// <summary>
        /// Currency ID
        /// </summary>
        public string currencyId { get; set; }
        /// <summary>
        /// Voucher number
        /// </summary>
        public string voucherNo { get; set; }
        /// <summary>
        /// Invoice total in currency
        /// </summary>
        public decimal? invoiceAmount { get; set; }
        /// <summary>
        /// Invoice total in base
        /// </summary>
        public decimal? baseAmount { get; set; }
        /// <summary>
        /// Supplier invoice date
        /// </summary>
        public DateTime? invSupplierDate { get; set; }
        /// <summary>
        /// Pay run number
        /// </summary>
        public string payRunNo { get; set; }
        /// <summary>
        /// Note number
        /// </summary>
        public string payNoteNo { get; set; }
        /// <summary>
        /// Invoice number
        /// </summary>
        public string invoiceNumber { get; set; }
        /// <summary>
        /// Accounting company ID
        /// </summary>
        public string accountingCompanyID { get; set; }
        /// <summary>
        /// Invoice Due date
        /// </summary>
        public DateTime? invoiceDueDate { get; set; }
        /// <summary>
        /// Ivoice status Id
        /// </summary>
        public int statusId { get; set; }
        /// <summary>
        /// Invoice status description
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// Purchase order number
        /// </summary>
        public string purchaseOrderNumber { get; set; }
        /// <summary>
        /// Project ID 
        /// </summary>
        public string astId { get; set; }
        /// <summary>
        /// Voucher origin
        /// </summary>
        public string voucherOrigin { get; set; }
        /// <summary>
        /// Invoice type | BBF Invoice
        /// </summary>
        public string voucherType { get; set; }
        /// <summary>
        /// Supplier ID
        /// </summary>
        public string supplierId { get; set; }
        /// <summary>
        /// Created by
        /// </summary>
        public string createdByUserId { get; set; }
        /// <summary>
        /// Created date
        /// </summary>
        public DateTime? dateCreated { get; set; }
        /// <summary>
        /// Posted date
        /// </summary>
        public DateTime? dateRecordedLedger { get; set; }
        /// <summary>
        /// Sent date - date invoice sent
        /// </summary>
        public DateTime? datePostedLedger { get; set; }
        /// <summary>
        /// Payment date - date invoice paid
        /// </summary>
        public DateTime? datePaidLedger { get; set; }
        /// <summary>
        /// Journal type
        /// </summary>
        public string journalType { get; set; }
        /// <summary>
        /// Is proforma?
        /// </summary>
        public bool isProforma { get; set; }
        /// <summary>
        /// Count of transaction lines on the invoice
        /// </summary>
        public int transactionLinesCount { get; set; }
        /// <summary>
        /// Supplier Name
        /// </summary>
        public string supplierName { get; set; }
    }
}
