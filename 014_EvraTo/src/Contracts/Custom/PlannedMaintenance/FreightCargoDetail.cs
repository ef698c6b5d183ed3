using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Represents the freight cargo detail
    /// </summary>
    public class FreightCargoDetail
    {
        /// <summary>
        /// Gets or sets the OfhId
        /// </summary>
        public string OfhId { get; set; }

        /// <summary>
        /// Gets or sets the ComponentId
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// Gets or sets the SystemAreaId
        /// </summary>
        public string SystemAreaId { get; set; }

        /// <summary>
        /// Gets or sets the SupplierCoyId
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets the FreightOrderNumber
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets or sets the FreightOrderTitle
        /// </summary>
        public string OrderTitle { get; set; }

        /// <summary>
        /// Gets or sets the RequestedDate
        /// </summary>
        public DateTime? RequestedDate { get; set; }

        /// <summary>
        /// Gets or sets the OrderDate
        /// </summary>
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// Gets or sets the FreightOrderCBM
        /// </summary>
        public decimal? CBM { get; set; }

        /// <summary>
        /// Gets or sets the FreightOrderWeight
        /// </summary>
        public decimal? Weight { get; set; }

        /// <summary>
        /// Gets or sets the FreightOrderPieces
        /// </summary>
        public int? Pieces { get; set; }

        /// <summary>
        /// Gets or sets the FreightOrderNumbers
        /// </summary>
        public List<string> orderNumbers { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether RefetchAfterSave
        /// </summary>
        public bool RefetchAfterSave { get; set; }
    }
}
