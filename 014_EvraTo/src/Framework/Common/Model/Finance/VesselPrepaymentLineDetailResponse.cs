using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One prepayment line, linking its invoice, invoice detail and transaction line ids with
    /// supplier, account and amounts.
    /// </summary>
    public class VesselPrepaymentLineDetailResponse
    {
        /// <summary>
        /// Voucher detail request detail ID
        /// </summary>
        public string VRC_ID { get; set; }

        /// <summary>
        /// Invoice ID
        /// </summary>
        public string InhId { get; set; }

        /// <summary>
        /// Invoice Detail ID
        /// </summary>
        public string IndId { get; set; }

        /// <summary>
        /// Transaction line ID
        /// </summary>
        public string FipId { get; set; }

        /// <summary>
        /// Original Company's ID
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Original Company name from the COY_ID
        /// </summary>
        public string CoyName { get; set; }

        /// <summary>
        /// Voucher number
        /// </summary>
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Supplier ID
        /// </summary>
        public string SupplierId { get; set; }

        /// <summary>
        /// Supplier Name
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// Invoice date
        /// </summary>
        public DateTime InvoiceDate { get; set; }

        /// <summary>
        /// Account code
        /// </summary>
        public string AccountCode { get; set; }

        /// <summary>
        /// Account code description
        /// </summary>
        public string AccountDescription { get; set; }

        /// <summary>
        /// Invoice amount
        /// </summary>
        public decimal InvoiceAmount { get; set; }

        /// <summary>
        /// Amount Currency
        /// </summary>
        public string CurId { get; set; }

        /// <summary>
        /// Base invoice amount
        /// </summary>
        public decimal BaseInvoiceAmount { get; set; }

        /// <summary>
        /// Base Currency Id
        /// </summary>
        public string BaseCurId { get; set; }

        /// <summary>
        /// Reference number
        /// </summary>
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Invoice text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Term for document or line identification
        /// </summary>
        public string DocumentIdentifier { get; set; }

        /// <summary>
        /// Invoice posted date
        /// </summary>
        public DateTime InhDatePost { get; set; }

        /// <summary>
        /// Journal type id
        /// </summary>
        public string JournalTypeId { get; set; }

        /// <summary>
        /// Invoice document Ett Id
        /// </summary>
        public string InvoiceDocumentEttId { get; set; }
    }
}
