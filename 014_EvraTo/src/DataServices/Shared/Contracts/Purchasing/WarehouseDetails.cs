/*
 * Describes one warehouse: address and contact data, map position and how many of its orders sit
 * in each status.
 */
using System.Collections.Generic;
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The warehouse details returned by GetWarehousesForPurchaseOrders.
    /// </summary>
    public class WarehouseDetails
    {
        public string Address { get; set; }
        public string Country { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// Latitude and Longitude are nullable, so a missing position stays null instead of reading
        /// as 0, 0.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string PostalCode { get; set; }
        public string State { get; set; }
        /// <summary>
        /// Named like its element type, and may be null as well as empty.
        /// </summary>
        public List<StatuswiseOrderCount> StatuswiseOrderCount { get; set; }
        public string Telephone { get; set; }
        public string Town { get; set; }
        public string WarehouseName { get; set; }
        public string Website { get; set; }
        public string WarehouseId { get; set; }
    }
}
