/*
 * Summarises flagged recharge or recovery lines for one invoiced company and vessel: the earliest
 * entry date, how many lines are flagged and their total base amount.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class RechargeRecoveryInvoiceSummary
    {
        [System.Runtime.Serialization.DataMember()]
        public string InvoicedCompanyName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string InvoicedCompanyCoyId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string InvoicedCompanyId { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string VesselName { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a summary with no lines would still carry DateTime.MinValue
        /// here.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public DateTime MinimumDateEntered { get; set; }

        /// <summary>
        /// The count and base total are not nullable and default to 0, so an empty group reads as
        /// zero lines with zero total.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int FlaggedLinesCount { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public decimal FlaggedLinesTotalBaseAmount { get; set; }
    }
}
