using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Spare part row joined with its order line. The line fields (OrderLineId, number, quantity,
    /// prices) stay null when the part has no order line. RemainingOnBoard holds the on-board
    /// quantity shown for the part.
    /// </summary>
    public class EntSparePartResponse
    {
        /// <summary>
        /// Get the Id of Entity SpareParts.
        /// </summary>
        public string EpiId { get; set; }

        /// <summary>
        /// Get the Name of Entity SpareParts.
        /// </summary>
        public string EntityInventoryName { get; set; }

        /// <summary>
        /// Get the Maker Ref Number of Spare Part.
        /// </summary>
        public string MakerReferenceNumber { get; set; }

        /// <summary>
        /// Get the Measurement Unit of Entity SpareParts.
        /// </summary>
        public string MeasurementUnit { get; set; }

        /// <summary>
        /// Get the Particulars Id
        /// </summary>
        public string EppId { get; set; }

        /// <summary>
        /// Get the Its Particulars Category
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Get Min Quantity of Entity SpareParts.
        /// </summary>
        public int? RemainingOnBoard { get; set; }

        /// <summary>
        /// Get the LineItem Id
        /// </summary>
        public string OrderLineId { get; set; }

        /// <summary>
        /// Get the LineItem Number
        /// </summary>
        public int? OrderLineNumber { get; set; }

        /// <summary>
        /// Get the LineItem Quantity
        /// </summary>
        public int? QuantityEnquired { get; set; }

        /// <summary>
        /// Get the UnitPrice of LineItem Entity.
        /// </summary>
        public decimal? UnitPrice { get; set; }

        /// <summary>
        /// Get the DiscountPercent of LineItem Entity.
        /// </summary>
        public decimal? DiscountPercent { get; set; }

        /// <summary>
        /// Get the TotalCost of LineItem Entity.
        /// </summary>
        public decimal? TotalCost { get; set; }
        /// <summary>
        /// Get the Account Id.
        /// </summary>
        public string AccId { get; set; }
        /// <summary>
        /// Get the Account Description
        /// </summary>
        public string AccDescription { get; set; }
        /// <summary>
        /// Get the Auxiliary Detail.
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail { get; set; }

        /// <summary>
        /// Get the Last Purchase Cost.
        /// </summary>
        public decimal? LastPurchaseCost { get; set; }

        /// <summary>
        /// Get the Last Sales Cost.
        /// </summary>
        public decimal? LastSalesCost { get; set; }

        /// <summary>
        /// Get the allocated quantity of Spare Part.
        /// </summary>
        public int? AllocatedQuantity { get; set; }

        /// <summary>
        /// Get the Text.
        /// </summary>
        public string Text { get; set; }
    }
}
