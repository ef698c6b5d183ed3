/*
 * One slopchest sale row holding transaction id and date, port and country, officials count,
 * reason, gratuity id, item, input amount and currency, and vessel.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class SlopchestSaleDetail
    {
        public string ObaId { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string PtrId { get; set; }
        public string PortName { get; set; }
        public string CountryCode { get; set; }
        public int? NoOfOfficals { get; set; }
        public string Reason { get; set; }
        public string GratuityId { get; set; }
        public string ItemDescription { get; set; }
        public decimal? InputAmount { get; set; }
        public string InputCurrency { get; set; }
        /// <summary>
        /// A value-type Guid, so unlike the other fields it can never be null.
        /// </summary>
        public System.Guid RowGuiId { get; set; }
        public string VesselId { get; set; }
    }
}
