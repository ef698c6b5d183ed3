using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Represents the freight order detail
    /// </summary>
    public class FreightOrderDetail
    {
        /// <summary>
        /// Gets or sets the OfhId
        /// </summary>
        public string OfhId { get; set; }

        /// <summary>
        /// Gets or sets the Supplier CoyId
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets the FreightCoyId
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// Gets or sets the FreightOrderNumber
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets or sets the CBM
        /// </summary>
        public decimal? CBM { get; set; }

        /// <summary>
        /// Gets or sets the Weight
        /// </summary>
        public decimal? Weight { get; set; }

        /// <summary>
        /// Gets or sets the Pieces
        /// </summary>
        public int? Pieces { get; set; }

        /// <summary>
        /// Gets or sets the ExpectedDeliveryDate
        /// </summary>
        public DateTime? ExpectedDeliveryDate { get; set; }

        /// <summary>
        /// Gets or sets the FreightCode
        /// </summary>
        public string FreightCode { get; set; }

        /// <summary>
        /// Gets or sets the FreightSupplier
        /// </summary>
        public string FreightSupplier { get; set; }

        /// <summary>
        /// Gets or sets the DeliveryTo
        /// </summary>
        public string DeliveryTo { get; set; }

        /// <summary>
        /// Gets or sets the CompanyType
        /// </summary>
        public string CompanyType { get; set; }

        /// <summary>
        /// Gets or sets the FreightCargoDetail
        /// </summary>
        public List<FreightCargoDetail> FreightCargoDetail { get; set; }
    }
}
