namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    /// <summary>
    /// This class is used to maintain Entity Accrual Invoice Details
    /// </summary>
    public class EntityAccrualInvoiceDetail
    {
        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string InvoiceHeaderId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string Voucher { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<short> Status { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CurrencyId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<System.DateTime> SupplierInvoiceDate { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<decimal> OriginalAmount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<decimal> BaseAmount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string Supplier { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AstOrigin { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public Nullable<int> AstAccType { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string UserDisplayName { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string StatusCodeDescription { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AccountIds { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string AstSubType { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string NonChartAccountIds { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int ZpAccCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public int InvalidAccCount { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string InhReference1 { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string InhVessel { get; set; }

        /// <summary>
        /// Auto generated Property
        /// </summary>
        public string VesselName { get; set; }
        public bool IsAccountIdsWithZpAccount { get; set; }
    }
}
