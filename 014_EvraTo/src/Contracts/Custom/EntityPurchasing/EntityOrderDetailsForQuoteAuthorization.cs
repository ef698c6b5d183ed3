using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// DTO Object that is used in Quote Authorization Workflow
    /// </summary>
    public class EntityOrderDetailsForQuoteAuthorization
    {
        /// <summary>
        /// Entity Order Id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// Entity Company Id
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
        /// Current Exchange Rate is Applied For Quote Price Calculation
        /// </summary>
        public string CompanyCurrencyId { get; set; }

        /// <summary>
        /// Order Account Id
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// Account Description
        /// </summary>
        public string AccountDescription { get; set; }

        /// <summary>
        /// Last update time of the order.
        /// </summary>
        public DateTime? DateUpdated { get; set; }

        /// <summary>
        /// Order Chart of Account ID
        /// </summary>
        public string ChartHeaderId { get; set; }

        /// <summary>
        /// Flag to identify the account set in the header different from lines.
        /// </summary>
        public bool IsHeaderAccDiffFromLines { get; set; }
    }
}
