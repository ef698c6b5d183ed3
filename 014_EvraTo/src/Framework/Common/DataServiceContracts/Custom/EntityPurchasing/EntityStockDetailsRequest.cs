using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Stock lookup for one spare part within one company. Quantity is nullable, so it can be left
    /// out of the request.
    /// </summary>
    public class EntityStockDetailsRequest
    {
        /// <summary>
        /// Get the Id of Company.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Get the Id of Entity SpareParts.
        /// </summary>
        public string EpiId { get; set; }

        /// <summary>
        /// Get the quantity of SpareParts.
        /// </summary>
        public int? Quantity { get; set; }
    }
}
