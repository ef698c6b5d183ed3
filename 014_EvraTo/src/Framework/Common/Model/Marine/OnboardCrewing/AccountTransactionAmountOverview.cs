using System;

namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    /// <summary>
    /// Cash account transaction row. TransactionType and TransactionTypeId both describe the
    /// transaction type, and they should agree with each other.
    /// </summary>
    public class AccountTransactionAmountOverview
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Transaction Type
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Vessel.OBTransactionType TransactionType { get; set; }

        /// <summary>
        /// Transaction Type
        /// </summary>
        public string TransactionTypeId { get; set; }

        /// <summary>
        /// Transaction Type name
        /// </summary>
        public string TransactionTypeName { get; set; }

        /// <summary>
        /// Amount
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Transaction Date
        /// </summary>
        public DateTime? TransactionDate { get; set; }

        /// <summary>
        /// Account Type Id
        /// </summary>
        public string AccountTypeId { get; set; }

        /// <summary>
        /// Month
        /// </summary>
        public string Month { get; set; }
        
        /// <summary>
        /// Payroll Item Id
        /// </summary>
        public string PsnId { get; set; }
        
        /// <summary>
        /// Payroll Item Name
        /// </summary>
        public string PsnName { get; set; }

        /// <summary>
        /// Deduction type transaction
        /// </summary>
        public bool IsDeduction { get; set; }
    }
}
