using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Adds lines to an existing order; the order is found by accounting company and order number.
    /// </summary>
    public class AddEntityOrderLinesRequest
    {
        /// <summary>
        /// Accounting Company of user 
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Primary key.
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Order Lines
        /// </summary>
        public List<AddEntityOrderLineDetail> OrderLines { get; set; }
    }
}
