/*
 * One row of a crew allotment's history: posting, remittance and receipt dates, type, status,
 * allottee, bank and amount.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewAllotmentHistorySummary
    {
        public string AllotmentId { get; set; }
        public DateTime? PostedDate { get; set; }
        public string AllotmentType { get; set; }
        public string AllotmentStatus { get; set; }
        public string Allottee { get; set; }
        public string BankName { get; set; }
        /// <summary>
        /// A decimal here, unlike the float amount in CrewAllotmentDetails.
        /// </summary>
        public decimal? Amount { get; set; }
        public string CurrencyID { get; set; }
        public DateTime? RemittedDate { get; set; }
        public DateTime? ReceivedDate { get; set; }

    }
}
