using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary entitypo supplier returned by GetSummaryEntityPoSupplier.
    /// </summary>
    public class SummaryEntityPOSupplier
    {
        /// <summary>
        /// The supplier company: its name, address and rating.
        /// </summary>
        public CompanySearchResponse CompanyDetails { get; set; }

        /// <summary>
        /// The supplier's own reference for the order.
        /// </summary>
        public string SupplierReference { get; set; }
    }
}
