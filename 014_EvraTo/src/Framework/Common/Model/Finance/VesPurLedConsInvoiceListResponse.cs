using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One invoice row in the consolidated vessel purchase ledger invoice list.
    /// </summary>
    public class VesPurLedConsInvoiceListResponse
    {
        #region Public Properties

        /// <summary>
        /// Account Company ID
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Account Company Name
        /// </summary>
        public string CoyName { get; set; }

        /// <summary>
        /// Invoice document ID
        /// </summary>
        public string InvoiceDocumentId { get; set; }

        /// <summary>
        /// Supplier name
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// Supplier ID
        /// </summary>
        public string SupplierId { get; set; }

        /// <summary>
        /// Vessel short name
        /// </summary>
        public string VesselShortName { get; set; }

        /// <summary>
        /// Invoice number
        /// </summary>
        public string InvoiceNo { get; set; }

        /// <summary>
        /// Invoice description
        /// </summary>
        public string InvoiceText { get; set; }

        /// <summary>
        /// Invoice currency ID
        /// </summary>
        public string CurrencyID { get; set; }

        /// <summary>
        /// Invoice total in currency
        /// </summary>
        public decimal? InhTotalCurr { get; set; }

        /// <summary>
        /// Invoice total in functional currency
        /// </summary>
        public decimal? InhTotalBase { get; set; }

        /// <summary>
        /// Supplier invoice date
        /// </summary>
        public DateTime? InhDateSupInv { get; set; }

        /// <summary>
        /// Posted date
        /// </summary>
        public DateTime? InhDatePost { get; set; }

        /// <summary>
        /// Invoice paid date
        /// </summary>
        public DateTime? InhDatePaid { get; set; }

        /// <summary>
        /// Voucher number
        /// </summary>
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Invoice status ID
        /// </summary>
        public int InhStatus { get; set; }

        /// <summary>
        /// Pay run number
        /// </summary>
        public string InhPayRunNumber { get; set; }

        /// <summary>
        /// Invoice ID 
        /// </summary>
        public string InhId { get; set; }

        /// <summary>
        /// Document Ett Id 
        /// </summary>
        public string DocumentEttId { get; set; }

        #endregion
    }
}
