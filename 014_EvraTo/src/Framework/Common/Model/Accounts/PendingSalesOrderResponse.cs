namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;


    /// <summary>
    /// PendingSalesOrderResponse class.
    /// </summary>
    public class PendingSalesOrderResponse
    {
        /// <summary>
        /// Gets or sets CoyId.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets OrderNumber.
        /// </summary>
        public string OrderNumber { get; set; }

        /// <summary>
        /// Gets or sets StatusId.
        /// </summary>
        public string StatusId { get; set; }

        /// <summary>
        /// Gets or sets StatusName.
        /// </summary>
        public string StatusName { get; set; }

        /// <summary>
        /// Gets or sets OrderedQuantity.
        /// </summary>
        public int OrderedQuantity { get; set; }

        /// <summary>
        /// Gets or sets ExpectedDate.
        /// </summary>
        public DateTime? ExpectedDate { get; set; }

        /// <summary>
        /// Gets or sets SloId.
        /// </summary>
        public string SloId { get; set; }

        /// <summary>
        /// Gets or sets StatusDescription.
        /// </summary>
        public string StatusDescription { get; set; }
    }
}
