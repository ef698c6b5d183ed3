/*
 * Defines the request and response pair for stock verification history. The request names a
 * vessel, an inventory item and a list of PilIds; each response row gives a stock quantity, an
 * optional verification time, location and condition names, the verifier and their role.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class InventoryStockVerificationHistoryRequest
    {
        public string VesId { get; set; }
        public string VivId { get; set; }
        public List<string> PilIds { get; set; }
    }

    public class InventoryStockVerificationHistoryResponse
    {
        public string VshId { get; set; }
        public string VesId { get; set; }
        public string VivId { get; set; }
        public string PilId { get; set; }
        public int StockQuantity { get; set; }
        public DateTime? VerifiedOn { get; set; }
        public string LocationName { get; set; }
        public string ConditionName { get; set; }
        public string VerifiedBy { get; set; }
        public string VerifiedByRole { get; set; }
        /// <summary>
        /// Carries the row's position number alongside the record values.
        /// </summary>
        public int RowNumber { get; set; }
    }
}
