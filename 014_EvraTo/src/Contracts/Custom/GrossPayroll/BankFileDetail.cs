/*
 * Summarizes one bank file for a center: amount, transaction count, file name, AbtId and PbfId.
 * GeneratedOn is nullable, so an absent time stays distinct from a real one.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class BankFileDetail
    {
        public string CenterId { get; set; }
        public string CenterName { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Holds several ids in a single string; no separator is defined by this type.
        /// </summary>
        public string PlpIds { get; set; }
        public string AbtId { get; set; }
        public string BankFileName { get; set; }
        public string PbfId { get; set; }
        public int NumberOfTransactions { get; set; }
        public DateTime? GeneratedOn { get; set; }
    }
}
